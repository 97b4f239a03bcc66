/*
 * Keeps an ordered list of string key/value pairs in which keys may repeat and lookup is by
 * position only. Add returns the same instance so calls can be chained. The array constructor
 * reads alternating keys and values, so { "a", "1", "b", "2" } yields two elements, ("a","1") then
 * ("b","2").
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelvoTor;

namespace AlbeTix
{
	public class NamedStringArray
	{
		List<Element> array = new List<Element>();
	public NamedStringArray()
	{
		
	}
	/// <summary>
	/// Expects an even-length array; each pass consumes data[i] as a key and data[i + 1] as its
	/// value.
	/// </summary>
	public NamedStringArray(string[] data)
	{
		for (int i = 0; i < data.Length;)
		{
			Add(data[i], data[i + 1]);
			i += 2;
		}
	}
	public NamedStringArray Add(string k, string v)
	{
		array.Add(new Element(k, v));
		return this;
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
	public Element this[int i]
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
 

		public Element Current
		{
			get
			{
				return ((Element)this.myEnum.Current);
			}
		}
	} // class Enumerator

	public class Element
	{
		public string Key;
		public string Value;
		public Element(string k, string v)
		{
			Key = k;
			Value = v;
		}
	}

	}
}
