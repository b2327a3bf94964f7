/*
 * Writes a value to a variable node by looking up the node's event configuration, taking its one
 * WRITE method entry, and invoking the wrapper method of that name by reflection.
 */
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using Opc.Ua;
using System.Linq;


namespace CyreRen.NodeManager.Infrastructure.Adi.Access
{
    public class WriteValueService : IWriteValueService
    {

        private readonly IDictRepository<NodeId, EventNodeType> eventConfigRepository;
        private readonly IMethodWrapper methodWrapper;

        public WriteValueService(
            IDictRepository<NodeId, EventNodeType> eventConfigRepository,
            IMethodWrapper methodWrapper)
        {
            this.eventConfigRepository = eventConfigRepository;
            this.methodWrapper = methodWrapper;
        }

        public void WriteValue(BaseVariableState node, object value)
        {

            var eventNode = this.eventConfigRepository.Read(node.NodeId);

            // Single throws unless exactly one entry's Type matches the text "WRITE".
            var methodConfig = eventNode.Methods.Single(x => x.Type == EventType.WRITE.ToString());

            var method = methodWrapper.GetType().GetMethod(methodConfig.Name);

            object[] parameters = new object[3] { node, methodConfig, value };

            // The invoked method must accept node, entry and value in that order; any value it
            // returns is dropped.
            method.Invoke(methodWrapper, parameters);
        }
    }
}
