/*
 * Declares getting a symbolic path string for a node under a given parent.
 */
using Opc.Ua;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface ISymbolicPathDict
    {
        string GetSymbolicPath(BaseInstanceState parent, NodeState node);
    }
}
