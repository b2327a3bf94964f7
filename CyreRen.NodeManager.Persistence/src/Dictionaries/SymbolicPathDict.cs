using CyreRen.NodeManager.Application.Interfaces;
using Opc.Ua;
using System.Collections.Generic;

namespace CyreRen.NodeManager.Persistence.Dictionaries
{
    /// <summary>
    /// Symbolic path dictionary
    /// </summary>
    public class SymbolicPathDict : ISymbolicPathDict
    {
        private IDictRepository<NodeId, string> symbolicPathRepository;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="symbolicPathRepository">Dependency injection for the symbolic path repository</param>
        public SymbolicPathDict(IDictRepository<NodeId, string> symbolicPathRepository)
        {
            this.symbolicPathRepository = symbolicPathRepository;
        }

        /// <summary>
        /// Gets the full symbolic path for a node
        /// If not found then obtains it from the node hierarchy, saves it in the repository and returns it
        /// </summary>
        /// <param name="parent">Parent state machine (device)</param>
        /// <param name="node">Node in the state machine (parameter or set command)</param>
        public string GetSymbolicPath(BaseInstanceState parent, NodeState node)
        {
            // Gets value from repository
            string symbolicPath = this.symbolicPathRepository.Read(node.NodeId);

            // If not found in the repository, gets it from the node hierarchy
            if (symbolicPath == null)
            {
                // Gets the symbolic paths of the parent's hierarchy
                Dictionary<NodeId, string> symbolicPaths = new Dictionary<NodeId, string>();
                // Walks the whole parent subtree on every cache miss, filling a map from each node
                // id to its full symbolic path.
                parent.GetInstanceHierarchy(null, null, symbolicPaths);
                // If the node is not under this parent, symbolicPath stays null.
                symbolicPaths.TryGetValue(node.NodeId, out symbolicPath);

                // Save the full symbolic path into the repository
                this.symbolicPathRepository.Save(node.NodeId, symbolicPath);
            }

            // A null path is also cached, but Read cannot tell it apart from a miss, so the
            // hierarchy is walked again on every call for that node.
            return symbolicPath;
        }
    }
}
