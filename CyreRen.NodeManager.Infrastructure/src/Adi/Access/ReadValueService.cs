/*
 * Reads a variable node's value by looking up the node's event configuration, taking its one READ
 * method entry, and invoking the wrapper method of that name by reflection with the node and
 * entry.
 */
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using Opc.Ua;
using System.Linq;

namespace CyreRen.NodeManager.Infrastructure.Adi.Access
{
    public class ReadValueService : IReadValueService
    {
        private readonly IDictRepository<NodeId, EventNodeType> eventConfigRepository;
        private readonly IMethodWrapper methodWrapper;

        public ReadValueService(
            IDictRepository<NodeId, EventNodeType> eventConfigRepository,
            IMethodWrapper methodWrapper)
        {
            this.eventConfigRepository = eventConfigRepository ?? throw new System.ArgumentNullException(nameof(eventConfigRepository));
            this.methodWrapper = methodWrapper ?? throw new System.ArgumentNullException(nameof(methodWrapper));
        }

        public DataValue ReadValue(BaseVariableState node)
        {
            var eventNode = this.eventConfigRepository.Read(node.NodeId);

            // Single throws unless exactly one entry's Type matches the text "READ".
            var methodConfig = eventNode.Methods.Single(x => x.Type == EventType.READ.ToString());

            var method = this.methodWrapper.GetType().GetMethod(methodConfig.Name);

            object[] parameters = new object[2] { node, methodConfig };

            // Arguments go in the order node, entry; a result that is not a DataValue becomes null
            // through as.
            return method.Invoke(this.methodWrapper, parameters) as DataValue;
        }
    }
}
