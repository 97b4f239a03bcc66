using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using BelvoTor;
using BxDALInterfaces;
using SAPbobsCOM;
using TxDataSets;
using System.Xml.Linq;

namespace BxDALforSBODIAPI
{
	/// <summary>
	/// Query, insert, update and remove for typed DataTables against SBO, always through a
	/// BxISBODITransaction.
	/// </summary>
	public class BxSBODIDALModule : BxDALModule, BxIDALModule, IDisposable
	{
		//this is being used to allow a "failsafe" in cases where RecordSet.GetAsXml is not working properly
		public static bool DoNotUseGetAsXML { get; set; }
		/// <summary>
		/// Counts GetAsXML queries that succeeded in a row; it is only written to the warning log
		/// and reset to zero on a fallback.
		/// </summary>
		private int mySuccessfulQueryCounter = 0;

		#region Constructor

		/// <summary>
		/// constructor that takes a connection string as constructor
		/// </summary>
		/// <param name="dbConnectionParams"></param>
		public BxSBODIDALModule(BxDBConnectionParams dbConnectionParams) : base (dbConnectionParams) {}

		#endregion

		#region BxSBOTransaction type specific methods

		/// <summary>
		/// Starts a transaction with the current DB connection and returns a BxSBOTransaction object
		/// </summary>
		/// <returns></returns>
		public BxIDALTransaction StartTransaction()
		{
			return StartTransaction(false);
		}

		/// <summary>
		/// Starts a transaction with the current DB connection and returns a readonly BxSBOTransaction object
		/// </summary>
		/// <returns></returns>
		public BxIDALTransaction StartReadOnlyTransaction()
		{
			return StartTransaction(true);
		}

		/// <summary>
		/// Starts a transaction with the current DB connection and returns a BxIDALTransaction object
		/// </summary>
		/// <returns></returns>
		public BxIDALTransaction StartTransaction(bool readOnly)
		{
			// Transactions come from a shared cache keyed by these connection parameters rather
			// than being built here.
			return BxSBODITransactionCache.Me.StartTransaction(myDBConnectionParams, readOnly);
		}

		#endregion

		protected virtual void CheckTransactionType(BxIDALTransaction tx)
		{
			// Every public operation calls this first, so the casts to BxSBODITransaction that
			// follow are only reached with a matching type.
			if (!(tx is BxISBODITransaction))
			{
				throw new Exception("BxSBODIDALModule can only be used with a transaction of type BxISBODITransaction!");
			}
		}

		/// <summary>
		/// remove a row in a Datatable to SBO
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="r"></param>
		public override void RemoveDataRow(BxIDALTransaction tx, DataTable dt, BxIDataRow r)
		{
			CheckTransactionType(tx);
			// Empty strings become nulls before writing, so an empty text value is stored as NULL,
			// not as "".
			BxCoreUtility.NullifyEmptyStrings((DataRow)r);
			// The row must derive from DataRow, otherwise the cast throws before anything is
			// removed.
			BxDataTableSBODIAdapter.Remove((BxSBODITransaction)tx, dt, (DataRow)r);
		}

		/// <summary>
		/// add a new row to a Datatable to SBO
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="r"></param>
		public virtual void InsertDataRow(BxIDALTransaction tx, DataTable dt, BxIDataRow r)
		{
			CheckTransactionType(tx);
			BxCoreUtility.NullifyEmptyStrings((DataRow)r);
			BxDataTableSBODIAdapter.Add((BxSBODITransaction)tx, dt, (DataRow)r);
		}

		/// <summary>
		/// edit a row in a Datatable to SBO
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="r"></param>
		public virtual void UpdateDataRow(BxIDALTransaction tx, DataTable dt, BxIDataRow r)
		{
			CheckTransactionType(tx);
			BxCoreUtility.NullifyEmptyStrings((DataRow)r);
			BxDataTableSBODIAdapter.Update((BxSBODITransaction)tx, dt, (DataRow)r);
		}

		/// <summary>
		/// a wrapper for edit operations to the database layer
		/// given a Datatable, the methods loops through its records and determines if the operation 
		/// has to be edit or addition and executes them accordingly
		/// </summary>
		/// <param name="dt">Datatable with DataRowVersion</param>
		public void UpdateUserTable<DT>(BxIDALTransaction tx, DT dt)
			where DT : DataTable
		{
			CheckTransactionType(tx);

			// Rows are collected first and written afterwards, so all inserts run before any
			// update. Deleted and Detached rows match no case and are not written here.
			List<DataRow> addedRows = new List<DataRow>();
			List<DataRow> modifiedRows = new List<DataRow>();
			foreach (DataRow r in dt.Rows)
			{
				switch (r.RowState)
				{
					case DataRowState.Unchanged:
						continue;
					case DataRowState.Added:
						addedRows.Add(r);
						continue;
					case DataRowState.Modified:
						modifiedRows.Add(r);
						continue;
				}
			}

			// Both loops call the virtual InsertDataRow and UpdateDataRow, so overrides in a
			// subclass also apply here.
			foreach (DataRow r in addedRows)
			{
				// Each row must be a BxIDataRow. A row that is not throws at this cast after the
				// rows before it have already been written.
				InsertDataRow(tx, dt, (BxIDataRow)r);
			}

			foreach (DataRow r in modifiedRows)
			{
				UpdateDataRow(tx, dt, (BxIDataRow)r);
			}
		}

		/// <summary>
		/// generic method to query the database
		/// </summary>
		/// <param name="tableType">the type of table to which you want to return a DataTable</param>
		/// <param name="filter">a filter expression</param>
		/// <param name="orderBy">an order by expression</param>
		/// <returns>returns the DataTable</returns>
		public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy)
			where DT : DataTable, new()
		{
			CheckTransactionType(tx);
			return QueryDataTable<DT>(tx, filter, orderBy, 0);
		}

		/// <summary>
		/// generic method to query the database
		/// </summary>
		/// <param name="tableType">the type of table to which you want to return a DataTable</param>
		/// <param name="filter">a filter expression</param>
		/// <param name="orderBy">an order by expression</param>
		/// <param name="top">"TOP X"</param>
		/// <returns>returns the DataTable</returns>
		public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy, int top)
			where DT : DataTable, new()
		{
			CheckTransactionType(tx);
			DT dt = new DT();

			StringBuilder cols = new StringBuilder();
			foreach (DataColumn col in dt.Columns)
			{
				// Transient columns exist only in the DataTable and are left out of the SELECT
				// list.
				if (!BxCoreUtility.IsTransientColumn(col))
				{
					// A separator goes in only once the list is non-empty, so no leading comma is
					// produced.
					if (!BxCoreUtility.IsEmpty(cols.ToString()))
					{
						cols.Append(", ");
					}
					cols.Append(BxCoreUtility.DBColumnName(col));
				}
			}

			StringBuilder sql = new StringBuilder();
			sql.Append("SELECT ");
			if (top > 0)
			{
				// With top 0 or below no TOP clause is added and all rows come back.
				sql.Append("TOP " + BxCoreUtility.IntToString(top) + " ");
			}
			sql.Append(cols);
			sql.Append(" FROM ");
			sql.Append(BxCoreUtility.QDBTableName(dt));

			if (!BxCoreUtility.IsEmpty(filter))
			{
				// For example, top 5, filter "A = 1" and orderBy "B" give "SELECT TOP 5 <columns>
				// FROM <table> WHERE A = 1 ORDER BY B".
				sql.Append(" WHERE ");
				// Filter and orderBy are appended as raw SQL text, without quoting or escaping.
				sql.Append(filter);
			}

			if (!BxCoreUtility.IsEmpty(orderBy))
			{
				sql.Append(" ORDER BY ");
				sql.Append(orderBy);
			}

			return QueryDataTable<DT>(tx, sql.ToString());
		}

		/// <summary>
		/// generic method to query the database
		/// </summary>
		/// <param name="tableType">the type of table to which you want to return a DataTable</param>
		/// <param name="filter">a filter expression</param>
		/// <param name="orderBy">an order by expression</param>
		/// <param name="top">"TOP X"</param>
		/// <param name="timeoutInSeconds">Timeout in seconds</param>
		/// <returns>returns the DataTable</returns>
		public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy, int top, int timeoutInSeconds)
			where DT : DataTable, new()
		{
			CheckTransactionType(tx);
			return QueryDataTable<DT>((BxSBODITransaction)tx, filter, orderBy, top);
		}

		/// <summary>
		/// Two fill paths. When DoNotUseGetAsXML is set, rows are always read one at a time.
		/// Otherwise the XML path is tried first, and any exception in it drops to the row-by-row
		/// path in the catch.
		/// </summary>
		public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string sqlCommand)
			where DT : DataTable, new()
		{
			CheckTransactionType(tx);
			DT dt = new DT();

			if (DoNotUseGetAsXML)
			{
				using (TxISQLRecordset rs = ((BxSBODITransaction)tx).GetRecordset(sqlCommand))
				{
					while (!rs.EoF)
					{
						DataRow r = dt.NewRow();
						foreach (DataColumn col in dt.Columns)
						{
							if (!BxCoreUtility.IsTransientColumn(col))
							{
								// Each raw SBO field value is converted to the column's DataSet
								// type before it is assigned.
								object val =  BxCoreUtility.GetDataSetTypedValueFromSBORecordset(rs.GetFieldValue( BxCoreUtility.DBColumnName(col) ), col);
								// The value is read by the DB column name but stored under the
								// DataTable column name, and the two may differ.
								r[col.ColumnName] = val;
							}
						}
						dt.Rows.Add(r);
						// EoF only becomes true through MoveNext, so the loop cannot end without
						// this call.
						rs.MoveNext();
					}
				}
			}
			else
			{   
				
				try //TRY TO USE THE SBO DI Native FILL --> faster
				{
					using (TxISQLRecordset ibxSqlRecordset = ((BxSBODITransaction)tx).GetRecordset(sqlCommand))
					{
						// GetRecordset on BxSBODITransaction always builds a BxDALSQLRecordset,
						// and only that type offers RecordCount and GetAsXML.
						BxDALSQLRecordset SqlRecordset = (BxDALSQLRecordset)ibxSqlRecordset;

						// With zero rows the XML step is skipped and dt stays empty, yet the
						// counter still goes up.
						if (SqlRecordset.RecordCount() > 0)
						{
							#region gets data from SAP to a set of Data in xml format

							//Gets the data from sap to the XML
							string sData = SqlRecordset.GetAsXML();

							//Convert the resultant string into XML file
							XDocument Data = new XDocument();
							// Malformed XML here, or no element named after the DB table in the
							// First call below, throws and sends the query to the row-by-row fill.
							// For a DB table T and a DataTable X, "<T><row>..</row></T>" becomes
							// "<DocumentElement><X>..</X></DocumentElement>".
							Data = XDocument.Parse(sData);

							////Filter the Data and Replace the Tags of COM XML to the table name (The replace will invalidate the xml )
							var tableName = BxCoreUtility.TableName(dt);
							// The recordset XML is cut down to the element named after the DB
							// table. That element becomes DocumentElement and each row element
							// takes the DataTable name, so ReadXml can map rows to this typed
							// table.
							Data =
								XDocument.Parse(
									Data.Descendants(XName.Get(tableName)).First().ToString().Replace("<" + tableName + ">", "<DocumentElement>")
										.Replace("</" + tableName + ">", "</DocumentElement>").Replace("<row>", "<" + dt.TableName + ">")
										.Replace("</row>", "</" + dt.TableName + ">"));

							////Replaces empty values to Null for DateTime datatype and Format Date Besides
							foreach (DataColumn dc in dt.Columns)
							{
								if (!BxCoreUtility.IsTransientColumn(dc))
								{
									var nodeStringDc = BxCoreUtility.DBColumnName(dc);
									// Descendants is evaluated lazily, so after the Remove below
									// it is read again and the date loop only sees the nodes that
									// are left, none of which are empty.
									var transactionDateList = Data.Descendants(nodeStringDc);
									// Empty nodes are removed so ReadXml leaves those columns
									// unset (DBNull) instead of failing to parse "" into a typed
									// value such as a date.
									transactionDateList.Where(node => BxCoreUtility.IsEmpty(node.Value)).AsParallel().Remove();

									if (dc.DataType == BxCoreUtility.DATACOLUMNTYPE_DATE)
									{
										// All is used only to run the lambda on every node, which
										// returns true so nothing stops early. Dates are rewritten
										// to ISO form, for example "2014-07-30T00:00:00", which
										// ReadXml can read.
										transactionDateList.AsParallel().All(node =>
										{
											node.Value = BxCoreUtility.DateParse(node.Value).ToString("yyyy-MM-ddTHH:mm:ss");
											return true;
										});
									}
								}
							}

							#endregion


							// Only the root element is passed to ReadXml, so any XML declaration
							// is left behind.
							StringReader xmlData = new StringReader(string.Join("", Data.Elements().Select(o => o.ToString())));
							// ReadXml adds rows in the Added state. The AcceptChanges at the end
							// turns rows from both fill paths to Unchanged, so passing the result
							// straight to UpdateUserTable writes nothing.
							dt.ReadXml(xmlData);
							
						}
					}

					// The counter belongs to this module instance. A transaction keeps the
					// DALModule it built for its whole life, so the count covers that transaction.
					mySuccessfulQueryCounter++;
				}
				catch (Exception e)
				{
					//log the error and continue the process - do not break the process as this is a failsafe
					myDBConnectionParams.Logger.Log(System.Diagnostics.EventLogEntryType.Warning, "SBO DI QueryDataTable RecordSet with GetAsXML() has failed. Number of successful queries is: " + mySuccessfulQueryCounter.ToString() + " - " + e.Message + e.StackTrace, null, null, null, null, null, null, null, null, sqlCommand, null);
					// The counter starts again from zero, so the next warning reports the
					// successful queries since this failure.
					mySuccessfulQueryCounter = 0; //zeroed out for next query
					//TRY TO USE THE SBO DI Native FILL ---> it is slower therefore is only used when the above method fails
					dt = new DT();

					// The query runs again from scratch on a new DT, so no partial XML result
					// mixes with the row-by-row rows.
					using (TxISQLRecordset rs = ((BxSBODITransaction)tx).GetRecordset(sqlCommand))
					{
						// This loop matches the DoNotUseGetAsXML path, but an exception here is
						// not caught and reaches the caller.
						while (!rs.EoF)
						{
							DataRow r = dt.NewRow();
							foreach (DataColumn col in dt.Columns)
							{
								if (!BxCoreUtility.IsTransientColumn(col))
								{
									object val =
										 BxCoreUtility.GetDataSetTypedValueFromSBORecordset(rs.GetFieldValue(BxCoreUtility.DBColumnName(col)), col);
									r[col.ColumnName] = val;
								}
							}
							dt.Rows.Add(r);
							rs.MoveNext();
						}
					}
				}
			}
			dt.AcceptChanges();
			return dt;
		}

		/// <summary>
		/// Executes an SQL query and returns a DataTable
		/// </summary>
		/// <returns></returns>
		public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string sqlCommand, int timeoutInSeconds)
			where DT : DataTable, new()
		{
			CheckTransactionType(tx);
			return QueryDataTable<DT>(tx, sqlCommand);
		}
	}
}
