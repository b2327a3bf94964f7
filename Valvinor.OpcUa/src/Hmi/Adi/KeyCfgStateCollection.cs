namespace Valvinor.OpcUa.Hmi.Adi
{
    #region Using Directives
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Opc.Ua;

    #endregion

    #region KeyCfgStateCollection Class
    /// <summary>
    /// A collection of KeyCfgState.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [CollectionDataContract(Name = "ListOfKeyCfgState", Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/", ItemName = "KeyCfgState")]
    public class KeyCfgStateCollection : List<KeyCfgState>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public KeyCfgStateCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public KeyCfgStateCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public KeyCfgStateCollection(IEnumerable<KeyCfgState> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator KeyCfgStateCollection(KeyCfgState[] values)
        {
            if (values != null)
            {
                return new KeyCfgStateCollection(values);
            }

            return new KeyCfgStateCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator KeyCfgState[](KeyCfgStateCollection values)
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
            return (KeyCfgStateCollection)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the collection.
        /// </summary>
        public new object MemberwiseClone()
        {
            KeyCfgStateCollection clone = new KeyCfgStateCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((KeyCfgState)Utils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
