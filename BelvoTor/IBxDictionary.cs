using System.Collections.Generic;

namespace BelvoTor
{
    /// <summary>
    /// The dictionary type of BxDictionary and BxSortedDictionary, so callers can hold either.
    /// </summary>
    public interface IBxDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
    }
}
