/*
 * Runs SQL through BxSqlCommand on a BxIADONETTransaction and presents the result as a
 * forward-only recordset. DoQuery opens a reader, records the field names and type names, and
 * moves onto the first row; MoveNext then advances, and EoF reports whether a row is current.
 * Typed getters read the current row by field name through a cached ordinal, turning DBNull into
 * null and then into a per-type default. LoadDataToDataRow copies the current row into a DataRow,
 * and UpdateOrInsertRecord builds and runs a parameterized INSERT or UPDATE. The reader stays open
 * until the next DoQuery or Dispose closes it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using BxDALInterfaces;
using BelvoTor;

namespace BxDALforADONET
{
    /// <summary>
    /// Summary description for TxADONETRecordset.
    /// </summary>
    public class TxADONETRecordset : TxISQLRecordset, IDisposable
    {
        #region fields and properties
        /// <summary>
        /// Maps each ordinal to its field name for the current result; HasField searches the
        /// values, so a lookup scans all fields.
        /// </summary>
        protected BxDictionary<int, string> myFields = new BxDictionary<int, string>();
        protected List<string> myFieldNames = new List<string>();
        protected List<string> myFieldTypes = new List<string>();
        DbDataReader myDataReader = null;
        string mySQLStatement = null;
        bool myEoF;
        public bool EoF { get { return myEoF; } }
        public bool HasField(string name)
        {
            return myFields.ContainsValue(name);
        }

        public string GetFieldName(int index)
        {
            return myFields[index];
        }

        public List<string> FieldNames
        {
            get { return myFieldNames; }
        }
        public List<string> FieldTypes
        {
            get { return myFieldTypes; }
        }

        BxIADONETTransaction myTransaction;
        /// <summary>
        /// Caches the column name to ordinal lookups. It is cleared when DoQuery runs a new
        /// query, so each result uses its own ordinals.
        /// </summary>
        BxDictionary<string, int> myOrdinalDic = new BxDictionary<string, int>();
        #endregion fields and properties




        #region constructor and destructor
        /// <summary>
        /// With null sql no query runs and the reader stays null, so navigation and the getters
        /// need a DoQuery call first.
        /// </summary>
        public TxADONETRecordset(BxIADONETTransaction transaction, string sql)
        {
            myTransaction = transaction;
            if (sql != null)
            {
                DoQuery(sql);
                MoveFirst();
            }
        }

        /// <summary>
        /// The read-only check sits outside the try, so its exception reaches the caller unwrapped.
        /// Execution failures, including BxSqlCommand's InTransaction check, come back as
        /// BxDALException carrying the statement.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            if (Transaction.IsReadOnly)
            {
                throw new Exception("No Update operations allowed in a read-only transaction");
            }
            mySQLStatement = sql;
            try
            {
                using (BxSqlCommand command = new BxSqlCommand(sql, myTransaction))
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new BxDALException("DAL Exception occured", ex, mySQLStatement, null);
            }
        }
        public void DoQuery(string sql)
        {
            // Uses the timeout from the transaction's DBConnectionParams.
            DoQuery(sql, myTransaction.DBConnectionParams.Timeout);

        }
        public void DoQuery(string sql, int timeoutSeconds)
        {
            // Closes the previous result's reader before a new query runs on the same transaction.
            if (myDataReader != null)
                myDataReader.Close();
            mySQLStatement = sql;
            try
            {
                using (BxSqlCommand command = new BxSqlCommand(sql, myTransaction))
                {
                    // The timeout is applied only when it is not BxCoreUtility's null int and is
                    // positive; 0 or a negative value leaves the command's default.
                    if (!BxCoreUtility.IsNullInt(timeoutSeconds))
                    {
                        if (timeoutSeconds > 0)
                        {
                            command.CommandTimeout = timeoutSeconds;
                        }
                    }
                    myDataReader = command.ExecuteReader();
                    // Metadata and the ordinal cache are cleared only after ExecuteReader returns,
                    // so cached ordinals never point into an earlier result.
                    myFields.Clear();
                    myOrdinalDic.Clear();
                    myFieldNames.Clear();
                    myFieldTypes.Clear();

                    // Example: SELECT Id, Name gives FieldNames [Id, Name] and myFields {0: Id, 1:
                    // Name}, while FieldTypes holds the provider's type name for each field.
                    for (int i = 0; i < myDataReader.FieldCount; i++)
                    {
                        string s = myDataReader.GetName(i);
                        string t = myDataReader.GetDataTypeName(i);
                        myFieldNames.Add(s);
                        myFieldTypes.Add(t);
                        myFields.Add(i, s);
                    }
                    // Leaves the reader on the first row; EoF becomes true at once when the result
                    // is empty.
                    MoveNext();
                }
            }
            catch (Exception ex)
            {
                throw new BxDALException("DAL Exception occured", ex, mySQLStatement, null);
            }
        }

        public void Dispose()
        {
            if (myDataReader != null)
            {
                myDataReader.Close();
                myDataReader = null;
            }
        }
        #endregion constructor and destructor

        #region navigation
        public void MoveNext()
        {
            // Read returns false once past the last row, which sets EoF.
            myEoF = !myDataReader.Read();
        }
        public void MoveFirst()
        {
        }
        public int FieldCount
        {
            get { return myDataReader.FieldCount; }
        }
        #endregion navigation

        #region data read


        /// <summary>
        /// The first lookup of a name calls GetOrdinal, which throws for a field the result lacks,
        /// and caches the ordinal; later lookups hit the cache until the next DoQuery. DBNull
        /// becomes null, so the typed getters test only for null.
        /// </summary>
        public object GetFieldValue(string name)
        {
            int ordinal;
            if (!myOrdinalDic.TryGetValue(name, out ordinal))
            {
                ordinal = myDataReader.GetOrdinal(name);
                myOrdinalDic.Add(name, ordinal);
            }
            object ret = myDataReader[ordinal];
            if (ret is System.DBNull)
                ret = null;
            return ret;
        }

        /// <summary>
        /// Unlike the name overload, this returns DBNull unchanged and uses no cache.
        /// </summary>
        public object GetFieldValue(int index)
        {
            return myDataReader[index];
        }

        public string GetFieldString(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return null;
            else
                return (string)ret;
        }

        /// <summary>
        /// Short and int values are widened; any other non-null value must be a boxed long, or
        /// InvalidCastException is thrown.
        /// </summary>
        public long GetFieldLong(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return 0;
            if (ret is short)
                return (short)ret;
            else if (ret is int)
                return (int)ret;
            else
                return (long)ret;
        }

        /// <summary>
        /// A long is narrowed with a plain cast, so in an unchecked context a value beyond the int
        /// range wraps; for example 4294967297 becomes 1.
        /// </summary>
        public int GetFieldInt(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return 0;
            if (ret is short)
                return (short)ret;
            else if (ret is int)
                return (int)ret;
            else
                return (int)(long)ret;

        }
        /// <summary>
        /// Narrowing wraps the same way; for example an int 70000 becomes 4464.
        /// </summary>
        public short GetFieldShort(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return 0;
            if (ret is short)
                return (short)ret;
            else if (ret is int)
                return (short)(int)ret;
            else
                return (short)(long)ret;
        }

        /// <summary>
        /// Any value that is not a double goes through Convert.ToDecimal and
        /// BxCoreUtility.DecimalToDouble, so decimal, integer and numeric string values are
        /// accepted.
        /// </summary>
        public double GetFieldDouble(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return 0.0;
            if (ret is double)
                return (double)ret;
            else
                return BxCoreUtility.DecimalToDouble(Convert.ToDecimal(ret));
        }
        /// <summary>
        /// A non-decimal value must be a boxed double; an integer column throws
        /// InvalidCastException.
        /// </summary>
        public decimal GetFieldDecimal(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return 0.0M;
            if (ret is decimal)
                return (decimal)ret;
            else
                return BxCoreUtility.DoubleToDecimal((double)ret);
        }
        public DateTime GetFieldDate(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return BxCoreUtility.NULL_Date;
            return (DateTime)ret;
        }
        /// <summary>
        /// The value must be a boxed short, whose digits are parsed back to an int for BxTime; for
        /// example 930 gives new BxTime(930), and null gives BxTime(0).
        /// </summary>
        public BxTime GetFieldTime(string name)
        {
            object ret = GetFieldValue(name);
            if (ret == null)
                return new BxTime(0);
            return new BxTime(BxCoreUtility.IntParse(((short)ret).ToString()));
        }

        public Boolean GetFieldBool(string name)
        {

            object ret = GetFieldValue(name);
            if (ret == null)
                return false;
            return BxCoreUtility.BoolParse(ret);
        }

        /// <summary>
        /// Reads by name straight from the reader, without the ordinal cache.
        /// </summary>
        public Boolean IsNull(string name)
        {
            return (myDataReader[name] is DBNull);
        }
        #endregion data read

        public BxIDALTransaction Transaction { get { return myTransaction; } }


        /// <summary>
        /// Load data from recordset to the column in the row. 
        /// If the data table column's database name matches the recordset column name, load it.
        /// If the column name has table name prefix, and the query fields doesn't, load it.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        public virtual void LoadColumnDataToDataRow(DataRow row, DataColumn col)
        {
            try
            {
                // The fallback name joins the table and column names; for example table "Orders"
                // and column "Id" give "Orders_Id".
                string tampPrefix = col.Table.TableName + "_";

                if (this.HasField(BxCoreUtility.DBColumnName(col)) || this.HasField(tampPrefix + col.ColumnName))
                {
                    object val = null;
                    // GetFieldValue throws for a name the result lacks, so when only the prefixed
                    // field exists the first read fails and the catch reads the prefixed name.
                    try
                    {
                        val = this.GetFieldValue(BxCoreUtility.DBColumnName(col));
                    }
                    catch (Exception)
                    {
                        val = this.GetFieldValue(tampPrefix + col.ColumnName);
                    }

                    if (BxCoreUtility.IsDateColumn(col) && val != null)
                    {
                        // The minimum and maximum dates are stored as NULL_Date. A date column
                        // whose value is null skips this cast.
                        if ((DateTime)val == BxCoreUtility.MIN_Date || (DateTime)val == BxCoreUtility.MAX_Date)
                            val = BxCoreUtility.NULL_Date;
                    }

                    // A DataRow stores DBNull, not null, for a missing value.
                    if (val == null)
                        val = System.DBNull.Value;
                    row[col] = val;
                }

            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the column's quoted database name, with the
                // original exception as the inner exception.
                throw new Exception("Cannot get value from recordset for " + BxCoreUtility.QDBColumnName(col), ex);
            }
        }

        public virtual DataRow LoadDataToDataRow(DataRow row)
        {
            // Every column is reset to DBNull first, so transient columns and columns absent from
            // the result end up DBNull instead of keeping earlier values.
            foreach (DataColumn col in row.Table.Columns)
            {
                row[col] = System.DBNull.Value;
                if (!BxCoreUtility.IsTransientColumn(col))
                    LoadColumnDataToDataRow(row, col);
            }
            return row;
        }

        public void UpdateOrInsertRecord(string dbTableName, System.Collections.ICollection fieldNames, System.Collections.ArrayList fieldValues, bool isInsert, System.Collections.ICollection pkFields)
        {
            // Lists of strings pass straight through; any other collection is copied into a new
            // list with ToString on each item.
            if (fieldNames is List<string> && pkFields is List<string>)
                UpdateOrInsertRecord(dbTableName, (List<string>)fieldNames, fieldValues, isInsert, (List<string>)pkFields);
            else
            {
                List<string> fns = new List<string>();
                List<string> pkfs = new List<string>();

                foreach (var item in fieldNames)
                {
                    fns.Add(item.ToString());
                }
                foreach (var item in pkFields)
                {
                    pkfs.Add(item.ToString());
                }
                UpdateOrInsertRecord(dbTableName, fns, fieldValues, isInsert, pkfs);
            }
        }

        public void UpdateOrInsertRecord(string dbTableName, List<string> fieldNames, System.Collections.ArrayList fieldValues, bool isInsert, List<string> pkFields)
        {
            string pairstr = "";
            string fieldlist = "";
            string valuelist = "";
            string strFieldValues = "";
            string sql = "";
            // Escapes "]" as "]]" so the name stays inside the brackets used below; a null table
            // name yields "[]".
            string quotedTableName = dbTableName == null ? null : dbTableName.Replace("]", "]]");

            // Example: fieldNames [A, B] give pairstr "A = @A, B = @B", fieldlist "A, B" and
            // valuelist "@A, @B". fieldValues is indexed in step with fieldNames, so it needs at
            // least as many entries.
            if (fieldNames.Count > 0)
            {
                pairstr += fieldNames[0] + " = @" + fieldNames[0];
                fieldlist += fieldNames[0];
                valuelist += "@" + fieldNames[0];
                strFieldValues += fieldNames[0] + "=" + (fieldValues[0] == null ? "null" : fieldValues[0].ToString());
                for (int i = 1; i < fieldNames.Count; i++)
                {
                    pairstr += ", ";
                    fieldlist += ", ";
                    valuelist += ", ";
                    strFieldValues += "; ";
                    pairstr += fieldNames[i] + " = @" + fieldNames[i];
                    fieldlist += fieldNames[i];
                    valuelist += "@" + fieldNames[i];
                    strFieldValues += fieldNames[i] + "=" + (fieldValues[i] == null ? "null" : fieldValues[i].ToString());
                }
            }

            if (isInsert)
            {
                sql = "INSERT INTO [" + quotedTableName + "] (" + fieldlist + ") VALUES (" + valuelist + ")";
                strFieldValues = "Insert: {" + strFieldValues + "}";
            }
            else
            {
                string wherestr = "";
                // Example: pkFields [Id, Ver] give "Id = @Id AND Ver = @Ver". Parameters are added
                // only for fieldNames, so each key field must also appear in fieldNames to get a
                // value.
                if (pkFields.Count > 0)
                {
                    string key = pkFields[0];
                    {
                        wherestr += key + " = @" + key;
                        for (int i = 1; i < pkFields.Count; i++)
                        {
                            key = pkFields[i];
                            wherestr += " AND " + key + " = @" + key;
                        }
                    }
                }
                sql = "UPDATE [" + quotedTableName + "] SET " + pairstr + " WHERE " + wherestr;
                strFieldValues = "Update: {" + strFieldValues + "}";
            }
            {
                if (Transaction.IsReadOnly)
                {
                    throw new Exception("No Update operations allowed in a read-only transaction");
                }
                BxSqlCommand command = new BxSqlCommand(sql, myTransaction);
                for (int i = 0; i < fieldNames.Count; i++)
                {
                    object value = null;
                    // Both null and the empty string are bound as DBNull, so "" is written as a
                    // database null.
                    if (fieldValues[i] == null)
                        value = System.DBNull.Value;
                    else if (fieldValues[i] is string && ((string)fieldValues[i] == ""))
                        value = System.DBNull.Value;
                    else
                        value = fieldValues[i];

                    // "@" plus the field name passes CheckParameter; a field name listed twice
                    // throws ArgumentException from the dictionary.
                    command.Parameters.Add("@" + fieldNames[i], value);
                }

                // Goes through BxSqlCommand.ExecuteNonQuery, so this throws outside a transaction.
                // IsReadOnly is checked above, as ExecuteNonQuery(string) does.
                int retval = command.ExecuteNonQuery();
            }
        }
    }
}
