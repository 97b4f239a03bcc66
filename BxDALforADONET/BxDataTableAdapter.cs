/*
 * Builds one select command on a transaction's connection and transaction, then fills a DataTable
 * from it. It uses SqlClient, or ODBC with the SQL converted when DBTYPE_HANA is set. The
 * overloads that take a filter, an order and a top first build a whole SELECT for the table with
 * ConstructSQLSelectStatement. They pass it on with a null filter, a null order and top 0, so
 * these are not added a second time. The raw-SQL overloads append them instead. Param adds command
 * parameters and must be called before Fill. Fill records diagnostics and, when auditing is on,
 * the statement text. GetByKey uses the adapter to load a single row by Code.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using BxDALInterfaces;
using BelvoTor;

namespace BxDALforADONET
{
    public class BxDataTableAdapter
    {
        private DbDataAdapter myAdapter;
        private DataTable myDataTable;
        private string myFilter;
        private string myOrderBy;
        private int myTop;
        private BelvoTor.SQLConverter.DataParameterMatrix[] myParameterMatrix = null;
        protected BxADONETTransaction myTransaction;

        /// <summary>
        /// A timeout of -2 means none was given: the command keeps the provider default unless the
        /// connection parameters set a positive Timeout. A value of 0 is passed through to
        /// CommandTimeout.
        /// </summary>
        public const int NO_TIMEOUT = -2;

        /// <summary>
        /// These overloads cast the interface to BxADONETTransaction, which fails for any other
        /// implementation.
        /// </summary>
        public BxDataTableAdapter(BxIADONETTransaction tx, DataTable dt, string filter, string orderBy) : this((BxADONETTransaction)tx, dt, filter, orderBy) { }
        public BxDataTableAdapter(BxIADONETTransaction tx, DataTable dt, string filter, string orderBy, int top) : this((BxADONETTransaction)tx, dt, filter, orderBy, top) { }
        public BxDataTableAdapter(BxIADONETTransaction tx, DataTable dt, string filter, string orderBy, int top, int timeoutInSeconds) : this((BxADONETTransaction)tx, dt, filter, orderBy, top, timeoutInSeconds) { }

        public BxDataTableAdapter(BxADONETTransaction tx, DataTable dt, string filter, string orderBy)
            : this(tx, dt, filter, orderBy, 0) { }
        /// <summary>
        /// The top is already inside the built SELECT, so 0 is passed on to keep the full
        /// constructor from inserting a second TOP.
        /// </summary>
        public BxDataTableAdapter(BxADONETTransaction tx, DataTable dt, string filter, string orderBy, int top)
            : this(tx, dt, BelvoTor.BxCoreUtility.ConstructSQLSelectStatement(dt, filter, orderBy, top), null, null, 0) { }
        public BxDataTableAdapter(BxADONETTransaction tx, DataTable dt, string filter, string orderBy, int top, int timeoutInSeconds)
            : this(tx, dt, BelvoTor.BxCoreUtility.ConstructSQLSelectStatement(dt, filter, orderBy, top), null, null, 0, timeoutInSeconds) { }

        /// <summary>
        /// Raw-SQL overloads without a timeout fall back to NO_TIMEOUT.
        /// </summary>
        public BxDataTableAdapter(BxIADONETTransaction tx, DataTable dt, string sqlCommand, string filter, string orderBy, int top) :
            this(tx, dt, sqlCommand, filter, orderBy, top, NO_TIMEOUT) { }
        public BxDataTableAdapter(BxIADONETTransaction tx, DataTable dt, string sqlCommand, string filter, string orderBy, int top, int timeoutInSeconds)
            : this((BxADONETTransaction)tx, dt, sqlCommand, filter, orderBy, top, timeoutInSeconds) { }
        public BxDataTableAdapter(BxADONETTransaction tx, DataTable dt, string sqlCommand, string filter, string orderBy, int top) :
            this(tx, dt, sqlCommand, filter, orderBy, top, NO_TIMEOUT) { }

        private BxSqlParameters myParameters = new BxSqlParameters();

        public BxDataTableAdapter(BxADONETTransaction tx, DataTable dt, string sqlCommand, string filter, string orderBy, int top, int timeoutInSeconds)
        {
            // The adapter and the command are chosen by the same flag, so both belong to one
            // provider.
            if (BxCoreUtility.DBTYPE_HANA)
                myAdapter = new System.Data.Odbc.OdbcDataAdapter();
            else
                myAdapter = new SqlDataAdapter();
            myDataTable = dt;
            myFilter = filter;
            myOrderBy = orderBy;
            myTop = top;
            myTransaction = tx;

            DbCommand cmd;
            if (BxCoreUtility.DBTYPE_HANA)
                cmd = new System.Data.Odbc.OdbcCommand();
            else
                cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = tx.Connection;

            // The filter is appended as a bare WHERE and the order as ORDER BY, so sqlCommand must
            // not already have WHERE, GROUP BY or ORDER BY when a filter or an order is given; a
            // positive top goes after its leading SELECT (and DISTINCT) as TOP.
            if (myFilter != null)
                sqlCommand += " WHERE " + myFilter;
            if (myOrderBy != null)
                sqlCommand += " ORDER BY " + myOrderBy;
            if (myTop > 0)
                sqlCommand = Regex.Replace(sqlCommand, @"^\s*SELECT(\s+DISTINCT\b)?", "$0 TOP " + BxCoreUtility.IntToString(myTop), RegexOptions.IgnoreCase);

            // A timeout given by the caller wins; next comes a positive connection Timeout.
            if (timeoutInSeconds != NO_TIMEOUT)
                cmd.CommandTimeout = timeoutInSeconds;
            else if (tx.DBConnectionParams.Timeout > 0)
                cmd.CommandTimeout = tx.DBConnectionParams.Timeout;

            // The T-SQL text is converted only after the WHERE, ORDER BY and TOP are added, so they
            // are converted as well.
            if (BxCoreUtility.DBTYPE_HANA)
                sqlCommand = BelvoTor.BxCoreUtility.ConvertSQLToHANA(sqlCommand, false, out myParameterMatrix);

            cmd.CommandText = sqlCommand;
            cmd.CommandType = CommandType.Text;
            // The command takes the transaction's own transaction object, so it runs inside the
            // caller's transaction.
            cmd.Transaction = tx.Transaction;
            myAdapter.SelectCommand = cmd;
        }
        public BxDataTableAdapter Param(string name, object value)
        {
            // The parameter is created by the select command itself, so it matches the provider
            // in use (SqlClient, or ODBC for HANA).
            DbParameter p = myAdapter.SelectCommand.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            myAdapter.SelectCommand.Parameters.Add(p);
            return this;
        }

        /// <summary>
        /// Execute the select command and fill the data table
        /// </summary>
        /// <returns>Number of rows filled</returns>
        public int Fill()
        {
            // Passed to the diagnostics log in finally so a failed run is marked as failed.
            bool failed = false;
            BxSqlDiagnostics sqlDiagnostics = new BxSqlDiagnostics();
            try
            {
                sqlDiagnostics.Start();
                // Returns the number of rows added or refreshed, which GetByKey uses to find zero
                // or several matches.
                return myAdapter.Fill(myDataTable);
            }
            catch (Exception ex)
            {
                failed = true;
                Exception excToThrow = ex;
                try
                {
                    // Rows that got errors during the fill, such as constraint violations, are
                    // collected to build a clearer message.
                    DataRow[] errorRows = myDataTable.GetErrors();
                    if (errorRows.Length > 0)
                    {
                        string reason = "";
                        // Each error adds its RowError plus, when a primary key exists, the first
                        // key column. For example "violation ON Code = A1" followed by a newline.
                        foreach (DataRow er in errorRows)
                            reason += er.RowError +
                                (myDataTable.PrimaryKey != null && myDataTable.PrimaryKey.Length > 0 ?
                                    string.Format(" ON {0} = {1}", myDataTable.PrimaryKey[0].ColumnName, er[myDataTable.PrimaryKey[0]]) :
                                    ""
                                ) + Environment.NewLine;

                        excToThrow = new Exception(reason);
                    }

                    // This throw is always caught by the bare catch just below, which throws
                    // excToThrow. That is the original exception when no rows have errors, or the
                    // new message otherwise; the same happens if reading the errors itself fails.
                    throw ex;
                }
                catch { throw excToThrow; }
                
            }
            finally
            {
                // Runs on success and on failure, so every statement is logged with "--" appended,
                // and audited when the transaction has auditing on.
                sqlDiagnostics.Stop();
                sqlDiagnostics.Log(BxADONETTransaction.UseDebugWriteLine, failed, myAdapter.SelectCommand.CommandText + "--");
                if (myTransaction.UseAudit)
                    myTransaction.AuditLogSQLStatement(myAdapter.SelectCommand.CommandText);
            }
        }

        public static DR GetByKey<DR>(BxIDataSet dset, BxIADONETTransaction tx, string key)
            where DR : DataRow
        {
            // The table name comes from the row type name with the last three characters ("Row")
            // dropped, so ItemRow gives the table Item.
            DataTable dt = dset.CreateNewDataTable(typeof(DR).Name.Substring(0, typeof(DR).Name.Length - "Row".Length));
            string filter = "Code = " + BxCoreUtility.ToSQLString(key);
            // Returns null when no row has this Code and throws when more than one does.
            int numRows = new BxDataTableAdapter(tx, dt, filter, null).Fill();
            if (numRows > 1) throw new Exception("More than one rows found for " + filter + " in User Table " + BxCoreUtility.TableName(dt));
            if (numRows == 0) return null;

            return (DR)dt.Rows[0];
        }
    }
}
