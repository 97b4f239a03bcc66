using System;
using BelvoTor;
using BxDALInterfaces;
using System.Runtime.InteropServices;
using SAPbobsCOM;

namespace BxDALforSBODIAPI
{
	/// <summary>
	/// Data Layer class for all SQL recordsets that returns a generic out
	/// Executing SQLs directly against the recordset should be avoided whenever possible...
	/// Never pass user input as parameter to SQL statement; use quoteValue instead
	/// </summary>
	public class BxDALSQLRecordset : IDisposable, BxDALInterfaces.TxISQLRecordset
	{
		#region Data Members

		/// <summary>
		/// Wraps one SBO COM Recordset. The COM object is created lazily and released by Close or
		/// Dispose.
		/// </summary>
		public string Name;
		/// <summary>
		/// Holds the prepared text of the last DoQuery. The Transaction getter puts it into its
		/// message.
		/// </summary>
		string mySQLStatement;
		Recordset myRecordset;
		/// <summary>
		/// Field collection cache. Every change to the recordset clears it, so it never points into
		/// a released recordset.
		/// </summary>
		public Fields myFields;
		Company myCompany;
		BxSBODITransaction myTransaction;

		#endregion

		#region Properties

		/// <summary>
		/// Reading EoF or BoF before any query creates an empty COM recordset through the Recordset
		/// property.
		/// </summary>
		public bool EoF { get { return Recordset.EoF; } }
		public bool BoF { get { return Recordset.BoF; } }

		public string GetAsXML()
		{
			return Recordset.GetAsXML();
		}

		/// <summary>
		/// Fields
		/// </summary>
		public Fields Fields
		{
			get
			{
				// After Close the cache is null, and the next access builds Fields from a new
				// recordset.
				if (myFields == null)
				{
					myFields = Recordset.Fields;
				}
				return myFields;
			}
		}

		/// <summary>
		/// Position cursor in first row
		/// </summary>
		public void MoveFirst()
		{
			Recordset.MoveFirst();
		}

		/// <summary>
		/// Position cursor in next row
		/// </summary>
		public void MoveNext()
		{
			Recordset.MoveNext();
		}

		/// <summary>
		/// Position cursor in last row
		/// </summary>
		public void MoveLast()
		{
			Recordset.MoveLast();
		}

		/// <summary>
		/// Position Cursor in previous row
		/// </summary>
		public void MovePrevious()
		{
			Recordset.MovePrevious();
		}

		/// <summary>
		/// Number of rows
		/// </summary>
		/// <returns></returns>
		public int RecordCount()
		{
			return Recordset.RecordCount;
		}

		public object GetFieldValue(string name)
		{
			return Fields.Item(name).Value;
		}

		public string GetFieldString(string name)
		{
			// A null value stays null. Any non-string value throws InvalidCastException.
			return (string)GetFieldValue(name);
		}

		public long GetFieldLong(string name)
		{
			object v = GetFieldValue(name);
			if (v == null)
			{
				return 0;
			}
			else if (v is Int16)
			{
				return (Int16)v;
			}
			else if (v is int)
			{
				return (int)v;
			}
			else
			{
				// Any value that is not Int16 or int must be a boxed long, or the unbox throws
				// InvalidCastException.
				return (long)v;
			}
		}

		public int GetFieldInt(string name)
		{
			object v = GetFieldValue(name);
			if (v == null)
			{
				return 0;
			}
			else if (v is Int16)
			{
				return (Int16)v;
			}
			else if (v is int)
			{
				return (int)v;
			}
			else
			{
				// A long outside the int range is truncated silently by this unchecked cast.
				return (int)((long)v);
			}
		}

		public Int16 GetFieldShort(string name)
		{
			object v = GetFieldValue(name);
			if (v == null)
			{
				return 0;
			}
			else if (v is Int16)
			{
				return (Int16)v;
			}
			else if (v is int)
			{
				// The value is narrowed without overflow checking. For example, 70000 becomes
				// 4464.
				return (Int16)(int)v;
			}
			else
			{
				return (Int16)((long)v);
			}
		}

		public double GetFieldDouble(string name)
		{
			object v = GetFieldValue(name);
			if (v == null)
			{
				return 0;
			}
			else if (v is double)
			{
				return (double)v;
			}
			else
			{
				// Anything that is not a double is converted through decimal, so int and float
				// columns are read as well.
				return (double)BxCoreUtility.DecimalToDouble(Convert.ToDecimal(v));
			}
		}

		public decimal GetFieldDecimal(string name)
		{
			object v = GetFieldValue(name);
			if (v == null)
			{
				return 0.0m;
			}
			else if (v is decimal)
			{
				return (decimal)v;
			}
			else
			{
				// Anything that is not a decimal is unboxed as a double. Other types throw
				// InvalidCastException.
				return BxCoreUtility.DoubleToDecimal((double)v);
			}
		}

		public DateTime GetFieldDate(string name)
		{
			// A null field value throws here instead of returning a default.
			return (DateTime)GetFieldValue(name);
		}

		public BxTime GetFieldTime(string name)
		{
			// The time is expected as a boxed int and is passed as that number to BxTime.
			return new BxTime((int)GetFieldValue(name));
		}

		public bool GetFieldBool(string name)
		{
			return BxCoreUtility.BoolParse(GetFieldValue(name));
		}

		public void SetFieldValue(string name, object newValue)
		{
			// The new value is written into the field of the current row.
			Fields.Item(name).Value = newValue;
		}

		#endregion

		//------------------------------------------------------------
		protected Recordset GetRecordset()
		{
			// Every call creates a new COM recordset from the company. The Recordset property
			// caches it.
			return (Recordset)myCompany.GetBusinessObject(BoObjectTypes.BoRecordset);
		}

		/// <summary>
		/// Easy access to SBO COM recordset if necessary
		/// </summary>
		private Recordset Recordset
		{
			get
			{
				if (myRecordset == null)
				{
					myRecordset = GetRecordset();
					// A new recordset makes any cached Fields stale.
					myFields = null;
				}
				return myRecordset;
			}
			set
			{
				myRecordset = value;
				myFields = null;
			}
		}


		/// <summary>
		/// Utility method to escape names of tables and fields to becompatible with SQL
		/// Creates a new string[] 
		/// </summary>
		/// <param name="names"></param>
		/// <returns></returns>
		private static string[] EscapeSQLNames(string[] names)
		{
			// The result has the same length and order as names. names must not be null.
			string[] newNames = new string[names.Length];
			int i = 0;
			foreach (string name in names)
			{
				// Names are wrapped in square brackets but not escaped. A name that contains "]"
				// is passed through as it is.
				newNames[i++] = "[" + name + "]";
			}
			return newNames;
		}

		/// <summary>
		/// Utility method to build a query string
		/// </summary>
		/// <param name="fieldNames"></param>
		/// <param name="tableNames"></param>
		/// <param name="whereAndClauses"></param>
		/// <param name="groupBy"></param>
		/// <param name="havingAnd"></param>
		/// <returns></returns>
		public static string BuildQueryString(string[] fieldNames, string[] tableNames, string[] whereAndClauses, string[] groupBy, string[] havingAnd)
		{
			// For example, fields A and B, table T and where clause X=1 give "SELECT [A],[B] FROM
			// [T] WHERE X=1". Every field is bracketed, so * or COUNT(*) cannot be passed as a
			// field name. The clause arrays are joined as they are.
			string query = "SELECT ";

			// fieldNames and tableNames must not be null. Only the optional clause arrays are
			// checked for null or empty.
			query += string.Join(",", EscapeSQLNames(fieldNames));

			query += " FROM " + string.Join(",", EscapeSQLNames(tableNames));

			if ((whereAndClauses != null) && (whereAndClauses.Length > 0))
			{
				query += " WHERE " + string.Join(" AND ", whereAndClauses);
			}

			if ((groupBy != null) && (groupBy.Length > 0))
			{
				query += " GROUP BY " + string.Join(",", groupBy);
			}

			if ((havingAnd != null) && (havingAnd.Length > 0))
			{
				query += " HAVING " + string.Join(" AND ", havingAnd);
			}

			return query;
		}

		public SAPbobsCOM.Company Company
		{
			get { return myCompany; }
		}

		#region Construction

		/// <summary>
		/// tx must be a BxSBODITransaction, or the cast throws InvalidCastException.
		/// </summary>
		public BxDALSQLRecordset(BxDALInterfaces.BxIDALTransaction tx, string sql)
			: this((BxSBODITransaction)tx, sql)
		{
		}
		/// <summary>
		/// Chaining with a null sql holds the query back until myTransaction is set, so DoQuery can
		/// audit it through the transaction.
		/// </summary>
		public BxDALSQLRecordset(BxSBODITransaction tx, string sql)
			: this(tx.Company, null)
		{
			myTransaction = tx;
			if (sql != null)
			{
				try
				{
					DoQuery(sql);
					MoveFirst();
				}
				catch
				{
					// The COM recordset is released before the original exception is rethrown with
					// its stack trace.
					Dispose();
					throw;
				}
			}
		}

		public BxDALInterfaces.BxIDALTransaction Transaction
		{
			get
			{
				if (myTransaction == null)
				{
					throw new Exception("No transaction object defined for this query " + mySQLStatement);
				}
				return myTransaction;
			}
		}

		/// <summary>
		/// With a null sql the object is created without running any query, and the recordset is
		/// made on first use.
		/// </summary>
		protected BxDALSQLRecordset(SAPbobsCOM.Company company, string sql)
		{
			try
			{
				myCompany = company;
				if (sql != null)
				{
					DoQuery(sql);
					MoveFirst();
				}
			}

			//if an exception has been thrown, the recordset must be closed and freed.
			//otherwise, whoever creates the recordset, may have problems
			catch (Exception ex)
			{
				// The COM recordset is released before rethrowing, so a failed query does not
				// leave the COM object behind.
				Dispose();
				throw ex;
			}
		}

		/// <summary>
		/// The recordset built here has no transaction, so its queries are not audited and the
		/// Transaction getter throws.
		/// </summary>
		public static BxDALSQLRecordset _NewBxDALSQLRecordset(SAPbobsCOM.Company company, string sql)
		{
			return new BxDALSQLRecordset(company, sql);
		}

		#endregion construction

		public int ExecuteNonQuery(string sql)
		{
			// This layer runs every statement through DoQuery, so this always throws.
			throw new Exception("Use DoQuery instead");
		}

		public void DoQuery(string sql)
		{
			DoQuery(sql, true);
		}

		public void DoQuery(string sql, bool useDebugWriteLine)
		{
			// What is stored is the prepared statement, and that is also what gets executed,
			// logged and audited.
			mySQLStatement = BxCoreUtility.PrepareSql(sql);
			bool hadException = false;
			BxSqlDiagnostics diag = new BxSqlDiagnostics();
			try
			{
				diag.Start();
				Recordset.DoQuery(mySQLStatement);
			}
			catch (Exception ex)
			{
                // This is set before the wrapped exception is thrown, so the finally block logs
                // the statement as failed.
                hadException = true;
                // Every failure of DoQuery is wrapped in a BxDALException that carries the SQL
                // text.
                throw new BxDALInterfaces.BxDALException("DAL Exception occured", ex, mySQLStatement, null);
			}
			finally
			{
				diag.Stop();
				// Timing and auditing run in finally, so failed statements are logged and audited
				// as well.
				diag.Log(useDebugWriteLine && BxSBODITransaction.UseDebugWriteLine, hadException, mySQLStatement);

				// Recordsets built straight from a Company have no transaction and are never
				// audited.
				if (myTransaction != null)
				{
					if (myTransaction.UseAudit)
					{
						myTransaction.AuditLogSQLStatement(mySQLStatement);
					}
				}
			}
		}

		/// <summary>
		/// For compatibility with BxIRecordset
		/// Close() will actually destroy the SBO COM object Recordset
		/// </summary>
		public void Close()
		{
			if (myRecordset != null)
			{
				// The COM object is released explicitly rather than left to the GC. Setting the
				// property to null also clears the cached Fields.
				if (Marshal.IsComObject(myRecordset)) Marshal.ReleaseComObject(myRecordset);
				Recordset = null;
			}
		}

		/// <summary>
		/// Make sure any exceptions during the query phase (which will throw an exception 
		/// and stop creating the recordset), are freed so the client thread doesn't run out of memory
		/// </summary>
		public void Dispose()
		{
			// Close checks for a null recordset, so repeated calls do nothing. Later use creates a
			// fresh recordset.
			Close();
		}
	}
}
