// Stands in for the OPC UA SDK (Opc.Ua.Export.UANodeSet): reads a NodeSet2 XML file and imports its instance nodes as node states.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Opc.Ua.Export
{
    /// <summary>A NodeSet2 XML document (schema http://opcfoundation.org/UA/2011/03/UANodeSet.xsd).</summary>
    public class UANodeSet
    {
        internal static readonly XNamespace Xmlns = "http://opcfoundation.org/UA/2011/03/UANodeSet.xsd";
        internal static readonly XNamespace Uax = "http://opcfoundation.org/UA/2008/02/Types.xsd";

        /// <summary>Ids of namespace 0 by the names that a file may use without an alias.</summary>
        internal static readonly Dictionary<string, uint> StandardNames = new Dictionary<string, uint>
        {
            ["Boolean"] = 1, ["SByte"] = 2, ["Byte"] = 3, ["Int16"] = 4, ["UInt16"] = 5, ["Int32"] = 6, ["UInt32"] = 7,
            ["Int64"] = 8, ["UInt64"] = 9, ["Float"] = 10, ["Double"] = 11, ["String"] = 12, ["DateTime"] = 13, ["Guid"] = 14,
            ["ByteString"] = 15, ["XmlElement"] = 16, ["NodeId"] = 17, ["ExpandedNodeId"] = 18, ["StatusCode"] = 19,
            ["QualifiedName"] = 20, ["LocalizedText"] = 21, ["Structure"] = 22, ["DataValue"] = 23, ["BaseDataType"] = 24,
            ["DiagnosticInfo"] = 25, ["Number"] = 26, ["Integer"] = 27, ["UInteger"] = 28, ["Enumeration"] = 29,
            ["Argument"] = 296, ["Range"] = 884, ["EUInformation"] = 887,
            ["References"] = 31, ["HierarchicalReferences"] = 33, ["HasChild"] = 34, ["Organizes"] = 35, ["HasEventSource"] = 36,
            ["HasModellingRule"] = 37, ["HasEncoding"] = 38, ["HasDescription"] = 39, ["HasTypeDefinition"] = 40,
            ["GeneratesEvent"] = 41, ["Aggregates"] = 44, ["HasSubtype"] = 45, ["HasProperty"] = 46, ["HasComponent"] = 47,
            ["HasNotifier"] = 48, ["HasOrderedComponent"] = 49, ["HasInterface"] = 17603, ["HasAddIn"] = 17604,
        };

        internal static readonly NodeId HasTypeDefinition = new NodeId(40u);

        private XElement _root;

        /// <summary>The file's namespace table: index i of the file is NamespaceUris[i - 1].</summary>
        public string[] NamespaceUris { get; private set; }
        /// <summary>The aliases of the file: name to NodeId text.</summary>
        public Dictionary<string, string> Aliases { get; } = new Dictionary<string, string>();

        public static UANodeSet Read(Stream istrm)
        {
            UANodeSet nodeSet = new UANodeSet { _root = XDocument.Load(istrm).Root };
            nodeSet.NamespaceUris = nodeSet._root.Element(Xmlns + "NamespaceUris")?.Elements(Xmlns + "Uri").Select(e => e.Value.Trim()).ToArray() ?? new string[0];
            foreach (XElement alias in nodeSet._root.Element(Xmlns + "Aliases")?.Elements(Xmlns + "Alias") ?? Enumerable.Empty<XElement>())
                nodeSet.Aliases[(string)alias.Attribute("Alias")] = alias.Value.Trim();
            return nodeSet;
        }

        private sealed class Record
        {
            public XElement Element;
            public NodeId NodeId;
            public List<(NodeId Type, bool IsForward, NodeId Target)> References = new List<(NodeId, bool, NodeId)>();
            public bool IsInstance => Element.Name == Xmlns + "UAObject";
            public NodeId Find(NodeId referenceType) => References.FirstOrDefault(r => r.IsForward && r.Type == referenceType).Target;
        }

        /// <summary>
        /// Creates node states of the file's objects, added to the collection. The file's namespace indexes are mapped onto the context's table,
        /// which gets the URIs it lacks. Type nodes are not imported.
        /// </summary>
        public void Import(ISystemContext context, NodeStateCollection nodes)
        {
            ushort[] map = new ushort[NamespaceUris.Length + 1];
            for (int i = 0; i < NamespaceUris.Length; i++)
                map[i + 1] = (ushort)context.NamespaceUris.GetIndexOrAppend(NamespaceUris[i]);

            List<Record> records = new List<Record>();
            foreach (XElement element in _root.Elements().Where(e => e.Name.LocalName.StartsWith("UA", StringComparison.Ordinal)))
            {
                Record record = new Record { Element = element, NodeId = ToNodeId((string)element.Attribute("NodeId"), map) };
                foreach (XElement reference in element.Element(Xmlns + "References")?.Elements(Xmlns + "Reference") ?? Enumerable.Empty<XElement>())
                    record.References.Add((ToNodeId((string)reference.Attribute("ReferenceType"), map), (string)reference.Attribute("IsForward") != "false", ToNodeId(reference.Value.Trim(), map)));
                records.Add(record);
            }
            List<Record> roots = new List<Record>();
            foreach (Record record in records)
            {
                // In this stub, only UAObject elements become node states, each added to the
                // collection as a root with no parent. The SDK's Import also creates variables,
                // methods and type nodes from the file.
                if (record.IsInstance)
                {
                    roots.Add(record);
                }
            }

            foreach (Record record in roots)
                nodes.Add(Create(context, record, null, map));
        }

        private NodeState Create(ISystemContext context, Record record, NodeState parent, ushort[] map)
        {
            XElement e = record.Element;
            NodeId typeDefinitionId = record.Find(HasTypeDefinition);
            NodeClass nodeClass = NodeClass.Object;
            NodeState node = NodeState.CreatePlainNode(parent, nodeClass, typeDefinitionId);

            node.NodeId = record.NodeId;
            node.BrowseName = ToQualifiedName((string)e.Attribute("BrowseName"), map);
            node.SymbolicName = (string)e.Attribute("SymbolicName") ?? node.BrowseName.Name;
            node.DisplayName = ToLocalizedText(e.Element(Xmlns + "DisplayName")) ?? new LocalizedText(node.BrowseName.Name);
            node.Description = ToLocalizedText(e.Element(Xmlns + "Description"));
            if (node is BaseInstanceState instance)
            {
                instance.TypeDefinitionId = typeDefinitionId;
            }

            // the type definition is an attribute of the state.
            foreach (var reference in record.References)
            {
                if (reference.Type == HasTypeDefinition)
                    continue;
                node.AddReference(reference.Type, !reference.IsForward, reference.Target);
            }

            return node;
        }

        /// <summary>A NodeId or alias of the file, with its namespace index mapped.</summary>
        private NodeId ToNodeId(string text, ushort[] map)
        {
            text = text.Trim();
            if (Aliases.TryGetValue(text, out string alias))
                text = alias;
            NodeId nodeId = NodeId.Parse(text);
            return NodeSetValues.WithNamespace(nodeId, map[nodeId.NamespaceIndex]);
        }

        private static QualifiedName ToQualifiedName(string text, ushort[] map)
        {
            int colon = text.IndexOf(':');
            if (colon > 0 && ushort.TryParse(text.Substring(0, colon), NumberStyles.None, CultureInfo.InvariantCulture, out ushort ns))
                return new QualifiedName(text.Substring(colon + 1), map[ns]);
            return new QualifiedName(text);
        }

        private static LocalizedText ToLocalizedText(XElement element) => element == null ? null : new LocalizedText((string)element.Attribute("Locale"), element.Value);
    }
}
