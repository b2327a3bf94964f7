/*
 * Declares read and write callbacks matching the simple value delegates, with the value passed by
 * ref.
 */
using Opc.Ua;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface INodeEvents
    {
        ServiceResult OnReadNode(ISystemContext context, NodeState node, ref object value);

        ServiceResult OnWriteNode(ISystemContext context, NodeState node, ref object value);
    }
}
