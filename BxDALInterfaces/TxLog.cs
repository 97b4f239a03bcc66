/*
 * Collects log rows in memory and writes them to the database on a background thread. The Log
 * methods add a row and save at once, while AddLogRow only buffers. SaveLogRowsToDB numbers the
 * pending rows from the company's log sequence, copies them under a lock and clears the buffer. It
 * then starts a thread that inserts the copy in batches over its own connection. The sequence
 * service comes from a static per-company dictionary, so LogSeqServiceInit must run for the
 * company before the first save.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Threading;

using BelvoTor;
using TxDataSets;

namespace BxDALInterfaces
{
	public class TxLog
	{
		/// <summary>
		/// Shared by all instances and keyed by company database name. The first service registered
		/// for a company is kept, and later ones are ignored.
		/// </summary>
		protected static BxDictionary<string, BxISequenceService> myLogSeqService = null;
		protected BxDBConnectionParams myDBConnPars = null;

		/// <summary>
		/// Pending rows. This table is also the object locked during numbering and during
		/// copy-and-clear.
		/// </summary>
		protected TxDataSet.LogDataTable myLogTableToInsert = null;

		/// <summary>
		/// Throws an exception instead of returning null when there is no dictionary or no entry
		/// for this company.
		/// </summary>
		public static BxISequenceService LogSeqService(string companyDB)
		{
			if (myLogSeqService == null)
			{
				throw new Exception("Log Sequence Service hasn't been initialized!");
			}

			if (!myLogSeqService.ContainsKey(companyDB))
			{
				throw new Exception("Log Sequence Service hasn't been initialized for company " + companyDB);
			}
			return myLogSeqService[companyDB];
		}

		public static void LogSeqServiceInit(BxISequenceService seq, string companyDB)
		{
			if (myLogSeqService == null)
			{
				myLogSeqService = new BxDictionary<string, BxISequenceService>();
			}

			if (!myLogSeqService.ContainsKey(companyDB))
			{
				myLogSeqService.Add(companyDB, seq);
			}
		}

		public TxLog(BxDBConnectionParams dbConnPars)
		{
			this.myDBConnPars = dbConnPars;
			this.myLogTableToInsert = TxDataSet.Me.NewLogDataTable();
		}

		public virtual void Log(TxDataSet.LogRow log)
		{
			// A new row of the pending table receives the given row's values through
			// CloneRowTyped, and then everything pending is saved at once.
			TxDataSet.LogRow logCopy = myLogTableToInsert.NewLogRow();
			BxCoreUtility.CloneRowTyped(log, logCopy);
			myLogTableToInsert.AddLogRow(logCopy);
			SaveLogRowsToDB();
		}
		//--------------------------------------------------------------------------
		public virtual void Log(EventLogEntryType logLevel, string message)
		{
			// Passes null for every optional field, so the row carries only the level and message
			// plus the stamped context.
			Log(logLevel, message, null, null, null, null, null, null, null, null, null, null);
		}
		//--------------------------------------------------------------------------
		public virtual void AddLogRow(EventLogEntryType logLevel, string message)
		{
			AddLogRow(logLevel, message, null, null, null, null, null, null, null, null, null, null);
		}
		//---------------------------------------------------------------------------------------
		public virtual void Log(EventLogEntryType logLevel,
												 string message,
												 int? docType,
												 int? docEntry,
												 int? docNum,
												 int? lineNum,
												 string itemCode,
												 decimal? quantity,
												 decimal? price,
												 string optionalID,
												 string parameters,
												 string result)
		{
			AddLogRow(logLevel, message, docType, docEntry, docNum, lineNum, itemCode, quantity, price, optionalID, parameters, result);
			SaveLogRowsToDB();
		}

		public virtual void AddLogRow(EventLogEntryType logLevel,
																 string message,
																 int? docType,
																 int? docEntry,
																 int? docNum,
																 int? lineNum,
																 string itemCode,
																 decimal? quantity,
																 decimal? price,
																 string optionalID,
																 string parameters,
																 string result)
		{

			// A non-positive document type, entry or number counts as absent, while only a
			// negative line number is dropped. For example, docEntry 0 is stored as null, but
			// lineNum 0 is stored as 0.
			if (docType != null &&
					docType <= 0)
			{
				docType = null;
			}

			if (docEntry != null &&
					docEntry <= 0)
			{
				docEntry = null;
			}

			if (docNum != null &&
					docNum <= 0)
			{
				docNum = null;
			}

			if (lineNum != null &&
					lineNum < 0)
			{
				lineNum = null;
			}

			TxDataSet.LogRow myLogRowToInsert = myLogTableToInsert.NewLogRow();
			// The timestamp comes from the connection parameters. The Code/Name placeholder is the
			// negated row count, "0", "-1", "-2" and so on, until FillCodeAndNameFields assigns
			// sequence numbers.
			DateTime datetimeNow = myDBConnPars.GetDateTimeNow();

			myLogRowToInsert.Code = myLogRowToInsert.Name = (-myLogTableToInsert.Count).ToString();
			myLogRowToInsert.AddOnName = myDBConnPars.AddOnShortName;
			myLogRowToInsert.AddOnVersion = myDBConnPars.AddOnVersion;
			myLogRowToInsert.Message = message;
			myLogRowToInsert.Date = datetimeNow;
			myLogRowToInsert.Device = myDBConnPars.SourceMachine;
			// Each absent nullable field is set to null through its typed-row setter rather than
			// left unassigned.
			if (docType == null)
			{
				myLogRowToInsert.SetU_BXPDocTyNull();
			}
			else
			{
				myLogRowToInsert.DocType = docType.Value;
			}
			if (docEntry == null)
			{
				myLogRowToInsert.SetU_BXPDocEnNull();
			}
			else
			{
				myLogRowToInsert.DocEntry = docEntry.Value;
			}
			if (docNum == null)
			{
				myLogRowToInsert.SetU_BXPDocNmNull();
			}
			else
			{
				myLogRowToInsert.DocNumber = docNum.Value;
			}
			if (lineNum == null)
			{
				myLogRowToInsert.SetU_BXPLnNumNull();
			}
			else
			{
				myLogRowToInsert.LineNumber = lineNum.Value;
			}
			myLogRowToInsert.ItemCode = itemCode;
			if (quantity == null)
			{
				myLogRowToInsert.SetU_BXPQtyNull();
			}
			else
			{
				myLogRowToInsert.Quantity = quantity.Value;
			}
			if (price == null)
			{
				myLogRowToInsert.SetU_BXPPriceNull();
			}
			else
			{
				myLogRowToInsert.Price = price.Value;
			}
			// Time holds only hour and minute, so seconds and milliseconds are kept in their own
			// columns.
			myLogRowToInsert.MilliSeconds = datetimeNow.Millisecond;
			myLogRowToInsert.OptionalID = optionalID;
			myLogRowToInsert.Parameters = parameters;
			myLogRowToInsert.Result = result;
			myLogRowToInsert.Seconds = datetimeNow.Second;

			string localStackTrace = BxCoreUtility.GetCallChain(3, null);
			myLogRowToInsert.StackTrace = localStackTrace;
			myLogRowToInsert.Time = new BxTime(datetimeNow.Hour, datetimeNow.Minute);
			// The level is stored as the enum name, such as "Error" or "Warning".
			myLogRowToInsert.Type = logLevel.ToString();

			myLogRowToInsert.UserName = myDBConnPars.UserName;

			myLogTableToInsert.AddLogRow(myLogRowToInsert);

		}

		protected virtual void FillCodeAndNameFields()
		{
			lock (myLogTableToInsert)
			{
				// Reserves one number per pending row and assigns them in table order. Unlike the
				// audit numbering, no transaction id is set.
				LogSeqService(myDBConnPars.CompanyDB).GetBlock(myLogTableToInsert.Count, out string firstUsableNumber, out string lastUsableNumber);

				string currentNumber = firstUsableNumber;

				foreach (var currentLogRow in myLogTableToInsert)
				{
					if (LogSeqService(myDBConnPars.CompanyDB).SequenceToLong(currentNumber) > LogSeqService(myDBConnPars.CompanyDB).SequenceToLong(lastUsableNumber))
					{
						throw new Exception("TX Log Insert: currentSequenceNumber > lastNumber");
					}
					currentLogRow.Code = currentLogRow.Name = currentNumber;
					LogSeqService(myDBConnPars.CompanyDB).IncrementSequence(ref currentNumber);

				}
			}
		}

		public virtual void SaveLogRowsToDB()
		{
			// On HANA nothing is written here and the pending rows remain buffered. A null or
			// empty buffer is also a no-op.
			if (BxCoreUtility.DBTYPE_HANA || myLogTableToInsert == null || myLogTableToInsert.Count == 0) return;

			FillCodeAndNameFields();
			TxDataSet.LogDataTable copyOfTableToInsert = null;
			lock (myLogTableToInsert)
			{
				// Copying and clearing under the lock hands the numbered rows to the background
				// thread. Later rows then start again in an empty buffer with placeholder "0".
				copyOfTableToInsert = (TxDataSet.LogDataTable)myLogTableToInsert.Copy();
				myLogTableToInsert.Clear();
			}
			if (copyOfTableToInsert != null)
			{
				// The insert runs on a new thread with its own connection, so the caller does not
				// wait and the rows belong to no BxIDALTransaction.
				Thread saveLogRowsThread = new Thread(new ParameterizedThreadStart(InsertLogRows));
				saveLogRowsThread.Start(new object[] { myDBConnPars, copyOfTableToInsert });
			}
		}
		//-----------------------------------------------------------------------
		private void InsertLogRows(object parameter)
		{
			try
			{
				object[] parameters = (object[])parameter;
				BxDBConnectionParams dbConnPars = (BxDBConnectionParams)parameters[0];
				TxDataSet.LogDataTable rowsToInsert = (TxDataSet.LogDataTable)parameters[1];

				DbConnection myConnection = dbConnPars.GetConnection();
				try
				{
					myConnection.Open();

					DbCommand myCommand;
					if (!BxCoreUtility.DBTYPE_HANA)
					{
						myCommand = new SqlCommand(null, myConnection as SqlConnection);
					}
					else
					{
						myCommand = new OdbcCommand(null, myConnection as OdbcConnection);
					}

					// global counts the statements in the current batch and is reset after the
					// hundredth append, so a batch is sent every 100 rows. With 250 rows, two
					// batches of 100 run inside the loop and the last 50 run after it.
					int i = 0;
					int global = 0;
					StringBuilder sqlStatements = new StringBuilder();
					while (i < rowsToInsert.Count)
					{
						// Each row becomes one generated INSERT statement on its own line, and
						// each batch passes through PrepareSql before execution.
						sqlStatements.Append(BxCoreUtility.GenerateInsertSQLStatementForDataRow(rowsToInsert[i])).Append("\n");
						if (global == 99)
						{
							string globalStatement = sqlStatements.ToString();
							myCommand.CommandText = BxCoreUtility.PrepareSql(globalStatement);
							myCommand.ExecuteNonQuery();
							sqlStatements = new StringBuilder();
							global = 0;
						}
						else
						{
							global++;
						}
						i++;
					}
					string statement = sqlStatements.ToString();
					if (!string.IsNullOrEmpty(statement))
					{
						myCommand.CommandText = BxCoreUtility.PrepareSql(statement);
						myCommand.ExecuteNonQuery();
					}
				}
				finally
				{
					// The connection is closed even when a batch fails; batches that already ran
					// stay written.
					if (myConnection != null && myConnection.State == ConnectionState.Open)
					{
						myConnection.Close();
					}
				}
			}
			catch (Exception exc)
			{
				// Failures are only logged and never rethrown, because no caller waits on this
				// thread. A ThreadAbortException is not logged, and any failure while logging is
				// swallowed.
				if (!(exc is ThreadAbortException))
				{
					try
					{
						BxCoreUtility.LogError(exc.ToString());
					}
					catch (Exception) { }
				}
			}
		}
		//------------------------------------------------------------------------
	}
}
