using CyreRen.NodeManager.Application;
using CyreRen.NodeManager.Application.AddressSpace;
using CyreRen.NodeManager.Application.Extensions;
using CyreRen.NodeManager.Infrastructure.Extensions;
using CyreRen.NodeManager.Persistence.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Opc.Ua;
using Opc.Ua.Di;
using Opc.Ua.Export;
using Opc.Ua.Server;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Timers;

namespace CyreRen.NodeManager.Presentation
{
    /// <summary>
    /// A node manager which provides access to the server address space for the Server.
    /// </summary>
    /// <remarks>
    /// Each node manager is responsible for exposing one or more areas of the address space.
    /// The AdiNodeManager exposes the ADI address space created by the Server.
    /// This node manager allows clients to read, write and subscribe to the data exposed by the Server.
    /// </remarks>
    public class AdiNodeManager : CustomNodeManager2
    {
        #region Private Fields
        private long _lastUsedId;
        /// <summary>
        /// The stop flag of this instance's sampling loop; any non-zero value stops it.
        /// </summary>
        private long _timerSynchronization;

        private readonly System.Timers.Timer _timer;
        /// <summary>
        /// A collection of <see cref="MonitoredItem"/>s and the total of the sampling intervals that have elapsed between updates for that collection.
        /// </summary>
        private readonly ConcurrentDictionary<MonitoredItem, double> _elapsed;
        private readonly ILogger _logger;

        /// <summary>
        /// Used to create the AddressSpace of this ADI NodeManager.
        /// </summary>
        private readonly AddressSpaceCreator _addressSpaceCreator;
        /// <summary>
        /// Tick period in milliseconds; every monitored item's elapsed total grows by this amount
        /// per tick, so effective sampling intervals are rounded up to multiples of 10 ms.
        /// </summary>
        private const double SyncSamplingInterval = 10.0;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the node manager.
        /// </summary>
        /// <param name="server">The server.</param>
        /// <param name="configuration">The configuration.</param>
        /// <param name="logger">The logger.</param>
        public AdiNodeManager(IServerInternal server, ApplicationConfiguration configuration, ILogger logger)
        : base(server, configuration, Namespaces.All)
        {
            // Registers this manager as the NodeId factory, so nodes created through SystemContext
            // get ids from New.
            SystemContext.NodeIdFactory = this;

            // add ADI server's dependency injection container.
            var serviceCollection = new ServiceCollection();

            // add logger
            serviceCollection.AddSingleton(provider => logger);

            // add business layer dependencies
            serviceCollection.AddApplicationDependencies();

            // add infrastructure layer dependencies
            serviceCollection.AddInfrastructureDependencies();

            // add persistence layer dependencies
            serviceCollection.AddPersistenceDependencies();



            // get service provider
            var serviceProvider = serviceCollection.BuildServiceProvider();



            #region initialization
            _lastUsedId = 0;
            _timerSynchronization = 0;
            _elapsed = new ConcurrentDictionary<MonitoredItem, double>();
            _logger = logger;
            _addressSpaceCreator = serviceProvider.GetRequiredService<AddressSpaceCreator>();
            _timer = new System.Timers.Timer(SyncSamplingInterval);
            // AutoReset is false, so the timer fires once and OnTimedEvent restarts it after each
            // pass; a slow pass therefore delays the next tick instead of overlapping with it.
            _timer.Elapsed += (source, e) => OnTimedEvent(source, e);
            _timer.AutoReset = false;
            _timer.Enabled = true;
            #endregion
        }

        /// <summary>
        /// Called when the node manager is disposed.
        /// </summary>
        /// <param name="disposing">True is called by Dispose() and false if called by the destructor.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The flag is set under the same lock as the restart in OnTimedEvent, so a tick
                // already in progress does not restart the timer after it has been disposed.
                lock (_timer)
                {
                    Interlocked.Increment(ref _timerSynchronization);
                    _timer.Stop();
                    _timer.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region INodeIdFactory Members
        /// <summary>
        /// Creates the NodeId for the specified node.
        /// </summary>
        public override NodeId New(ISystemContext context, NodeState node)
        {
            // Numeric ids come from a counter shared by this instance, always in the ADI namespace
            // whatever the node's own namespace; the first id handed out is 1.
            return new NodeId(Utils.IncrementIdentifier(ref _lastUsedId), (ushort)context.NamespaceUris.GetIndex(Namespaces.ADI));
        }
        #endregion

        #region INodeManager Members
        /// <summary>
        /// Does any initialization required before the address space can be used. The externalReferences is an out parameter that allows the node manager to link to nodes 
        /// in other node managers. For example, the 'Objects' node is managed by the CoreNodeManager and should have a reference to the root folder node(s) exposed by this node manager.
        /// </summary>
        public override void CreateAddressSpace(IDictionary<NodeId, IList<IReference>> externalReferences)
        {
            lock (Lock)
            {
                // The base call must run first so the manager's own structures exist before nodes
                // are imported and added.
                base.CreateAddressSpace(externalReferences);

                _logger.LogInformation("Load the AdiNodeManager.");

                //Import all NodeSet files in the embedded assembly directory.
                ImportNodeSetFiles();

                // The DeviceSet node belongs to another node manager, so it is resolved against
                // the server's namespace table and linked through an external reference.
                NodeId deviceSetNodeId = Opc.Ua.ExpandedNodeId.ToNodeId(Opc.Ua.Di.ObjectIds.DeviceSet, Server.NamespaceUris);

                try
                {
                    // create the ADI top-level objects.
                    BaseInstanceState pc = _addressSpaceCreator.Create(SystemContext);

                    AddPredefinedNode(SystemContext, pc);
                    // Adds a HasComponent reference from DeviceSet to the new top-level object so
                    // clients can browse to it.
                    AddExternalReference(deviceSetNodeId, Opc.Ua.ReferenceTypeIds.HasComponent, false, pc.NodeId, externalReferences);

                    // Makes sure an entry exists for DeviceSet, so AddReferences is called with a
                    // list and not a missing key.
                    if (!externalReferences.TryGetValue(deviceSetNodeId, out IList<IReference> references))
                        externalReferences[deviceSetNodeId] = references = new List<IReference>();

                    Server.NodeManager.AddReferences(deviceSetNodeId, references);
                }
                catch (DllNotFoundException ex)
                {
                    _logger.LogInformation("Unable to load shared library 'Br.Adi.dll'.");
                    _logger.LogDebug(ex.Message);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Address space can not be created.");
                    _logger.LogDebug(ex.Message);
                }

                //Add any additional references to parent nodes defined in other node managers.
                AddReverseReferences(externalReferences);
            }
        }

        /// <summary>
        /// Imports the predefined nodes embedded in this assembly.
        /// </summary>
        /// <remarks>
        /// Imports the embedded ADI Companion Specification, OPC UA Spec 1.04.0, released 2022-09-22.
        /// https://apps.opcfoundation.org/markdown-viewer/?url=https%3A%2F%2Fraw.githubusercontent.com%2FOPCFoundation%2FUA-CS-ADI%2Fmain%2F19-civ-mci.md
        /// </remarks>
        private void ImportNodeSetFiles()
        {
            NodeStateCollection nodes = new NodeStateCollection();

            Assembly myAssembly = typeof(Valvinor.OpcUa.BrTypes.BrDeviceState).Assembly;

            // Every embedded resource in the assembly is read as a UANodeSet, so a resource that
            // is not a valid node set makes the read throw.
            foreach (string fileName in myAssembly.GetManifestResourceNames())
            {
                using (Stream stream = myAssembly.GetManifestResourceStream(fileName))
                {
                    UANodeSet nodeSet = UANodeSet.Read(stream);
                    nodeSet.Import(SystemContext, nodes);
                }

                // The collection is not cleared between files, so nodes imported from earlier
                // files are added again on each later file.
                foreach (NodeState node in nodes)
                {
                    AddPredefinedNode(SystemContext, node);
                }
            }
        }

        /// <summary>
        /// Imports the node set for the default namespace.
        /// </summary>
        /// <remarks>
        /// Imports the embedded ADI Companion Specification, OPC UA Spec 1.04.0, released 2022-09-22.
        /// https://apps.opcfoundation.org/markdown-viewer/?url=https%3A%2F%2Fraw.githubusercontent.com%2FOPCFoundation%2FUA-CS-ADI%2Fmain%2F19-civ-mci.md
        /// </remarks>
        private void ImportNodeSetFile(string fileName)
        {
            NodeStateCollection nodes = new NodeStateCollection();
            //import BrTypes
            Assembly myAssembly = typeof(Valvinor.OpcUa.BrTypes.BrDeviceState).Assembly;
            // A missing resource is logged and skipped without throwing; the remaining nodes are
            // still loaded.
            if (!myAssembly.GetManifestResourceNames().Contains(fileName))
            {
                _logger.LogError("Embedded resource " + fileName + " not found.");
                return;
            }
            string name = myAssembly.GetManifestResourceNames().Single(str => str.Equals(fileName));
            using (System.IO.Stream stream = myAssembly.GetManifestResourceStream(name))
            {
                UANodeSet nodeSet = UANodeSet.Read(stream);
                nodeSet.Import(SystemContext, nodes);
            }
            foreach (NodeState node in nodes)
            {
                AddPredefinedNode(SystemContext, node);
            }
        }


        /// <summary>
        /// Called when the specified timer elapses at runtime.
        /// </summary>
        /// <param name="source">The source of the <see cref="System.Timers.ElapsedEventArgs"/> event.</param>
        /// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// This method works in combination with OnMonitoredItemCreated and OnMonitoredItemModified; the individual <see cref="MonitoredItem"/>s contain their own sampling intervals
        /// which must be respected. If client requests subscription arguments with sampling intervals of differing multiples of the Sampling Resolution defined in the Server Manifest,
        /// this timer may be used to control the sampling frequency of the <see cref="BaseVariableState.Value"/> for those items. For instance, if the client requests sampling intervals of 1000, 2000 and 5000ms,
        /// the <see cref="BaseVariableState.Value"/> attributes for those monitored items should be updated according to those sampling rates.
        /// Setting this timer's interval to 1000ms will allow the software to know that it should sample the relevant monitored items every iteration (1000), every other iteration (2000), or every 5th iteration (5000).
        /// </remarks>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // A non-zero flag means Dispose has run; the timer is then neither used for sampling
            // nor restarted.
            if (Interlocked.Read(ref _timerSynchronization) == 0)
            {
                foreach (KeyValuePair<MonitoredItem, double> item in _elapsed)
                {
                    try
                    {
                        // Example: with a 1000 ms interval the item is queued on every 100th tick,
                        // when the total reaches 1000, and the total then goes back to 0.
                        double newElapsed = item.Value + SyncSamplingInterval;
                        if (newElapsed >= item.Key.SamplingInterval)
                        {
                            // TryUpdate only succeeds if the value is still the one read, so a
                            // concurrent reset or removal is not overwritten; a failed update is
                            // ignored.
                            _elapsed.TryUpdate(item.Key, 0, item.Value);

                            // Throws KeyNotFoundException if the node is no longer monitored; this
                            // is caught below so the other items are still sampled.
                            MonitoredNode2 monitoredNode = base.MonitoredNodes[item.Key.NodeId];
                            monitoredNode.QueueValue(SystemContext, monitoredNode.Node, item.Key);
                        }
                        else
                        {
                            _elapsed.TryUpdate(item.Key, newElapsed, item.Value);
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        _logger.LogDebug(ex, "Failed to access key in Base.MonitoredNodes (was null).");
                    }
                    catch (KeyNotFoundException ex)
                    {
                        _logger.LogDebug(ex, "Failed to access key in Base.MonitoredNodes (was not found).");
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Unhandled exception in sampling routine. Sampling halted.");
                        // Rethrowing skips the timer restart, so sampling stops entirely after an
                        // unexpected error.
                        throw;
                    }
                }

                // Restarted only after all items are processed, so each pass finishes before the
                // next period is timed; not after Dispose has set the flag.
                lock (_timer)
                {
                    if (Interlocked.Read(ref _timerSynchronization) == 0)
                    {
                        _timer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Called when a new subscription has been created.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="handle">The handle.</param>
        /// <param name="monitoredItem">The monitored item.</param>
        /// <remarks>
        /// Works in combination with OnTimedEvent and OnMonitoredItemModified to manage monitored items with matching sampling intervals.
        /// If client requests subscription arguments with sampling intervals of differing multiples of the Sampling Resolution defined in the Server Manifest, the
        /// OnTimedEvent method can be used to control the sampling frequency of the Values.
        /// </remarks>
        protected override void OnMonitoredItemCreated(ServerSystemContext context, NodeHandle handle, MonitoredItem monitoredItem)
        {
            // Only variables are sampled by this node manager.
            if (handle.Node.NodeClass != Opc.Ua.NodeClass.Variable)
            {
                return;
            }
            // Each sampled item starts at 0, so its first queued value comes after one full
            // sampling interval.
            _elapsed[monitoredItem] = 0;
            _logger.LogDebug(string.Format("{0} {1} with sampling interval {2}", nameof(OnMonitoredItemCreated), handle.Node.BrowseName.Name, monitoredItem.SamplingInterval));
        }

        /// <summary>
        /// Called when a subscription has been deleted.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="handle">The handle.</param>
        /// <param name="monitoredItem">The monitored item.</param>
        protected override void OnMonitoredItemDeleted(ServerSystemContext context, NodeHandle handle, MonitoredItem monitoredItem)
        {
            if (_elapsed.TryRemove(monitoredItem, out double value))
            {
                _logger.LogDebug("OnMonitoredItemDeleted " + handle.Node.BrowseName.Name);
                return;
            }
            // Reached for items never tracked, such as non-variable nodes skipped when they were
            // created.
            _logger.LogError("OnMonitoredItemDeleted " + handle.Node.BrowseName.Name + " failed.");
        }


        /// <summary>
        /// Called when a subscription has been changed.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="handle">The handle.</param>
        /// <param name="monitoredItem">The monitored item.</param>
        protected override void OnMonitoredItemModified(ServerSystemContext context, NodeHandle handle, MonitoredItem monitoredItem)
        {
            // The elapsed total is kept as it was; a new SamplingInterval is read from the item on
            // the next tick.
            _logger.LogDebug(string.Format("{0} {1} to sampling interval {2}", nameof(OnMonitoredItemModified), handle.Node.BrowseName.Name, monitoredItem.SamplingInterval));
        }

        /// <summary>
        /// Loads the predefined nodes.
        /// </summary>
        protected override NodeStateCollection LoadPredefinedNodes(ISystemContext context)
        {
            // Returns an empty collection; the predefined nodes come from the embedded node sets
            // and the address space creator instead.
            return new NodeStateCollection();
        }

        /// <summary>
        /// Frees any resources allocated for the address space.
        /// </summary>
        public override void DeleteAddressSpace()
        {
            lock (Lock)
            {
            }
        }

        /// <summary>
        /// Returns a unique handle for the node.
        /// </summary>
        protected override NodeHandle GetManagerHandle(ServerSystemContext context, NodeId nodeId, IDictionary<NodeId, NodeState> cache)
        {
            lock (Lock)
            {
                // Quickly exclude nodes that are not in the namespace.
                if (!IsNodeIdInNamespace(nodeId))
                {
                    // Returning null lets other node managers handle ids outside this manager's
                    // namespaces.
                    return null;
                }
                // only predefined nodes are handled by this node manager.
                if (!PredefinedNodes.TryGetValue(nodeId, out NodeState node))
                {
                    return null;
                }
                // Marked validated so ValidateNode accepts the handle without looking it up again.
                return new NodeHandle
                {
                    NodeId = nodeId,
                    Node = node,
                    Validated = true
                };
            }
        }

        /// <summary>
        /// Verifies that the specified node exists.
        /// </summary>
        protected override NodeState ValidateNode(
            ServerSystemContext context,
            NodeHandle handle,
            IDictionary<NodeId, NodeState> cache)
        {
            // not valid if no root.
            if (handle == null)
            {
                return null;
            }
            // check if previously validated.
            if (handle.Validated)
            {
                return handle.Node;
            }
            // Handles this manager did not create as validated are treated as unknown nodes.
            return null;
        }
        #endregion
    }
}
