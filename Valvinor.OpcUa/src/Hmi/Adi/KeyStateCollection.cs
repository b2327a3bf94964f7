namespace Valvinor.OpcUa.Hmi.Adi
{
    #region Using Directives
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Opc.Ua;

    #endregion

    #region KeyStateCollection Class
    /// <summary>
    /// A collection of KeyState.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [CollectionDataContract(Name = "ListOfKeyState", Namespace = "http://hmi-vendor.example/OpcUa/HMI/ADI/", ItemName = "KeyState")]
    public class KeyStateCollection : List<KeyState>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public KeyStateCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public KeyStateCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public KeyStateCollection(IEnumerable<KeyState> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator KeyStateCollection(KeyState[] values)
        {
            if (values != null)
            {
                return new KeyStateCollection(values);
            }

            return new KeyStateCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator KeyState[](KeyStateCollection values)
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
            return (KeyStateCollection)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates a shallow copy of the collection.
        /// </summary>
        public new object MemberwiseClone()
        {
            KeyStateCollection clone = new KeyStateCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((KeyState)Utils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
