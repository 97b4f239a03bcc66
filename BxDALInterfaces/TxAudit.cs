/*
 * Buffers the audit rows of one transaction in memory and writes them all in one call at the end.
 * The constructor adds a "transaction started" row, and callers add statement and custom rows in
 * between. InsertAuditRows then adds the "ended" row and replaces every row's temporary Code and
 * Name with numbers from the company's audit sequence. It hands the table to the transaction's
 * UpdateUserTable. The sequence service lives in a static per-company dictionary, so
 * AuditSequenceServiceInitialize must run for the company before InsertAuditRows.
 */
using BelvoTor;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using TxDataSets;
using TxLocalization;

namespace BxDALInterfaces
{
	public class TxAudit
	{
		/// <summary>
		/// Shared by all instances and keyed by company database name. It stays null until the
		/// first initialization.
		/// </summary>
		protected static Dictionary<string, BxISequenceService> myAuditSequenceService = null;
		protected BxIDALTransaction myTransaction = null;
		protected BxDBConnectionParams myConnectionParams = null;
		protected string myTransactionInput = null;
		protected string myTransactionName = null;
		protected string myTransactionType = null;

		/// <summary>
		/// Pending rows; nothing reaches the database until InsertAuditRows.
		/// </summary>
		protected TxDataSet.AuditDataTable myAuditTableToInsert = null;
		//------------------------------------------------------------------------
		public static BxISequenceService AuditSequenceService(string companyDB)
		{
			// Both a missing dictionary and a missing company throw an exception rather than
			// returning null.
			if (myAuditSequenceService == null)
			{
				throw new Exception(@"Audit Sequence Service hasn't been initialized!");
			}

			if (!myAuditSequenceService.ContainsKey(companyDB))
			{
				throw new Exception(@"Audit Sequence Service hasn't been initialized for company " + companyDB);
			}
			return myAuditSequenceService[companyDB];
		}
		//-----------------------------------------------------------------------
		public static void AuditSequenceServiceInitialize(BxISequenceService seq, string companyDB)
		{
			if (myAuditSequenceService == null)
			{
				myAuditSequenceService = new Dictionary<string, BxISequenceService>();
			}
			// The first service registered for a company is kept; later calls with the same
			// companyDB are ignored, not replaced.
			if (!myAuditSequenceService.ContainsKey(companyDB))
			{
				myAuditSequenceService.Add(companyDB, seq);
			}
		}
		//------------------------------------------------------------------------
		public TxAudit(BxIDALTransaction transaction,
									 BxDBConnectionParams connectionParams,
									 string transactionInput,
									 string transactionName,
									 string transactionType)
		{
			this.myTransaction = transaction;
			this.myConnectionParams = connectionParams;
			this.myTransactionInput = transactionInput;
			this.myTransactionName = transactionName;
			this.myTransactionType = transactionType;
			// Each instance gets its own fresh audit table, so rows from different TxAudit objects
			// are never mixed before insertion.
			this.myAuditTableToInsert = TxDataSet.Me.NewAuditDataTable();

			string localFormattedStackTrace = BxCoreUtility.GetCallChain(2, null);
			AddTransactionStartedOrEndedAuditRow(localFormattedStackTrace, true);
		}
		//------------------------------------------------------------------------
		protected virtual void AddTransactionStartedOrEndedAuditRow(string stackTrace, bool started)
		{
			TxDataSet.AuditRow newRow = myAuditTableToInsert.NewAuditRow();
			// The temporary key is the current row count, negated: the first row gets "0", the
			// second "-1" and the third "-2". These stay distinct until
			// FillCodeAndNameAndTransactionIDFields overwrites them with sequence numbers.
			newRow.Code = newRow.Name = (-myAuditTableToInsert.Count).ToString();
			newRow.AddOnName = myConnectionParams.AddOnShortName;
			newRow.Message = started ? F.TransactionStarted : F.TransactionEnded;
			newRow.MessageTable = null;
			newRow.MessageType = TxDataSet.VVMessageTypeEnum.None;
			// Start and end markers and custom rows are stored with RowType Transact, while statement
			// rows use DBModification.
			newRow.RowType = TxDataSet.VVLogTypeEnum.Transact;
			SetData(stackTrace, newRow);
			SetTransactionData(newRow);
			myAuditTableToInsert.AddAuditRow(newRow);
		}
		//------------------------------------
		private void SetData(string stackTrace, TxDataSet.AuditRow newRow)
		{
			// Date and time come from the transaction's GetDateTimeNow. Time keeps only hour and
			// minute, and SequenceNumber is left null.
			DateTime datetimeNow = myTransaction.GetDateTimeNow();
			newRow.AddOnVersion = myConnectionParams.AddOnVersion;
			newRow.Date = datetimeNow;
			newRow.Time = new BxTime(datetimeNow.Hour, datetimeNow.Minute);
			newRow.SequenceNumber = null;
			newRow.SourceMachine = myConnectionParams.SourceMachine;
			newRow.StackTrace = stackTrace;
			newRow.UserName = myConnectionParams.UserName;
		}
		//------------------------------------------------------
		public virtual void AddAuditRowToInsert(string message, string stackTrace)
		{
			TxDataSet.VVMessageTypeEnum auditType;
			string localMessageTable = null;
			// The statement is classified by its leading keyword after trimming. The match is
			// case-sensitive, so only uppercase UPDATE, INSERT, DELETE and SELECT are recognized.
			string trimmedMessage = message.Trim();
			if (trimmedMessage.StartsWith("UPDATE"))
			{
				auditType = TxDataSet.VVMessageTypeEnum.Update;
				// For UPDATE the table is the second space-separated word, e.g. "UPDATE OITM SET
				// ..." gives "OITM".
				localMessageTable = trimmedMessage.Split(' ')[1];
			}
			else if (trimmedMessage.StartsWith("INSERT"))
			{
				auditType = TxDataSet.VVMessageTypeEnum.Insert;
				// INSERT INTO and DELETE FROM put the table third, e.g. "INSERT INTO OITM ..."
				// gives "OITM".
				localMessageTable = trimmedMessage.Split(' ')[2];
			}
			else if (trimmedMessage.StartsWith("DELETE"))
			{
				auditType = TxDataSet.VVMessageTypeEnum.Delete;
				localMessageTable = trimmedMessage.Split(' ')[2];
			}
			else if (trimmedMessage.StartsWith("SELECT"))
			{
				// SELECT statements produce no audit row at all.
				return;
			}
			else
			{
				// Any other statement is still recorded, with type None and a null table.
				auditType = TxDataSet.VVMessageTypeEnum.None;
			}

			// The table name is wrapped in brackets unless they are already there, so "OITM"
			// becomes "[OITM]" and "[OITM]" stays as it is. A null table stays null.
			if (!BxCoreUtility.IsEmpty(localMessageTable) && !localMessageTable.StartsWith("["))
			{
				localMessageTable = "[" + localMessageTable;
			}

			if (!BxCoreUtility.IsEmpty(localMessageTable) && !localMessageTable.EndsWith("]"))
			{
				localMessageTable += "]";
			}

			AddAuditRowToInsert(message, stackTrace, auditType, localMessageTable);
		}

		//----------------------------
		public void AddCustomAuditRowToInsert(string id, string message, TxDataSet.VVMessageTypeEnum messageType, string stackTrace)
		{
			// Custom rows store the caller's id in AddOnName, where the other rows use the add-on
			// short name, and they never carry a table.
			TxDataSet.AuditRow newRow = myAuditTableToInsert.NewAuditRow();

			newRow.Code = newRow.Name = (-myAuditTableToInsert.Count).ToString();
			newRow.AddOnName = id;
			newRow.Message = message;
			newRow.MessageTable = null;
			newRow.MessageType = messageType;
			newRow.RowType = TxDataSet.VVLogTypeEnum.Transact;
			SetData(stackTrace, newRow);
			SetTransactionData(newRow);
			myAuditTableToInsert.AddAuditRow(newRow);
		}
		//----------------------------
		public virtual void AddAuditRowToInsert(string message, string stackTrace, TxDataSet.VVMessageTypeEnum messageType, string messageTable)
		{
			// The one-argument overload ends here after parsing; callers that already know the
			// type and table can call this form directly.
			TxDataSet.AuditRow newRow = myAuditTableToInsert.NewAuditRow();
			myTransaction.GetDateTimeNow();
			newRow.Code = newRow.Name = (-myAuditTableToInsert.Count).ToString();
			newRow.AddOnName = myConnectionParams.AddOnShortName;
			newRow.Message = message;
			newRow.MessageTable = messageTable;
			newRow.MessageType = messageType;
			newRow.RowType = TxDataSet.VVLogTypeEnum.DBModification;
			SetData(stackTrace, newRow);
			SetTransactionData(newRow);
			myAuditTableToInsert.AddAuditRow(newRow);
		}
		//----------------------------
		private void SetTransactionData(TxDataSet.AuditRow newRow)
		{
			newRow.TransactionID = null; //will be filled in InsertAuditRows
			newRow.TransactionInput = myTransactionInput;
			newRow.TransactionName = myTransactionName;
			newRow.TransactionType = myTransactionType;
		}
		//------------------------------------------------------------------------
		protected virtual void FillCodeAndNameAndTransactionIDFields(string companyDB)
		{
			// Reserves exactly one number per pending row, including the end marker, then hands
			// the numbers out in table order. For instance, with three rows and a block from 500
			// to 502, the rows get Code and Name 500, 501 and 502, and all three share
			// TransactionID 500.
			AuditSequenceService(companyDB).GetBlock(myAuditTableToInsert.Count, out string firstUsableNumber, out string lastUsableNumber);

			string currentSequenceNumber = firstUsableNumber;
			string firstSequenceNumberUsed = firstUsableNumber.ToString();

			foreach (var currentAuditRow in myAuditTableToInsert)
			{
				// Guards against a block shorter than the row count. The comparison goes through
				// SequenceToLong because the numbers are strings.
				if (AuditSequenceService(companyDB).SequenceToLong(currentSequenceNumber) > AuditSequenceService(companyDB).SequenceToLong(lastUsableNumber))
				{
					throw new Exception("TX Audit Insert: currentSequenceNumber > lastNumber");
				}
				currentAuditRow.Code = currentAuditRow.Name = currentSequenceNumber;
				currentAuditRow.TransactionID = firstSequenceNumberUsed;
				AuditSequenceService(companyDB).IncrementSequence(ref currentSequenceNumber);


			}
		}
		//-------------------------------------------------------------------------
		public virtual void InsertAuditRows(string companyDB)
		{
			string localStackTrace = BxCoreUtility.GetCallChain(2, null);
			// The end marker is added before numbering, so it is counted in the reserved block and
			// gets a sequence number like every other row.
			AddTransactionStartedOrEndedAuditRow(localStackTrace, false);

			if (myAuditTableToInsert == null || myAuditTableToInsert.Count == 0) return;

			FillCodeAndNameAndTransactionIDFields(companyDB);

			// The whole buffered table, with its final keys, is written through the same
			// transaction object the audit was created with.
			myTransaction.UpdateUserTable(myAuditTableToInsert);
		}
		//-------------------------------------------------------------------------
	}
}
