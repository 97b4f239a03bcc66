/*
 * Models a foreign key as an ordered array of referencing-table fields and turns it into SQL text.
 * A join condition pairs each segment with the referenced table's primary key field at the same
 * position. A WHERE condition matches each segment against a given primary key value. The
 * referenced table's structure is looked up through the database manager on each call. A list
 * wrapper collects foreign keys and exposes a typed enumerator so foreach yields BxForeignKey
 * directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace AlbeTix
{
	/// <remarks>
	/// A Foreign key represents a physical foreign key,
	/// whether it is enforced or user maintained.
	/// </remarks>
	public class BxForeignKey
	{
		protected string myReferencedTable;
		protected string myReferencingTable;
		/// <summary>
		/// Order matters: segment i corresponds to primary key field i of the referenced table and
		/// to value i of a BxPrimaryKey.
		/// </summary>
		protected BxUserTableField[] mySegments;

		private BxDatabaseManager myDatabaseManager;

		public string ReferencedTable
		{
			get
			{
				return myReferencedTable;
			}
		}

        public string ReferencingTable
        {
            get
            {
                return myReferencingTable;
            }
        }

        /// <summary>第何Field目まで指定されているか</summary>
        public int SegmentCount
		{
			get
			{
				return mySegments.Length;
			}
		}

		public BxUserTableField GetSegmentAt(int i)
		{
			return mySegments[i];
		}

		public BxDatabaseManager DatabaseManager
		{
			get
			{
				return myDatabaseManager;
			}
		}

		public BxForeignKey(BxDatabaseManager dbm, string refingTable, string refedTable, BxUserTableField[] segments)
		{
			myDatabaseManager = dbm;
			myReferencedTable = refedTable;
			myReferencingTable = refingTable;
			mySegments = segments;
		}

		/// <summary>The string fragment which connect two tables with valid Join clause</summary>
		public string GetJoinClause() {
			return GetJoinClause(false);
		}

		/// <summary>The string fragment which connect two tables with valid Join clause</summary>
		public string GetJoinClause(bool outerJoin) {
			string r = "";

			// The pairing is purely positional, so the primary key must have at least as many
			// fields as there are segments.
			BxUserFieldArray fields = DatabaseManager.GetUserTable(myReferencedTable).GetStructure().PrimaryKey; 
			for(int i=0; i < mySegments.Length; i++) {
				if(r.Length > 0) {
					r += " AND ";
				}
				// Segments A.x, A.y against key B.p, B.q give "A.x = B.p AND A.y = B.q"; with
				// outerJoin each "=" becomes "*=".
				r += mySegments[i].QualifiedDbName + (outerJoin ? " *= " : " = ") + fields[i].QualifiedDbName;
			}
			return r;
		}

		/// <summary> The qualified string fragment which can pin-point one row in the referenced table.  </summary>
		public string GetWhereClause(BxPrimaryKey pk)
		{
			string r = "";
			// A count mismatch throws before any SQL is built, so no partial clause is returned.
			if(mySegments.Length != pk.Count) {
				throw new Exception("The length of Foreign Key and Primary Key is different. FK:" + this + " PK:" + pk);
			}
			for(int i=0; i < mySegments.Length; i++)
			{
				BxUserTableField tf = mySegments[i];
				if(r.Length > 0)
				{
					r += " AND ";
				}
				// Each segment gets an equality test against the key value at the same index,
				// joined by AND.
				r += tf.GetWhereClause(BxSQLOperation.co_EQUAL, pk.GetValueAt(i));
			}
			return r;
		}

		public override string ToString()
		{
			string sResult = "";
			for(int i=0; i < mySegments.Length; i++)
			{
				if(sResult != "")
				{
					sResult += ", ";
				}
				sResult += mySegments[i].Name;
			}
			// Segments x and y give "{x, y}", the form shown in the exception message above.
			return "{" + sResult + "}";
		}
	}//end of class

	public class BxForeignKeyArray
    {
        List<BxForeignKey> array = new List<BxForeignKey>();

		public BxForeignKey Add(BxForeignKey f) {
            array.Add(f);
			return f;
		}

		/// <summary>
		/// A public MoveNext and Current are enough for foreach, so the class needs no IEnumerable
		/// interface.
		/// </summary>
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

		public override string ToString()
		{
			return array.ToString();
		}

        public BxForeignKey this[int i]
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
			private IEnumerator myEnum;
			public Enumerator(IEnumerator e)
			{
				myEnum = e;
			}

			public bool MoveNext()
			{
				return myEnum.MoveNext();
			}

			public BxForeignKey Current
			{
				get
				{
					// Only BxForeignKey objects are added, so this cast matches what the list
					// holds.
					return (BxForeignKey)myEnum.Current;
				}
			}
		}

	}//endof class

}//end of namespace
