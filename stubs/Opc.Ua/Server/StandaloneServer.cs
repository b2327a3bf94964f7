// Stands in for an OPC UA server built on the SDK (Opc.Ua.Server): holds node managers and serves browse, read, write, call and monitored items through them.
using System.Collections.Generic;
using System.Linq;

namespace Opc.Ua.Server
{
    /// <summary>A description of one reference of a browsed node.</summary>
    public class ReferenceDescription
    {
        public NodeId ReferenceTypeId { get; set; }
        public bool IsForward { get; set; }
        public NodeId NodeId { get; set; }
        public QualifiedName BrowseName { get; set; }
        public NodeClass NodeClass { get; set; }

        public override string ToString() => (IsForward ? "" : "<-") + BrowseName + " (" + NodeClass + ", " + NodeId + ")";
    }

    /// <summary>An in-process server: its requests are method calls that go through the node managers it holds.</summary>
    public class StandaloneServer : IServerInternal
    {
        private readonly List<CustomNodeManager2> _nodeManagers = new List<CustomNodeManager2>();
        /// <summary>References handed to nodes that no node manager owned at the time.</summary>
        private readonly Dictionary<NodeId, List<IReference>> _references = new Dictionary<NodeId, List<IReference>>();

        public StandaloneServer(ApplicationConfiguration configuration)
        {
            NamespaceUris = new NamespaceTable();
            NamespaceUris.GetIndexOrAppend(configuration.ApplicationUri);
            NodeManager = new MasterNodeManager(this);
            _nodeManagers.Add(new CoreNodeManager(this));
        }

        /// <summary>Owns the nodes of namespace 0 that other managers refer to: the Objects folder.</summary>
        private sealed class CoreNodeManager : CustomNodeManager2
        {
            public CoreNodeManager(IServerInternal server) : base(server, null, NamespaceTable.OpcUaUri) { }

            protected override NodeStateCollection LoadPredefinedNodes(ISystemContext context)
            {
                FolderState objects = new FolderState(null) { NodeId = new NodeId(85u), BrowseName = new QualifiedName("Objects"), DisplayName = new LocalizedText("Objects") };
                return new NodeStateCollection { objects };
            }
        }

        public NamespaceTable NamespaceUris { get; }
        public MasterNodeManager NodeManager { get; }

        public void AddNodeManager(CustomNodeManager2 nodeManager) => _nodeManagers.Add(nodeManager);

        /// <summary>Creates the address space of each node manager, then hands each the references that the others made to its nodes.</summary>
        public void Start()
        {
            Dictionary<NodeId, IList<IReference>> externalReferences = new Dictionary<NodeId, IList<IReference>>();
            foreach (CustomNodeManager2 nodeManager in _nodeManagers)
                nodeManager.CreateAddressSpace(externalReferences);
            foreach (KeyValuePair<NodeId, IList<IReference>> entry in externalReferences)
                AddReferences(entry.Key, entry.Value);
        }

        internal void AddReferences(NodeId sourceId, IList<IReference> references)
        {
            CustomNodeManager2 owner = FindNode(sourceId, out _, out _);
            if (owner != null)
            {
                owner.AddReferences(sourceId, references);
                return;
            }
            if (!_references.TryGetValue(sourceId, out List<IReference> list))
                _references[sourceId] = list = new List<IReference>();
            foreach (IReference reference in references)
                if (!list.Any(r => r.ReferenceTypeId == reference.ReferenceTypeId && r.IsInverse == reference.IsInverse && r.TargetId == reference.TargetId))
                    list.Add(reference);
        }

        /// <summary>The node manager that owns the node, asked through GetManagerHandle and ValidateNode; null when none does.</summary>
        private CustomNodeManager2 FindNode(NodeId nodeId, out NodeState node, out NodeHandle handle)
        {
            foreach (CustomNodeManager2 nodeManager in _nodeManagers)
            {
                node = nodeManager.Find(nodeId, out handle);
                if (node != null)
                    return nodeManager;
            }
            node = null;
            handle = null;
            return null;
        }

        /// <summary>The node, as its node manager validates it; null when no node manager knows it.</summary>
        public NodeState GetNode(NodeId nodeId)
        {
            FindNode(nodeId, out NodeState node, out _);
            return node;
        }

        /// <summary>The references of a node: its children, its parent and its other references, forward and inverse.</summary>
        public IList<ReferenceDescription> Browse(NodeId nodeId)
        {
            List<ReferenceDescription> result = new List<ReferenceDescription>();
            List<IReference> references = new List<IReference>();
            CustomNodeManager2 manager = FindNode(nodeId, out NodeState node, out _);
            if (manager != null)
            {
                ISystemContext context = manager.SystemContext;
                List<BaseInstanceState> children = new List<BaseInstanceState>();
                node.GetChildren(context, children);
                foreach (BaseInstanceState child in children)
                    result.Add(Describe(child.ReferenceTypeId, true, child.NodeId));
                if (node is BaseInstanceState instance && instance.Parent != null)
                    result.Add(Describe(instance.ReferenceTypeId, false, instance.Parent.NodeId));
                node.GetReferences(context, references);
            }
            if (_references.TryGetValue(nodeId, out List<IReference> list))
                references.AddRange(list);
            foreach (IReference reference in references)
            {
                NodeId targetId = ExpandedNodeId.ToNodeId(reference.TargetId, NamespaceUris);
                if (!NodeId.IsNull(targetId) && !result.Any(r => r.NodeId == targetId && r.ReferenceTypeId == reference.ReferenceTypeId && r.IsForward == !reference.IsInverse))
                    result.Add(Describe(reference.ReferenceTypeId, !reference.IsInverse, targetId));
            }
            return result;
        }

        private ReferenceDescription Describe(NodeId referenceTypeId, bool isForward, NodeId targetId)
        {
            FindNode(targetId, out NodeState target, out _);
            return new ReferenceDescription
            {
                ReferenceTypeId = referenceTypeId,
                IsForward = isForward,
                NodeId = targetId,
                BrowseName = target?.BrowseName,
                NodeClass = target?.NodeClass ?? NodeClass.Unspecified
            };
        }

        /// <summary>The node at a path of browse names ("A/B/C") that follows forward references from start; null when a name is not found.</summary>
        public NodeId TranslateBrowsePath(NodeId start, string path)
        {
            NodeId current = start;
            foreach (string name in path.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                current = Browse(current).FirstOrDefault(r => r.IsForward && r.BrowseName != null && r.BrowseName.Name == name)?.NodeId;
                if (current == null)
                    return null;
            }
            return current;
        }

        /// <summary>Reads the Value attribute of a variable.</summary>
        public DataValue Read(NodeId nodeId)
        {
            CustomNodeManager2 manager = FindNode(nodeId, out NodeState node, out _);
            if (manager == null)
                return new DataValue(null, StatusCodes.BadNodeIdUnknown);
            if (!(node is BaseVariableState variable))
                return new DataValue(null, StatusCodes.BadAttributeIdInvalid);
            ServiceResult result = variable.ReadValue(manager.SystemContext, out object value);
            return new DataValue(value, result.StatusCode);
        }

        /// <summary>Writes the Value attribute of a variable; the value must have the node's data type already.</summary>
        public StatusCode Write(NodeId nodeId, object value)
        {
            CustomNodeManager2 manager = FindNode(nodeId, out NodeState node, out _);
            if (manager == null)
                return StatusCodes.BadNodeIdUnknown;
            if (!(node is BaseVariableState variable))
                return StatusCodes.BadAttributeIdInvalid;
            return variable.WriteValue(manager.SystemContext, value).StatusCode;
        }

        /// <summary>Calls a method of an object.</summary>
        public StatusCode Call(NodeId objectId, NodeId methodId, IList<object> inputArguments, out IList<object> outputArguments)
        {
            outputArguments = new List<object>();
            CustomNodeManager2 manager = FindNode(methodId, out NodeState node, out _);
            if (manager == null)
                return StatusCodes.BadNodeIdUnknown;
            if (!(node is MethodState method))
                return StatusCodes.BadMethodInvalid;
            return method.Invoke(manager.SystemContext, objectId, inputArguments ?? new List<object>(), outputArguments).StatusCode;
        }

        /// <summary>Creates a monitored item of the node's Value; null when no node manager knows the node. The node manager samples it.</summary>
        public MonitoredItem CreateMonitoredItem(NodeId nodeId, double samplingInterval)
        {
            CustomNodeManager2 manager = FindNode(nodeId, out _, out NodeHandle handle);
            return manager?.CreateMonitoredItem(handle, samplingInterval);
        }

        public void ModifyMonitoredItem(MonitoredItem monitoredItem, double samplingInterval) => monitoredItem.NodeManager.ModifyMonitoredItem(monitoredItem, samplingInterval);

        public void DeleteMonitoredItem(MonitoredItem monitoredItem) => monitoredItem.NodeManager.DeleteMonitoredItem(monitoredItem);
    }
}
