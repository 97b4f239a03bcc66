/*
 * Abstract data-access module that holds the connection parameters and builds SQL from DataTables.
 * It builds INSERT statements for user tables and deletes a user table row by row through the
 * subclass's RemoveDataRow. It also writes only the user-defined fields of a table back by primary
 * key. Statements are composed as text with BxCoreUtility helpers and, for updates, handed to the
 * caller's transaction.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using BelvoTor;

namespace BxDALInterfaces
{
    public abstract class BxDALModule : BxModuleBase
    {
        public const string COL_CODE = "Code";
        public const string COL_NAME = "Name";

        protected BxDBConnectionParams myDBConnectionParams;

        public BxDALModule(BxDBConnectionParams dbConnectionParams) : base() {
            myDBConnectionParams = dbConnectionParams;
        }

        public abstract void RemoveDataRow(BxIDALTransaction tx, DataTable dt, BxIDataRow r);

        /// <summary>
        /// This method considers the DataTable to be mapped to one and only one DB table. 
        /// In these cases normally all columns ARE mapped to DB columns, and all rows have (or shoudl have) the same Object value.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns>An array of SQL Strings with insert data.</returns>
        protected string[] ConstructInsertSQLFor(DataTable dt)
        {
            // One INSERT per row, in row order; an empty table yields an empty array. Example:
            // table X with columns A,B gives INSERT INTO [@X] (A,B) VALUES (<A>,<B>), values
            // rendered by ToSQLString and columns named exactly as the DataColumns.
            string[] vals = new string[dt.Rows.Count];
            string[] sqlStrs = new string[dt.Rows.Count];

            string cols = "";
            foreach (DataColumn dc in dt.Columns)
            {
                if (cols.Length > 0) cols += ",";
                cols += dc.ColumnName;
            }

            int i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                vals[i] = "";
                foreach (DataColumn dc in dt.Columns)
                {
                    if (vals[i].Length > 0) vals[i] += ",";

                    vals[i] += BxCoreUtility.ToSQLString(dr[dc]);
                }
                sqlStrs[i] = "INSERT INTO [@" + dt.TableName + "] (" + cols + ") VALUES (" + vals[i] + ")";
                ++i;
            }
            return sqlStrs;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Deletes a user table from the database.
        /// Responsibility of BxDataTable instance calling it to keep original data.
        /// </summary>
        /// <param name="dt"></param>
        public void DeleteUserTable<DT>(BxIDALTransaction tx, DT dt)
            where DT : DataTable, BxIUserTable
        {
			Set<string> cachedCodes = new Set<string>();
            // Each distinct Code is removed once, using the first row that carries it; empty
            // strings are nullified on every row before its Code is read.
            foreach (BxIDataRow r in ((DataTable)dt).Rows) {
                BxCoreUtility.NullifyEmptyStrings((DataRow)r);
                //avoid unecessary and potentially harmful dupe code calls
                if (!cachedCodes.Contains(r.Code))                 
                {
                    cachedCodes.Add(r.Code);
                    RemoveDataRow(tx, dt, r);
                }                
            }
        }

        public void UpdateUserFieldsInSBOTable<DT>(BxIDALTransaction tx, DT dt, params DataColumn[] pkColumns)
            where DT : DataTable
        {
            foreach (DataRow r in dt.Rows)
            {
                // Every row gets its own UPDATE that sets only columns IsUserDefinedField accepts
                // and matches the row by the given primary-key columns, read by name.
                string sql = "UPDATE " + BxCoreUtility.QDBTableName(dt) + " SET ";

                bool firstUp = true;
                foreach (DataColumn c in dt.Columns)
                {
                    if (BxCoreUtility.IsUserDefinedField(c))
                    {
                        BxCoreUtility.DBColumnName(c);
                        if (firstUp)
                        {
                            firstUp = false;
                        }
                        else
                        {
                            sql += ", ";
                        }
                        sql += BxCoreUtility.ClauseEQForUpdate(c, r[c.ColumnName]);
                    }
                }

                // The return leaves the whole method, not only this row, so no later row is
                // updated either.
                if (firstUp)
                {
                    //no user fields to update
                    return;
                }

                sql += " WHERE ";

                bool firstPk = true;
                foreach (DataColumn c in pkColumns)
                {
                    // Primary-key columns are checked against this table by name only, so columns
                    // taken from another table object with the same names pass.
                    if (!dt.Columns.Contains(c.ColumnName))
                    {
                        throw new Exception("PK Column " + c.ColumnName + " isn't included in table " + dt.TableName);
                    }

                    if (firstPk)
                    {
                        firstPk = false;
                    }
                    else
                    {
                        sql += " AND ";
                    }
                    sql += BxCoreUtility.ClauseEQ(c, r[c.ColumnName]);
                }
                // The statement is handed to the transaction's GetRecordset; nothing is read from
                // the result, which the using block disposes.
                using (var dummyRS = tx.GetRecordset(sql))
                {
                }
            }
        }
    }
}
