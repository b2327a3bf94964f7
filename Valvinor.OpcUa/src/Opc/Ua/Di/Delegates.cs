/*
 * Declares the handler signature for a break-lock method call.
 */
using Opc.Ua;

using CyreRen.NodeManager.Domain.Enumerations;


namespace Opc.Ua.Di
{
    /// <summary>
    /// The handler returns its outcome as a ServiceResult and writes a status code into
    /// breakLockStatus.
    /// </summary>
    public delegate ServiceResult BreakLockMethodStateMethodCallHandler(
        ISystemContext context,
        MethodState method,
        NodeId objectId,
        ref int breakLockStatus);
}
