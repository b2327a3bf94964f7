/*
 * Adapts OPC UA node read and write callbacks to the read and write value services. It casts the
 * node to `BaseVariableState`, so it handles only variable nodes.
 */
namespace CyreRen.NodeManager.Infrastructure.Adi.Events
{
    using System;
    using Application.Interfaces;
    using Opc.Ua;

    public class NodeEvents : INodeEvents
    {
        private readonly IReadValueService readValueService;
        private readonly IWriteValueService writeValueService;

        public NodeEvents(IReadValueService readValueService, IWriteValueService writeValueService)
        {
            this.readValueService = readValueService ?? throw new ArgumentNullException(nameof(readValueService));
            this.writeValueService = writeValueService ?? throw new ArgumentNullException(nameof(readValueService));
        }

        public ServiceResult OnReadNode(ISystemContext context, NodeState node, ref object value)
        {
            var result = this.readValueService.ReadValue((BaseVariableState)node);
            value = result.Value;
            // The status code of the value read becomes the service result, so a bad read reaches
            // the caller without an exception.
            return new ServiceResult(result.StatusCode);
        }

        public ServiceResult OnWriteNode(ISystemContext context, NodeState node, ref object value)
        {
            this.writeValueService.WriteValue((BaseVariableState)node, value);
            // Reports Good whenever the write returns. A write that throws propagates to the
            // caller, such as the logging decorator.
            return ServiceResult.Good;
        }
    }
}
