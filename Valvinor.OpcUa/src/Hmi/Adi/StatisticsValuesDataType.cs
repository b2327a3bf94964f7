namespace Valvinor.OpcUa.Hmi.Adi
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Opc.Ua;
    #endregion

    #region StatisticsValuesDataType Class
    /// <summary>
    /// Auto generated class. DO NOT EDIT.
    /// </summary>
    [DataContract(Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class StatisticsValuesDataType : IEncodeable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public StatisticsValuesDataType()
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
            m_onCycles = 0;
            m_onHours = 0F;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The number of power on cycles.
        /// </summary>
        [DataMember(Name = "OnCycles", IsRequired = false, Order = 1)]
        public uint OnCycles
        {
            get { return m_onCycles; }
            set { m_onCycles = value; }
        }

        /// <summary>
        /// The number of power on hours.
        /// </summary>
        [DataMember(Name = "OnHours", IsRequired = false, Order = 2)]
        public float OnHours
        {
            get { return m_onHours; }
            set { m_onHours = value; }
        }
        #endregion
        #region IEncodeable Members
        /// <summary>
        /// The NodeId of the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.StatisticsValuesDataType; }
        }

        /// <summary>
        /// The NodeId of the binary data type encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.StatisticsValuesDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The NodeId of the XML data type encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.StatisticsValuesDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in a data encoder.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://hmi-vendor.example/OpcUa/HMI/ADI/");

            encoder.WriteUInt32("OnCycles", OnCycles);
            encoder.WriteFloat("OnHours", OnHours);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data decoder.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://hmi-vendor.example/OpcUa/HMI/ADI/");

            OnCycles = decoder.ReadUInt32("OnCycles");
            OnHours = decoder.ReadFloat("OnHours");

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

            StatisticsValuesDataType value = encodeable as StatisticsValuesDataType;

            if (value == null)
            {
                return false;
            }

            if (!Utils.IsEqual(m_onCycles, value.m_onCycles)) return false;
            if (!Utils.IsEqual(m_onHours, value.m_onHours)) return false;

            return true;
        }

        /// <summary>
        /// Creates a deep copy of the current object.
        /// </summary>
        public virtual object Clone()
        {
            return (StatisticsValuesDataType)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the current object.
        /// </summary>
        public new object MemberwiseClone()
        {
            StatisticsValuesDataType clone = (StatisticsValuesDataType)base.MemberwiseClone();

            clone.m_onCycles = (uint)Utils.Clone(this.m_onCycles);
            clone.m_onHours = (float)Utils.Clone(this.m_onHours);

            return clone;
        }
        #endregion

        #region Private Fields
        private uint m_onCycles;
        private float m_onHours;
        #endregion
    }
    #endregion

    #region StatisticsValuesDataTypeCollection Class
    /// <summary>
    /// A collection of StatisticsValuesDataType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [CollectionDataContract(Name = "ListOfStatisticsValuesDataType", Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/", ItemName = "StatisticsValuesDataType")]
    public class StatisticsValuesDataTypeCollection : List<Valvinor.OpcUa.Hmi.Adi.StatisticsValuesDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public StatisticsValuesDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public StatisticsValuesDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public StatisticsValuesDataTypeCollection(IEnumerable<Valvinor.OpcUa.Hmi.Adi.StatisticsValuesDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator StatisticsValuesDataTypeCollection(Valvinor.OpcUa.Hmi.Adi.StatisticsValuesDataType[] values)
        {
            if (values != null)
            {
                return new StatisticsValuesDataTypeCollection(values);
            }

            return new StatisticsValuesDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator Valvinor.OpcUa.Hmi.Adi.StatisticsValuesDataType[](StatisticsValuesDataTypeCollection values)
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
            return (StatisticsValuesDataTypeCollection)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the collection.
        /// </summary>
        public new object MemberwiseClone()
        {
            StatisticsValuesDataTypeCollection clone = new StatisticsValuesDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((Valvinor.OpcUa.Hmi.Adi.StatisticsValuesDataType)Utils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
