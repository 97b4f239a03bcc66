/*
 * Wraps a non-generic Hashtable behind string keys and exposes a minimal enumerator so callers can
 * use foreach over DictionaryEntry items. Add throws if the key is already present, while the
 * indexer setter adds or replaces. The indexer getter returns null for a missing key, and
 * enumeration order is not defined.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace AlbeTix
{
	public class MiniHashtableWithStringKeys
	{
		IDictionary array = new Hashtable();
		public MiniHashtableWithStringKeys()
		{
		}
		public void Add(string k, object v)
		{
			array.Add(k, v);
		}
		public Enumerator GetEnumerator()
		{
			return new Enumerator(array.GetEnumerator());
		}
		public int Count
		{
			get
			{
				return array.Count;
			}
		}
		public override String ToString()
		{
			return array.ToString();
		}
		public virtual object this[string i]
		{
			get
			{
				return array[i];
			}
			set
			{
				array[i] = value;
			}
		}
		public System.Collections.ICollection Keys
		{
			get
			{
				return array.Keys;
			}
		}
		public void Clear()
		{
			array.Clear();
		}

		/// <summary>
		/// Has the GetEnumerator/MoveNext/Current shape that foreach needs, so no IEnumerator
		/// interface is required. Reading Current before the first MoveNext, or after it returns
		/// false, fails in the underlying Hashtable enumerator.
		/// </summary>
		public class Enumerator
		{
			IEnumerator myEnum;

			public Enumerator(IEnumerator e)
			{
				myEnum = e;
			}

			public bool MoveNext()
			{
				return myEnum.MoveNext();
			}
 

			public DictionaryEntry Current
			{
				get
				{
	        return ((DictionaryEntry)this.myEnum.Current);
				}
			}
		} // class Enumerator

	}

}
