namespace Valvinor.OpcUa.Hmi.Adi
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Opc.Ua;
    #endregion

    #region DisplayResolutionDataType Class
    /// <summary>
    /// Auto generated class. DO NOT EDIT.
    /// </summary>
    [DataContract(Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class DisplayResolutionDataType : IEncodeable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DisplayResolutionDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called when the object is deserialized.
        /// </summary>
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            m_horizontal = (ushort)0;
            m_vertical = (ushort)0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The horizontal resolution.
        /// </summary>
        [DataMember(Name = "Horizontal", IsRequired = false, Order = 1)]
        public ushort Horizontal
        {
            get { return m_horizontal; }
            set { m_horizontal = value; }
        }

        /// <summary>
        /// The vertical resolution.
        /// </summary>
        [DataMember(Name = "Vertical", IsRequired = false, Order = 2)]
        public ushort Vertical
        {
            get { return m_vertical; }
            set { m_vertical = value; }
        }
        #endregion
        #region IEncodeable Members
        /// <summary>
        /// The NodeId of the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.DisplayResolutionDataType; }
        }

        /// <summary>
        /// The NodeId of the binary data type encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.DisplayResolutionDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The NodeId of the XML data type encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.DisplayResolutionDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in a data encoder.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://hmi-vendor.example/OpcUa/HMI/ADI/");

            encoder.WriteUInt16("Horizontal", Horizontal);
            encoder.WriteUInt16("Vertical", Vertical);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data decoder.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://hmi-vendor.example/OpcUa/HMI/ADI/");

            Horizontal = decoder.ReadUInt16("Horizontal");
            Vertical = decoder.ReadUInt16("Vertical");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two objects are equal.
        /// </summary>
        /// <param name="encodeable">The object to compare to.</param>
        /// <returns>True if the objects are equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            DisplayResolutionDataType value = encodeable as DisplayResolutionDataType;

            if (value == null)
            {
                return false;
            }

            if (!Utils.IsEqual(m_horizontal, value.m_horizontal)) return false;
            if (!Utils.IsEqual(m_vertical, value.m_vertical)) return false;

            return true;
        }

        /// <summary>
        /// Creates a deep copy of the current object.
        /// </summary>
        public virtual object Clone()
        {
            return (DisplayResolutionDataType)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the current object.
        /// </summary>
        public new object MemberwiseClone()
        {
            DisplayResolutionDataType clone = (DisplayResolutionDataType)base.MemberwiseClone();

            clone.m_horizontal = (ushort)Utils.Clone(this.m_horizontal);
            clone.m_vertical = (ushort)Utils.Clone(this.m_vertical);

            return clone;
        }
        #endregion

        #region Private Fields
        private ushort m_horizontal;
        private ushort m_vertical;
        #endregion
    }
    #endregion

    #region DisplayResolutionDataTypeCollection Class
    /// <summary>
    /// A collection of DisplayResolutionDataType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [CollectionDataContract(Name = "ListOfDisplayResolutionDataType", Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/", ItemName = "DisplayResolutionDataType")]
    public class DisplayResolutionDataTypeCollection : List<Valvinor.OpcUa.Hmi.Adi.DisplayResolutionDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public DisplayResolutionDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public DisplayResolutionDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public DisplayResolutionDataTypeCollection(IEnumerable<Valvinor.OpcUa.Hmi.Adi.DisplayResolutionDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator DisplayResolutionDataTypeCollection(Valvinor.OpcUa.Hmi.Adi.DisplayResolutionDataType[] values)
        {
            if (values != null)
            {
                return new DisplayResolutionDataTypeCollection(values);
            }

            return new DisplayResolutionDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator Valvinor.OpcUa.Hmi.Adi.DisplayResolutionDataType[](DisplayResolutionDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion

        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            return (DisplayResolutionDataTypeCollection)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the collection.
        /// </summary>
        public new object MemberwiseClone()
        {
            DisplayResolutionDataTypeCollection clone = new DisplayResolutionDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((Valvinor.OpcUa.Hmi.Adi.DisplayResolutionDataType)Utils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
