/*
 * Reads every XML resource embedded in this assembly as an array of config nodes and stores it in
 * the repository under the device config type mapped to that resource name. The map in the
 * constructor ties each of the six resource names to one DeviceConfigType. Load is called by
 * AddressSpaceCreator.Create before any module is configured, so the repository is filled by the
 * time ProcessConfig runs.
 */
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace CyreRen.NodeManager.Application.AddressSpace
{
    public class ConfigNodes : IConfigNodes
    {
        private readonly ISerializer<ConfigNode[]> serializer;
        private readonly IDictRepository<DeviceConfigType, ConfigNode[]> nodeRepository;
        private readonly IDictionary<string, DeviceConfigType> configStrategies;

        /// <summary>
        /// Resource names are the default namespace prefix, the file name and the extension, so
        /// "panel" becomes "NodeManager.Application.AddressSpace.ConfigNodes.panel.xml".
        /// </summary>
        private const string configFilePathStart = "NodeManager.Application.AddressSpace.ConfigNodes.";
        private const string configFilePathEnd = ".xml";

        public ConfigNodes(ISerializer<ConfigNode[]> serializer, IDictRepository<DeviceConfigType, ConfigNode[]> nodeRepository)
        {
            this.serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
            this.nodeRepository = nodeRepository ?? throw new ArgumentNullException(nameof(nodeRepository));

            configStrategies = new Dictionary<string, DeviceConfigType>
            {
                { configFilePathStart + "panel" + configFilePathEnd, DeviceConfigType.Panel },
                { configFilePathStart + "panelClassic" + configFilePathEnd, DeviceConfigType.PanelClassic },
                { configFilePathStart + "panelLocal" + configFilePathEnd, DeviceConfigType.PanelLocal },
                { configFilePathStart + "panelSubDevice" + configFilePathEnd, DeviceConfigType.PanelSubDevice },
                { configFilePathStart + "systemUnit" + configFilePathEnd, DeviceConfigType.SystemUnit },
                { configFilePathStart + "pcSubDevice" + configFilePathEnd, DeviceConfigType.PcSubDevice },
            };
        }

        public void Load()
        {
            var assembly = Assembly.GetExecutingAssembly();

            // Every embedded resource is treated as a config file; a resource name missing from
            // configStrategies makes the indexer throw KeyNotFoundException.
            foreach (var resourceName in assembly.GetManifestResourceNames())
            {
                using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                {
                    // Each resource must have a root element named ConfigNodes.
                    var nodes = serializer.Deserialize(stream, new XmlRootAttribute() { ElementName = "ConfigNodes" });
                    nodeRepository.Save(configStrategies[resourceName], nodes);
                }
            }
        }
    }
}
