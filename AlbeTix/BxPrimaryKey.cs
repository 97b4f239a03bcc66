/*
 * Builds SQL and text forms of a user table's primary key on top of the column/value store of
 * _BxUTObjectBase, and compares two keys value by value.
 */
using System;
using SAPbouiCOM;
using BelvoTor;

namespace AlbeTix
{
	public class BxPrimaryKey : _BxUTObjectBase
	{
		public BxPrimaryKey(BxUserTable ut)
			: base(ut)
		{
		}

		public string SQLWhereClause
		{
			get { 
				// Each key column becomes "DBNAME = value", or "DBNAME IS NULL" when
				// GetValueForSQL yields "NULL", joined with AND. Values 5 and null give "X = 5 AND
				// Y IS NULL". No keys give an empty string.
				string whereClause = "";

				foreach (string col in this.GetKeys())
				{
					if (!_BxUTObjectBase.IsEmpty(whereClause))
						whereClause += " AND ";
					if (this.GetValueForSQL(col) == "NULL")
						whereClause += BxUserTableField.GetColumnDBName(col) + " IS NULL";
					else
						whereClause += BxUserTableField.GetColumnDBName(col) + " = " + this.GetValueForSQL(col);
				}

				return whereClause;
			}
		}

		public string AsStringKey
		{
			get
			{
				// Lists the key field names from the table structure, not their values, for
				// example "{[A][B]}"; ToString gives "{A, B}".
				BxUserFieldArray pks = this.myUserTable.GetStructure().PrimaryKey;
				string cols = "";
				for (int loop = 0; loop < pks.Count; loop++)
					cols += "[" + pks[loop].Name + "]";
				return "{" + cols + "}";
			}
		}

		public override string ToString()
		{
			BxUserFieldArray pks = this.myUserTable.GetStructure().PrimaryKey;
			string cols = "";
			for (int loop = 0; loop < pks.Count; loop++)
			{
				if (cols != "")
					cols += ", ";
				cols += pks[loop].Name;
			}
			return "{" + cols + "}";
		}

		public bool AreEqual(BxPrimaryKey obj)
		{
			// Compares by position over this.Count. A null on either side makes the result false,
			// and zero values give true.
			bool equals = true;
			for (int loop = 0; loop < this.Count; loop++)
			{
				if (this.GetValueAt(loop) != null && obj.GetValueAt(loop) != null)
				{
					if (!this.GetValueAt(loop).Equals(obj.GetValueAt(loop)))
					{
						equals = false;
						break;
					}
				}
				else 
					equals = false;
			}
			return equals;
		}
	}
}
