/*
 * Persists event node configuration as XML with a root named Nodes. Save writes every entry from
 * the repository; Load reads the file back and stores each entry keyed by its NodeId, parsed from
 * the string attribute. AddressSpaceCreator saves after building the tree and loads when it uses
 * the cached binary node set, so both files describe the same nodes.
 */
using CyreRen.NodeManager.Application.Interfaces;
using Opc.Ua;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace CyreRen.NodeManager.Application.Models
{
    public class EventNodeConfig : IEventNodeConfig
    {
        private readonly ISerializer<EventNodeType[]> serializer;
        private readonly IDictRepository<NodeId, EventNodeType> eventConfigRepository;


        public EventNodeConfig(ISerializer<EventNodeType[]> serializer, IDictRepository<NodeId, EventNodeType> eventConfigRepository)
        {
            this.serializer = serializer;
            this.eventConfigRepository = eventConfigRepository;
        }

        public void Save(string filePath)
        {
            var events = eventConfigRepository.ReadAll();

            // Create truncates an existing file, so no old tail is left after a shorter document.
            using (var fileStream = File.Open(filePath, FileMode.Create))
            {
                // Writes whatever the repository holds at this moment; an empty repository gives
                // an empty Nodes document.
                serializer.Serialize(fileStream, events.ToArray(), new XmlRootAttribute() { ElementName = "Nodes" });
            }
        }

        public void Load(string filePath)
        {
            // A missing file yields no nodes; none is created for it.
            if (!File.Exists(filePath))
            {
                return;
            }

            using (var fileStream = File.Open(filePath, FileMode.Open))
            {
                // The root name must match the one Save writes, or deserialization fails.
                foreach (var eventNode in serializer.Deserialize(fileStream, new XmlRootAttribute() { ElementName = "Nodes" }))
                {
                    // The explicit conversion parses the string form of the node id into an OPC UA
                    // NodeId for the repository key.
                    eventConfigRepository.Save((NodeId)eventNode.NodeId, eventNode);
                }
            }
        }
    }

    public struct EventNodeType
    {
        [XmlAttribute()]
        public string NodeId { get; set; }

        [XmlAttribute()]
        public bool IsConstant { get; set; }

        /// <summary>
        /// Serialized as a Methods element whose children are each named Method.
        /// </summary>
        [XmlArray()]
        [XmlArrayItem(ElementName = "Method")]
        public EventMethod[] Methods { get; set; }
    }

    public struct EventMethod
    {
        [XmlAttribute()]
        public string Type { get; set; }

        [XmlAttribute()]
        public string Name { get; set; }

        [XmlAttribute()]
        public string Device { get; set; }

        [XmlAttribute()]
        public string Module { get; set; }

        [XmlAttribute()]
        public string Value { get; set; }

        [XmlAttribute()]
        public string Item { get; set; }
    }
}
