// Stands in for the OPC UA SDK (Opc.Ua.Core): namespace tables, Utils, and the ns=0 enumerations and ids of the OPC UA specification.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Opc.Ua
{
    public partial class StringTable
    {
        private readonly List<string> m_strings = new List<string>();

        public int Count { get { lock (m_strings) return m_strings.Count; } }

        /// <summary>The index of the string, or -1.</summary>
        public int GetIndex(string value) { lock (m_strings) return value == null ? -1 : m_strings.IndexOf(value); }
        public string GetString(uint index) { lock (m_strings) return index < m_strings.Count ? m_strings[(int)index] : null; }
        public ushort Append(string value) { lock (m_strings) { m_strings.Add(value); return (ushort)(m_strings.Count - 1); } }

        public ushort GetIndexOrAppend(string value)
        {
            lock (m_strings)
            {
                int index = m_strings.IndexOf(value);
                if (index >= 0) return (ushort)index;
                m_strings.Add(value);
                return (ushort)(m_strings.Count - 1);
            }
        }

        public string[] ToArray() { lock (m_strings) return m_strings.ToArray(); }
    }

    /// <summary>Namespace URIs by index; index 0 is always the OPC UA namespace.</summary>
    public partial class NamespaceTable : StringTable
    {
        internal const string OpcUaUri = "http://opcfoundation.org/UA/";

        public NamespaceTable() { Append(OpcUaUri); }
    }

    public static partial class Utils
    {
        /// <summary>Increments the counter atomically and returns the new value as a uint.</summary>
        public static uint IncrementIdentifier(ref long identifier) => (uint)Interlocked.Increment(ref identifier);

        /// <summary>Value equality, element by element for arrays and lists.</summary>
        public static bool IsEqual(object value1, object value2)
        {
            if (ReferenceEquals(value1, value2)) return true;
            if (value1 == null || value2 == null) return false;
            if (value1 is IList l1 && !(value1 is string))
            {
                if (!(value2 is IList l2) || l1.Count != l2.Count) return false;
                for (int ii = 0; ii < l1.Count; ii++)
                    if (!IsEqual(l1[ii], l2[ii])) return false;
                return true;
            }
            return value1.Equals(value2);
        }

        /// <summary>Immutable values are returned as they are.</summary>
        public static object Clone(object value)
        {
            // Every value comes back as the same reference in this stub, arrays included. The
            // SDK's Utils.Clone copies arrays and other mutable values.
            return value;
        }
    }

    public enum NodeClass
    {
        /// <summary>
        /// Only four node classes exist in this stub. The SDK's NodeClass also has ObjectType,
        /// VariableType, ReferenceType, DataType and View.
        /// </summary>
        Unspecified = 0, Object = 1, Variable = 2, Method = 4
    }

    [Flags]
    public enum NodeStateChangeMasks { Children = 1 }

    public static partial class AccessLevels
    {
        public const byte CurrentRead = 1, CurrentWrite = 2, CurrentReadOrWrite = 3;
    }

    public static partial class ValueRanks
    {
        public const int Scalar = -1;
    }

    public static partial class ReferenceTypeIds
    {
        public static readonly NodeId Organizes = new NodeId(35u), HasProperty = new NodeId(46u), HasComponent = new NodeId(47u);
    }

    public static partial class ObjectIds
    {
        public static readonly NodeId Argument_Encoding_DefaultBinary = new NodeId(298u);
        public static readonly NodeId Range_Encoding_DefaultBinary = new NodeId(886u);
        public static readonly NodeId EUInformation_Encoding_DefaultBinary = new NodeId(889u);
    }

    public static partial class ObjectTypeIds
    {
        public static readonly NodeId FolderType = new NodeId(61u);
    }

    public static partial class VariableTypeIds
    {
        public static readonly NodeId BaseDataVariableType = new NodeId(63u), PropertyType = new NodeId(68u);
    }

    public static partial class DataTypeIds
    {
        public static readonly NodeId BaseDataType = new NodeId(24u);
    }
}
