// Stands in for the OPC UA SDK (Opc.Ua.Core): the ns=0 structures Argument, Range, EUInformation and RolePermissionType.
using System.Collections.Generic;

namespace Opc.Ua
{
    public partial class Argument : IEncodeable
    {
        public string Name { get; set; }
        public NodeId DataType { get; set; } = NodeId.Null;
        public int ValueRank { get; set; }
        /// <summary>
        /// ArrayDimensions starts null in this stub, so Encode writes length -1. In the SDK it
        /// starts as an empty collection, which is written as length 0.
        /// </summary>
        public uint[] ArrayDimensions { get; set; }
        public LocalizedText Description { get; set; }

        public ExpandedNodeId BinaryEncodingId => ObjectIds.Argument_Encoding_DefaultBinary;

        public void Encode(IEncoder encoder)
        {
            encoder.WriteString("Name", Name);
            encoder.WriteNodeId("DataType", DataType);
            encoder.WriteInt32("ValueRank", ValueRank);
            encoder.WriteUInt32Array("ArrayDimensions", ArrayDimensions);
            encoder.WriteLocalizedText("Description", Description);
        }

        public void Decode(IDecoder decoder)
        {
            Name = decoder.ReadString("Name");
            DataType = decoder.ReadNodeId("DataType");
            ValueRank = decoder.ReadInt32("ValueRank");
            ArrayDimensions = decoder.ReadUInt32Array("ArrayDimensions");
            Description = decoder.ReadLocalizedText("Description");
        }

        public bool IsEqual(IEncodeable encodeable) => encodeable is Argument other && Name == other.Name && DataType == other.DataType
            && ValueRank == other.ValueRank && Utils.IsEqual(ArrayDimensions, other.ArrayDimensions) && Description == other.Description;
    }

    public partial class Range : IEncodeable
    {
        public double Low { get; set; }
        public double High { get; set; }

        public ExpandedNodeId BinaryEncodingId => ObjectIds.Range_Encoding_DefaultBinary;

        public void Encode(IEncoder encoder) { encoder.WriteDouble("Low", Low); encoder.WriteDouble("High", High); }
        public void Decode(IDecoder decoder) { Low = decoder.ReadDouble("Low"); High = decoder.ReadDouble("High"); }
        public bool IsEqual(IEncodeable encodeable) => encodeable is Range other && Low.Equals(other.Low) && High.Equals(other.High);
        public override string ToString() => "[" + Low + ".." + High + "]";
    }

    public partial class EUInformation : IEncodeable
    {
        public string NamespaceUri { get; set; }
        public int UnitId { get; set; }
        public LocalizedText DisplayName { get; set; }
        public LocalizedText Description { get; set; }

        public ExpandedNodeId BinaryEncodingId => ObjectIds.EUInformation_Encoding_DefaultBinary;

        public void Encode(IEncoder encoder)
        {
            encoder.WriteString("NamespaceUri", NamespaceUri);
            encoder.WriteInt32("UnitId", UnitId);
            encoder.WriteLocalizedText("DisplayName", DisplayName);
            encoder.WriteLocalizedText("Description", Description);
        }

        public void Decode(IDecoder decoder)
        {
            NamespaceUri = decoder.ReadString("NamespaceUri");
            UnitId = decoder.ReadInt32("UnitId");
            DisplayName = decoder.ReadLocalizedText("DisplayName");
            Description = decoder.ReadLocalizedText("Description");
        }

        public bool IsEqual(IEncodeable encodeable) => encodeable is EUInformation other && NamespaceUri == other.NamespaceUri
            && UnitId == other.UnitId && DisplayName == other.DisplayName && Description == other.Description;
        public override string ToString() => DisplayName?.Text;
    }

    public partial class RolePermissionType
    {
    }

    public partial class RolePermissionTypeCollection : List<RolePermissionType>
    {
    }
}
