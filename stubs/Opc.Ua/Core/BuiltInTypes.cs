// Stands in for the OPC UA SDK (Opc.Ua.Core): the built-in types NodeId, ExpandedNodeId, QualifiedName, LocalizedText, StatusCode, DataValue, Variant, ExtensionObject.
using System;
using System.Globalization;

namespace Opc.Ua
{
    /// <summary>
    /// Only numeric and string ids exist in this stub. The SDK's IdType also has Guid and Opaque,
    /// so such ids can't be built, parsed or encoded here.
    /// </summary>
    public enum IdType { Numeric = 0, String = 1 }

    public partial class NodeId : IEquatable<NodeId>
    {
        public static readonly NodeId Null = new NodeId(0u, 0);

        public NodeId(uint value) : this(value, 0) { }
        public NodeId(uint value, ushort namespaceIndex) { Identifier = value; NamespaceIndex = namespaceIndex; IdType = IdType.Numeric; }
        public NodeId(string value, ushort namespaceIndex) { Identifier = value; NamespaceIndex = namespaceIndex; IdType = IdType.String; }

        public ushort NamespaceIndex { get; }
        public IdType IdType { get; }
        /// <summary>A boxed uint for numeric ids, a string for string ids.</summary>
        public object Identifier { get; }

        public static bool IsNull(NodeId nodeId)
        {
            if (nodeId is null) return true;
            if (nodeId.NamespaceIndex != 0) return false;
            return nodeId.IdType == IdType.Numeric ? (uint)nodeId.Identifier == 0 : string.IsNullOrEmpty(nodeId.Identifier as string);
        }

        /// <summary>The id in the namespace with the URI; throws when the table lacks the URI.</summary>
        public static NodeId Create(uint identifier, string namespaceUri, NamespaceTable namespaceTable)
        {
            int index = namespaceTable == null ? -1 : namespaceTable.GetIndex(namespaceUri);
            if (index < 0)
                throw new ServiceResultException(StatusCodes.BadNodeIdInvalid, "Namespace URI is not in the namespace table: " + namespaceUri);
            return new NodeId(identifier, (ushort)index);
        }

        public static NodeId Parse(string text)
        {
            if (string.IsNullOrEmpty(text)) return Null;
            ushort ns = 0;
            if (text.StartsWith("ns=", StringComparison.Ordinal))
            {
                int semicolon = text.IndexOf(';');
                if (semicolon < 0) throw new ServiceResultException(StatusCodes.BadNodeIdInvalid, "Invalid NodeId: " + text);
                ns = ushort.Parse(text.Substring(3, semicolon - 3), CultureInfo.InvariantCulture);
                text = text.Substring(semicolon + 1);
            }
            // Only i= and s= identifiers are parsed in this stub, so g= and b= text throws
            // BadNodeIdInvalid. The SDK parses GUID and opaque ids too.
            if (text.StartsWith("i=", StringComparison.Ordinal)) return new NodeId(uint.Parse(text.Substring(2), CultureInfo.InvariantCulture), ns);
            if (text.StartsWith("s=", StringComparison.Ordinal)) return new NodeId(text.Substring(2), ns);
            throw new ServiceResultException(StatusCodes.BadNodeIdInvalid, "Invalid NodeId: " + text);
        }

        public static implicit operator NodeId(string text) => text == null ? null : Parse(text);

        public override string ToString()
        {
            string id = IdType == IdType.Numeric ? "i=" + ((uint)Identifier).ToString(CultureInfo.InvariantCulture) : "s=" + Identifier;
            return NamespaceIndex == 0 ? id : "ns=" + NamespaceIndex.ToString(CultureInfo.InvariantCulture) + ";" + id;
        }

        public bool Equals(NodeId other) => other is not null && NamespaceIndex == other.NamespaceIndex && IdType == other.IdType && Equals(Identifier, other.Identifier);
        public override bool Equals(object obj) => obj is NodeId other ? Equals(other) : obj is ExpandedNodeId e && e.NamespaceUri == null && Equals(e.InnerNodeId);
        public override int GetHashCode() => HashCode.Combine(NamespaceIndex, IdType, Identifier);
        public static bool operator ==(NodeId a, NodeId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(NodeId a, NodeId b) => !(a == b);
    }

    public partial class ExpandedNodeId : IEquatable<ExpandedNodeId>
    {
        public ExpandedNodeId(uint value, string namespaceUri) { InnerNodeId = new NodeId(value, 0); NamespaceUri = namespaceUri; }
        public ExpandedNodeId(NodeId nodeId) { InnerNodeId = nodeId ?? NodeId.Null; }
        public ExpandedNodeId(NodeId nodeId, string namespaceUri) { InnerNodeId = nodeId ?? NodeId.Null; NamespaceUri = namespaceUri; }

        internal NodeId InnerNodeId { get; }
        public string NamespaceUri { get; }
        public object Identifier => InnerNodeId.Identifier;
        public bool IsAbsolute => NamespaceUri != null;

        /// <summary>The local NodeId; null when the URI is not in the table.</summary>
        public static NodeId ToNodeId(ExpandedNodeId nodeId, NamespaceTable namespaceTable)
        {
            if (nodeId is null) return null;
            if (nodeId.NamespaceUri == null) return nodeId.InnerNodeId;
            int index = namespaceTable == null ? -1 : namespaceTable.GetIndex(nodeId.NamespaceUri);
            if (index < 0) return null;
            return nodeId.InnerNodeId.IdType == IdType.Numeric ? new NodeId((uint)nodeId.Identifier, (ushort)index) : new NodeId((string)nodeId.Identifier, (ushort)index);
        }

        public static implicit operator ExpandedNodeId(NodeId nodeId) => nodeId is null ? null : new ExpandedNodeId(nodeId);
        public static explicit operator NodeId(ExpandedNodeId nodeId) => nodeId is null ? null : nodeId.NamespaceUri == null ? nodeId.InnerNodeId : throw new InvalidCastException("The ExpandedNodeId has a namespace URI.");

        public bool Equals(ExpandedNodeId other) => other is not null && NamespaceUri == other.NamespaceUri && InnerNodeId.Equals(other.InnerNodeId);
        public override bool Equals(object obj) => obj is ExpandedNodeId e ? Equals(e) : obj is NodeId n && NamespaceUri == null && InnerNodeId.Equals(n);
        public override int GetHashCode() => NamespaceUri == null ? InnerNodeId.GetHashCode() : HashCode.Combine(NamespaceUri, InnerNodeId);
        public static bool operator ==(ExpandedNodeId a, ExpandedNodeId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ExpandedNodeId a, ExpandedNodeId b) => !(a == b);
    }

    public partial class QualifiedName : IEquatable<QualifiedName>
    {
        public QualifiedName(string name) : this(name, 0) { }
        public QualifiedName(string name, ushort namespaceIndex) { Name = name; NamespaceIndex = namespaceIndex; }

        public string Name { get; }
        public ushort NamespaceIndex { get; }

        public static bool IsNull(QualifiedName value) => value is null || (value.NamespaceIndex == 0 && string.IsNullOrEmpty(value.Name));

        public override string ToString() => NamespaceIndex == 0 ? Name : NamespaceIndex.ToString(CultureInfo.InvariantCulture) + ":" + Name;
        public bool Equals(QualifiedName other) => other is not null && NamespaceIndex == other.NamespaceIndex && Name == other.Name;
        public override bool Equals(object obj) => Equals(obj as QualifiedName);
        public override int GetHashCode() => HashCode.Combine(NamespaceIndex, Name);
        public static bool operator ==(QualifiedName a, QualifiedName b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(QualifiedName a, QualifiedName b) => !(a == b);
    }

    public partial class LocalizedText : IEquatable<LocalizedText>
    {
        public LocalizedText(string text) : this(null, text) { }
        public LocalizedText(string locale, string text) { Locale = locale; Text = text; }

        public string Locale { get; }
        public string Text { get; }

        public static implicit operator LocalizedText(string text) => text == null ? null : new LocalizedText(text);

        public override string ToString() => Text;
        public bool Equals(LocalizedText other) => other is not null && Locale == other.Locale && Text == other.Text;
        public override bool Equals(object obj) => Equals(obj as LocalizedText);
        public override int GetHashCode() => HashCode.Combine(Locale, Text);
        public static bool operator ==(LocalizedText a, LocalizedText b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(LocalizedText a, LocalizedText b) => !(a == b);
    }

    public partial struct StatusCode : IEquatable<StatusCode>
    {
        public StatusCode(uint code) { Code = code; }

        public uint Code { get; }

        public static bool IsGood(StatusCode code) => (code.Code & 0xC0000000) == 0;
        public static bool IsBad(StatusCode code) => (code.Code & 0x80000000) != 0;

        public static implicit operator StatusCode(uint code) => new StatusCode(code);

        public override string ToString() => StatusCodes.GetName(Code) ?? "0x" + Code.ToString("X8", CultureInfo.InvariantCulture);
        public bool Equals(StatusCode other) => Code == other.Code;
        public override bool Equals(object obj) => obj is StatusCode s ? s.Code == Code : obj is uint u && u == Code;
        public override int GetHashCode() => Code.GetHashCode();
        public static bool operator ==(StatusCode a, StatusCode b) => a.Code == b.Code;
        public static bool operator !=(StatusCode a, StatusCode b) => a.Code != b.Code;
    }

    public partial class DataValue
    {
        public DataValue() { }
        public DataValue(object value) { Value = value; }
        public DataValue(object value, StatusCode statusCode) { Value = value; StatusCode = statusCode; }

        public object Value { get; set; }
        public StatusCode StatusCode { get; set; }
    }

    /// <summary>A value with its built-in type, as carried in the binary encoding.</summary>
    public partial struct Variant
    {
        public Variant(object value) { Value = value; }
        public object Value { get; set; }
    }

    /// <summary>
    /// Binary is the only member in this stub. The SDK's enum also has None, Xml and
    /// EncodeableObject, among others.
    /// </summary>
    public enum ExtensionObjectEncoding : byte { Binary = 1 }

    /// <summary>A structure value: an IEncodeable body, or a body of unknown type kept as its bytes.</summary>
    public partial class ExtensionObject
    {
        /// <summary>
        /// This stub leaves TypeId null and Encoding at 0, a value this enum does not name. The SDK
        /// marks an object built from an encodeable with the EncodeableObject encoding.
        /// </summary>
        public ExtensionObject(IEncodeable body) { Body = body; }
        public ExtensionObject(ExpandedNodeId typeId, object body) { TypeId = typeId; Body = body; }

        public ExpandedNodeId TypeId { get; set; }
        public ExtensionObjectEncoding Encoding { get; set; }
        /// <summary>An IEncodeable, or the body bytes of an unknown type.</summary>
        public object Body { get; set; }

        public override string ToString() => Body.ToString();
    }
}
