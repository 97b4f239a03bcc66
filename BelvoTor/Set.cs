/*
 * Provides a generic set built on the keys of a BxDictionary, with operators for union,
 * difference, intersection, symmetric difference, equality and subset tests. Add, Remove and
 * Contains take loose object arguments and flatten any enumerable recursively, which is how
 * implicit conversions from single items, arrays and collections work. The equality comparer can
 * be swapped, which rebuilds the backing dictionary. Results of binary operators take the left
 * operand's comparer.
 */
using System;   
using System.Collections;
using System.Text;
using System.Reflection;
using System.Collections.Generic;

namespace BelvoTor
{
    public class Set<T> : IEnumerable
    {
        /// <summary>
        /// Values are always null; only the keys carry the set's members.
        /// </summary>
        private BxDictionary<T, Object> elements = new BxDictionary<T, Object>();

        public enum SortMode
        {
            None = 0,
            Native,
            String
        }
        /// <summary>
        /// The params array reaches Add as a single enumerable and is flattened, so new
        /// Set&lt;int&gt;(1, new[] {2, 3}) holds 1, 2 and 3.
        /// </summary>
        public Set(params object[] Items)
        {
            Add(Items);
        }
        public virtual int Cardinality
        {
            get { return elements.Count; }
        }
        public virtual IEqualityComparer<T> EqualityComparer
        {
            get
            {
                return elements.Comparer;
            }
            // Rebuilds the backing dictionary with the new comparer and re-adds the old keys.
            // Members that are equal under the new comparer collapse into one.
            set
            {
                if (value != EqualityComparer)
                {
                    IEnumerable Keys = elements.Keys;
                    elements = new BxDictionary<T, Object>(value);
                    Add(Keys);
                }
            }
        }
        public static implicit operator Set<T>(T Item)
        {
            return new Set<T>(Item);
        }
        public static implicit operator Set<T>(T[] Items)
        {
            return new Set<T>(Items);
        }
        /// <summary>
        /// The non-generic overloads accept any collection; elements that are not T and not
        /// enumerable make Add throw.
        /// </summary>
        public static implicit operator Set<T>(Array Items)
        {
            return new Set<T>(Items);
        }
        public static implicit operator Set<T>(CollectionBase Items)
        {
            return new Set<T>(Items);
        }
        public static implicit operator Set<T>(ArrayList Items)
        {
            return new Set<T>(Items);
        }


        // ===================================== Operators =====================================
        public static Set<T> operator +(Set<T> lhs, Set<T> rhs)
        {
            // Union keeps the left operand's comparer: {1,2} + {2,3} gives {1,2,3}.
            Set<T> Result = new Set<T>();
            Result.EqualityComparer = lhs.EqualityComparer;
            return Result.Add(lhs, rhs);
        }
        public static Set<T> operator -(Set<T> lhs, Set<T> rhs)
        {
            Set<T> Result = new Set<T>();
            Result.EqualityComparer = lhs.EqualityComparer;
            foreach (T Item in lhs)
                if (!rhs.Contains(Item)) Result.Add(Item);
            return Result;
        }
        public static Set<T> operator |(Set<T> lhs, Set<T> rhs)
        {
            return lhs + rhs;
        }
        public static Set<T> operator &(Set<T> lhs, Set<T> rhs)
        {
            Set<T> Result = new Set<T>();
            Result.EqualityComparer = lhs.EqualityComparer;
            foreach (T Item in lhs)
                if (rhs.Contains(Item)) Result.Add(Item);
            return Result;
        }
        public static Set<T> operator ^(Set<T> lhs, Set<T> rhs)
        {
            Set<T> Result = new Set<T>();
            Result.EqualityComparer = lhs.EqualityComparer;
            // Iterates the union and keeps members found in exactly one side: {1,2} ^ {2,3} gives
            // {1,3}.
            foreach (T Item in lhs + rhs)
                if (lhs.Contains(Item) != rhs.Contains(Item)) Result.Add(Item);
            return Result;
        }
        public static bool operator ==(Set<T> lhs, Set<T> rhs)
        {
            // Equal counts plus lhs containing every member of rhs; rhs is passed as one
            // enumerable argument and flattened by Contains.
            return (lhs.Cardinality == rhs.Cardinality) && (lhs.Contains(rhs));
        }
        public static bool operator !=(Set<T> lhs, Set<T> rhs)
        {
            return !(lhs == rhs);
        }
        public static bool operator <(Set<T> lhs, Set<T> rhs)
        {
            // Proper subset: {1} < {1,2} is true, while {1,2} < {1,2} is false because the counts
            // match.
            return (lhs.Cardinality < rhs.Cardinality) && (rhs.Contains(lhs));
        }
        public static bool operator >(Set<T> lhs, Set<T> rhs)
        {
            return rhs < lhs;
        }
        public static bool operator <=(Set<T> lhs, Set<T> rhs)
        {
            return (lhs.Cardinality <= rhs.Cardinality) && (rhs.Contains(lhs));
        }
        public static bool operator >=(Set<T> lhs, Set<T> rhs)
        {
            return rhs <= lhs;
        }
        // ===================================== IEnumerable =====================================
        public virtual IEnumerator GetEnumerator()
        {
            return elements.Keys.GetEnumerator();
        }
        // ===================================== Object =========================================
        public override bool Equals(Object rhs)
        {
            // Requires the exact runtime type Set<T>, so an instance of a derived class never
            // equals one here.
            return rhs != null && (rhs.GetType() == typeof(Set<T>)) && (this == (Set<T>)rhs);
        }
        public override int GetHashCode()
        {
            return elements.GetHashCode();
        }
        public override string ToString()
        {
            return ToString(SortMode.None);
        }
        public virtual string ToString(SortMode SortMode, params object[] FormatInfo)
        {
            StringBuilder Result = new StringBuilder();
            // Picks T's ToString overload whose parameter types match the runtime types of
            // FormatInfo. With no FormatInfo that is the parameterless ToString; with "N2" for T
            // double it is ToString(string).
            System.Reflection.MethodInfo Method = typeof(T).GetMethod("ToString", Set<T>.GetTypes(FormatInfo));
            if (elements.Count > 0)
            {
                // Output is "{ a , b }" with " , " between items, and "{}" for an empty set.
                string Delimiter = "{ ";
                switch (SortMode)
                {
                    case SortMode.None:
                        foreach (T Item in this)
                        {
                            Result.Append(Delimiter);
                            Result.Append((string)Method.Invoke(Item, FormatInfo));
                            Delimiter = " , "; ;
                        }
                        break;
                    // Sorts with T's default comparer: a set of ints 3, 1, 2 prints as "{ 1 , 2 ,
                    // 3 }".
                    case SortMode.Native:
                        List<T> T = new List<T>(elements.Keys);
                        T.Sort();
                        foreach (T Item in T)
                        {
                            Result.Append(Delimiter);
                            Result.Append((string)Method.Invoke(Item, FormatInfo));
                            Delimiter = " , "; ;
                        }
                        break;
                    // Sorts the formatted text instead, so ints 10 and 9 print as "{ 10 , 9 }".
                    case SortMode.String:
                        List<string> S = new List<string>(Cardinality);
                        foreach (T Item in this)
                            S.Add((string)Method.Invoke(Item, FormatInfo));
                        S.Sort();
                        foreach (string Item in S)
                        {
                            Result.Append(Delimiter);
                            Result.Append(Item);
                            Delimiter = " , "; ;
                        }
                        break;
                }
                Result.Append(" }");
            }
            else Result.Append("{}");
            return Result.ToString();
        }
        // ===================================== Methods =====================================
        public virtual Set<T> Add(params object[] Items)
        {
            // Each T is added once; enumerables are flattened recursively, and null items are
            // skipped. The T check comes first, so for T string a string is added whole rather
            // than split into characters.
            foreach (Object Item in Items)
            {
                if (Item is T)
                {
                    if (!elements.ContainsKey((T)Item)) elements.Add((T)Item, null);
                }
                else if (Item is IEnumerable)
                {
                    foreach (Object SubItem in (IEnumerable)Item)
                        Add(SubItem);
                }
                else if (Item != null)
                {
                    throw (new InvalidOperationException(Item.ToString() + " is not a " + typeof(T).ToString()));
                }
            }
            return this;
        }
        public virtual Set<T> Remove(params object[] Items)
        {
            foreach (Object Item in Items)
            {
                // Items that are neither T nor enumerable are ignored rather than rejected.
                if (Item is T) elements.Remove((T)Item);
                else if (Item is IEnumerable)
                {
                    foreach (Object SubItem in (IEnumerable)Item)
                        Remove(SubItem);
                }
            }
            return this;
        }
        public virtual bool Contains(params object[] Items)
        {
            // True for an empty argument list. A null item, or one that is neither T nor
            // enumerable, makes the result false.
            bool Result = true;
            foreach (Object Item in Items)
            {
                if (Item is T)
                {
                    if (!elements.ContainsKey((T)Item))
                    {
                        Result = false;
                        break;
                    }
                }
                else if (Item is IEnumerable)
                {
                    foreach (Object SubItem in (IEnumerable)Item)
                        if (!Contains(SubItem))
                        {
                            Result = false;
                            break;
                        }
                }
                else
                {
                    Result = false;
                    break;
                }
            }
            return Result;
        }
        public virtual Set<T> Clear()
        {
            elements.Clear();
            return this;
        }


        public static Type[] GetTypes(System.Collections.IEnumerable Items)
        {
            // Returns the runtime type of each item in order, which is what ToString uses to
            // choose a matching overload.
            List<Type> Result = new List<Type>();
            foreach (Object Item in Items)
            {
                Result.Add(Item.GetType());
            }
            return Result.ToArray();
        }
    }
}
