// Stands in for the OPC UA SDK (Opc.Ua.Server.CustomNodeManager2): the base of a node manager that holds predefined nodes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Opc.Ua.Server
{
    /// <summary>A node manager of one or more namespaces whose nodes are kept in memory.</summary>
    public class CustomNodeManager2 : INodeIdFactory, IDisposable
    {
        private long _lastUsedId;

        public CustomNodeManager2(IServerInternal server, ApplicationConfiguration configuration, params string[] namespaceUris)
        {
            Server = server;
            NamespaceIndexes = namespaceUris.Select(uri => server.NamespaceUris.GetIndexOrAppend(uri)).ToArray();
            SystemContext = new ServerSystemContext(server) { NodeIdFactory = this };
        }

        public IServerInternal Server { get; }
        public ServerSystemContext SystemContext { get; }
        public object Lock { get; } = new object();
        public IReadOnlyList<ushort> NamespaceIndexes { get; }
        /// <summary>Every predefined node and all their descendants, by NodeId.</summary>
        protected Dictionary<NodeId, NodeState> PredefinedNodes { get; } = new Dictionary<NodeId, NodeState>();
        /// <summary>The nodes that have monitored items, by NodeId.</summary>
        protected ConcurrentDictionary<NodeId, MonitoredNode2> MonitoredNodes { get; } = new ConcurrentDictionary<NodeId, MonitoredNode2>();

        /// <summary>A numeric id from a counter, in the manager's first namespace.</summary>
        public virtual NodeId New(ISystemContext context, NodeState node)
        {
            return new NodeId(Utils.IncrementIdentifier(ref _lastUsedId), NamespaceIndexes.Count > 0 ? NamespaceIndexes[0] : (ushort)0);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        /// <summary>Loads the predefined nodes and adds the references to nodes of other managers.</summary>
        public virtual void CreateAddressSpace(IDictionary<NodeId, IList<IReference>> externalReferences)
        {
            lock (Lock)
            {
                foreach (NodeState node in LoadPredefinedNodes(SystemContext))
                    AddPredefinedNode(SystemContext, node);
                AddReverseReferences(externalReferences);
            }
        }

        public virtual void DeleteAddressSpace()
        {
            lock (Lock)
            {
                PredefinedNodes.Clear();
            }
        }

        protected virtual NodeStateCollection LoadPredefinedNodes(ISystemContext context) => new NodeStateCollection();

        /// <summary>Adds the node and all its descendants to the predefined nodes.</summary>
        protected virtual void AddPredefinedNode(ISystemContext context, NodeState node)
        {
            lock (Lock)
            {
                if (!NodeId.IsNull(node.NodeId))
                    PredefinedNodes[node.NodeId] = node;
                List<BaseInstanceState> children = new List<BaseInstanceState>();
                node.GetChildren(context, children);
                foreach (BaseInstanceState child in children)
                    AddPredefinedNode(context, child);
            }
        }

        /// <summary>Adds a reference from a node of another manager to the list of the external references.</summary>
        protected void AddExternalReference(NodeId sourceId, NodeId referenceTypeId, bool isInverse, NodeId targetId, IDictionary<NodeId, IList<IReference>> externalReferences)
        {
            if (!externalReferences.TryGetValue(sourceId, out IList<IReference> references))
                externalReferences[sourceId] = references = new List<IReference>();
            references.Add(new NodeStateReference(referenceTypeId, isInverse, targetId));
        }

        /// <summary>Gives each reference of a predefined node its reverse: on the target when it is predefined here, else in the external references.</summary>
        protected void AddReverseReferences(IDictionary<NodeId, IList<IReference>> externalReferences)
        {
            foreach (NodeState source in PredefinedNodes.Values.ToList())
            {
                List<IReference> references = new List<IReference>();
                source.GetReferences(SystemContext, references);
                foreach (IReference reference in references)
                {
                    NodeId targetId = ExpandedNodeId.ToNodeId(reference.TargetId, SystemContext.NamespaceUris);
                    if (PredefinedNodes.TryGetValue(targetId, out NodeState target))
                    {
                        if (!target.ReferenceExists(reference.ReferenceTypeId, !reference.IsInverse, source.NodeId))
                            target.AddReference(reference.ReferenceTypeId, !reference.IsInverse, source.NodeId);
                    }
                    else
                    {
                        AddExternalReference(targetId, reference.ReferenceTypeId, !reference.IsInverse, source.NodeId, externalReferences);
                    }
                }
            }
        }

        /// <summary>Adds references to a predefined node; a reference the node has already is skipped.</summary>
        public virtual void AddReferences(NodeId sourceId, IList<IReference> references)
        {
            lock (Lock)
            {
                if (!PredefinedNodes.TryGetValue(sourceId, out NodeState source))
                    return;
                foreach (IReference reference in references)
                    if (!source.ReferenceExists(reference.ReferenceTypeId, reference.IsInverse, reference.TargetId))
                        source.AddReference(reference.ReferenceTypeId, reference.IsInverse, reference.TargetId);
            }
        }

        /// <summary>True when the id is in one of the manager's namespaces.</summary>
        protected virtual bool IsNodeIdInNamespace(NodeId nodeId)
        {
            return !NodeId.IsNull(nodeId) && NamespaceIndexes.Contains(nodeId.NamespaceIndex);
        }

        /// <summary>A handle of the predefined node, or null when the manager does not own the id.</summary>
        protected virtual NodeHandle GetManagerHandle(ServerSystemContext context, NodeId nodeId, IDictionary<NodeId, NodeState> cache)
        {
            lock (Lock)
            {
                if (!IsNodeIdInNamespace(nodeId) || !PredefinedNodes.TryGetValue(nodeId, out NodeState node))
                    return null;
                return new NodeHandle { NodeId = nodeId, Node = node, Validated = true };
            }
        }

        /// <summary>The node of the handle, or null when it does not exist.</summary>
        protected virtual NodeState ValidateNode(ServerSystemContext context, NodeHandle handle, IDictionary<NodeId, NodeState> cache)
        {
            if (handle == null)
                return null;
            return handle.Node;
        }

        protected virtual void OnMonitoredItemCreated(ServerSystemContext context, NodeHandle handle, MonitoredItem monitoredItem) { }
        protected virtual void OnMonitoredItemModified(ServerSystemContext context, NodeHandle handle, MonitoredItem monitoredItem) { }
        protected virtual void OnMonitoredItemDeleted(ServerSystemContext context, NodeHandle handle, MonitoredItem monitoredItem) { }

        // The server's ways in: a service reaches the manager's protected members through these.

        internal NodeState Find(NodeId nodeId, out NodeHandle handle)
        {
            handle = GetManagerHandle(SystemContext, nodeId, null);
            NodeState node = ValidateNode(SystemContext, handle, null);
            if (node == null)
                handle = null;
            return node;
        }

        internal MonitoredItem CreateMonitoredItem(NodeHandle handle, double samplingInterval)
        {
            MonitoredItem item = new MonitoredItem(handle.Node.NodeId, samplingInterval) { NodeManager = this, ManagerHandle = handle };
            lock (Lock)
            {
                MonitoredNode2 monitoredNode = MonitoredNodes.GetOrAdd(item.NodeId, id => new MonitoredNode2(handle.Node));
                monitoredNode.DataChangeMonitoredItems.Add(item);
            }
            OnMonitoredItemCreated(SystemContext, handle, item);
            return item;
        }

        internal void ModifyMonitoredItem(MonitoredItem item, double samplingInterval)
        {
            item.SamplingInterval = samplingInterval;
            OnMonitoredItemModified(SystemContext, item.ManagerHandle, item);
        }

        internal void DeleteMonitoredItem(MonitoredItem item)
        {
            lock (Lock)
            {
                if (MonitoredNodes.TryGetValue(item.NodeId, out MonitoredNode2 monitoredNode)
                    && monitoredNode.DataChangeMonitoredItems.Remove(item)
                    && monitoredNode.DataChangeMonitoredItems.Count == 0)
                    MonitoredNodes.TryRemove(item.NodeId, out _);
            }
            OnMonitoredItemDeleted(SystemContext, item.ManagerHandle, item);
        }
    }
}
