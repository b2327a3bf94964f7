namespace Valvinor.OpcUa.Hmi.Adi
{
    #region Using Directives
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Opc.Ua;

    #endregion

    #region LedStateCollection Class
    /// <summary>
    /// A collection of LedState.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [CollectionDataContract(Name = "ListOfLedState", Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/", ItemName = "LedState")]
    public class LedStateCollection : List<LedState>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public LedStateCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public LedStateCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public LedStateCollection(IEnumerable<LedState> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator LedStateCollection(LedState[] values)
        {
            if (values != null)
            {
                return new LedStateCollection(values);
            }

            return new LedStateCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator LedState[](LedStateCollection values)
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
            return (LedStateCollection)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the collection.
        /// </summary>
        public new object MemberwiseClone()
        {
            LedStateCollection clone = new LedStateCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((LedState)Utils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
