/*
 * Declares a keyed store that reads one value, reads all, and saves by key.
 */
using System.Collections.Generic;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface IDictRepository<TKey, TValue>
    {
        TValue Read(TKey key);

        ICollection<TValue> ReadAll();

        void Save(TKey key, TValue value);
    }
}
