/*
 * Declares writing an object value to a given variable node.
 */
using Opc.Ua;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface IWriteValueService
    {
        void WriteValue(BaseVariableState node, object value);
    }
}
