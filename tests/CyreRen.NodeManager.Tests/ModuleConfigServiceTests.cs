/*
 * Tests ModuleConfigService with an in-memory configuration and a stub INodeEvents whose handlers
 * answer Good. The tests compare delegates against the stub's methods. Three nodes are configured
 * for PanelSubDevice: a constant read-only Temperature1, a read-write Temperature2, and a Keys
 * path that gets no event entry. ProcessConfig attaches the handlers and saves the event entries.
 * ProcessEventNodes attaches them again to a tree that has been through a binary round trip, and
 * ModuleConfigLogging is checked to absorb a failing module.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyreRen.NodeManager.Application.AddressSpace;
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Persistence.Dictionaries;
using Microsoft.Extensions.Logging.Abstractions;
using Opc.Ua;
using Valvinor.OpcUa.Hmi.Adi;
using Xunit;

namespace CyreRen.NodeManager.Tests
{
    /// <summary>
    /// ModuleConfigService joins the handlers of the configured variables and saves their event
    /// entries; ModuleConfigLogging keeps one failing module from stopping the others.
    /// </summary>
    public class ModuleConfigServiceTests
    {
        private readonly ISystemContext context = AppTestNodes.CreateContext();
        private readonly DictRepository<DeviceConfigType, ConfigNode[]> configs = new DictRepository<DeviceConfigType, ConfigNode[]>();
        private readonly DictRepository<NodeId, EventNodeType> eventNodes = new DictRepository<NodeId, EventNodeType>();
        /// <summary>
        /// Both stub handlers answer Good. Only their identity matters, because assertions compare
        /// the attached delegates with them.
        /// </summary>
        private readonly NodeEventsStub events = new NodeEventsStub();

        public ModuleConfigServiceTests()
        {
            // Configuration exists only for PanelSubDevice; the logging test relies on other types
            // having none.
            configs.Save(DeviceConfigType.PanelSubDevice, new[]
            {
                new ConfigNode { SymbolicPath = "/ParameterSet/Temperature1", IsConstant = true, ReadMethod = new Method { Name = "AdiGetPanelModuleTemperatureValue", ValueId = "ADI_MODULE_TEMPERATURE_CURRENT", ItemNumber = "0" } },
                new ConfigNode { SymbolicPath = "/ParameterSet/Temperature2", ReadMethod = new Method { Name = "ReadIt" }, WriteMethod = new Method { Name = "WriteIt", ValueId = "7" } },
                new ConfigNode { SymbolicPath = "/ParameterSet/Keys/Key000", ReadMethod = new Method { Name = "AdiGetKey", ValueId = "0" } },
            });
        }

        [Fact]
        public void ProcessConfigJoinsTheHandlersAndSavesTheEventEntry()
        {
            var module = CreateModule("Link");

            // The device "3" and module "Link" passed here are copied into each saved method
            // entry.
            new ModuleConfigService(configs, eventNodes, events).ProcessConfig(module, DeviceConfigType.PanelSubDevice, "3", "Link");

            var temperature1 = Find(module, "/ParameterSet/Temperature1");
            var temperature2 = Find(module, "/ParameterSet/Temperature2");
            // Delegate equality compares the target object and the method, so this proves the
            // stub's own OnReadNode was attached.
            Assert.Equal<NodeValueSimpleEventHandler>(events.OnReadNode, temperature1.OnSimpleReadValue);
            // Temperature1 has no write method configured, so it gets no write handler.
            Assert.Null(temperature1.OnSimpleWriteValue);
            Assert.Equal<NodeValueSimpleEventHandler>(events.OnReadNode, temperature2.OnSimpleReadValue);
            Assert.Equal<NodeValueSimpleEventHandler>(events.OnWriteNode, temperature2.OnSimpleWriteValue);
            // Temperature3 exists in the module but is not configured, so it stays without a
            // handler.
            Assert.Null(Find(module, "/ParameterSet/Temperature3").OnSimpleReadValue);

            var entry = eventNodes.Read(temperature1.NodeId);
            Assert.Equal(temperature1.NodeId.ToString(), entry.NodeId);
            Assert.True(entry.IsConstant);
            var read = Assert.Single(entry.Methods);
            Assert.Equal(("READ", "AdiGetPanelModuleTemperatureValue", "3", "Link", "ADI_MODULE_TEMPERATURE_CURRENT", "0"), (read.Type, read.Name, read.Device, read.Module, read.Value, read.Item));
            // Temperature2 has no read ValueId, so its READ entry has a null Value. READ comes
            // before WRITE.
            Assert.Equal(new[] { ("READ", "ReadIt", (string)null), ("WRITE", "WriteIt", "7") }, eventNodes.Read(temperature2.NodeId).Methods.Select(x => (x.Type, x.Name, x.Value)));
            // The Keys path gets no event entry, which leaves exactly the two temperature entries.
            Assert.Equal(2, eventNodes.ReadAll().Count);
        }

        [Fact]
        public void ProcessEventNodesJoinsTheHandlersOfATreeLoadedFromTheCache()
        {
            var module = CreateModule("Link");
            new ModuleConfigService(configs, eventNodes, events).ProcessConfig(module, DeviceConfigType.PanelSubDevice, "3", "Link");
            // The binary round trip keeps the nodes but not their handlers, as the next assertion
            // confirms.
            var loaded = SaveAndLoad(module);

            Assert.Null(Find(loaded, "/ParameterSet/Temperature1").OnSimpleReadValue);
            // This runs with the entries saved by the ProcessConfig above still in eventNodes.
            new ModuleConfigService(configs, eventNodes, events).ProcessEventNodes(loaded);

            Assert.Equal<NodeValueSimpleEventHandler>(events.OnReadNode, Find(loaded, "/ParameterSet/Temperature1").OnSimpleReadValue);
            Assert.Null(Find(loaded, "/ParameterSet/Temperature1").OnSimpleWriteValue);
            Assert.Equal<NodeValueSimpleEventHandler>(events.OnWriteNode, Find(loaded, "/ParameterSet/Temperature2").OnSimpleWriteValue);
            Assert.Null(Find(loaded, "/ParameterSet/Temperature3").OnSimpleReadValue);
        }

        [Fact]
        public void ModuleConfigLoggingLetsTheOtherModulesBeBuiltWhenOneFails()
        {
            var failing = CreateModule("Link");
            var next = CreateModule("Conv");
            var service = new ModuleConfigLogging(new ModuleConfigService(configs, eventNodes, events), NullLogger.Instance);

            // No configuration is stored for PcSubDevice, so this module's configuration throws.
            service.ProcessConfig(failing, DeviceConfigType.PcSubDevice, "0", "Link");
            // The second module must still be configured after the first one throws inside the
            // logging wrapper.
            service.ProcessConfig(next, DeviceConfigType.PanelSubDevice, "0", "Conv");

            Assert.NotNull(Find(next, "/ParameterSet/Temperature1").OnSimpleReadValue);
            // The unwrapped service throws for the same call, so the previous lines show that
            // ModuleConfigLogging absorbed the exception.
            Assert.ThrowsAny<System.Exception>(() => new ModuleConfigService(configs, eventNodes, events).ProcessConfig(failing, DeviceConfigType.PcSubDevice, "0", "Link"));
        }

        private BaseInstanceState CreateModule(string name)
        {
            var module = new PanelModuleState(null);
            module.Create(context, null, new QualifiedName(name), new LocalizedText("en", name), true);
            return module;
        }

        private BaseInstanceState SaveAndLoad(BaseInstanceState module)
        {
            using (var stream = new MemoryStream())
            {
                new NodeStateCollection { module }.SaveAsBinary(context, stream);
                // The stream is rewound so that loading starts at the bytes just written.
                stream.Position = 0;
                var nodes = new NodeStateCollection();
                nodes.LoadFromBinary(context, stream, true);
                // The collection was saved with only the module, so the first loaded node is the
                // module tree.
                return (BaseInstanceState)nodes[0];
            }
        }

        private static BaseVariableState Find(BaseInstanceState module, string path)
        {
            // A path that resolves to a non-variable throws on the cast, while an unresolved path
            // comes back as null.
            return (BaseVariableState)module.FindChildBySymbolicName(null, path);
        }

        private sealed class NodeEventsStub : INodeEvents
        {
            public ServiceResult OnReadNode(ISystemContext context, NodeState node, ref object value) => ServiceResult.Good;

            public ServiceResult OnWriteNode(ISystemContext context, NodeState node, ref object value) => ServiceResult.Good;
        }
    }
}
