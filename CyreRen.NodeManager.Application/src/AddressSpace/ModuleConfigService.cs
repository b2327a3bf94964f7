/*
 * For one configuration type, ProcessConfig finds each configured variable under the module by
 * symbolic path, builds READ and WRITE method entries carrying the device and module numbers,
 * saves them under the variable's NodeId and sets its callbacks. ProcessEventNodes walks an
 * existing tree and only sets callbacks again. The event repository links the two: it holds what
 * ProcessConfig saved and ProcessEventNodes reads back by NodeId.
 */
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using Opc.Ua;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyreRen.NodeManager.Application.AddressSpace
{
    /// <summary>
    /// Binds the variables of a module to the device methods its configuration names, and joins
    /// their read and write handlers to the node events.
    /// </summary>
    public class ModuleConfigService : IModuleConfigService
    {
        private readonly IDictRepository<DeviceConfigType, ConfigNode[]> nodeRepository;
        /// <summary>
        /// Keyed by variable NodeId; ProcessConfig writes these entries and ProcessEventNodes reads
        /// them.
        /// </summary>
        private readonly IDictRepository<NodeId, EventNodeType> eventConfigRepository;
        /// <summary>
        /// Supplies the delegates set as each joined variable's read and write callbacks.
        /// </summary>
        private readonly INodeEvents events;

        public ModuleConfigService(IDictRepository<DeviceConfigType, ConfigNode[]> nodeRepository, IDictRepository<NodeId, EventNodeType> eventConfigRepository, INodeEvents events)
        {
            this.nodeRepository = nodeRepository ?? throw new ArgumentNullException(nameof(nodeRepository));
            this.eventConfigRepository = eventConfigRepository ?? throw new ArgumentNullException(nameof(eventConfigRepository));
            this.events = events ?? throw new ArgumentNullException(nameof(events));
        }

        /// <summary>
        /// The device and module numbers are copied into every method entry built for this module.
        /// </summary>
        public void ProcessConfig(BaseInstanceState module, DeviceConfigType configType, string deviceNumber, string moduleNumber)
        {
            foreach (var configNode in nodeRepository.Read(configType))
            {
                // Nodes the module lacks, as the Keys and Leds folders of a panel without keys,
                // are skipped.
                var variable = module.FindChildBySymbolicName(null, configNode.SymbolicPath) as BaseVariableState;
                if (variable == null)
                {
                    continue;
                }

                var methods = new List<EventMethod>();
                // A method whose Name is null is left out, so a node with neither method still
                // gets an entry with an empty Methods array.
                if (configNode.ReadMethod.Name != null)
                {
                    methods.Add(CreateMethod(EventType.READ, configNode.ReadMethod, deviceNumber, moduleNumber));
                }

                if (configNode.WriteMethod.Name != null)
                {
                    methods.Add(CreateMethod(EventType.WRITE, configNode.WriteMethod, deviceNumber, moduleNumber));
                }

                eventConfigRepository.Save(variable.NodeId, new EventNodeType()
                {
                    NodeId = variable.NodeId.ToString(),
                    IsConstant = configNode.IsConstant,
                    Methods = methods.ToArray()
                });
                // Writable only when a WRITE entry was added above; the read callback is set
                // either way.
                JoinEvents(variable, configNode.WriteMethod.Name != null);
            }
        }

        /// <summary>
        /// Joins the handlers again for every node of a tree loaded from the cache that has a saved
        /// event entry.
        /// </summary>
        public void ProcessEventNodes(BaseInstanceState module)
        {
            var children = new List<BaseInstanceState>();
            module.GetChildren(null, children);

            foreach (var child in children)
            {
                var eventNode = eventConfigRepository.Read(child.NodeId);
                // Objects without a saved entry are not bound, but their children are still
                // visited below.
                if (eventNode.Methods != null && child is BaseVariableState variable)
                {
                    // Matches the enum name stored by CreateMethod, so EventType.WRITE must stay
                    // spelled the same in both places.
                    JoinEvents(variable, eventNode.Methods.Any(x => x.Type == EventType.WRITE.ToString()));
                }

                // Recursing on every child makes the walk cover the whole tree depth first.
                ProcessEventNodes(child);
            }
        }

        private void JoinEvents(BaseVariableState variable, bool writable)
        {
            variable.OnSimpleReadValue = events.OnReadNode;
            if (writable)
            {
                // When not writable, any OnSimpleWriteValue the variable already has is left as it
                // is.
                variable.OnSimpleWriteValue = events.OnWriteNode;
            }
        }

        private static EventMethod CreateMethod(EventType type, Method method, string deviceNumber, string moduleNumber)
        {
            return new EventMethod()
            {
                Type = type.ToString(),
                Name = method.Name,
                Device = deviceNumber,
                Module = moduleNumber,
                Value = method.ValueId,
                Item = method.ItemNumber
            };
        }
    }
}
