/*
 * Builds the OPC UA object tree for a PC and its panels, or reloads it from a cached binary node
 * set in a NodeSet folder next to the assembly. Create is the entry point. It loads the config
 * nodes, then either reads the saved binary file and the event config, or deletes all three files,
 * builds the tree through CreatePc, CreatePcSubDevices, CreatePanel and CreatePanelSubDevices, and
 * writes XML, binary and event files. Every module node it builds is passed to the module config
 * service. The systemContext field is set by Create and used by the helpers, so they work only
 * after Create has run.
 */
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Domain.Enumerations;
using Opc.Ua;
using Opc.Ua.Di;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using Valvinor.OpcUa.Hmi.Adi;

namespace CyreRen.NodeManager.Application.AddressSpace
{
    public class AddressSpaceCreator
    {
        private readonly IDeviceInfo deviceInfo;
        private readonly IConfigNodes configNodes;
        private readonly IModuleConfigService moduleConfigService;
        private readonly IEventNodeConfig eventNodeConfig;
        /// <summary>
        /// Not readonly because Create stores the context of each call here, and the build helpers
        /// read it instead of taking it as a parameter.
        /// </summary>
        private ISystemContext systemContext;
        private readonly INodeEvents events;

        /// <summary>
        /// Built from the executing assembly's directory, so the cache files sit beside the
        /// binaries whatever the working directory is.
        /// </summary>
        private string folderPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/NodeSet";
        private string binaryNodeSetFile;
        private string xmlNodeSetFile;
        private string eventNodeSetFile;

        /// <summary>
        /// A panel with this number gets the PanelLocal configuration in GetPanelConfigType, ahead
        /// of the classic check.
        /// </summary>
        private const int localPanelNumber = 15;

        public AddressSpaceCreator(IDeviceInfo deviceInfo, IConfigNodes configNodes, IModuleConfigService moduleConfigService, IEventNodeConfig eventNodeConfig, INodeEvents events)
        {
            this.deviceInfo = deviceInfo ?? throw new ArgumentNullException(nameof(deviceInfo));
            this.configNodes = configNodes ?? throw new ArgumentNullException(nameof(configNodes));
            this.moduleConfigService = moduleConfigService ?? throw new ArgumentNullException(nameof(moduleConfigService));
            this.eventNodeConfig = eventNodeConfig ?? throw new ArgumentNullException(nameof(eventNodeConfig));
            this.events = events ?? throw new ArgumentNullException(nameof(events));

            binaryNodeSetFile = folderPath + "/Br.OpcUa.Hmi.Adi.NodeSet2.ua";
            xmlNodeSetFile = folderPath + "/Br.OpcUa.Hmi.Adi.NodeSet2.xml";
            eventNodeSetFile = folderPath + "/Br.OpcUa.Hmi.Adi.Events.xml";
        }

        /// <summary>
        /// The returned root is the PC node, whether it was freshly built or loaded from the cache.
        /// </summary>
        public BaseInstanceState Create(ISystemContext systemContext)
        {
            this.systemContext = systemContext;
            // Reloads the configuration definitions on every call, including the rebuild triggered
            // through OnGenerateNodeSetFile.
            configNodes.Load();

            BaseInstanceState pc;

            // The XML file is not part of this check; only the binary and event files decide
            // whether the cache is used.
            if (File.Exists(binaryNodeSetFile) && File.Exists(eventNodeSetFile))
            {
                pc = LoadPcModule(systemContext);
            }
            else
            {
                // Clears any partial set, for example a binary file without its event file, so no
                // stale file survives next to the fresh ones.
                DeleteNodeSetFiles();
                pc = CreatePc(systemContext);
                CreateNodeSetFiles(pc);
                // The event configuration is written after the tree is built, and LoadPcModule
                // reads it back on the next start.
                eventNodeConfig.Save(eventNodeSetFile);
            }

            return pc;
        }

        public void DeleteNodeSetFiles()
        {
            if (File.Exists(binaryNodeSetFile))
            {
                File.Delete(binaryNodeSetFile);
            }

            if (File.Exists(xmlNodeSetFile))
            {
                File.Delete(xmlNodeSetFile);
            }

            if (File.Exists(eventNodeSetFile))
            {
                File.Delete(eventNodeSetFile);
            }
        }

        /// <summary>
        /// The collection holds only the PC root, so both files describe the same tree and
        /// LoadPcModule can take element 0 as the root.
        /// </summary>
        private void CreateNodeSetFiles(BaseInstanceState module)
        {
            Directory.CreateDirectory(folderPath);

            var nodeCollection = new NodeStateCollection()
            {
                module
            };

            using (Stream ostrm = File.Open(xmlNodeSetFile, FileMode.Create))
            {
                nodeCollection.SaveAsNodeSet2(systemContext, ostrm);
            }

            using (Stream ostrm = File.Open(binaryNodeSetFile, FileMode.Create))
            {
                nodeCollection.SaveAsBinary(systemContext, ostrm);
            }
        }

        private BaseInstanceState LoadPcModule(ISystemContext systemContext)
        {
            using (Stream ostrm = File.Open(binaryNodeSetFile, FileMode.Open))
            {
                var nodeCollection = new NodeStateCollection();
                // Loads the whole saved tree back from the binary stream.
                nodeCollection.LoadFromBinary(systemContext, ostrm, true);
                var pc = (BaseInstanceState)nodeCollection[0];
                eventNodeConfig.Load(eventNodeSetFile);
                // Event nodes are processed here instead of ProcessConfig, so loaded nodes get
                // their event wiring without building the tree again.
                moduleConfigService.ProcessEventNodes(pc);

                // A callback delegate is not stored in the node set file, so the
                // GenerateNodeSetFile handler has to be attached again after every load.
                var genMethod = (MethodState)pc.FindChildBySymbolicName(null, "/MethodSet/GenerateNodeSetFile");
                genMethod.OnCallMethod = OnGenerateNodeSetFile;

                return pc;
            }
        }

        private BaseInstanceState CreatePc(ISystemContext systemContext)
        {
            // A null parent makes the PC node the root of the tree.
            var pc = new SystemUnitState(null);
            pc.Create(systemContext, null, new QualifiedName("PC"), new LocalizedText("en", "PC"), true);
            // The PC node itself takes the System module configuration with device number "0";
            // CreatePcSubDevices skips System for this reason.
            moduleConfigService.ProcessConfig(pc, DeviceConfigType.SystemUnit, "0", PcModuleType.System.ToString());

            var genMethod = (MethodState)pc.FindChildBySymbolicName(null, "/MethodSet/GenerateNodeSetFile");
            genMethod.OnCallMethod = OnGenerateNodeSetFile;

            CreatePcSubDevices(pc);
            return pc;
        }

        /// <summary>
        /// Deleting the files first makes Create miss the cache, so it always rebuilds from the
        /// current device info and rewrites all three files.
        /// </summary>
        public ServiceResult OnGenerateNodeSetFile(ISystemContext context, MethodState method, IList<object> inputArguments, IList<object> outputArguments)
        {
            DeleteNodeSetFiles();
            Create(context);
            return ServiceResult.Good;
        }

        private void CreatePcSubDevices(BaseInstanceState pcModule)
        {
            // Only used to pick which panel is named plainly "Panel" in CreatePanelName.
            byte defaultPanel = deviceInfo.GetSelectedPanel();
            var pcModuleNumbers = deviceInfo.GetAvailablePcModuleNumbers();

            // With no PC module numbers, no SubDevices node is created and detected panels are not
            // added either.
            if (pcModuleNumbers.Any())
            {
                var pcSubDevice = CreateSubDevice(pcModule);
                pcModule.AddChild(pcSubDevice);

                foreach (int pcModuleNumber in pcModuleNumbers)
                {
                    var pcModuleType = (PcModuleType)pcModuleNumber;

                    // System is configured on the PC node itself, and Panel gets no sub-device
                    // node.
                    if (pcModuleType != PcModuleType.System && pcModuleType != PcModuleType.Panel)
                    {
                        var moduleName = pcModuleType.ToString();
                        var pcSubDeviceModule = new PcModuleState(null);
                        pcSubDeviceModule.Create(systemContext, null, new QualifiedName(moduleName), new LocalizedText("en", moduleName), true);
                        moduleConfigService.ProcessConfig(pcSubDeviceModule, DeviceConfigType.PcSubDevice, "0", pcModuleType.ToString());
                        pcSubDevice.AddChild(pcSubDeviceModule);
                    }
                }

                var panelNumbers = deviceInfo.GetDetectedPanel();

                foreach (byte panelNumber in panelNumbers)
                {
                    // Each panel is built, then given its own sub-devices, then hung under the
                    // PC's SubDevices node.
                    var panel = CreatePanel(panelNumber, defaultPanel);
                    CreatePanelSubDevices(panel, panelNumber);
                    pcSubDevice.AddChild(panel);
                }
            }
        }

        private BaseInstanceState CreatePanel(byte panelNumber, byte defaultPanel)
        {
            var panelType = GetPanelConfigType(panelNumber);
            var panelName = CreatePanelName(panelNumber, defaultPanel);
            var panelModule = new PanelState(null);
            panelModule.Create(systemContext, null, new QualifiedName(panelName), new LocalizedText("en", panelName), true);
            // Keys and LEDs are added before ProcessConfig runs, so the configuration is applied
            // to a panel that already holds them.
            CreateKeys(panelModule, panelNumber);
            CreateLeds(panelModule, panelNumber);
            moduleConfigService.ProcessConfig(panelModule, panelType, panelNumber.ToString(), PanelModuleType.Panel.ToString());
            return panelModule;
        }

        private void CreatePanelSubDevices(BaseInstanceState panelModule, byte panelNumber)
        {
            var panelModuleNumbers = deviceInfo.GetAvailablePanelModuleNumbers(panelNumber);

            // A panel without module numbers gets no SubDevices child at all.
            if (panelModuleNumbers.Any())
            {
                var panelSubDevice = CreateSubDevice(panelModule);
                panelModule.AddChild(panelSubDevice);

                foreach (int panelModuleNumber in panelModuleNumbers)
                {
                    var panelModuleType = (PanelModuleType)panelModuleNumber;

                    // Panel is configured on the panel node in CreatePanel, so it is skipped
                    // here.
                    if (panelModuleType != PanelModuleType.Panel)
                    {
                        var moduleName = panelModuleType.ToString();
                        var panelSubDeviceModule = new PanelModuleState(null);
                        panelSubDeviceModule.Create(systemContext, null, new QualifiedName(moduleName), new LocalizedText("en", moduleName), true);
                        moduleConfigService.ProcessConfig(panelSubDeviceModule, DeviceConfigType.PanelSubDevice, panelNumber.ToString(), panelModuleType.ToString());
                        panelSubDevice.AddChild(panelSubDeviceModule);
                    }
                }
            }
        }

        private void CreateKeys(BaseInstanceState panelModule, byte panelNumber)
        {
            var keys = panelModule.FindChildBySymbolicName(systemContext, "/ParameterSet/Keys");
            // The new key variables reuse the folder's namespace index, so their browse names and
            // data type ids sit in the same namespace as the folder.
            ushort namespaceIndex = keys.BrowseName.NamespaceIndex;

            if (deviceInfo.GetPanelKeyCount(panelNumber) > 0)
            {
                // Any key count above zero yields a fixed 128 variables; the index is zero-padded,
                // so i = 7 gives "Key007" and the last is "Key127".
                for (int i = 0; i < 128; i++)
                {
                    var key = CreateKey(string.Format("Key{0:000}", i), namespaceIndex);
                    keys.AddChild(key);
                }
            }
            else
            {
                // With no keys, the Keys folder is taken out of its parent, so the panel exposes
                // no Keys folder.
                keys.Parent.RemoveChild(keys);
            }
        }

        private void CreateLeds(BaseInstanceState panelModule, byte panelNumber)
        {
            var leds = panelModule.FindChildBySymbolicName(systemContext, "/ParameterSet/Leds");
            ushort namespaceIndex = leds.BrowseName.NamespaceIndex;

            if (deviceInfo.GetPanelLedCount(panelNumber) > 0)
            {
                // Same rule as for keys: 128 LEDs named Led000 to Led127 whenever the LED count is
                // above zero.
                for (int i = 0; i < 128; i++)
                {
                    var led = CreateLed(string.Format("Led{0:000}", i), namespaceIndex);
                    leds.AddChild(led);
                }
            }
            else
            {
                leds.Parent.RemoveChild(leds);
            }
        }

        private BaseInstanceState CreateKey(string name, ushort namespaceIndex)
        {
            var variable = new BaseDataVariableState(null);
            variable.Create(systemContext, null, new QualifiedName(name, namespaceIndex), new LocalizedText("en", name), true);
            variable.DataType = new NodeId(DataTypes.KeyState, namespaceIndex);
            variable.ValueRank = ValueRanks.Scalar;
            // Keys are read-only and their values come from events.OnReadNode.
            variable.AccessLevel = AccessLevels.CurrentRead;
            variable.RolePermissions = new RolePermissionTypeCollection();
            variable.UserRolePermissions = new RolePermissionTypeCollection();
            variable.OnSimpleReadValue = events.OnReadNode;
            variable.Description = new LocalizedText("en", "State of the key.");

            return variable;
        }
        private BaseInstanceState CreateLed(string name, ushort namespaceIndex)
        {
            var variable = new BaseDataVariableState(null);
            variable.Create(systemContext, null, new QualifiedName(name, namespaceIndex), new LocalizedText("en", name), true);
            variable.DataType = new NodeId(DataTypes.LedState, namespaceIndex);
            variable.ValueRank = ValueRanks.Scalar;
            // LEDs can also be written; writes go to events.OnWriteNode.
            variable.AccessLevel = AccessLevels.CurrentReadOrWrite;
            variable.RolePermissions = new RolePermissionTypeCollection();
            variable.UserRolePermissions = new RolePermissionTypeCollection();
            variable.OnSimpleReadValue = events.OnReadNode;
            variable.OnSimpleWriteValue = events.OnWriteNode;
            variable.Description = new LocalizedText("en", "State of the LED.");

            return variable;
        }

        private BaseInstanceState CreateSubDevice(BaseInstanceState parent)
        {
            // Used for both PC and panel sub-devices; it declares PcModuleType through an
            // Organizes reference as its supported type in both cases.
            var subdevice = new ConfigurableObjectState(parent);
            subdevice.Create(systemContext, null, new QualifiedName("SubDevices"), "SubDevices", true);
            subdevice.Description = "Flat list of additional sub-devices.";
            subdevice.SupportedTypes.AddReference(Opc.Ua.ReferenceTypeIds.Organizes, true, Valvinor.OpcUa.Hmi.Adi.ObjectTypeIds.PcModuleType);
            return subdevice;
        }

        private DeviceConfigType GetPanelConfigType(byte panelNumber)
        {
            DeviceConfigType configType;

            if (panelNumber == localPanelNumber)
            {
                configType = DeviceConfigType.PanelLocal;
            }
            else if (deviceInfo.IsPanelClassic(panelNumber))
            {
                configType = DeviceConfigType.PanelClassic;
            }
            else
            {
                configType = DeviceConfigType.Panel;
            }

            return configType;
        }

        private string CreatePanelName(byte panelNumber, byte defaultPanel)
        {
            if (panelNumber == defaultPanel)
            {
                return "Panel";
            }
            else
            {
                // Non-default panels get a two-digit number, e.g. panel 3 with default 5 gives
                // "Panel#03", and the default panel gets plain "Panel".
                return $"Panel#{panelNumber:00}";
            }
        }
    }
}
