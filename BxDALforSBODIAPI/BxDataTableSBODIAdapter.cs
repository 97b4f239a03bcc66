/*
 * Writes single DataRows of a DataTable into SBO user tables, either as generated SQL or through
 * the DI API UserTable object. Add and Update use generated SQL when the table is a user table and
 * the connection's version code parses to at least SBOVersion_SQLUpdate. Otherwise they fill a
 * cached UserTable from the row, call its Add or Update, log timing, audit the operation and then
 * run FixUpNullValuesAfterAddOrUpdate. That follow-up is needed because
 * SetFieldValuesFromDataTableRow skips the values that MustWriteNullToDatabase treats as null, so
 * a separate UPDATE sets those columns to NULL. Remove works only through the UserTable object.
 */
using System;
using System.Collections.Generic;
using BelvoTor;
using System.Data;
using TxDataSets;
using BxDALInterfaces;
using SAPbobsCOM;

namespace BxDALforSBODIAPI
{
    public class BxDataTableSBODIAdapter
    {
        /// <summary>
        /// Column names read from each row for the UserTable Code and Name properties; Code is also
        /// the key passed to GetByKey in Update and Remove.
        /// </summary>
        public const string COL_Code = "Code";
        public const string COL_Name = "Name";

        //SBO VERSION CODE FOR SQL UPDATE Beta Release 07/2014
        public const int SBOVersion_SQLUpdate = 800_230;

        /// <summary>
        /// Builds and runs one UPDATE that sets to NULL every non-transient, non-key column whose
        /// row value counts as null. For example, a row keyed by Code with null-like values in two
        /// other columns yields two SET clauses joined by a comma and a WHERE on Code. If no column
        /// qualifies, nothing runs.
        /// </summary>
        public static void FixUpNullValuesAfterAddOrUpdate(BxSBODITransaction tx, DataTable dt, DataRow dataRow)
        {
            // Key columns are kept out of the SET clause; they form the WHERE clause built below
            // instead.
            List<DataColumn> pkColumns = new List<DataColumn>(dt.PrimaryKey);

            string setClause = "";

            //build update SQL for NULL values
            foreach (DataColumn dc in dt.Columns)
            {
                if (!BxCoreUtility.IsTransientColumn(dc)
                     && BxDataTableSBODIAdapter.MustWriteNullToDatabase(dataRow[dc.ColumnName])
                     && !pkColumns.Contains(dc))
                {
                    if (!BxCoreUtility.IsEmpty(setClause))
                    {
                        setClause += ", ";
                    }
                    setClause += BxCoreUtility.ClauseEQForUpdate(dc, DBNull.Value);
                }
            }

            if (BxCoreUtility.IsEmpty(setClause))
            {
                //there are no columns to be set. no Update necessary
                return;
            }

            string wherePK = "";
            foreach (DataColumn dc in dt.PrimaryKey)
            {
                if (!BxCoreUtility.IsEmpty(wherePK))
                {
                    wherePK += " AND ";
                }
                wherePK += BxCoreUtility.ClauseEQ(dc, dataRow[dc.ColumnName]);
            }

            // Without a key, the UPDATE would have no WHERE condition and would reach every row of
            // the table, so the method throws instead.
            if (BxCoreUtility.IsEmpty(wherePK))
            {
                throw new Exception("Couldn't build where clause because no PK defined in Data Model.");
            }

            string sql = "UPDATE " + BxCoreUtility.QDBTableName(dt) + " SET " + setClause + " WHERE " + wherePK;

            // The statement runs when the recordset is obtained; the empty block only disposes it
            // afterwards.
            using (TxISQLRecordset rs = tx.GetRecordset(sql))
            {
                //do nothing, just let the update take place.
            }
        }

        /// <summary>
        /// Returns true for DBNull and for int, double, long and DateTime values that BxCoreUtility
        /// flags as its null markers; any other type, strings and decimals included, gives false.
        /// </summary>
        public static bool MustWriteNullToDatabase(object v)
        {
            if (v is DBNull) { return true; }
            if ((v is int) && (BxCoreUtility.IsNullInt((int)v))) { return true; }
            if ((v is double) && (BxCoreUtility.IsNullDouble((double)v))) { return true; }
            if ((v is long) && (BxCoreUtility.IsNullLong((long)v))) { return true; }
            if ((v is DateTime) && (BxCoreUtility.IsNullDate((DateTime)v))) { return true; }

            return false;
        }

        /// <summary>
        /// Copies each non-transient user-defined column of the row into the matching DI API field
        /// and records each written value in trace. Null-like values are not written, so the field
        /// keeps what it had; callers follow up with FixUpNullValuesAfterAddOrUpdate to store NULL.
        /// </summary>
        public static void SetFieldValuesFromDataTableRow(Fields fields, DataTable dt, DataRow dataRow, BxDebugValueTrace trace, bool ignoreNulls)
        {
            if (ignoreNulls)
            {
                throw new Exception("IgnoreNulls can never be true because SBO DI API bug");
            }

            foreach (DataColumn dc in dt.Columns)
            {
                bool columnIsDatabaseField = true;
                if (!BxCoreUtility.IsTransientColumn(dc)
                     && BxCoreUtility.IsUserDefinedField(dc))
                {
                    try
                    {
                        SAPbobsCOM.Field f = fields.Item(dc.ColumnName);

                        object v = dataRow[dc.ColumnName];

                        //hum, this throws an Exception "Incorrect field value"
                        //if we identify a NULLed value, set v to NULL (DBNull.Value) and also tell the
                        //SBO COM Object that it's NULL
                        if (MustWriteNullToDatabase(v))
                        {
                            columnIsDatabaseField = false;
                        }

                        //the following statement will > throw an exception < 
                        //if v is NULL and the field in SQL is set to NOT NULL
                        if (columnIsDatabaseField)
                        {
                            if (v is decimal)
                            {
                                v = Convert.ToDouble(v);
                            }

                            if (f.SubType == BoFldSubTypes.st_Time)
                            {
                                // Time fields get the row value parsed from its text as an integer
                                // and then passed through BxTime's database format.
                                v = new BxTime(BxCoreUtility.IntParse(v.ToString())).SBODBFormat;
                            }

                            try
                            {
                                // The value is traced before it is assigned, so a value that fails
                                // still appears in the trace.
                                trace.Add(dc, v);
                                f.Value = v;
                            }
                            catch (Exception ex)
                            {
                                if (v == null)
                                {
                                    v = "(NULL)";
                                }

                                throw new Exception("Cannot set value " + v + " of type " + v.GetType().Name + " for field " + f.Name + " in User Table " + dt.TableName, ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("No field found for Column " + dc.ColumnName + " in User Table " + dt.TableName, ex);
                    }
                }
            }
        }


        /// <summary>
        /// Add single DataRow 
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="dataRow">DataRow</param>
        public static void Add(BxSBODITransaction tx, DataTable dt, DataRow dataRow)
        {
            if (BxCoreUtility.HasTemporaryCode(dataRow))
            {
                throw new Exception("Cannot insert a row with a temporary code:" + dataRow[COL_Code].ToString());
            }

			//added for SQL updates for stability 07/30/2014
			if (BxCoreUtility.IsUserTable(dt) && BxCoreUtility.IntParse(tx.DBConnectionParams.SBOVersionCode) >= SBOVersion_SQLUpdate)
			{
                //update rows via direct DB statements

                string InsertSqlStatementandValues = BxCoreUtility.GenerateInsertSQLStatementForDataRow(dataRow);

                // This branch writes the whole row with one generated INSERT, with no UserTable
                // object, no value trace and no null fix-up as in the other branch.
                using (TxISQLRecordset rs = tx.GetRecordset(InsertSqlStatementandValues))
                {
                    //do nothing, just let the update take place.
                }

			}
			else
			{ 

				// The UserTable comes from a cache kept per company database and is disposed at
				// the end of the block.
				using (BxSBOUserTableCache.UserTable ut = BxSBOUserTableCache.Get(tx.DBConnectionParams.CompanyDB).UseUserTable(BxCoreUtility.TableName(dt), tx))
				{
					BxDebugValueTrace trace = new BxDebugValueTrace();

					// Code and Name are set and traced here because SetFieldValuesFromDataTableRow
					// handles only columns that IsUserDefinedField accepts.
					ut.Code = dataRow[COL_Code].ToString();
					trace.Add(COL_Code, dataRow[COL_Code]);

					ut.Name = dataRow[COL_Name].ToString();
					trace.Add(COL_Name, dataRow[COL_Name]);

					BxDataTableSBODIAdapter.SetFieldValuesFromDataTableRow(ut.Fields, dt, dataRow, trace, false);

					// The trace text is a readable description of the call with its values; it
					// feeds both the diagnostics log and the audit entry.
					string addOperation = ut.TableName + ".Add(" + trace + ")";

					BxSqlDiagnostics diag = new BxSqlDiagnostics();
					diag.Start();
					ut.Add();
					diag.Stop();
					diag.Log(true, false, addOperation);

					tx.AuditLogSQLStatement(addOperation, TxDataSet.VVMessageTypeEnum.Insert, BxCoreUtility.QDBTableName(dt));

					// Runs after Add because null-like values were not written to the fields; this
					// UPDATE sets them to NULL in the row just inserted.
					BxDataTableSBODIAdapter.FixUpNullValuesAfterAddOrUpdate(tx, dt, dataRow);
				}
			}

        }

        /// <summary>
        /// Update single DataRow 
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="dataRow">DataRow</param>
        public static void Update(BxSBODITransaction tx, DataTable dt, DataRow dataRow)
        {
			//added for SQL updates for stability 07/28/2014
			if (BxCoreUtility.IsUserTable(dt) && BxCoreUtility.IntParse(tx.DBConnectionParams.SBOVersionCode) >= SBOVersion_SQLUpdate)
			{
                //update rows via direct DB statements

                string UpdateSqlStatementandValues = BxCoreUtility.GenerateUpdateSQLStatementForDataRow(dataRow);

                // As in Add, the generated statement replaces the UserTable path and its null
                // fix-up.
                using (TxISQLRecordset rs = tx.GetRecordset(UpdateSqlStatementandValues))
                {
                    //do nothing, just let the update take place.
                }

			}
			else
			{

				using (BxSBOUserTableCache.UserTable ut = BxSBOUserTableCache.Get(tx.DBConnectionParams.CompanyDB).UseUserTable(BxCoreUtility.TableName(dt), tx))
				{
					// GetByKey loads the stored row into the UserTable; Code is not reassigned, so
					// only Name and the user-defined fields change.
					if (ut.GetByKey(dataRow[COL_Code].ToString()))
					{
						BxDebugValueTrace trace = new BxDebugValueTrace();

						ut.Name = dataRow[COL_Name].ToString();
						trace.Add(COL_Name, dataRow[COL_Name]);

						BxDataTableSBODIAdapter.SetFieldValuesFromDataTableRow(ut.Fields, dt, dataRow, trace, false);

						string updateOperation = ut.TableName + ".Update(" + trace + ") for Code = " + dataRow[COL_Code];

						BxSqlDiagnostics diag = new BxSqlDiagnostics();
						diag.Start();
						ut.Update();
						diag.Stop();
						diag.Log(true, false, updateOperation);

						tx.AuditLogSQLStatement(updateOperation, TxDataSet.VVMessageTypeEnum.Update, BxCoreUtility.QDBTableName(dt));

						// The same NULL follow-up as in Add runs once the DI API update has been
						// stored.
						BxDataTableSBODIAdapter.FixUpNullValuesAfterAddOrUpdate(tx, dt, dataRow);
					}
					else
					{
						throw new Exception("Cannot find row for Code " + dataRow[COL_Code] + " in User Table " + ut.TableName);
					}
				}
			}
        }

        /// <summary>
        /// Remove single DataRow 
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="dataRow">DataRow</param>
        public static void Remove(BxSBODITransaction tx, DataTable dt, DataRow dataRow)
        {
            // Remove has no SQL branch: it loads the row by Code and deletes it through the
            // UserTable, and it throws if that code is not found.
            using (BxSBOUserTableCache.UserTable ut = BxSBOUserTableCache.Get(tx.DBConnectionParams.CompanyDB).UseUserTable(BxCoreUtility.TableName(dt), tx))
            {
                if (ut.GetByKey(dataRow[COL_Code].ToString()))
                {
                    string removeOperation = ut.TableName + ".Remove() for Code = " + dataRow[COL_Code];

                    BxSqlDiagnostics diag = new BxSqlDiagnostics();
                    diag.Start();
                    ut.Remove();
                    diag.Stop();
                    diag.Log(true, false, removeOperation);

                    tx.AuditLogSQLStatement(removeOperation, TxDataSet.VVMessageTypeEnum.Delete, BxCoreUtility.QDBTableName(dt));
                }
                else
                {
                    throw new Exception("Cannot find row for Code " + dataRow[COL_Code] + " in User Table " + ut.TableName);
                }
            }
        }
    }
}
