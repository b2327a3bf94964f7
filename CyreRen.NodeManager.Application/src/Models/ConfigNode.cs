/*
 * Shapes of one configuration entry and its read or write method as the XML serializer maps them:
 * scalar values are attributes, and the two methods are child elements.
 */
using System.Xml.Serialization;

namespace CyreRen.NodeManager.Application.Models
{
    /// <summary>
    /// Structs, so an entry whose method element is absent still holds a default Method with null
    /// strings, never a null reference.
    /// </summary>
    public struct ConfigNode
    {
        [XmlAttribute()]
        public string SymbolicPath { get; set; }

        [XmlAttribute()]
        public bool IsConstant { get; set; }

        [XmlElement()]
        public Method ReadMethod { get; set; }

        [XmlElement()]
        public Method WriteMethod { get; set; }
    }

    public struct Method
    {
        [XmlAttribute()]
        public string Name { get; set; }

        [XmlAttribute()]
        public string ValueId { get; set; }

        [XmlAttribute()]
        public string ItemNumber { get; set; }
    }
}
