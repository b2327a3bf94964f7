/*
 * Declares reading a DataValue for a given variable node.
 */
using Opc.Ua;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface IReadValueService
    {
        DataValue ReadValue(BaseVariableState node);
    }
}
