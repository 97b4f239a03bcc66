/*
 * Static helpers shared by data-access and business modules. Thin wrappers over BxCoreUtility
 * build SQL comparison clauses and quoted table and column names with aliases. Code-based row
 * selection and sorting serve tables whose rows implement BxIDataRow. Codes are padded to eight
 * characters with leading zeros so that numeric codes order by value.
 */
using System;
using System.Data;
using BelvoTor;

namespace BxDALInterfaces
{
	public abstract class BxModuleBase
	{
		#region References
		/// <summary>
		/// These Clause wrappers only forward to the BxCoreUtility method of the same name, which
		/// lets subclasses call them unqualified.
		/// </summary>
		protected static string ClauseEQ(DataColumn dc, object val)
		{
			return BxCoreUtility.ClauseEQ(dc,val);     
		}
		protected static string ClauseGT(DataColumn dc, object val)
		{
			return BxCoreUtility.ClauseGT(dc,val);     
		}
		protected static string ClauseGE(DataColumn dc, object val)
		{
			return BxCoreUtility.ClauseGE(dc,val);     
		}
		protected static string ClauseLT(DataColumn dc, object val)
		{
			return BxCoreUtility.ClauseLT(dc,val);     
		}
		protected static string ClauseLE(DataColumn dc, object val)
		{
			return BxCoreUtility.ClauseLE(dc,val);     
		}
		protected static string ClauseNE(DataColumn dc, object val)
		{
			return BxCoreUtility.ClauseNE(dc,val);     
		}
      
		protected static string ClauseLIKE(DataColumn dc, string val)
		{
			return BxCoreUtility.ClauseLIKE(dc,val);     
		}
      
		protected static string ClauseNotLIKE(DataColumn dc, string val)
		{
			return BxCoreUtility.ClauseNotLIKE(dc,val);     
		}
		protected static string ClauseIN(DataColumn dc, params object[] vals)
		{
			return BxCoreUtility.ClauseIN(dc, vals);
		}

		protected static string ClauseIsNull(DataColumn dc)
		{
			return BxCoreUtility.ClauseIsNull(dc); 
		}
		protected static string ClauseIsNotNull(DataColumn dc)
		{
			return BxCoreUtility.ClauseIsNotNull(dc); 
		}
      
		protected static string AliasClause(string table1Alias, DataColumn dc1, string clause, string table2Alias, DataColumn dc2)
		{
			return BxCoreUtility.AliasClause(table1Alias, dc1, clause, table2Alias, dc2);     
		}
		protected static string AliasClauseIsNull(string table1Alias, DataColumn dc)
		{
			return BxCoreUtility.AliasClauseIsNull(table1Alias, dc);     
		}
		protected static string AliasClauseIsNotNull(string table1Alias, DataColumn dc)
		{
			return BxCoreUtility.AliasClauseIsNotNull(table1Alias, dc);     
		}
      
		protected static string ClauseEQ(DataColumn dc1, DataColumn dc2)
		{
			return BxCoreUtility.ClauseEQ(dc1,dc2);     
		}
      
		protected static string DBColumnName(DataColumn dc)
		{
			return BxCoreUtility.DBColumnName(dc);
		}
      
		protected static string QDBColumnName(DataColumn dc)
		{
			return BxCoreUtility.QDBColumnName(dc);
		}
      
		protected static string QDBTableName(DataTable dt)
		{
			return BxCoreUtility.QDBTableName(dt);
		}
		protected static string AliasQDBTableName(string tableAlias, DataTable dt)
		{
			// Example: alias T gives the name from QDBTableName, a space, then T.
			return QDBTableName(dt) + " " + tableAlias;

		}
		protected static string AliasQDBColumnName(DataColumn dc, string alias)
		{
			return BxCoreUtility.QDBColumnName(dc) + " as " + alias;
		}
		protected static string AliasQDBColumnName(DataColumn dc, DataColumn aliasdc)
		{
			return AliasQDBColumnName(dc, aliasdc.ColumnName);
		}

		protected static string TableAliasQDBColumnName(string tableAlias, DataColumn dc, string columnAlias)
		{
			// Unlike AliasQDBColumnName this uses DBColumnName, not QDBColumnName, after the table
			// alias and dot.
			return tableAlias + "." + BxCoreUtility.DBColumnName(dc) + " as " + columnAlias;
		}
		protected static string TableAliasQDBColumnName(string tableAlias, DataColumn dc, DataColumn columnAlias)
		{
			return TableAliasQDBColumnName(tableAlias, dc, columnAlias.ColumnName);
		}


		public static DR GetLastRowByCode<DR, DT>(DT table)
            where DR : DataRow, BxIDataRow
            where DT : DataTable 
            {
            // An empty table returns null, the default of DR. The search starts from "00000000",
            // so a row whose padded code equals or sorts below it is never picked; among equal
            // codes the first row wins.
            DR lastRow = default(DR);        
            string lastCode = "00000000";

            foreach (DR r in table.Rows)
            {
                // Example: "9" and "12" become "00000009" and "00000012", so 12 ranks higher,
                // while unpadded strings would rank "9" higher. CompareTo here is
                // culture-sensitive.
                string code = AddLeadingZeros(r.Code);
                if (code.CompareTo(lastCode) > 0)
                {
                    lastCode = code;
                    lastRow = r;
                }
            }
            return lastRow;
		}
      
		public static DR GetFirstRowByCode<DR, DT>(DT table)
        where DR : DataRow, BxIDataRow
        where DT : DataTable
		{
            DR lastRow = default(DR);        
			// Rows whose padded code sorts at or above "ZZZZZZZZ" are never chosen, and if no row
			// qualifies the result is null.
			string lastCode = "ZZZZZZZZ";

            foreach (DR r in table.Rows)
            {
                string code = AddLeadingZeros(r.Code);
                if (code.CompareTo(lastCode) < 0)
                {
                    lastCode = code;
                    lastRow = r;
                }
            }
            return lastRow;
		}

        public static DT SortTableByCode<DR, DT>(DT originalDataTable, bool ascendant)
            where DR : DataRow, BxIDataRow
            where DT : DataTable 
        {
            // Copy keeps the rows and is consumed pass by pass; Clone is an empty table with the
            // same schema that receives the sorted rows, so the original table is left unchanged.
            DT oldDataTable = (DT)originalDataTable.Copy();
            DT newDataTable = (DT)originalDataTable.Clone();

            // Each pass must remove a row or the loop never ends, so a null from GetFirstRowByCode
            // can't be handled here; a null from GetLastRowByCode takes the first remaining row.
            while (oldDataTable.Rows != null && oldDataTable.Rows.Count > 0)
            {
                if (ascendant)
                {
                    DataRow row = GetFirstRowByCode<DR, DT>(oldDataTable);
                    newDataTable.Rows.Add(BxCoreUtility.CloneRow(row, newDataTable.NewRow()));
                    // Each pass removes the chosen row and scans all remaining rows, so the sort
                    // takes quadratic time in the row count.
                    oldDataTable.Rows.Remove(row);
                }
                else
                {
                    DataRow row = GetLastRowByCode<DR, DT>(oldDataTable) ?? oldDataTable.Rows[0];
                    newDataTable.Rows.Add(BxCoreUtility.CloneRow(row, newDataTable.NewRow()));
                    oldDataTable.Rows.Remove(row);
                }
            }

            return newDataTable;
        }

		protected static string AddLeadingZeros(string code)
		{
			string zeros = String.Empty;
			// Codes of eight characters or more come back unchanged; a null code fails on Length.
			for (int i = 8 - code.Length; i > 0; i--)
				zeros = zeros + "0";
			return zeros + code;
		}
		#endregion
	}
}
