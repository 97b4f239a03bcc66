/*
 * Wraps one ADO.NET command bound to a BxADONETTransaction's connection and transaction. It builds
 * a SqlCommand, or, when BxCoreUtility.DBTYPE_HANA is set, an OdbcCommand over SQL passed through
 * BxCoreUtility.ConvertSQLToHANA. Callers fill Parameters before executing. Each Execute method
 * first rebuilds the provider parameters from that collection through ResolveParameters, then runs
 * the statement inside a BxSqlDiagnostics timing. In a finally block it logs the statement and
 * writes an audit entry when the transaction asks for one. On the converted path, binding follows
 * the DataParameterMatrix array returned by the conversion rather than the collection's own order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using BxDALInterfaces;
using BelvoTor;
using BelvoTor.SQLConverter;

namespace BxDALforADONET
{
    /// <summary>
    /// Summary description for BxSqlCommand.
    /// </summary>
    public class BxSqlCommand : IDisposable
    {
        /// <summary>
        /// Filled by callers through Parameters and read again on every Execute call, so changes
        /// between executions take effect on the next run; ExecuteNonQuery also writes output
        /// values back into it.
        /// </summary>
        readonly BxSqlParameters myParameters = new BxSqlParameters();
        /// <summary>
        /// Supplies the connection, the provider transaction, the InTransaction check, the audit
        /// flag and the audit logging.
        /// </summary>
        BxADONETTransaction myTransaction;
        DbCommand myCommand;
        /// <summary>
        /// Set only on the DBTYPE_HANA path, either by the conversion or as an empty array when
        /// conversion is skipped; ResolveParameters reads it only on that path, so it stays null
        /// otherwise.
        /// </summary>
        DataParameterMatrix[] myParameterMatrix;

        public BxSqlParameters Parameters
        {
            get { return myParameters; }
        }
        /// <summary>
        /// Casts the interface to the concrete BxADONETTransaction, so an object of any other
        /// implementation fails with InvalidCastException before a command exists.
        /// </summary>
        public BxSqlCommand(string sql, BxIADONETTransaction tx)
            : this(sql, (BxADONETTransaction)tx)
        {
        }

        public BxSqlCommand(string sql, BxADONETTransaction tx)
        {
            CreateDbCommand(sql, tx, false);
        }

        public BxSqlCommand(string sql, BxIADONETTransaction tx, bool skipConvertSql)
            : this(sql, (BxADONETTransaction)tx, skipConvertSql)
        {
        }

        public BxSqlCommand(string sql, BxADONETTransaction tx, bool skipConvertSql)
        {
            CreateDbCommand(sql, tx, skipConvertSql);
        }

        /// <summary>
        /// Precondition: tx.Connection and tx.Transaction must be the provider types matching the
        /// flag, SqlConnection and SqlTransaction or OdbcConnection and OdbcTransaction, or the
        /// cast throws.
        /// </summary>
        void CreateDbCommand(string sql, BxADONETTransaction tx, bool skipConvertSql)
        {
            try
            {
                myTransaction = tx;
                if (!BxCoreUtility.DBTYPE_HANA)
                {
                    myCommand = new SqlCommand(sql, (SqlConnection)tx.Connection, (SqlTransaction)tx.Transaction);
                }
                else
                {
                    // With skipConvertSql the text is sent as given and the matrix is empty, so
                    // ResolveParameters binds no parameters at all, even when Parameters holds
                    // entries.
                    if (!skipConvertSql)
                    {
                        sql = BxCoreUtility.ConvertSQLToHANA(sql, false, out myParameterMatrix);
                    }
                    else
                    {
                        myParameterMatrix = new DataParameterMatrix[] { };
                    }

                    myCommand = new OdbcCommand(sql, (OdbcConnection)tx.Connection, (OdbcTransaction)tx.Transaction);
                }
            }
            catch (Exception e)
            {
                // A command that was already created is disposed before the exception propagates.
                if (myCommand != null)
                    Dispose();
                throw e;
            }
        }

        /// <summary>
        /// Seconds, passed straight through to the provider command.
        /// </summary>
        public int CommandTimeout
        {
            get { return myCommand.CommandTimeout; }
            set { myCommand.CommandTimeout = value; }
        }

        void ResolveParameters()
        {
            // Each Execute call rebuilds the provider parameters, so they are cleared first;
            // without this a second execution would add duplicates.
            myCommand.Parameters.Clear();
            if (BxCoreUtility.DBTYPE_HANA)
            {
                // Adds one provider parameter per matrix entry, in array order, so a name that
                // appears twice adds two parameters with the same value. An entry whose name has
                // no key in Parameters stops the call with an exception before anything runs.
                foreach (var item in myParameterMatrix)
                {
                    if (!myParameters.Pairs.ContainsKey(item.name))
                    {
                        throw new Exception("Query parameter isn't defined");
                    }
                    BxSqlParameter param = myParameters.Pairs[item.name];
                    DbParameter sqlParam = CreateParameter(param, false, false);
                    myCommand.Parameters.Add(sqlParam);
                }
            }
            else
            {
                // On the SqlCommand path every entry in Parameters is added and bound by its name.
                foreach (BxSqlParameter parameter in myParameters.Pairs.Values)
                {
                    DbParameter sqlParam = CreateParameter(parameter, false, false);
                    myCommand.Parameters.Add(sqlParam);
                }
            }
        }

        /// <summary>
        /// Copies Output and InputOutput values back into the BxSqlParameter of the same name, so
        /// callers read results from Parameters after execution; names missing from Pairs are
        /// skipped.
        /// </summary>
        void ResolveOutputParameterValues()
        {
            foreach (DbParameter sqlParam in myCommand.Parameters)
            {
                if (sqlParam.Direction == ParameterDirection.Output || sqlParam.Direction == ParameterDirection.InputOutput)
                {
                    if (myParameters.Pairs.ContainsKey(sqlParam.ParameterName))
                    {
                        myParameters.Pairs[sqlParam.ParameterName].Value = sqlParam.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the name and direction, plus size, nullability and DbType when they are set, onto
        /// a parameter from myCommand.CreateParameter. Both calls in this class pass false for the
        /// two flags, so double and decimal values are bound unchanged.
        /// </summary>
        DbParameter CreateParameter(BxSqlParameter parameter, bool overrideDouble, bool overrideDecimal)
        {
            DbParameter sqlParam = myCommand.CreateParameter();
            sqlParam.ParameterName = parameter.ParameterName;
            sqlParam.Direction = parameter.Direction;
            if (parameter.Size != null)
                sqlParam.Size = (int)parameter.Size;
            if (parameter.IsNullable != null)
                sqlParam.IsNullable = (bool)parameter.IsNullable;
            if (parameter.Value != null)
            {
                if (parameter.Value is double)
                {
                    if (overrideDouble)
                        sqlParam.Value = BxCoreUtility.DoubleToString((double)parameter.Value);
                    else
                        sqlParam.Value = parameter.Value;
                }
                else if (parameter.Value is decimal)
                {
                    if (overrideDecimal)
                        sqlParam.Value = BxCoreUtility.DecimalToString((decimal)parameter.Value);
                    else
                        sqlParam.Value = parameter.Value;
                }
                else
                {
                    sqlParam.Value = parameter.Value;
                }
            }
            else
            {
                // A null value becomes DBNull, so the provider sends a database null.
                sqlParam.Value = DBNull.Value;
            }
            // When DbType is unset, the provider keeps the type it infers from Value.
            if (parameter.DbType != null)
                sqlParam.DbType = (DbType)parameter.DbType;
            return sqlParam;
        }

        /// <summary>
        /// Unlike ExecuteScalar and ExecuteReader, this refuses to run unless the transaction
        /// reports InTransaction; it returns the provider's affected-row count.
        /// </summary>
        public int ExecuteNonQuery()
        {
            if (!myTransaction.InTransaction)
            {
                throw new Exception("Not in Transaction");
            }

            int ret = 0;

            bool hasError = false;

            BxSqlDiagnostics diag = new BxSqlDiagnostics();
            try
            {
                // Parameters are resolved before diag.Start, so the timing covers only the
                // execution.
                ResolveParameters();
                diag.Start();
                ret = myCommand.ExecuteNonQuery();
                ResolveOutputParameterValues();
            }
            catch (Exception ex)
            {
                // hasError lets the finally block log the statement as failed while the exception
                // propagates.
                hasError = true;
                throw ex;
            }
            finally
            {
                // Logging and auditing run in finally, so a failed statement is still logged and
                // audited with its command text.
                diag.Stop();
                diag.Log(BxADONETTransaction.UseDebugWriteLine, hasError, myCommand.CommandText);

                if (myTransaction.UseAudit)
                    myTransaction.AuditLogSQLStatement(myCommand.CommandText);
            }
            return ret;
        }

        public object ExecuteScalar()
        {
            return ExecuteScalar(true);
        }

        /// <summary>
        /// Passing false suppresses the debug write for this call even when UseDebugWriteLine is
        /// on; the parameterless overload passes true.
        /// </summary>
        public object ExecuteScalar(bool showDebug)
        {
            object ret = null;
            bool hasError = false;
            BxSqlDiagnostics diag = new BxSqlDiagnostics();
            try
            {
                ResolveParameters();
                diag.Start();
                ret = myCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                hasError = true;
                throw ex;
            }
            finally
            {
                diag.Stop();
                diag.Log(BxADONETTransaction.UseDebugWriteLine && showDebug, hasError, myCommand.CommandText);

                if (myTransaction.UseAudit)
                    myTransaction.AuditLogSQLStatement(myCommand.CommandText);
            }
            return ret;
        }

        /// <summary>
        /// The returned reader stays open and belongs to the caller, who must close it;
        /// TxADONETRecordset keeps it after disposing this command.
        /// </summary>
        public DbDataReader ExecuteReader()
        {
            DbDataReader ret = null;
            bool hasError = false;
            BxSqlDiagnostics diag = new BxSqlDiagnostics();
            try
            {
                ResolveParameters();
                diag.Start();
                ret = myCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                hasError = true;
                throw ex;
            }
            finally
            {
                diag.Stop();
                diag.Log(BxADONETTransaction.UseDebugWriteLine, hasError, myCommand.CommandText);

                if (myTransaction.UseAudit)
                    myTransaction.AuditLogSQLStatement(myCommand.CommandText);
            }
            return ret;
        }


        /// <summary>
        /// On the DBTYPE_HANA path every assignment is converted and replaces the parameter matrix,
        /// whatever skipConvertSql the constructor was given.
        /// </summary>
        public string CommandText
        {
            get { return myCommand.CommandText; }
            set
            {
                if (!BxCoreUtility.DBTYPE_HANA)
                    myCommand.CommandText = value;
                else
                    myCommand.CommandText = BxCoreUtility.ConvertSQLToHANA(value, false, out myParameterMatrix);
            }
        }


        #region IDispose
        /// <summary>
        /// Disposes only the provider command; the transaction and its connection belong to the
        /// caller.
        /// </summary>
        public void Dispose()
        {
            myCommand.Dispose();
        }
        #endregion


    }
}
