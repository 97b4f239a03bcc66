/*
 * Typed collection of UI API Item objects built on CollectionBase, so items go in and come out as
 * SAPbouiCOM.Item without casts at the call site. The copy constructor and both AddRange overloads
 * add elements one at a time through Add. The nested Enumerator wraps the base list's enumerator
 * so that foreach yields Item values directly.
 */
using System;
using System.Collections;
using SAPbouiCOM;

namespace AlbeTix {

    [Serializable()]
    public class SBOItemArray : CollectionBase
    {
        public SBOItemArray()
        {
        }

        /// <summary>
        /// Copies the references held in val, not the Items themselves; a null val throws a
        /// NullReferenceException from AddRange.
        /// </summary>
        public SBOItemArray(SBOItemArray val)
        {
            AddRange(val);
        }

        public SBOItemArray(SAPbouiCOM.Item[] val)
        {
            AddRange(val);
        }

        public SAPbouiCOM.Item this[int index]
        {
            get { return (SAPbouiCOM.Item)List[index]; }
            set { List[index] = value; }
        }

        public int Add(SAPbouiCOM.Item val)
        {
            return List.Add(val);
        }

        public void AddRange(SAPbouiCOM.Item[] val)
        {
            for (int i = 0; i < val.Length; i++)
            {
                Add(val[i]);
            }
        }

        public void AddRange(SBOItemArray val)
        {
            for (int i = 0; i < val.Count; i++)
            {
                Add(val[i]);
            }
        }

        public bool Contains(SAPbouiCOM.Item val)
        {
            return List.Contains(val);
        }

        public void CopyTo(SAPbouiCOM.Item[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public int IndexOf(SAPbouiCOM.Item val)
        {
            return List.IndexOf(val);
        }


        public void Insert(int index, SAPbouiCOM.Item val)
        {
            List.Insert(index, val);
        }



        /// <summary>
        /// Hides the base GetEnumerator with a typed one that foreach picks up; changing the
        /// collection while enumerating makes MoveNext throw, as with the underlying list.
        /// </summary>
        public Enumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// Removes the first element equal to val; CollectionBase throws ArgumentException when val
        /// is not in the list.
        /// </summary>
        public void Remove(SAPbouiCOM.Item val)
        {
            List.Remove(val);
        }

        public class Enumerator
        {
            IEnumerator baseEnumerator;
            IEnumerable temp;

            public Enumerator(SBOItemArray mappings)
            {
                this.temp = (mappings);
                this.baseEnumerator = temp.GetEnumerator();
            }

            public SAPbouiCOM.Item Current
            {
                get
                {
                    return ((SAPbouiCOM.Item)(this.baseEnumerator.Current));
                }
            }

            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                baseEnumerator.Reset();
            }
        }
    }
}
