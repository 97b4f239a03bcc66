/*
 * Two dictionaries, one hashed and one sorted, share the IBxDictionary interface and differ from
 * their base classes only in error reporting. The indexer getter, Add and Remove catch any
 * exception and rethrow a plain Exception whose message is "Key: " plus the key as text, keeping
 * the original as the inner exception. The indexer setter and TryGetValue pass straight through.
 * The members are hidden with new rather than overridden, so code holding the object as a
 * Dictionary or SortedDictionary reference calls the base members and gets the unwrapped
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelvoTor
{
    /// <summary>
    /// This custom dictionary class adds not much besides the fact that exceptions from the
    /// dictionary access routines are rethrown with the key value as string so we don't have to examine
    /// what object type the key has.
    /// 
    /// This way we avoid to have to look at how the hash code of the object might have behaved. That makes
    /// it easier to debug things in this project.
    /// </summary>
    [Serializable]
    public class BxDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IBxDictionary<TKey, TValue>
    {
        public BxDictionary() : base() { }

        public BxDictionary(IEqualityComparer<TKey> comparer) : base(comparer) { }

        public BxDictionary(int capacity) : base(capacity) { }

        /// <summary>
        /// The IBxDictionary argument is cast to IDictionary, which succeeds for both classes here
        /// because each derives from a framework dictionary.
        /// </summary>
        public BxDictionary(IBxDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer) : base((IDictionary<TKey, TValue>)dictionary, comparer) { }

        public BxDictionary(IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer) : base(dictionary, comparer) { }

        public BxDictionary(int capacity, IEqualityComparer<TKey> comparer) : base(capacity, comparer) { }

        /// <summary>
        /// Needed by the Serializable attribute so the base Dictionary can rebuild itself from
        /// serialized data.
        /// </summary>
        public BxDictionary(SerializationInfo info, StreamingContext context) : base(info,context) { }

        public new TValue this[TKey index]
        {
            get
            {
                try
                {
                    return base[index];
                }
                catch (Exception e)
                {
                    // A missing key surfaces here as a wrapped KeyNotFoundException; a null key
                    // gives the message "Key: " with an empty key part.
                    throw new Exception("Key: " + index, e);
                }
            }
            set
            {
                // Assignment adds or overwrites and is not wrapped.
                base[index] = value;
            }
        }


        public new void Add(TKey key, TValue value)
        {
            try
            {
                base.Add(key, value);
            }
            catch (Exception e)
            {
                // A duplicate key ends up here as a wrapped ArgumentException.
                throw new Exception("Key: " + key, e);
            }
        }

        public new bool Remove(TKey key)
        {
            try
            {
                return base.Remove(key);
            }
            catch (Exception e)
            {
                throw new Exception("Key: " + key, e);
            }
        }

        public new bool TryGetValue(TKey key, out TValue value)
        {
            // TryGetValue reports a missing key by returning false, so there is nothing to wrap.
            return base.TryGetValue(key, out value);
        }
    }

    /// <summary>
    /// Same wrapping as BxDictionary, but keys are kept in the order given by the comparer, or by
    /// the key type's default ordering.
    /// </summary>
    [Serializable]
    public class BxSortedDictionary<TKey, TValue> : SortedDictionary<TKey, TValue>, IBxDictionary<TKey, TValue>
    {
        public BxSortedDictionary() : base() { }

        public BxSortedDictionary(IComparer<TKey> comparer) : base(comparer) { }

        public BxSortedDictionary(IBxDictionary<TKey, TValue> dictionary) : base((IDictionary<TKey, TValue>)dictionary) { }

        public BxSortedDictionary(IDictionary<TKey, TValue> dictionary) : base(dictionary) { }

        public BxSortedDictionary(IBxDictionary<TKey, TValue> dictionary, IComparer<TKey> comparer) : base((IDictionary<TKey, TValue>)dictionary, comparer) { }

        public BxSortedDictionary(IDictionary<TKey, TValue> dictionary, IComparer<TKey> comparer) : base(dictionary, comparer) { }

        public new TValue this[TKey index]
        {
            get
            {
                try
                {
                    return base[index];
                }
                catch (Exception e)
                {
                    throw new Exception("Key: " + index, e);
                }
            }
            set
            {
                base[index] = value;
            }
        }


        public new void Add(TKey key, TValue value)
        {
            try
            {
                base.Add(key, value);
            }
            catch (Exception e)
            {
                throw new Exception("Key: " + key, e);
            }
        }

        public new bool Remove(TKey key)
        {
            try
            {
                return base.Remove(key);
            }
            catch (Exception e)
            {
                throw new Exception("Key: " + key, e);
            }
        }

        public new bool TryGetValue(TKey key, out TValue value)
        {
            return base.TryGetValue(key, out value);
        }
    }
}
