/*
 * Declares serializing an entity to a stream and back, with an optional XmlRootAttribute that
 * defaults to null.
 */
using System.IO;
using System.Xml.Serialization;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface ISerializer<TEntity>
    {
        void Serialize(Stream stream, TEntity content, XmlRootAttribute xmlRoot = null);

        TEntity Deserialize(Stream stream, XmlRootAttribute xmlRoot = null);
    }
}
