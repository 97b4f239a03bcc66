/*
 * Declares the transaction contract the data layer works through. Start takes the connection
 * parameters and a read-only flag, and Commit, Rollback, SetTransactionRollBackOnly and Disconnect
 * follow it. Between these calls the same object offers several services: single-row insert,
 * update, delete and key lookup, typed DataTable queries, recordsets, SQL file execution and audit
 * logging. TxAudit relies on this contract: it calls GetDateTimeNow to stamp each audit row and
 * UpdateUserTable to write its buffered audit table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using BelvoTor;
using TxDataSets;

namespace BxDALInterfaces
{

	public interface BxIDALTransaction : IDisposable
	{

		bool InTransaction
		{
			get;
		}

		void Start(BxDBConnectionParams dbConnectionParams, bool readOnly);

		bool IsReadOnly
		{
			get;
		}

		void Commit();

		void Rollback();

		void Disconnect();

		void SetTransactionRollBackOnly();

		BxDBConnectionParams DBConnectionParams
		{
			get;
		}

		TxISQLRecordset GetRecordset(string sql);

		int UpdateDataRow(DataRow row);

		int RemoveDataRow(DataRow row);

		int InsertDataRow(DataRow row);

		int ApplyDataTableChanges(DataTable dataTable);

		DataRow GetByKey(DataRow row);

		/// <summary>
		/// These overloads mirror those of BxIDALModule without the transaction argument. DT must
		/// be a DataTable with a parameterless constructor.
		/// </summary>
		DT QueryDataTable<DT>(string filter, string orderBy) where DT : DataTable, new();
		DT QueryDataTable<DT>(string filter, string orderBy, int top) where DT : DataTable, new();
		DT QueryDataTable<DT>(string filter, string orderBy, int top, int timeoutInSeconds) where DT : DataTable, new();
		DT QueryDataTable<DT>(string sqlCommand) where DT : DataTable, new();
		DT QueryDataTable<DT>(string sqlCommand, int timeoutInSeconds) where DT : DataTable, new();

		DR GetByKey<DR>(BxIDataSet dset, string key)
				where DR : DataRow;

		void UpdateUserTable<DT>(DT dt) where DT : DataTable;
		void UpdateUserFieldsInSBOTable<DT>(DT dt, params DataColumn[] pkColumns) where DT : DataTable;
		void DeleteUserTable<DT>(DT dt) where DT : DataTable, BxIUserTable;
		/// <summary>
		/// The SQL file overloads return a list of dynamic messages. The forms without
		/// rollbackOnErrorMessageOutput leave that choice to the implementation, and the Timeout
		/// forms add a timeOut value.
		/// </summary>
		IList<dynamic> ExecuteSQLFileInThisTransaction(string file, params string[] args);
		IList<dynamic> ExecuteSQLFileInThisTransaction(string file, bool rollbackOnErrorMessageOutput, params string[] args);
		IList<dynamic> ExecuteSQLFileInThisTransactionwithTimeout(string file, int timeOut, params string[] args);
		IList<dynamic> ExecuteSQLFileInThisTransactionwithTimeout(string file, int timeOut, bool rollbackOnErrorMessageOutput, params string[] args);

		void ClearInfoMessages();
		BxIDALModule DALModule
		{
			get;
		}

		string TransactionTypeShort
		{
			get;
		}

		void AuditLogSQLStatement(string sqlStatement);
		void AuditLogStatement(string id, string statement, TxDataSet.VVMessageTypeEnum statementType);

		/// <summary>
		/// AuditEnable takes connection parameters and a transaction name, two of the values
		/// TxAudit's constructor needs. UseAudit reports whether auditing is on.
		/// </summary>
		void AuditEnable(BxDBConnectionParams connectionParams, string transactionName);
		void AuditDisable();
		bool UseAudit { get; }



		void UpdateDataRows(DataRow[] rows);

		void InsertDataRows(DataRow[] rows);

		void UpdateUserTableCustomFields(DataTable dataTable, BxUserTableCustomRowCollection customFieldRows);

		BxUserTableCustomRowCollection QueryUserTableCustomFieldsForCodes(DataTable dtable, List<string> codes, List<string> fields);

		/// <summary>
		/// TxAudit takes each audit row's date and time from this method rather than reading the
		/// clock itself.
		/// </summary>
		DateTime GetDateTimeNow();

	}
}
