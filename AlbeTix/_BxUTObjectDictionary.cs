/*
 * Maps string keys to user-table objects over a Hashtable. Its enumerator wraps each key-value
 * pair in a new entry object, so foreach yields typed entries.
 */
using System.Collections;
using System.Collections.Generic;

namespace AlbeTix
{
    #region BxUTObjDictEntry

    public class BxUTObjDictEntry
    {
        private BxUTObject myUTObj;
        private string myKey;
        public BxUTObjDictEntry(string key, BxUTObject uto)
        {
            myUTObj = uto;
            myKey = key;
        }
        public BxUTObject Value { get { return myUTObj; } }
        public string Key { get { return myKey; } }
    }
    #endregion

    #region BxUTObjectDictionary

    public class BxUTObjectDictionary
    {
        protected IDictionary array = new Hashtable();

        /// <summary>
        /// Throws on a duplicate key, whereas the indexer setter replaces the value.
        /// </summary>
        public void Add(string k, BxUTObject v) { array.Add(k, v); }
        public Enumerator GetEnumerator() { return new Enumerator(array.GetEnumerator()); }
        public int Count { get { return array.Count; } }
        public override string ToString()
        {
            return array.ToString();
        }
        public BxUTObject this[string i]
        {
            // A missing key reads as null.
            get { return (BxUTObject)array[i]; }
            set { array[i] = value; }
        }
        public ICollection Keys
        {
            get { return array.Keys; }
        }
        public void Remove(string k)
        {
            array.Remove(k);
        }
        public class Enumerator
        {
            private System.Collections.IEnumerator myEnum;
            public Enumerator(System.Collections.IEnumerator e)
            {
                myEnum = e;
            }
            public bool MoveNext()
            {
                return myEnum.MoveNext();
            }
            public BxUTObjDictEntry Current
            {
                // A new entry is built on each read through the overridable factory; order follows
                // the Hashtable and is unspecified.
                get
                {
                    DictionaryEntry e = (DictionaryEntry)myEnum.Current;
                    return NewUTObjDictEntry((string)e.Key, (BxUTObject)e.Value);
                }
            }
            protected virtual BxUTObjDictEntry NewUTObjDictEntry(string key, BxUTObject uto)
            {
                return new BxUTObjDictEntry(key, uto);
            }
        }
    }
    #endregion
}
