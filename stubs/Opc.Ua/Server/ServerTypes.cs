// Stands in for the OPC UA SDK (Opc.Ua.Server): IServerInternal, ServerSystemContext, NodeHandle, MonitoredItem, MonitoredNode2, MasterNodeManager; and ApplicationConfiguration of Opc.Ua.
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Opc.Ua
{
    /// <summary>The application's configuration, reduced to its names.</summary>
    public class ApplicationConfiguration
    {
        public string ApplicationName { get; set; }
        public string ApplicationUri { get; set; }
    }
}

namespace Opc.Ua.Server
{
    /// <summary>What a node manager sees of the server.</summary>
    public interface IServerInternal
    {
        NamespaceTable NamespaceUris { get; }
        MasterNodeManager NodeManager { get; }
    }

    /// <summary>The context that a node manager passes to its nodes.</summary>
    public class ServerSystemContext : SystemContext
    {
        public ServerSystemContext(IServerInternal server) { NamespaceUris = server.NamespaceUris; }
    }

    /// <summary>A node manager's handle of one of its nodes.</summary>
    public class NodeHandle
    {
        public NodeId NodeId { get; set; }
        public NodeState Node { get; set; }
        public bool Validated { get; set; }
    }

    /// <summary>A client's monitored item of a node's Value; the sampled values wait in Values.</summary>
    public class MonitoredItem
    {
        public MonitoredItem(NodeId nodeId, double samplingInterval)
        {
            NodeId = nodeId;
            SamplingInterval = samplingInterval;
        }

        public NodeId NodeId { get; }
        public double SamplingInterval { get; set; }
        /// <summary>The sampled values, oldest first.</summary>
        public ConcurrentQueue<DataValue> Values { get; } = new ConcurrentQueue<DataValue>();

        internal CustomNodeManager2 NodeManager { get; set; }
        internal NodeHandle ManagerHandle { get; set; }

        public void QueueValue(DataValue value) => Values.Enqueue(value);
    }

    /// <summary>A node that has monitored items, and those items.</summary>
    public class MonitoredNode2
    {
        public MonitoredNode2(NodeState node) { Node = node; }

        public NodeState Node { get; }
        public List<MonitoredItem> DataChangeMonitoredItems { get; } = new List<MonitoredItem>();

        /// <summary>Reads the node's current value and queues it on the item.</summary>
        public void QueueValue(ISystemContext context, NodeState node, MonitoredItem monitoredItem)
        {
            DataValue value = new DataValue();
            if (node is BaseVariableState variable)
            {
                ServiceResult result = variable.ReadValue(context, out object v);
                value.Value = v;
                value.StatusCode = result.StatusCode;
            }
            monitoredItem.QueueValue(value);
        }
    }

    /// <summary>The server's entry to its node managers: hands references to the manager that owns the node.</summary>
    public class MasterNodeManager
    {
        private readonly StandaloneServer _server;

        internal MasterNodeManager(StandaloneServer server) { _server = server; }

        public void AddReferences(NodeId sourceId, IList<IReference> references) => _server.AddReferences(sourceId, references);
    }
}
