/*
 * Holds user-table objects in an untyped list behind typed accessors, with a typed enumerator that
 * foreach uses. Membership and lookup go by Code when the table has one. UpdateDBFromBOs builds on
 * that: it compares this array with an earlier copy and removes, adds or updates elements to
 * match. CloneTyped shares elements rather than copying them, so editing an element changes it in
 * every array that holds it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BxDALInterfaces;
using BelvoTor;
using SAPbouiCOM;

namespace AlbeTix
{
    #region BxUTObjectArray
    // You want to use this class instead of ArrayList to store objects.
    // WARNING: MAKE SURE YOU DO NOT CHANGE ANY ELEMENT OF THIS ARRAY IF YOU ACTUALLY WANT TO CHANGE THE DATABASE
    //      Call Update() on *all elements* if you have to
    public class BxUTObjectArray : ICloneable
    {

        protected ArrayList array = new ArrayList();

        public void Add(BxUTObject v) { array.Add(v); }
        public void Remove(BxUTObject v) { array.Remove(v); }
        /// <summary>
        /// For tables with a Code, a different instance with the same Code counts as contained;
        /// other tables fall back to ArrayList.Contains.
        /// </summary>
        public bool Contains(BxUTObject v)
        {
            if (v.UserTable.HasCode)
                return FindObjectByCode(v.Code) != null;
            else
                return array.Contains(v);
        }
        public Enumerator GetEnumerator() { return new Enumerator(array.GetEnumerator()); }
        public int Count { get { return array.Count; } }
        public override string ToString()
        {
            return array.ToString();
        }

        public BxUTObject this[int i]
        {
            get { return (BxUTObject)array[i]; }
            set { array[i] = value; }
        }

        public void Clear() { array.Clear(); }

        public virtual void Sort(IComparer comparer)
        {
            array.Sort(comparer);
        }
        public class Enumerator
        {
            protected IEnumerator myEnum;
            public Enumerator(IEnumerator e)
            {
                myEnum = e;
            }
            public bool MoveNext()
            {
                return myEnum.MoveNext();
            }
            public BxUTObject Current
            {
                get
                {
                    return (BxUTObject)myEnum.Current;
                }
            }
        }

        public void Insert(int i, BxUTObject v)
        {
            array.Insert(i, v);
        }
        /// <summary>
        /// Inserts at consecutive positions, keeping order: inserting [a,b] at 1 into [x,y] gives
        /// [x,a,b,y]. A null array inserts nothing.
        /// </summary>
        public void Insert(int i, BxUTObjectArray v)
        {
            if (v != null)
            {
                foreach (BxUTObject o in v)
                    array.Insert(i++, o);
            }
        }

        /// <summary>
        /// Throws on the first element whose key equals the key of v; if v itself is already in the
        /// array, it matches itself.
        /// </summary>
        public void ValidatePKUniques(BxUTObject v)
        {
            BxPrimaryKey pk = v._PK;
            foreach (BxUTObject o in this)
            {
                if (o._PK.AreEqual(pk))
                    throw new BxValidationException(v.App, v, null, "The primary key already exists in this array:" + pk);
            }
        }
        /// <summary>
        /// A null code matches the first element whose Code is null.
        /// </summary>
        public BxUTObject FindObjectByCode(string code)
        {
            foreach (BxUTObject o in this)
                if (code == o.Code)
                    return o;
            return null;
        }
        public int ObjectIndexByCode(string code)
        {
            // Unlike FindObjectByCode, a null code returns -1 at once.
            if (code == null)
                return -1;
            for (int i = 0; i < array.Count; i++)
                if (code == this[i].Code)
                    return i;
            return -1;
        }
        #region ICloneable Members

        public object Clone()
        {
            return CloneTyped();
        }

        #endregion
        /// <summary>
        /// Copies the list but not the elements.
        /// </summary>
        public virtual BxUTObjectArray CloneTyped()
        {
            BxUTObjectArray cloned = this.MemberwiseClone() as BxUTObjectArray;
            cloned.array = (ArrayList)this.array.Clone();
            return cloned;
        }

        #region Serialization
        public int SaveToSBODataTable(SBODataTable dt)
        {
            return LoadSBODataTableFromUTObjects(dt, this);
        }

        public static int LoadSBODataTableFromUTObjects(SBODataTable dt, BxUTObjectArray utObjects)
        {
            // Rows are allocated for every object, and a null Rows means nothing is written.
            dt.InitRows(utObjects.Count);
            if (dt.Rows == null)
                return 0;
            int rowInd = 0;
            foreach (BxUTObject uo in utObjects)
            {
                int colInd = 0;
                // Null values are skipped, and colInd advances only when a cell is added, so it
                // counts the cells added in the row rather than the column's position.
                foreach (SBODataTableColumn c in dt.Columns)
                {
                    object val = uo.GetFieldData(uo.UserTable.AddFieldPrefixIfNeeded(c.Uid));
                    if (val != null)
                    {
                        string strVal = BxUserTable.FieldValueToDataTableString(val);
                        dt.AddCell(rowInd, colInd++, c.Uid, strVal);
                    }
                }
                rowInd++;
            }
            return dt.Rows.Length;
        }
        #endregion

        /// <summary>
        /// Elements of origArr missing from this array are removed first. Then each element here is
        /// added if new or updated if already present. Unlike SaveRelatedCollection, no foreign-key
        /// fields are set.
        /// </summary>
        public void UpdateDBFromBOs(BxUTObjectArray origArr)
        {
            if (origArr != null)
            {
                foreach (BxUTObject uo in origArr)
                    if (!this.Contains(uo))
                        uo.Remove();
            }
            foreach (BxUTObject uo in this)
            {
                if (origArr == null || !origArr.Contains(uo))
                    uo.Add();
                else
                    uo.Update();
            }
        }
    }
    #endregion
}
