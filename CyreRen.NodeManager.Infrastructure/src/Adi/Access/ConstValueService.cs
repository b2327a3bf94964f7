/*
 * Caches the values of nodes configured as constant. The first read of such a node goes to the
 * wrapped reader and is stored in the constant-node repository. Any node with a stored value is
 * then served from the repository, and every other read falls through to the wrapped reader.
 */
namespace CyreRen.NodeManager.Infrastructure.Adi.Access
{
    using Application.Interfaces;
    using Application.Models;
    using Opc.Ua;
    using System;

    public class ConstValueService : IReadValueService
    {
        private readonly IReadValueService decorated;
        private readonly IDictRepository<NodeId, DataValue> constNodeRepository;
        private readonly IDictRepository<NodeId, EventNodeType> eventConfigRepository;

        public ConstValueService(IReadValueService decorated, IDictRepository<NodeId, DataValue> constNodeRepository, IDictRepository<NodeId, EventNodeType> eventConfigRepository)
        {
            this.decorated = decorated ?? throw new ArgumentNullException(nameof(decorated));
            this.constNodeRepository = constNodeRepository ?? throw new ArgumentNullException(nameof(constNodeRepository));
            this.eventConfigRepository = eventConfigRepository ?? throw new ArgumentNullException(nameof(eventConfigRepository));
        }

        public DataValue ReadValue(BaseVariableState node)
        {
            // The underlying read happens only when the event configuration marks the node
            // constant and nothing is stored yet, so a constant node hits the device once.
            if (this.eventConfigRepository.Read(node.NodeId).IsConstant && this.constNodeRepository.Read(node.NodeId) == null)
            {
                this.constNodeRepository.Save(node.NodeId, this.decorated.ReadValue(node));
            }

            // If nothing is stored, the wrapped reader runs on each call.
            return this.constNodeRepository.Read(node.NodeId) ?? this.decorated.ReadValue(node);
        }
    }
}
