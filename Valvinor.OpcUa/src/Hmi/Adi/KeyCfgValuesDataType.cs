namespace Valvinor.OpcUa.Hmi.Adi
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Opc.Ua;
    #endregion

    #region KeyCfgValuesDataType Class
    /// <summary>
    /// Auto generated class. DO NOT EDIT.
    /// </summary>
    [DataContract(Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class KeyCfgValuesDataType : IEncodeable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public KeyCfgValuesDataType()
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
            m_buildDate = null;
            m_state = KeyCfgState.Invalid;
            m_userInfo = null;
            m_version = null;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The build date of KeyCFG FW.
        /// </summary>
        [DataMember(Name = "BuildDate", IsRequired = false, Order = 1)]
        public string BuildDate
        {
            get { return m_buildDate; }
            set { m_buildDate = value; }
        }

        /// <summary>
        /// The state of KeyCFG.
        /// </summary>
        [DataMember(Name = "State", IsRequired = false, Order = 2)]
        public KeyCfgState State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        /// <summary>
        /// Additional information from the user (up to 9999).
        /// </summary>
        [DataMember(Name = "UserInfo", IsRequired = false, Order = 3)]
        public string UserInfo
        {
            get { return m_userInfo; }
            set { m_userInfo = value; }
        }

        /// <summary>
        /// The version of the KeyCFG FW (X.XX^Y).
        /// </summary>
        [DataMember(Name = "Version", IsRequired = false, Order = 4)]
        public string Version
        {
            get { return m_version; }
            set { m_version = value; }
        }
        #endregion
        #region IEncodeable Members
        /// <summary>
        /// The NodeId of the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.KeyCfgValuesDataType; }
        }

        /// <summary>
        /// The NodeId of the binary data type encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.KeyCfgValuesDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The NodeId of the XML data type encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.KeyCfgValuesDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in a data encoder.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://hmi-vendor.example/OpcUa/HMI/ADI/");

            encoder.WriteString("BuildDate", BuildDate);
            encoder.WriteEnumerated("State", State);
            encoder.WriteString("UserInfo", UserInfo);
            encoder.WriteString("Version", Version);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data decoder.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://hmi-vendor.example/OpcUa/HMI/ADI/");

            BuildDate = decoder.ReadString("BuildDate");
            State = (Valvinor.OpcUa.Hmi.Adi.KeyCfgState)decoder.ReadEnumerated("State", typeof(Valvinor.OpcUa.Hmi.Adi.KeyCfgState));
            UserInfo = decoder.ReadString("UserInfo");
            Version = decoder.ReadString("Version");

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

            KeyCfgValuesDataType value = encodeable as KeyCfgValuesDataType;

            if (value == null)
            {
                return false;
            }

            if (!Utils.IsEqual(m_buildDate, value.m_buildDate)) return false;
            if (!Utils.IsEqual(m_state, value.m_state)) return false;
            if (!Utils.IsEqual(m_userInfo, value.m_userInfo)) return false;
            if (!Utils.IsEqual(m_version, value.m_version)) return false;

            return true;
        }

        /// <summary>
        /// Creates a deep copy of the current object.
        /// </summary>
        public virtual object Clone()
        {
            return (KeyCfgValuesDataType)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the current object.
        /// </summary>
        public new object MemberwiseClone()
        {
            KeyCfgValuesDataType clone = (KeyCfgValuesDataType)base.MemberwiseClone();

            clone.m_buildDate = (string)Utils.Clone(this.m_buildDate);
            clone.m_state = (KeyCfgState)Utils.Clone(this.m_state);
            clone.m_userInfo = (string)Utils.Clone(this.m_userInfo);
            clone.m_version = (string)Utils.Clone(this.m_version);

            return clone;
        }
        #endregion

        #region Private Fields
        private string m_buildDate;
        private KeyCfgState m_state;
        private string m_userInfo;
        private string m_version;
        #endregion
    }
    #endregion

    #region KeyCfgValuesDataTypeCollection Class
    /// <summary>
    /// A collection of KeyCfgValuesDataType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [CollectionDataContract(Name = "ListOfKeyCfgValuesDataType", Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/", ItemName = "KeyCfgValuesDataType")]
    public class KeyCfgValuesDataTypeCollection : List<Valvinor.OpcUa.Hmi.Adi.KeyCfgValuesDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public KeyCfgValuesDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public KeyCfgValuesDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public KeyCfgValuesDataTypeCollection(IEnumerable<Valvinor.OpcUa.Hmi.Adi.KeyCfgValuesDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator KeyCfgValuesDataTypeCollection(Valvinor.OpcUa.Hmi.Adi.KeyCfgValuesDataType[] values)
        {
            if (values != null)
            {
                return new KeyCfgValuesDataTypeCollection(values);
            }

            return new KeyCfgValuesDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator Valvinor.OpcUa.Hmi.Adi.KeyCfgValuesDataType[](KeyCfgValuesDataTypeCollection values)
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
            return (KeyCfgValuesDataTypeCollection)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the collection.
        /// </summary>
        public new object MemberwiseClone()
        {
            KeyCfgValuesDataTypeCollection clone = new KeyCfgValuesDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((Valvinor.OpcUa.Hmi.Adi.KeyCfgValuesDataType)Utils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
