// Stands in for the OPC UA SDK (Opc.Ua.NodeStateCollection.SaveAsNodeSet2 and the NodeSet2 value encoding): writes node trees as NodeSet2 XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Opc.Ua.Export;

namespace Opc.Ua
{
    public partial class NodeStateCollection
    {
        /// <summary>Writes each tree of the collection as NodeSet2 XML, one element per node, children after their parent.</summary>
        public void SaveAsNodeSet2(ISystemContext context, Stream ostrm)
        {
            XNamespace x = UANodeSet.Xmlns;
            List<string> uris = new List<string>();
            SortedDictionary<string, uint> aliases = new SortedDictionary<string, uint>(StringComparer.Ordinal);
            Dictionary<uint, string> names = UANodeSet.StandardNames.GroupBy(p => p.Value).ToDictionary(g => g.Key, g => g.First().Key);

            ushort Ns(ushort index)
            {
                if (index == 0) return 0;
                string uri = context.NamespaceUris.GetString(index);
                int i = uris.IndexOf(uri);
                if (i < 0) { uris.Add(uri); i = uris.Count - 1; }
                return (ushort)(i + 1);
            }
            string Id(NodeId id) => NodeSetValues.WithNamespace(id, Ns(id.NamespaceIndex)).ToString();
            string Name(NodeId id)
            {
                if (id.NamespaceIndex == 0 && id.IdType == IdType.Numeric && names.TryGetValue((uint)id.Identifier, out string name))
                {
                    aliases[name] = (uint)id.Identifier;
                    return name;
                }
                return Id(id);
            }
            XElement Reference(NodeId type, bool isForward, NodeId target)
            {
                XElement reference = new XElement(x + "Reference", new XAttribute("ReferenceType", Name(type)), Id(target));
                if (!isForward) reference.Add(new XAttribute("IsForward", "false"));
                return reference;
            }

            List<XElement> elements = new List<XElement>();
            void Write(NodeState node, NodeState parent)
            {
                XElement e = new XElement(x + ("UA" + node.NodeClass), new XAttribute("NodeId", Id(node.NodeId)),
                    new XAttribute("BrowseName", (node.BrowseName.NamespaceIndex == 0 ? "" : Ns(node.BrowseName.NamespaceIndex) + ":") + node.BrowseName.Name));
                if (!string.IsNullOrEmpty(node.SymbolicName) && node.SymbolicName != node.BrowseName.Name) e.Add(new XAttribute("SymbolicName", node.SymbolicName));
                if (parent != null) e.Add(new XAttribute("ParentNodeId", Id(parent.NodeId)));
                XElement value = null;
                if (node is BaseVariableState variable)
                {
                    if (!NodeId.IsNull(variable.DataType)) e.Add(new XAttribute("DataType", Name(variable.DataType)));
                    e.Add(new XAttribute("ValueRank", variable.ValueRank));
                    if (variable.ArrayDimensions != null && variable.ArrayDimensions.Count > 0) e.Add(new XAttribute("ArrayDimensions", string.Join(",", variable.ArrayDimensions)));
                    e.Add(new XAttribute("AccessLevel", variable.AccessLevel), new XAttribute("UserAccessLevel", variable.UserAccessLevel));
                    value = NodeSetValues.Write(variable.Value);
                }
                if (node is MethodState method)
                {
                    e.Add(new XAttribute("Executable", method.Executable ? "true" : "false"), new XAttribute("UserExecutable", method.UserExecutable ? "true" : "false"));
                }
                if (node.DisplayName != null) e.Add(Text(x + "DisplayName", node.DisplayName));
                if (node.Description != null) e.Add(Text(x + "Description", node.Description));

                XElement references = new XElement(x + "References");
                if (node is BaseInstanceState instance)
                {
                    if (!NodeId.IsNull(instance.TypeDefinitionId)) references.Add(Reference(UANodeSet.HasTypeDefinition, true, instance.TypeDefinitionId));
                    if (parent != null) references.Add(Reference(instance.ReferenceTypeId ?? ReferenceTypeIds.HasComponent, false, parent.NodeId));
                }
                List<IReference> list = new List<IReference>();
                node.GetReferences(context, list);
                foreach (IReference reference in list)
                {
                    NodeId target = ExpandedNodeId.ToNodeId(reference.TargetId, context.NamespaceUris);
                    if (!NodeId.IsNull(target)) references.Add(Reference(reference.ReferenceTypeId, !reference.IsInverse, target));
                }
                if (references.HasElements) e.Add(references);
                if (value != null) e.Add(new XElement(x + "Value", value));
                elements.Add(e);

                List<BaseInstanceState> children = new List<BaseInstanceState>();
                node.GetChildren(context, children);
                foreach (BaseInstanceState child in children)
                    Write(child, node);
            }
            foreach (NodeState root in this)
                Write(root, null);

            XElement set = new XElement(x + "UANodeSet", new XAttribute(XNamespace.Xmlns + "uax", UANodeSet.Uax));
            if (uris.Count > 0) set.Add(new XElement(x + "NamespaceUris", uris.Select(u => new XElement(x + "Uri", u))));
            if (aliases.Count > 0) set.Add(new XElement(x + "Aliases", aliases.Select(a => new XElement(x + "Alias", new XAttribute("Alias", a.Key), "i=" + a.Value))));
            set.Add(elements);
            using (XmlWriter writer = XmlWriter.Create(ostrm, new XmlWriterSettings { Indent = true }))
                new XDocument(set).Save(writer);
        }

        private static XElement Text(XName name, LocalizedText text)
        {
            XElement e = new XElement(name, text.Text ?? "");
            if (!string.IsNullOrEmpty(text.Locale)) e.Add(new XAttribute("Locale", text.Locale));
            return e;
        }
    }
}

namespace Opc.Ua.Export
{
    /// <summary>The XML encoding (uax:) of the scalar values of built-in types in a NodeSet2 Value element; other values are left out.</summary>
    internal static class NodeSetValues
    {
        /// <summary>
        /// Only scalar Int32, String and LocalizedText values get a uax element in this stub. Any
        /// other type, and any array, gives null, so such a variable is written without a Value
        /// element. The SDK instead encodes the variable's value of any built-in type, arrays
        /// included.
        /// </summary>
        private static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>
        {
            ["Int32"] = typeof(int), ["String"] = typeof(string), ["LocalizedText"] = typeof(LocalizedText),
        };

        /// <summary>
        /// Only numeric and string identifiers are rebuilt here. The SDK's NodeId also has Guid and
        /// opaque identifiers, which this helper does not handle.
        /// </summary>
        internal static NodeId WithNamespace(NodeId id, ushort ns) => id.IdType == IdType.Numeric ? new NodeId((uint)id.Identifier, ns) : new NodeId((string)id.Identifier, ns);

        internal static XElement Write(object value)
        {
            return value == null ? null : WriteScalar(value);
        }

        private static XElement WriteScalar(object value)
        {
            string name = Types.FirstOrDefault(t => t.Value == value.GetType()).Key;
            if (name == null) return null;
            XNamespace uax = UANodeSet.Uax;
            switch (value)
            {
                case LocalizedText text: return new XElement(uax + name, new XElement(uax + "Locale", text.Locale), new XElement(uax + "Text", text.Text));
                case string s: return new XElement(uax + name, s);
                default: return new XElement(uax + name, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }
    }
}
