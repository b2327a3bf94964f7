// Stands in for the OPC UA SDK (Opc.Ua.Core): IEncodeable, IEncoder/IDecoder and the OPC UA binary encoding (Part 6).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Opc.Ua
{
    public partial interface IEncodeable
    {
        ExpandedNodeId BinaryEncodingId { get; }
        void Encode(IEncoder encoder);
        void Decode(IDecoder decoder);
        bool IsEqual(IEncodeable encodeable);
    }

    public partial interface IServiceMessageContext
    {
        NamespaceTable NamespaceUris { get; }
    }

    public partial class ServiceMessageContext : IServiceMessageContext
    {
        public NamespaceTable NamespaceUris { get; set; } = new NamespaceTable();
    }

    public partial interface IEncoder
    {
        void PushNamespace(string namespaceUri);
        void PopNamespace();
        void WriteBoolean(string fieldName, bool value);
        void WriteUInt16(string fieldName, ushort value);
        void WriteInt32(string fieldName, int value);
        void WriteUInt32(string fieldName, uint value);
        void WriteFloat(string fieldName, float value);
        void WriteDouble(string fieldName, double value);
        void WriteString(string fieldName, string value);
        void WriteNodeId(string fieldName, NodeId value);
        void WriteLocalizedText(string fieldName, LocalizedText value);
        void WriteEnumerated(string fieldName, Enum value);
        void WriteUInt32Array(string fieldName, IList<uint> values);
    }

    public partial interface IDecoder
    {
        void PushNamespace(string namespaceUri);
        void PopNamespace();
        bool ReadBoolean(string fieldName);
        ushort ReadUInt16(string fieldName);
        int ReadInt32(string fieldName);
        uint ReadUInt32(string fieldName);
        float ReadFloat(string fieldName);
        double ReadDouble(string fieldName);
        string ReadString(string fieldName);
        NodeId ReadNodeId(string fieldName);
        LocalizedText ReadLocalizedText(string fieldName);
        Enum ReadEnumerated(string fieldName, Type enumType);
        uint[] ReadUInt32Array(string fieldName);
    }

    /// <summary>Built-in type ids of the binary encoding, as in a Variant's encoding byte.</summary>
    internal static class BuiltIn
    {
        public const byte Int32 = 6, String = 12, LocalizedText = 21, ExtensionObject = 22;

        /// <summary>
        /// Only Int32, String, LocalizedText and ExtensionObject (or an IEncodeable) map to a
        /// built-in type in this stub, so any other Variant value throws BadEncodingError. The SDK
        /// encodes every built-in type.
        /// </summary>
        public static byte Of(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Int32: return Int32;
                case TypeCode.String: return String;
            }
            if (type == typeof(LocalizedText)) return LocalizedText;
            if (type == typeof(ExtensionObject) || typeof(IEncodeable).IsAssignableFrom(type)) return ExtensionObject;
            throw new ServiceResultException(StatusCodes.BadEncodingError, "No built-in type for " + type.FullName);
        }

        public static Type ToType(byte builtInType)
        {
            switch (builtInType)
            {
                case Int32: return typeof(int);
                case String: return typeof(string);
                case LocalizedText: return typeof(LocalizedText);
                case ExtensionObject: return typeof(ExtensionObject);
            }
            throw new ServiceResultException(StatusCodes.BadDecodingError, "Unsupported built-in type " + builtInType);
        }
    }

    /// <summary>Writes the OPC UA binary encoding to a stream (little-endian; field names are ignored).</summary>
    public partial class BinaryEncoder : IEncoder, IDisposable
    {
        private readonly BinaryWriter m_writer;
        private ushort[] m_namespaceMappings;

        public BinaryEncoder(Stream stream, IServiceMessageContext context)
        {
            m_writer = new BinaryWriter(stream, new UTF8Encoding(false), true);
            Context = context;
        }

        public IServiceMessageContext Context { get; }

        /// <summary>Collects the (context) namespace indexes written, when set.</summary>
        internal ISet<ushort> UsedNamespaces { get; set; }

        /// <summary>Makes the encoder write namespace indexes of the given table instead of the context's.</summary>
        public void SetMappingTables(NamespaceTable namespaceUris)
        {
            m_namespaceMappings = null;
            string[] uris = Context.NamespaceUris.ToArray();
            m_namespaceMappings = new ushort[uris.Length];
            for (int ii = 0; ii < uris.Length; ii++)
            {
                int index = namespaceUris.GetIndex(uris[ii]);
                m_namespaceMappings[ii] = index < 0 ? ushort.MaxValue : (ushort)index;
            }
        }

        private ushort MapNamespace(ushort index)
        {
            UsedNamespaces?.Add(index);
            if (m_namespaceMappings == null) return index;
            if (index >= m_namespaceMappings.Length || m_namespaceMappings[index] == ushort.MaxValue)
                throw new ServiceResultException(StatusCodes.BadEncodingError, "Namespace index " + index + " is not in the output table.");
            return m_namespaceMappings[index];
        }

        public void PushNamespace(string namespaceUri) { }
        public void PopNamespace() { }
        public void Dispose() => m_writer.Dispose();

        public void WriteBoolean(string fieldName, bool value) => m_writer.Write(value);
        public void WriteByte(string fieldName, byte value) => m_writer.Write(value);
        public void WriteUInt16(string fieldName, ushort value) => m_writer.Write(value);
        public void WriteInt32(string fieldName, int value) => m_writer.Write(value);
        public void WriteUInt32(string fieldName, uint value) => m_writer.Write(value);
        public void WriteFloat(string fieldName, float value) => m_writer.Write(value);
        public void WriteDouble(string fieldName, double value) => m_writer.Write(value);

        public void WriteString(string fieldName, string value) => WriteByteString(null, value == null ? null : Encoding.UTF8.GetBytes(value));

        public void WriteByteString(string fieldName, byte[] value)
        {
            if (value == null) { m_writer.Write(-1); return; }
            m_writer.Write(value.Length);
            m_writer.Write(value);
        }

        public void WriteNodeId(string fieldName, NodeId value) => WriteNodeId(value);

        private void WriteNodeId(NodeId value)
        {
            ushort ns = MapNamespace(value.NamespaceIndex);
            if (value.IdType == IdType.String) { m_writer.Write((byte)0x03); m_writer.Write(ns); WriteString(null, (string)value.Identifier); return; }
            uint id = (uint)value.Identifier;
            if (ns == 0 && id <= byte.MaxValue) { m_writer.Write((byte)0x00); m_writer.Write((byte)id); }
            else if (ns <= byte.MaxValue && id <= ushort.MaxValue) { m_writer.Write((byte)0x01); m_writer.Write((byte)ns); m_writer.Write((ushort)id); }
            else { m_writer.Write((byte)0x02); m_writer.Write(ns); m_writer.Write(id); }
        }

        /// <summary>A URI that the context's table holds is written as its namespace index.</summary>
        public void WriteExpandedNodeId(string fieldName, ExpandedNodeId value)
        {
            string uri = value.NamespaceUri;
            NodeId nodeId = value.InnerNodeId;
            if (uri != null && Context.NamespaceUris.GetIndex(uri) >= 0)
            {
                nodeId = ExpandedNodeId.ToNodeId(new ExpandedNodeId(nodeId, uri), Context.NamespaceUris);
            }
            // In this stub a URI that the context's table lacks is dropped, and the id goes out
            // with no 0x80 flag or URI string. The SDK's encoder writes the URI after the id in
            // that case.
            WriteNodeId(nodeId);
        }

        public void WriteQualifiedName(string fieldName, QualifiedName value)
        {
            m_writer.Write(MapNamespace(value.NamespaceIndex));
            WriteString(null, value.Name);
        }

        public void WriteLocalizedText(string fieldName, LocalizedText value)
        {
            byte mask = (byte)((value?.Locale != null ? 0x01 : 0) | (value?.Text != null ? 0x02 : 0));
            m_writer.Write(mask);
            if ((mask & 0x01) != 0) WriteString(null, value.Locale);
            if ((mask & 0x02) != 0) WriteString(null, value.Text);
        }

        public void WriteVariant(string fieldName, Variant value) => WriteVariantValue(value.Value);

        private void WriteVariantValue(object value)
        {
            if (value is Array array)
            {
                byte elementType = BuiltIn.Of(array.GetType().GetElementType());
                m_writer.Write((byte)(elementType | 0x80));
                m_writer.Write(array.Length);
                foreach (object element in array) WriteScalar(elementType, element);
                return;
            }
            // A null value throws NullReferenceException in this stub. The SDK writes a null
            // Variant as a single 0 byte, which ReadVariantValue below accepts.
            byte type = BuiltIn.Of(value.GetType());
            m_writer.Write(type);
            WriteScalar(type, value);
        }

        private void WriteScalar(byte type, object value)
        {
            switch (type)
            {
                case BuiltIn.Int32: WriteInt32(null, Convert.ToInt32(value)); break;
                case BuiltIn.String: WriteString(null, (string)value); break;
                case BuiltIn.LocalizedText: WriteLocalizedText(null, (LocalizedText)value); break;
                case BuiltIn.ExtensionObject:
                    WriteExtensionObject(null, value as ExtensionObject ?? new ExtensionObject((IEncodeable)value));
                    break;
            }
        }

        /// <summary>An IEncodeable body is written under its BinaryEncodingId; a byte[] body as it is.</summary>
        public void WriteExtensionObject(string fieldName, ExtensionObject value)
        {
            if (value.Body is IEncodeable encodeable)
            {
                WriteNodeId(null, ToLocalNodeId(encodeable.BinaryEncodingId));
                m_writer.Write((byte)ExtensionObjectEncoding.Binary);
                using (MemoryStream body = new MemoryStream())
                {
                    using (BinaryEncoder encoder = new BinaryEncoder(body, Context)) encodeable.Encode(encoder);
                    WriteByteString(null, body.ToArray());
                }
                return;
            }
            WriteNodeId(null, ToLocalNodeId(value.TypeId));
            m_writer.Write((byte)value.Encoding);
            WriteByteString(null, (byte[])value.Body);
        }

        private NodeId ToLocalNodeId(ExpandedNodeId id)
        {
            NodeId nodeId = ExpandedNodeId.ToNodeId(id, Context.NamespaceUris);
            if (nodeId == null) throw new ServiceResultException(StatusCodes.BadEncodingError, "Namespace of " + id + " is not in the namespace table.");
            return nodeId;
        }

        public void WriteEnumerated(string fieldName, Enum value) => m_writer.Write(Convert.ToInt32(value));

        public void WriteUInt32Array(string fieldName, IList<uint> values)
        {
            if (values == null) { m_writer.Write(-1); return; }
            m_writer.Write(values.Count);
            foreach (uint value in values) m_writer.Write(value);
        }
    }

    /// <summary>Reads the OPC UA binary encoding from a stream or buffer.</summary>
    public partial class BinaryDecoder : IDecoder, IDisposable
    {
        private readonly BinaryReader m_reader;
        private ushort[] m_namespaceMappings;
        private string[] m_namespaceUris;

        public BinaryDecoder(byte[] buffer, IServiceMessageContext context) : this(new MemoryStream(buffer, false), context) { }

        public BinaryDecoder(Stream stream, IServiceMessageContext context)
        {
            m_reader = new BinaryReader(stream, new UTF8Encoding(false), true);
            Context = context;
        }

        public IServiceMessageContext Context { get; }

        internal bool EndOfStream => m_reader.BaseStream.Position >= m_reader.BaseStream.Length;

        /// <summary>Maps the namespace indexes of the stream (those of the given table) onto the context's table.</summary>
        public void SetMappingTables(NamespaceTable namespaceUris)
        {
            m_namespaceMappings = null;
            m_namespaceUris = namespaceUris.ToArray();
            m_namespaceMappings = new ushort[m_namespaceUris.Length];
            for (int ii = 0; ii < m_namespaceUris.Length; ii++)
            {
                int index = Context.NamespaceUris.GetIndex(m_namespaceUris[ii]);
                m_namespaceMappings[ii] = index < 0 ? ushort.MaxValue : (ushort)index;
            }
        }

        private ushort MapNamespace(ushort index)
        {
            if (m_namespaceMappings == null) return index;
            if (index >= m_namespaceMappings.Length)
                throw new ServiceResultException(StatusCodes.BadDecodingError, "Namespace index " + index + " is not in the stream's table.");
            if (m_namespaceMappings[index] == ushort.MaxValue)
                throw new ServiceResultException(StatusCodes.BadDecodingError, "Namespace URI is not in the namespace table: " + m_namespaceUris[index]);
            return m_namespaceMappings[index];
        }

        public void PushNamespace(string namespaceUri) { }
        public void PopNamespace() { }
        public void Dispose() => m_reader.Dispose();

        public bool ReadBoolean(string fieldName) => m_reader.ReadByte() != 0;
        public byte ReadByte(string fieldName) => m_reader.ReadByte();
        public ushort ReadUInt16(string fieldName) => m_reader.ReadUInt16();
        public int ReadInt32(string fieldName) => m_reader.ReadInt32();
        public uint ReadUInt32(string fieldName) => m_reader.ReadUInt32();
        public float ReadFloat(string fieldName) => m_reader.ReadSingle();
        public double ReadDouble(string fieldName) => m_reader.ReadDouble();

        public string ReadString(string fieldName)
        {
            byte[] bytes = ReadByteString(null);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public byte[] ReadByteString(string fieldName)
        {
            // No length limit is checked in this stub. The SDK's decoder throws
            // BadEncodingLimitsExceeded when a length exceeds the context's limits.
            int length = m_reader.ReadInt32();
            return length < 0 ? null : ReadBytes(length);
        }

        private byte[] ReadBytes(int length)
        {
            byte[] bytes = m_reader.ReadBytes(length);
            if (bytes.Length != length) throw new ServiceResultException(StatusCodes.BadDecodingError, "Unexpected end of stream.");
            return bytes;
        }

        public NodeId ReadNodeId(string fieldName) => ReadNodeId(m_reader.ReadByte());

        private NodeId ReadNodeId(byte encoding)
        {
            // Guid (0x04) and ByteString (0x05) ids reach the throw below in this stub. The SDK
            // decodes both.
            switch (encoding & 0x3F)
            {
                case 0x00: return new NodeId(m_reader.ReadByte(), 0);
                case 0x01: { ushort ns = MapNamespace(m_reader.ReadByte()); return new NodeId(m_reader.ReadUInt16(), ns); }
                case 0x02: { ushort ns = MapNamespace(m_reader.ReadUInt16()); return new NodeId(m_reader.ReadUInt32(), ns); }
                case 0x03: { ushort ns = MapNamespace(m_reader.ReadUInt16()); return new NodeId(ReadString(null), ns); }
            }
            throw new ServiceResultException(StatusCodes.BadDecodingError, "Unsupported NodeId encoding 0x" + encoding.ToString("X2"));
        }

        public ExpandedNodeId ReadExpandedNodeId(string fieldName)
        {
            byte encoding = m_reader.ReadByte();
            // ReadNodeId masks off the 0x80 and 0x40 flags, so this stub reads no URI string or
            // server index. The SDK reads each one whose flag is set.
            NodeId nodeId = ReadNodeId(encoding);
            return new ExpandedNodeId(nodeId);
        }

        public QualifiedName ReadQualifiedName(string fieldName)
        {
            ushort ns = m_reader.ReadUInt16();
            string name = ReadString(null);
            return new QualifiedName(name, MapNamespace(ns));
        }

        public LocalizedText ReadLocalizedText(string fieldName)
        {
            byte mask = m_reader.ReadByte();
            if (mask == 0) return null;
            string locale = (mask & 0x01) != 0 ? ReadString(null) : null;
            string text = (mask & 0x02) != 0 ? ReadString(null) : null;
            return new LocalizedText(locale, text);
        }

        public Variant ReadVariant(string fieldName) => new Variant(ReadVariantValue());

        private object ReadVariantValue()
        {
            byte encoding = m_reader.ReadByte();
            if (encoding == 0) return null;
            // Arrays with dimensions are rejected in this stub. The SDK reads the dimension list
            // that follows the elements.
            if ((encoding & 0x40) != 0) throw new ServiceResultException(StatusCodes.BadDecodingError, "Variant array dimensions are not supported.");
            byte type = (byte)(encoding & 0x3F);
            if ((encoding & 0x80) == 0) return ReadScalar(type);
            int length = m_reader.ReadInt32();
            if (length < 0) return null;
            Array array = Array.CreateInstance(BuiltIn.ToType(type), length);
            for (int ii = 0; ii < length; ii++) array.SetValue(ReadScalar(type), ii);
            return array;
        }

        private object ReadScalar(byte type)
        {
            switch (type)
            {
                case BuiltIn.Int32: return ReadInt32(null);
                case BuiltIn.String: return ReadString(null);
                case BuiltIn.LocalizedText: return ReadLocalizedText(null);
                case BuiltIn.ExtensionObject: return ReadExtensionObject(null);
            }
            throw new ServiceResultException(StatusCodes.BadDecodingError, "Unsupported built-in type " + type);
        }

        /// <summary>Bodies of Argument, Range and EUInformation are decoded; other bodies are kept as their bytes.</summary>
        public ExtensionObject ReadExtensionObject(string fieldName)
        {
            NodeId typeId = ReadNodeId(null);
            ExtensionObjectEncoding encoding = (ExtensionObjectEncoding)m_reader.ReadByte();
            // This stub reads a length-prefixed body whatever the encoding byte says. The SDK
            // reads no body when the byte is 0 and an XML element when it is 2.
            byte[] body = ReadByteString(null);
            IEncodeable known = null;
            if (encoding == ExtensionObjectEncoding.Binary && typeId.NamespaceIndex == 0 && typeId.IdType == IdType.Numeric)
            {
                // Only these three ns=0 encoding ids get a decoded body in this stub. The SDK
                // decodes any type its encodeable factory knows.
                switch ((uint)typeId.Identifier)
                {
                    case 298: known = new Argument(); break;
                    case 886: known = new Range(); break;
                    case 889: known = new EUInformation(); break;
                }
            }
            if (known == null) return new ExtensionObject(typeId, body) { Encoding = encoding };
            using (BinaryDecoder decoder = new BinaryDecoder(body, Context)) known.Decode(decoder);
            return new ExtensionObject(known);
        }

        public Enum ReadEnumerated(string fieldName, Type enumType) => (Enum)Enum.ToObject(enumType, m_reader.ReadInt32());

        public uint[] ReadUInt32Array(string fieldName)
        {
            int length = m_reader.ReadInt32();
            if (length < 0) return null;
            uint[] values = new uint[length];
            for (int ii = 0; ii < length; ii++) values[ii] = m_reader.ReadUInt32();
            return values;
        }
    }
}
