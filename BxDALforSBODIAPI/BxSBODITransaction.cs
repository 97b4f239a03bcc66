using SAPbobsCOM;

using BxDALInterfaces;
using BelvoTor;
using System.Data;

namespace BxDALforSBODIAPI
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    using TxDataSets;

    /// <summary>
    /// <para>
    /// The connection object for one (1) DI transaction instance ( = one thread).
    /// </para>
    /// <para>
    /// Usually DI objects are not threadsafe. This class provids a wrapper around the DI API
    /// for some of its functionality when directly executing it against the DI API instead of executing it on BO objects.
    /// </para>
    /// <para>
    /// Several functions from ADALTranasction will throw an exception, because they are deliberately not implemented in DI.
    /// </para>
    /// </summary>
    public class BxSBODITransaction : BxISBODITransaction
    {
        #region Connection

        protected Company myCompany;

        /// <summary>
        /// Gets the connection Company to the DI API. In C++ DICompany
        /// </summary>
        public Company Company
        {
            get
            {
                if (myCompany == null)
                    throw new Exception("DICompany not connected");

                return myCompany;
            }
        }

        /// <summary>
        /// Connect an existing DI company to this DITransaction.
        /// </summary>
        /// <param name="company">An existing connected company.</param>
        public BxSBODITransaction(SAPbobsCOM.Company company, BxDBConnectionParams dbConnectionParams)
        {
            // The company is shared with the cache and with other transactions, so disposing this
            // wrapper never disconnects it.
            myCompany = company;
            myDBConnectionParams = dbConnectionParams;

            // Obacht, wenn connected, dann kann das Connectionobjekt der Company wegoptimiert werden !!!!
            if (!myCompany.Connected)
                myCompany.Connect();
        }

        /// <summary>
        /// Create a new connection to DI.
        /// </summary>
        public BxSBODITransaction(BxDBConnectionParams dbConnectionParams)
        {
            myDBConnectionParams = dbConnectionParams;
            // Obacht, wenn die Connection weg ist, ist auch der DIApi Connection-Object weg !!!!!
            ConnectDICompany(dbConnectionParams);
        }

        /// <summary>
        /// The short type for this transaction. All TxTypes with the same Short Type
        /// share the same connection.
        /// </summary>
        public string TransactionTypeShort
        {
            get
            {
                return "BXPSBO";
            }
        }

        protected bool IsTransactionRollBackOnly
        {
            get
            {
                return myIsTransactionRollBackOnly;
            }
        }

        /// <summary>
        /// Set the transaction in rollback-only mode. The rollback is made when disposing the Transaction.
        /// </summary>
        public void SetTransactionRollBackOnly()
        {
            myIsTransactionRollBackOnly = true;
        }

        /// <summary>
        ///  Terminate the transaction (accept any result)
        /// </summary>
        public virtual void Dispose()
        {
            BxCoreUtility.DebugWriteLine("Transaction " + this.GetHashCode() + " disposed.");

            // Disposing with an open DI transaction rolls it back first and then throws. The
            // caller still learns that Commit or Rollback was skipped.
            if (InTransaction)
            {
                this.Rollback();

                throw new Exception("Transaction not closed.");
            }
        }

        public bool InTransaction
        {
            get
            {
                // Checks Connected first, so a disconnected company reports false instead of being
                // asked about its transaction state.
                return Company.Connected &&  this.Company.InTransaction;
            }
        }

        /// <summary>
        /// Connect to the DI API.
        /// </summary>
        protected virtual void ConnectDICompany(BxDBConnectionParams dbConnectionParams)
        {
            myCompany = BxUtility.ConnectDICompany(dbConnectionParams);
        }

        #endregion Connection

        #region Data Access

        protected BxIDALModule myDALModule;

        public virtual BxIDALModule DALModule
        {
            get
            {
                if (myDALModule == null)
                    myDALModule = new BxSBODIDALModule(myDBConnectionParams);

                return myDALModule;
            }
        }

        public DR GetByKey<DR>(BxIDataSet dset, string key) where DR : DataRow
        {
            throw new Exception("Not implemented");
        }

        public DataRow GetByKey(DataRow row)
        {
            throw new Exception("Not implemented");
        }

        public int ApplyDataTableChanges(DataTable dataTable)
        {
            throw new Exception("Not implemented");
        }

        public int UpdateDataRow(DataRow row)
        {
            // Only BxIDataRow rows can be written, because the DI module needs their metadata.
            // Other rows throw before anything is written.
            if (!(row is BxIDataRow))
                throw new Exception("UpdateDataRow only available for BxIDataRow!");

            ((BxSBODIDALModule)DALModule).UpdateDataRow(this, row.Table, (BxIDataRow)row);
            // Returns 1 without checking. A failed write surfaces as an exception from the module,
            // not as a count.
            return 1;
        }

        public int RemoveDataRow(DataRow row)
        {
            if (!(row is BxIDataRow))
                throw new Exception("UpdateDataRow only available for BxIDataRow!");

            ((BxSBODIDALModule)DALModule).RemoveDataRow(this, row.Table, (BxIDataRow)row);
            return 1;
        }

        public int InsertDataRow(DataRow row)
        {
            if (!(row is BxIDataRow))
                throw new Exception("UpdateDataRow only available for BxIDataRow!");

            ((BxSBODIDALModule)DALModule).InsertDataRow(this, row.Table, (BxIDataRow)row);
            return 1;
        }

        public void UpdateDataRows(DataRow[] rows)
        {
            foreach (DataRow row in rows)
            {
                UpdateDataRow(row);
            }
        }

        public void InsertDataRows(DataRow[] rows)
        {
            foreach (DataRow row in rows)
            {
                InsertDataRow(row);
            }
        }

        public IList<dynamic> ExecuteSQLFileInThisTransaction(string file, params string[] args)
        {
            throw new Exception("Not implemented");
        }

        public IList<dynamic> ExecuteSQLFileInThisTransaction(string file, bool rollbackOnErrorMessageOutput, params string[] args)
        {
            throw new Exception("Not implemented");
        }

        public IList<dynamic> ExecuteSQLFileInThisTransactionwithTimeout(string file, int timeOut, params string[] args)
        {
            throw new Exception("Not implemented");
        }

        public IList<dynamic> ExecuteSQLFileInThisTransactionwithTimeout(string file, int timeOut, bool rollbackOnErrorMessageOutput, params string[] args)
        {
            throw new Exception("Not implemented");
        }

        public virtual DT QueryDataTable<DT>(string sqlCommand) where DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, sqlCommand);
        }

        public virtual DT QueryDataTable<DT>(string sqlCommand, int timeoutInSeconds) where DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, sqlCommand, timeoutInSeconds);
        }

        public virtual DT QueryDataTable<DT>(string filter, string orderBy) where DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, filter, orderBy);
        }

        public virtual DT QueryDataTable<DT>(string filter, string orderBy, int top) where DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, filter, orderBy, top);
        }

        public virtual DT QueryDataTable<DT>(string filter, string orderBy, int top, int timeoutInSeconds) where DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, filter, orderBy, top, timeoutInSeconds);
        }

        public virtual void UpdateUserTable<DT>(DT dt) where DT : DataTable
        {
            DALModule.UpdateUserTable<DT>(this, dt);
        }

        public virtual void UpdateUserFieldsInSBOTable<DT>(DT dt, params DataColumn[] pkColumns) where DT : DataTable
        {
            DALModule.UpdateUserFieldsInSBOTable<DT>(this, dt, pkColumns);
        }

        public virtual void DeleteUserTable<DT>(DT dt) where DT : DataTable, BxIUserTable
        {
            DALModule.DeleteUserTable<DT>(this, dt);
        }

        public TxISQLRecordset GetRecordset(string sql)
        {
            return new BxDALSQLRecordset(this, sql);
        }

        public bool ExportImportMode
        {
            get
            {
                return myCompany.XmlExportType == BoXmlExportTypes.xet_ExportImportMode;
            }

            set
            {
                // Setting false is ignored, so once export/import mode is on it stays on for this
                // company.
                if (value)
                    myCompany.XmlExportType = BoXmlExportTypes.xet_ExportImportMode;
            }
        }

        #endregion Data Access

        #region Transaction Handling

        private static bool myUseDebugWriteLine = true;
        protected BxDBConnectionParams myDBConnectionParams;

        private bool myReadOnly;
        private DateTime myTransactionStarted;
        private DateTime myTransactionFinished;
        private string myStartedBy;
        protected TxAudit myAudit;

        /// <summary>
        /// If set to true, an exception will be thrown on the next commit
        /// </summary>
        private bool myIsTransactionRollBackOnly;

        /// <summary>
        /// Indikator, ob die Transaction gerade vergeben oder offen ist
        /// </summary>
        private bool myInUse;

        public bool InUse
        {
            get
            {
                return myInUse;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return myReadOnly;
            }
        }

        public DateTime TransactionStarted
        {
            get
            {
                return myTransactionStarted;
            }
        }

        public DateTime TransactionFinished
        {
            get
            {
                return myTransactionFinished;
            }
        }

        public string StartedBy
        {
            get
            {
                return myStartedBy;
            }
        }

        public BxDBConnectionParams DBConnectionParams
        {
            get
            {
                return myDBConnectionParams;
            }
        }

        public static bool UseDebugWriteLine
        {
            get
            {
                return myUseDebugWriteLine;
            }

            set
            {
                myUseDebugWriteLine = value;
            }
        }

        /// <summary>
        /// Enables auditing for writing transactions and disables it for read-only transactions.
        /// </summary>
        public virtual void InitializeAudit(bool readOnly, BxDBConnectionParams dbConnectionParams, string transactionName)
        {
            myDBConnectionParams = dbConnectionParams;
            // A writing transaction keeps an existing audit object, because AuditEnable creates
            // one only when none exists. A read-only start drops it, so no audit rows are written.
            if (!readOnly)
            {
                AuditEnable(dbConnectionParams, transactionName);
                return;
            }
            AuditDisable();
        }

        protected virtual void CommitAudit()
        {
            if (myAudit != null)
                myAudit.InsertAuditRows(myDBConnectionParams.CompanyDB);
        }

        public virtual void AuditLogSQLStatement(string sqlStatement)
        {
            if (myAudit != null)
            {
                // Skips two frames so the recorded call chain starts at the caller of the audit
                // method, not at the method itself.
                string callChain = BxCoreUtility.GetCallChain(2, null);
                myAudit.AddAuditRowToInsert(sqlStatement, callChain);
            }
        }

        public virtual void AuditLogStatement(string id, string statement, TxDataSet.VVMessageTypeEnum statementType)
        {
            if (myAudit != null)
            {
                string callChain = BxCoreUtility.GetCallChain(2, null);
                myAudit.AddCustomAuditRowToInsert(id, statement, statementType, callChain);
            }
        }

        public virtual void AuditLogSQLStatement(string sqlStatement, TxDataSet.VVMessageTypeEnum messageType, string messageTable)
        {
            if (myAudit != null)
            {
                string callChain = BxCoreUtility.GetCallChain(2, null);
                myAudit.AddAuditRowToInsert(sqlStatement, callChain, messageType, messageTable);
            }
        }

        public void AuditEnable(BxDBConnectionParams connectionParams, string transactionName)
        {
            if (myAudit == null)
                myAudit = new TxAudit(this, connectionParams, null, transactionName, TransactionTypeShort);
        }

        public void AuditDisable()
        {
            myAudit = null;
        }

        public bool UseAudit
        {
            get
            {
                return myAudit != null;
            }
        }

        /// <summary>
        /// Open this transaction (needed if a transaction is shared). Every transaction is started on demand (OpenNew).
        /// </summary>
        /// <param name="dbConnectionParams">update connectionParams. This is needed for auditing</param>
        /// <param name="readOnly">no need to start a transaction? This is needed for auditing.</param>
        public void Start(BxDBConnectionParams dbConnectionParams, bool readOnly)
        {
            // One wrapper serves only one caller at a time. A second Start before Commit or
            // Rollback throws, naming the previous starter.
            if (InUse)
            {
                throw new Exception("Company is in use by {" + myStartedBy + "}");
            }
            if (!Company.Connected)
            {
                throw new Exception("Company is not connected. The last starter was {" + myStartedBy + "}");
            }
            // A DI transaction left open by an earlier user is rolled back before reuse. If it is
            // still open afterwards, Start gives up rather than nest.
            if (Company.InTransaction)
            {
                // if we are in an transaction and we are able to write, roll it back first
                BxCoreUtility.LogError("Transaction is pending for {" + myStartedBy + "}, trying force rollback");

                Company.EndTransaction(BoWfTransOpt.wf_RollBack);

                if (Company.InTransaction)
                {
                    throw new Exception("Transaction still pending after retry for {" + myStartedBy + "}");
                }
            }
            myDBConnectionParams = dbConnectionParams;
            myReadOnly = readOnly;

            // Read-only starts open no DI transaction and leave the start time and starter
            // unchanged. They still mark the wrapper as in use.
            if (!IsReadOnly)
            {
                Company.StartTransaction();
                myTransactionStarted = this.GetCompanyDateTime();
                myStartedBy = BxCoreUtility.GetCallChain(1, null);
            }

            myInUse = true;
        }

        /// <summary>
        /// Commit the transaction (save changes).
        /// </summary>
        public void Commit()
        {
            this.EndTransaction(true);
        }

        /// <summary>
        /// Roll back the transaction (discard changes).
        /// </summary>
        public void Rollback()
        {
            this.EndTransaction(false);
        }

        /// <summary>
        /// Complete the transaction.
        /// </summary>
        /// <param name="commit">Yes, the transaction should accept the changes.</param>
        protected void EndTransaction(bool commit)
        {
            // A rollback-only transaction can only end through Rollback. Commit throws and leaves
            // InUse set.
            if (commit && this.IsTransactionRollBackOnly)
                throw new Exception("Cannot commit a RollBack-Only Transaction");

            if (Company.InTransaction)
            {
                // Audit rows are inserted before the DI transaction ends, so they are committed or
                // rolled back together with the data.
                this.CommitAudit();

                Company.EndTransaction((commit)
                                           ? BoWfTransOpt.wf_Commit
                                           : BoWfTransOpt.wf_RollBack);
            }

            // The flags are reset even when no DI transaction was open, which is the read-only
            // case, so the wrapper becomes reusable.
            myIsTransactionRollBackOnly = false;
            myReadOnly = false;
            myTransactionFinished = this.GetCompanyDateTime();
            myInUse = false;
        }

        /// <summary>
        /// The Transaction is disconnectend from DI but not disposed
        /// Should be not used
        /// </summary>
        public void _ForceDisconnect()
        {
            if (InTransaction)
            {
                throw new Exception("Transaction not closed.");
            }
            // The COM object is released here, and every later access to Company throws "DICompany
            // not connected".
            myCompany.Disconnect();
            if (Marshal.IsComObject(myCompany)) Marshal.ReleaseComObject(myCompany);

            myCompany = null;
        }

        /// <summary>
        /// Raises an Exception if called. Transactions cannot be disconnected on SBO DI API.
        /// The DI connection is disconnected when the underlying SapBusinessOne connection on the UI-API applidcation is disconnected.
        /// </summary>
        public void Disconnect()
        {
            throw new Exception("Company is not allowed to disconnect");
        }

        public void ThrowExceptionOnError(int errorCode, string text)
        {
            if (errorCode != 0)
            {
                string di_error = this.Company.GetLastErrorDescription();
                // Any DI error code other than 0 marks the whole transaction rollback-only before
                // throwing, so a caller cannot commit partial work.
                this.SetTransactionRollBackOnly();
                throw new Exception(text + " Error Code" + errorCode + " Error Description:" + di_error);
            }
        }

        #endregion Transaction Handling

        private List<SqlError> myInfoMessages = new List<SqlError>();

        public List<SqlError> InfoMessages
        {
            get
            {
                return myInfoMessages;
            }
        }

        public void ClearInfoMessages()
        {
            myInfoMessages = new List<SqlError>();
        }


        #region Data Export to Disk

        public virtual void UpdateUserTableCustomFields(DataTable dataTable, BxUserTableCustomRowCollection customFieldRows)
        {
            throw new Exception("Not implemented yet in DI transaction");
        }

        public virtual BxUserTableCustomRowCollection QueryUserTableCustomFieldsForCodes(DataTable dtable, List<string> codes, List<string> fields)
        {
            throw new Exception("Not implemented yet in DI transaction");
        }


        #endregion Data Export to Disk


        #region DateTime stuff

        private DateTime GetCompanyDateTime()
        {
            return GetCompanyDateTime(this);
        }

        private static DateTime GetCompanyDateTime(BxSBODITransaction tx)
        {
            // Uses the connection parameters' clock when a company time is configured or no
            // company is attached. Otherwise it takes the DI company date and time.
            if (tx.DBConnectionParams.CompanyTime != null || tx.Company == null)
            {
                return tx.GetDateTimeNow();
            }

            DateTime now = DateTime.Now;
            DateTime date = BxCoreUtility.JoinDateTimeComposite(tx.Company.GetCompanyDate(), new BxTime(tx.Company.GetCompanyTime()));
            // The company time carries no seconds of its own, so the local clock's seconds and
            // milliseconds are added to give distinct timestamps.
            date = date.AddSeconds(now.Second);
            return date.AddMilliseconds(now.Millisecond);
        }

        public DateTime GetDateTimeNow()
        {
            return DBConnectionParams.GetDateTimeNow();
        }
        #endregion
    }
}
