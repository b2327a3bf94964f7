/*
 * Wraps another node-event handler and logs each read and write by the root node's browse name
 * plus its symbolic path. Reads pass the decorated result through unchanged. Writes turn any
 * exception into a Bad status.
 */
namespace CyreRen.NodeManager.Infrastructure.Adi.Events
{
    using Application.Interfaces;
    using Microsoft.Extensions.Logging;
    using Opc.Ua;
    using System;
    using System.Runtime.InteropServices;

    public class NodeEventsLogging : INodeEvents
    {
        private readonly INodeEvents decorated;
        private readonly ILogger logger;
        private readonly ISymbolicPathDict symbolicPathDict;

        public NodeEventsLogging(INodeEvents decorated, ILogger logger, ISymbolicPathDict symbolicPathDict)
        {
            this.decorated = decorated ?? throw new ArgumentNullException(nameof(NodeEvents));
            this.logger = logger;
            this.symbolicPathDict = symbolicPathDict;
        }

        public ServiceResult OnReadNode(ISystemContext context, NodeState node, ref object value)
        {
            var result = this.decorated.OnReadNode(context, node, ref value);
            // A result that is neither good nor bad, such as uncertain, is logged by neither
            // branch.
            if (ServiceResult.IsGood(result))
            {
                this.LogReadWriteEventSuccessed(nameof(this.OnReadNode), node);
            }

            if (ServiceResult.IsBad(result))
            {
                // Reads the last error code recorded by a platform-invoke call on this thread,
                // which is taken to be the failed native read.
                var lastErrorCode = Marshal.GetLastWin32Error();
                var root = node.GetHierarchyRoot();
                var symbolicPath = this.symbolicPathDict.GetSymbolicPath((BaseInstanceState)root, node);
                this.logger.LogDebug($"{nameof(this.OnReadNode)} {root.BrowseName.Name}{symbolicPath} failed with error code {lastErrorCode}.");
            }

            return result;
        }

        public ServiceResult OnWriteNode(ISystemContext context, NodeState node, ref object value)
        {
            // Exceptions are caught here and not in reads, because a write reports failure only by
            // throwing.
            try
            {
                var result = this.decorated.OnWriteNode(context, node, ref value);
                this.LogReadWriteEventSuccessed(nameof(this.OnWriteNode), node);
                return result;
            }
            catch (Exception e)
            {
                // `GetBaseException` logs the innermost exception's message instead of a
                // wrapper's.
                this.LogReadWriteEventFailed(nameof(this.OnWriteNode), node, e.GetBaseException().Message);
                return StatusCodes.Bad;
            }
        }

        private void LogReadWriteEventSuccessed(string method, NodeState node)
        {
            var root = (BaseInstanceState)node.GetHierarchyRoot();
            var symbolicPath = this.symbolicPathDict.GetSymbolicPath(root, node);
            this.logger.LogTrace($"{method} {root.BrowseName.Name}{symbolicPath} successful.");
        }

        private void LogReadWriteEventFailed(string method, NodeState node, string error)
        {
            var root = (BaseInstanceState)node.GetHierarchyRoot();
            var symbolicPath = this.symbolicPathDict.GetSymbolicPath(root, node);
            this.logger.LogError($"{method} {root.BrowseName.Name}{symbolicPath} failed with unexpected error. {error}.");
        }
    }
}
