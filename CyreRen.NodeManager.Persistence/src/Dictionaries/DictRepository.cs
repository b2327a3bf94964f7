using CyreRen.NodeManager.Application.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace CyreRen.NodeManager.Persistence.Dictionaries
{
    /// <summary>
    /// Generic implementation of a dictionary repository
    /// </summary>
    /// <typeparam name="TKey">Key value type</typeparam>
    /// <typeparam name="TValue">Value type</typeparam>
    public class DictRepository<TKey, TValue> : IDictRepository<TKey, TValue>
    {
        /// <summary>
        /// A plain Dictionary with no locking, shared as a singleton, so concurrent Save calls need
        /// outside synchronization.
        /// </summary>
        private readonly IDictionary<TKey, TValue> entries;

        /// <summary>
        /// Default constructor
        /// </summary>
        public DictRepository()
        {
            this.entries = new Dictionary<TKey, TValue>();
        }

        /// <summary>
        /// Reads an item from the dictionary
        /// </summary>
        /// <param name="key">Key of the item to read</param>
        public TValue Read(TKey key)
        {
            // A missing key yields default(TValue), for example null for reference types, and
            // never throws. Callers cannot tell a missing key from a stored default.
            this.entries.TryGetValue(key, out TValue content);
            return content;
        }

        /// <summary>
        /// Reads all the items from the dictionary
        /// </summary>
        public ICollection<TValue> ReadAll()
        {
            // Returns a copy, so later saves do not change a list already handed out.
            return this.entries.Values.ToList();
        }

        /// <summary>
        /// Saves an item into the dictionary
        /// </summary>
        /// <param name="key">Key of the element</param>
        /// <param name="value">Element to save into the dictionary</param>
        public void Save(TKey key, TValue value)
        {
            // The indexer overwrites an existing key instead of throwing on a duplicate.
            this.entries[key] = value;
        }
    }
}
