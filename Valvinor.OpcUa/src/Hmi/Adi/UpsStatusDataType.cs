#pragma warning disable 1591

namespace Valvinor.OpcUa.Hmi.Adi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Opc.Ua;
    
    #region UpsStatusDataType Class
    #if (!OPCUA_EXCLUDE_UpsStatusDataType)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [DataContract(Namespace = Valvinor.OpcUa.Hmi.Adi.Namespaces.BrAdi)]
    public class UpsStatusDataType : IEncodeable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public UpsStatusDataType()
        {
            Initialize();
        }
        
        /// <summary>
        /// Called by the .NET framework during deserialization.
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
            m_powerOk = true;
            m_batterySettingsFailure = true;
            m_onBattery = true;
            m_lowBatteryLevel = true;
            m_batteryPolarityReversed = true;
            m_batteryFailure = true;
            m_shutdownActive = true;
            m_overCurrent = true;
            m_factorySettingsFailure = true;
            m_userSettingsFailure = true;
            m_batteryTemperatureExceeded = true;
        }
        #endregion
        
        #region Public Properties

        [DataMember(Name = "PowerOk", IsRequired = false, Order = 1)]
        public bool PowerOk
        {
            get { return m_powerOk;  }
            set { m_powerOk = value;  }
        }

        [DataMember(Name = "BatterySettingsFailure", IsRequired = false, Order = 2)]
        public bool BatterySettingsFailure
        {
            get { return m_batterySettingsFailure;  }
            set { m_batterySettingsFailure = value;  }
        }

        [DataMember(Name = "OnBattery", IsRequired = false, Order = 3)]
        public bool OnBattery
        {
            get { return m_onBattery;  }
            set { m_onBattery = value;  }
        }

        [DataMember(Name = "LowBatteryLevel", IsRequired = false, Order = 4)]
        public bool LowBatteryLevel
        {
            get { return m_lowBatteryLevel;  }
            set { m_lowBatteryLevel = value;  }
        }

        [DataMember(Name = "BatteryPolarityReversed", IsRequired = false, Order = 5)]
        public bool BatteryPolarityReversed
        {
            get { return m_batteryPolarityReversed;  }
            set { m_batteryPolarityReversed = value;  }
        }

        [DataMember(Name = "BatteryFailure", IsRequired = false, Order = 6)]
        public bool BatteryFailure
        {
            get { return m_batteryFailure;  }
            set { m_batteryFailure = value;  }
        }

        [DataMember(Name = "ShutdownActive", IsRequired = false, Order = 7)]
        public bool ShutdownActive
        {
            get { return m_shutdownActive;  }
            set { m_shutdownActive = value;  }
        }

        [DataMember(Name = "OverCurrent", IsRequired = false, Order = 8)]
        public bool OverCurrent
        {
            get { return m_overCurrent;  }
            set { m_overCurrent = value;  }
        }

        [DataMember(Name = "FactorySettingsFailure", IsRequired = false, Order = 9)]
        public bool FactorySettingsFailure
        {
            get { return m_factorySettingsFailure;  }
            set { m_factorySettingsFailure = value;  }
        }

        [DataMember(Name = "UserSettingsFailure", IsRequired = false, Order = 10)]
        public bool UserSettingsFailure
        {
            get { return m_userSettingsFailure;  }
            set { m_userSettingsFailure = value;  }
        }

        [DataMember(Name = "BatteryTemperatureExceeded", IsRequired = false, Order = 11)]
        public bool BatteryTemperatureExceeded
        {
            get { return m_batteryTemperatureExceeded;  }
            set { m_batteryTemperatureExceeded = value;  }
        }
        #endregion
        
        #region IEncodeable Members
        /// <summary>
        /// The identifier for the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.UpsStatusDataType; }
        }

        /// <summary>
        /// Gets the default binary encoding id for the type.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.UpsStatusDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the default xml encoding id for the type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.UpsStatusDataType_Encoding_DefaultXml; }
        }
        
        /// <summary>
        /// Encodes the object in a data store encoding.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace(Valvinor.OpcUa.Hmi.Adi.Namespaces.BrAdi);
            encoder.WriteBoolean("PowerOk", PowerOk);
            encoder.WriteBoolean("BatterySettingsFailure", BatterySettingsFailure);
            encoder.WriteBoolean("OnBattery", OnBattery);
            encoder.WriteBoolean("LowBatteryLevel", LowBatteryLevel);
            encoder.WriteBoolean("BatteryPolarityReversed", BatteryPolarityReversed);
            encoder.WriteBoolean("BatteryFailure", BatteryFailure);
            encoder.WriteBoolean("ShutdownActive", ShutdownActive);
            encoder.WriteBoolean("OverCurrent", OverCurrent);
            encoder.WriteBoolean("FactorySettingsFailure", FactorySettingsFailure);
            encoder.WriteBoolean("UserSettingsFailure", UserSettingsFailure);
            encoder.WriteBoolean("BatteryTemperatureExceeded", BatteryTemperatureExceeded);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data store encoding.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace(Valvinor.OpcUa.Hmi.Adi.Namespaces.BrAdi);
            PowerOk = decoder.ReadBoolean("PowerOk");
            BatterySettingsFailure = decoder.ReadBoolean("BatterySettingsFailure");
            OnBattery = decoder.ReadBoolean("OnBattery");
            LowBatteryLevel = decoder.ReadBoolean("LowBatteryLevel");
            BatteryPolarityReversed = decoder.ReadBoolean("BatteryPolarityReversed");
            BatteryFailure = decoder.ReadBoolean("BatteryFailure");
            ShutdownActive = decoder.ReadBoolean("ShutdownActive");
            OverCurrent = decoder.ReadBoolean("OverCurrent");
            FactorySettingsFailure = decoder.ReadBoolean("FactorySettingsFailure");
            UserSettingsFailure = decoder.ReadBoolean("UserSettingsFailure");
            BatteryTemperatureExceeded = decoder.ReadBoolean("BatteryTemperatureExceeded");
            decoder.PopNamespace();
        }
        
        /// <summary>
        /// Returns true if two nodes are semantically equivalent.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }
            UpsStatusDataType value = encodeable as UpsStatusDataType;
            if (value == null)
            {
                return false;
            }
            if (!Utils.IsEqual(m_powerOk, value.m_powerOk)) return false;
            if (!Utils.IsEqual(m_batterySettingsFailure, value.m_batterySettingsFailure)) return false;
            if (!Utils.IsEqual(m_onBattery, value.m_onBattery)) return false;
            if (!Utils.IsEqual(m_lowBatteryLevel, value.m_lowBatteryLevel)) return false;
            if (!Utils.IsEqual(m_batteryPolarityReversed, value.m_batteryPolarityReversed)) return false;
            if (!Utils.IsEqual(m_batteryFailure, value.m_batteryFailure)) return false;
            if (!Utils.IsEqual(m_shutdownActive, value.m_shutdownActive)) return false;
            if (!Utils.IsEqual(m_overCurrent, value.m_overCurrent)) return false;
            if (!Utils.IsEqual(m_factorySettingsFailure, value.m_factorySettingsFailure)) return false;
            if (!Utils.IsEqual(m_userSettingsFailure, value.m_userSettingsFailure)) return false;
            if (!Utils.IsEqual(m_batteryTemperatureExceeded, value.m_batteryTemperatureExceeded)) return false;
            return true;
        }

        /// <summary>
        /// Creates a deep copy of the current object.
        /// </summary>
        public virtual Object Clone()
        {
            return (UpsStatusDataType)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public new object MemberwiseClone()
        {
            UpsStatusDataType clone = (UpsStatusDataType)base.MemberwiseClone();
            
            clone.m_powerOk = (bool)Utils.Clone(this.m_powerOk);
            clone.m_batterySettingsFailure = (bool)Utils.Clone(this.m_batterySettingsFailure);
            clone.m_onBattery = (bool)Utils.Clone(this.m_onBattery);
            clone.m_lowBatteryLevel = (bool)Utils.Clone(this.m_lowBatteryLevel);
            clone.m_batteryPolarityReversed = (bool)Utils.Clone(this.m_batteryPolarityReversed);
            clone.m_batteryFailure = (bool)Utils.Clone(this.m_batteryFailure);
            clone.m_shutdownActive = (bool)Utils.Clone(this.m_shutdownActive);
            clone.m_overCurrent = (bool)Utils.Clone(this.m_overCurrent);
            clone.m_factorySettingsFailure = (bool)Utils.Clone(this.m_factorySettingsFailure);
            clone.m_userSettingsFailure = (bool)Utils.Clone(this.m_userSettingsFailure);
            clone.m_batteryTemperatureExceeded = (bool)Utils.Clone(this.m_batteryTemperatureExceeded);
            return clone;
        }
        #endregion
        
        #region Private Fields
        private bool m_powerOk;
        private bool m_batterySettingsFailure;
        private bool m_onBattery;
        private bool m_lowBatteryLevel;
        private bool m_batteryPolarityReversed;
        private bool m_batteryFailure;
        private bool m_shutdownActive;
        private bool m_overCurrent;
        private bool m_factorySettingsFailure;
        private bool m_userSettingsFailure;
        private bool m_batteryTemperatureExceeded;
        #endregion
    }
    
    #region UpsStatusDataTypeCollection Class
    /// <summary>
    /// A collection of UpsStatusDataType objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [CollectionDataContract(Name = "ListOfUpsStatusDataType", Namespace = Valvinor.OpcUa.Hmi.Adi.Namespaces.BrAdi, ItemName = "UpsStatusDataType")]
    public class UpsStatusDataTypeCollection : List<UpsStatusDataType>, ICloneable
    {
        #region Public Members
       
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public UpsStatusDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public UpsStatusDataTypeCollection(int capacity) : base(capacity) {}
    
        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public UpsStatusDataTypeCollection(IEnumerable<UpsStatusDataType> collection) : base(collection) {}
        
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator UpsStatusDataTypeCollection(UpsStatusDataType[] values)
        {
            if (values != null)
            {
                return new UpsStatusDataTypeCollection(values);
            }

            return new UpsStatusDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator UpsStatusDataType[](UpsStatusDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            return (UpsStatusDataTypeCollection)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public new object MemberwiseClone()
        {
            UpsStatusDataTypeCollection clone = new UpsStatusDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((UpsStatusDataType)Utils.Clone(this[ii]));
            }
            
            return clone;      
        }
        #endregion
    }
    #endregion
    #endif
    #endregion
}
