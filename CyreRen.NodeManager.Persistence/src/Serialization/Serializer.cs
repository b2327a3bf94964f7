using CyreRen.NodeManager.Application.Interfaces;
using System.Collections.Concurrent;
using System.IO;
using System.Xml.Serialization;

namespace CyreRen.NodeManager.Persistence.Serialization
{
    /// <summary>
    /// Serializer service
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public class Serializer<TEntity> : ISerializer<TEntity>
    {
        /// <summary>
        /// XmlSerializer caches no serializer built with a custom root, and each one loads a new
        /// assembly that is never unloaded; so one is kept here for each root.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, string, string, bool?), XmlSerializer> xmlSerializers = new ConcurrentDictionary<(string, string, string, bool?), XmlSerializer>();

        /// <summary>
        /// Serializes an entity into a stream
        /// </summary>
        /// <param name="stream">Stream to serialize the entity into it</param>
        /// <param name="content">Entity with the data to serialize</param>
        /// <param name="xmlRoot">root</param>
        public void Serialize(Stream stream, TEntity content, XmlRootAttribute xmlRoot = null)
        {
            // A null xmlRoot falls back to the root element name taken from TEntity itself.
            XmlSerializer xmlSerializer = GetXmlSerializer(xmlRoot);
            xmlSerializer.Serialize(stream, content);
        }

        /// <summary>
        /// Deserializes a stream into an object
        /// </summary>
        /// <param name="stream">Stream with the data to deserialize</param>
        /// <param name="xmlRoot">root</param>
        public TEntity Deserialize(Stream stream, XmlRootAttribute xmlRoot = null)
        {
            // The root passed here must match the one used when serializing, otherwise Deserialize
            // throws on the unexpected root element.
            XmlSerializer xmlSerializer = GetXmlSerializer(xmlRoot);
            return (TEntity)xmlSerializer.Deserialize(stream);
        }

        private static XmlSerializer GetXmlSerializer(XmlRootAttribute xmlRoot)
        {
            return xmlSerializers.GetOrAdd((xmlRoot?.ElementName, xmlRoot?.Namespace, xmlRoot?.DataType, xmlRoot?.IsNullable), key => new XmlSerializer(typeof(TEntity), xmlRoot));
        }
    }
}
