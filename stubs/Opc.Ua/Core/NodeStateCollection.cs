// Stands in for the OPC UA SDK (Opc.Ua.Core): NodeStateCollection and the binary node tree format (shared/nodestate-binary.md).
using System.Collections.Generic;
using System.IO;

namespace Opc.Ua
{
    public partial class NodeStateCollection : List<NodeState>
    {
        // Attribute mask bits of a node record.
        private const uint AccessLevelBit = 0x1, ArrayDimensionsBit = 0x2, BrowseNameBit = 0x4, DataTypeBit = 0x10, DescriptionBit = 0x20;
        private const uint DisplayNameBit = 0x40, ExecutableBit = 0x100, NodeClassBit = 0x2000, NodeIdBit = 0x4000, UserAccessLevelBit = 0x10000;
        private const uint UserExecutableBit = 0x20000, ValueRankBit = 0x80000, ValueBit = 0x200000, TypeDefinitionIdBit = 0x800000;
        private const uint NumericIdBit = 0x2000000, ReferenceTypeIdBit = 0x8000000;
        private const uint KnownBits = AccessLevelBit | ArrayDimensionsBit | BrowseNameBit | DataTypeBit | DescriptionBit | DisplayNameBit
            | ExecutableBit | NodeClassBit | NodeIdBit | UserAccessLevelBit | UserExecutableBit | ValueRankBit | ValueBit
            | TypeDefinitionIdBit | NumericIdBit | ReferenceTypeIdBit;

        /// <summary>
        /// Writes the namespace URIs that the nodes use (each once, in the order of the context's table), no server
        /// URIs, then each node tree with namespace indexes local to that list.
        /// </summary>
        public void SaveAsBinary(ISystemContext context, Stream ostrm)
        {
            ServiceMessageContext messageContext = new ServiceMessageContext { NamespaceUris = context.NamespaceUris };

            SortedSet<ushort> used = new SortedSet<ushort>();
            using (BinaryEncoder probe = new BinaryEncoder(Stream.Null, messageContext) { UsedNamespaces = used })
                foreach (NodeState node in this) Save(context, probe, node);

            NamespaceTable localTable = new NamespaceTable();
            foreach (ushort index in used)
                if (index != 0) localTable.Append(context.NamespaceUris.GetString(index));

            using (BinaryEncoder encoder = new BinaryEncoder(ostrm, messageContext))
            {
                encoder.WriteInt32(null, localTable.Count - 1);
                for (uint ii = 1; ii < localTable.Count; ii++) encoder.WriteString(null, localTable.GetString(ii));
                encoder.WriteInt32(null, -1);
                encoder.SetMappingTables(localTable);
                foreach (NodeState node in this) Save(context, encoder, node);
            }
        }

        /// <summary>Reads the node trees of the stream; with updateTables the context's table gets the stream's unknown URIs.</summary>
        public void LoadFromBinary(ISystemContext context, Stream istrm, bool updateTables)
        {
            Load(context, istrm, updateTables, this);
        }

        internal static void Load(ISystemContext context, Stream istrm, bool updateTables, IList<NodeState> nodes)
        {
            ServiceMessageContext messageContext = new ServiceMessageContext { NamespaceUris = context.NamespaceUris };
            MemoryStream buffer = new MemoryStream();
            istrm.CopyTo(buffer);
            buffer.Position = 0;

            using (BinaryDecoder decoder = new BinaryDecoder(buffer, messageContext))
            {
                NamespaceTable streamTable = new NamespaceTable();
                int count = decoder.ReadInt32(null);
                for (int ii = 0; ii < count; ii++)
                {
                    string uri = decoder.ReadString(null);
                    streamTable.Append(uri);
                    if (updateTables) context.NamespaceUris.GetIndexOrAppend(uri);
                }
                count = decoder.ReadInt32(null);
                for (int ii = 0; ii < count; ii++) decoder.ReadString(null);
                decoder.SetMappingTables(streamTable);

                while (!decoder.EndOfStream) nodes.Add(Read(context, decoder, null));
            }
        }

        private static void Save(ISystemContext context, BinaryEncoder encoder, NodeState node)
        {
            BaseInstanceState instance = node as BaseInstanceState;
            // Only instance nodes are written in this stub, so a collection holding a type node
            // throws BadNotSupported, while the SDK's collection also saves type nodes.
            if (instance == null) throw new ServiceResultException(StatusCodes.BadNotSupported, "Only instance nodes are saved: " + node);
            BaseVariableState variable = node as BaseVariableState;
            MethodState method = node as MethodState;

            uint mask = NodeClassBit;
            if (node.BrowseName != null) mask |= BrowseNameBit;
            if (!NodeId.IsNull(node.NodeId)) mask |= NodeIdBit;
            if (node.DisplayName != null && node.DisplayName != new LocalizedText(node.BrowseName?.Name)) mask |= DisplayNameBit;
            if (node.Description != null) mask |= DescriptionBit;
            if (!NodeId.IsNull(instance.ReferenceTypeId)) mask |= ReferenceTypeIdBit;
            if (!NodeId.IsNull(instance.TypeDefinitionId)) mask |= TypeDefinitionIdBit | NumericIdBit;
            if (variable != null)
            {
                mask |= ValueRankBit | AccessLevelBit | UserAccessLevelBit;
                if (variable.Value != null) mask |= ValueBit;
                if (!NodeId.IsNull(variable.DataType)) mask |= DataTypeBit;
                if (variable.ArrayDimensions != null) mask |= ArrayDimensionsBit;
            }
            if (method != null) mask |= ExecutableBit | UserExecutableBit;

            encoder.WriteUInt32(null, mask);
            encoder.WriteInt32(null, (int)node.NodeClass);
            if ((mask & BrowseNameBit) != 0) encoder.WriteQualifiedName(null, node.BrowseName);
            if ((mask & NodeIdBit) != 0) encoder.WriteNodeId(null, node.NodeId);
            if ((mask & DisplayNameBit) != 0) encoder.WriteLocalizedText(null, node.DisplayName);
            if ((mask & DescriptionBit) != 0) encoder.WriteLocalizedText(null, node.Description);
            if ((mask & ReferenceTypeIdBit) != 0) encoder.WriteNodeId(null, instance.ReferenceTypeId);
            if ((mask & TypeDefinitionIdBit) != 0) encoder.WriteNodeId(null, instance.TypeDefinitionId);
            if ((mask & NumericIdBit) != 0) encoder.WriteUInt32(null, node.NodeId?.IdType == IdType.Numeric ? (uint)node.NodeId.Identifier : 0);

            if (variable != null)
            {
                if ((mask & ValueBit) != 0) encoder.WriteVariant(null, new Variant(variable.Value));
                if ((mask & DataTypeBit) != 0) encoder.WriteNodeId(null, variable.DataType);
                encoder.WriteInt32(null, variable.ValueRank);
                if ((mask & ArrayDimensionsBit) != 0) encoder.WriteUInt32Array(null, variable.ArrayDimensions);
                encoder.WriteByte(null, variable.AccessLevel);
                encoder.WriteByte(null, variable.UserAccessLevel);
            }
            if (method != null)
            {
                encoder.WriteBoolean(null, method.Executable);
                encoder.WriteBoolean(null, method.UserExecutable);
            }

            List<IReference> references = new List<IReference>();
            node.GetReferences(context, references);
            encoder.WriteInt32(null, references.Count == 0 ? -1 : references.Count);
            foreach (IReference reference in references)
            {
                encoder.WriteNodeId(null, reference.ReferenceTypeId);
                encoder.WriteBoolean(null, reference.IsInverse);
                encoder.WriteExpandedNodeId(null, reference.TargetId);
            }

            List<BaseInstanceState> children = node.GetChildren(context);
            encoder.WriteInt32(null, children.Count);
            foreach (BaseInstanceState child in children) Save(context, encoder, child);
        }

        private static BaseInstanceState Read(ISystemContext context, BinaryDecoder decoder, NodeState parent)
        {
            uint mask = decoder.ReadUInt32(null);
            if ((mask & ~KnownBits) != 0)
                throw new ServiceResultException(StatusCodes.BadDecodingError, "Unknown attribute bits 0x" + (mask & ~KnownBits).ToString("X8"));
            NodeClass nodeClass = (NodeClass)decoder.ReadInt32(null);
            QualifiedName browseName = (mask & BrowseNameBit) != 0 ? decoder.ReadQualifiedName(null) : null;
            NodeId nodeId = (mask & NodeIdBit) != 0 ? decoder.ReadNodeId(null) : null;
            LocalizedText displayName = (mask & DisplayNameBit) != 0 ? decoder.ReadLocalizedText(null) : null;
            LocalizedText description = (mask & DescriptionBit) != 0 ? decoder.ReadLocalizedText(null) : null;
            NodeId referenceTypeId = (mask & ReferenceTypeIdBit) != 0 ? decoder.ReadNodeId(null) : null;
            NodeId typeDefinitionId = (mask & TypeDefinitionIdBit) != 0 ? decoder.ReadNodeId(null) : null;
            uint numericId = (mask & NumericIdBit) != 0 ? decoder.ReadUInt32(null) : 0;

            BaseInstanceState node = parent == null ? NodeState.CreatePlainNode(null, nodeClass, typeDefinitionId) : parent.CreateChild(context, browseName, nodeClass, typeDefinitionId);
            node.BrowseName = browseName;
            node.NodeId = nodeId;
            node.DisplayName = displayName ?? (browseName == null ? null : new LocalizedText(browseName.Name));
            node.Description = description;
            node.ReferenceTypeId = referenceTypeId;
            node.TypeDefinitionId = typeDefinitionId;

            if (node is BaseVariableState variable)
            {
                if ((mask & ValueBit) != 0) variable.Value = decoder.ReadVariant(null).Value;
                if ((mask & DataTypeBit) != 0) variable.DataType = decoder.ReadNodeId(null);
                if ((mask & ValueRankBit) != 0) variable.ValueRank = decoder.ReadInt32(null);
                if ((mask & ArrayDimensionsBit) != 0) variable.ArrayDimensions = decoder.ReadUInt32Array(null);
                if ((mask & AccessLevelBit) != 0) variable.AccessLevel = decoder.ReadByte(null);
                if ((mask & UserAccessLevelBit) != 0) variable.UserAccessLevel = decoder.ReadByte(null);
            }
            else if (node is MethodState method)
            {
                if ((mask & ExecutableBit) != 0) method.Executable = decoder.ReadBoolean(null);
                if ((mask & UserExecutableBit) != 0) method.UserExecutable = decoder.ReadBoolean(null);
            }

            int count = decoder.ReadInt32(null);
            for (int ii = 0; ii < count; ii++)
            {
                NodeId referenceType = decoder.ReadNodeId(null);
                bool isInverse = decoder.ReadBoolean(null);
                node.AddReference(referenceType, isInverse, decoder.ReadExpandedNodeId(null));
            }

            count = decoder.ReadInt32(null);
            for (int ii = 0; ii < count; ii++) Read(context, decoder, node);

            return node;
        }
    }
}
