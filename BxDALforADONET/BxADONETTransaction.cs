/*
 * Wraps one ADO.NET connection, to SQL Server through SqlClient or to HANA through ODBC as chosen
 * by BxCoreUtility.DBTYPE_HANA, together with at most one open database transaction. It adds the
 * data operations that run inside that transaction: generic table queries handed to a DAL module,
 * raw SQL and template execution, SQL script files split into batches, and row inserts, updates
 * and deletes built from DataRows. The usual path is constructor (open the connection, begin the
 * transaction), then any number of executions, then Commit or Rollback, then Dispose, which rolls
 * back anything still open and closes the connection. For write transactions, audit rows are
 * queued during the work and written by CommitAudit just before the database commit. Server info
 * messages are gathered into InfoMessages while CollectInfoMessages is set; the script runners use
 * them to detect errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Diagnostics;
using BelvoTor;
using BxDALInterfaces;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.SqlClient;
using TxLocalization;
using System.Reflection;
using TxDataSets;
using System.Data.Common;

namespace BxDALforADONET
{
    /// <summary>
    /// Holds the connection, the current DbTransaction, the read-only flag, start and finish times,
    /// the audit object and the collected info messages for one unit of work; one instance is meant
    /// to be used from start to Dispose.
    /// </summary>
    public class BxADONETTransaction : BxIADONETTransaction
    {
        /// <summary>
        /// Callback that the static script runners invoke once per batch, just before executing it.
        /// It is static and so shared by every instance; it can be set from outside but read only
        /// inside this class.
        /// </summary>
        public static BxCoreUtility.UpdateProgressbarDelegate
            UpdateProgressbar
        {
            private get;
            set;
        }

        /// <summary>
        /// Created lazily by DALModule; a subclass can assign its own module here before the first
        /// use.
        /// </summary>
        protected BxIDALModule myDALModule;

        /// <summary>
        /// The default module is built from myDBConnectionParams on first access and then reused,
        /// so the connection parameters must be set by then.
        /// </summary>
        public virtual BxIDALModule DALModule
        {
            get
            {
                if (myDALModule == null)
                {
                    myDALModule = new BxADONETDALModule(myDBConnectionParams);
                }
                return myDALModule;
            }
        }

        /// <summary>
        /// The query and table update overloads below all delegate to the DAL module and pass this
        /// transaction along as the first argument.
        /// </summary>
        public virtual DT QueryDataTable<DT>(string sqlCommand)
            where
                DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, sqlCommand);
        }

        public virtual DT QueryDataTable<DT>(string sqlCommand, int timeoutInSeconds)
            where
                DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, sqlCommand, timeoutInSeconds);
        }

        public virtual DT QueryDataTable<DT>(string filter, string orderBy)
            where
                DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, filter, orderBy);
        }

        public virtual DT QueryDataTable<DT>(string filter, string orderBy, int top)
            where DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, filter, orderBy, top);
        }

        public virtual DT QueryDataTable<DT>(string filter, string orderBy, int top, int timeoutInSeconds)
            where DT : DataTable, new()
        {
            return DALModule.QueryDataTable<DT>(this, filter, orderBy, top, timeoutInSeconds);
        }

        public virtual void UpdateUserTable<DT>(DT dt)
            where DT : DataTable
        {
            DALModule.UpdateUserTable<DT>(this, dt);
        }

        public virtual void UpdateUserFieldsInSBOTable<DT>(DT dt, params DataColumn[] pkColumns)
            where DT : DataTable
        {
            DALModule.UpdateUserFieldsInSBOTable<DT>(this, dt, pkColumns);
        }

        public virtual void DeleteUserTable<DT>(DT dt)
            where
                DT : DataTable, BxIUserTable
        {
            DALModule.DeleteUserTable<DT>(this, dt);
        }

        /// <summary>
        /// Looks up a typed row by key through BxDataTableAdapter, passing the data set and this
        /// transaction.
        /// </summary>
        public DR GetByKey<DR>(BxIDataSet dset, string key)
            where DR : DataRow
        {
            return BxDataTableAdapter.GetByKey<DR>(dset, this, key);
        }

        public DataRow GetByKey(DataRow row)
        {
            throw new Exception("Not implemented");
        }

        public int ApplyDataTableChanges(DataTable dataTable)
        {
            throw new Exception("Not implemented");
        }

        /// <summary>
        /// Returns a recordset that runs sql through this transaction. The caller disposes it, as
        /// the code further down does with using blocks.
        /// </summary>
        public TxISQLRecordset GetRecordset(string sql)
        {
            return new TxADONETRecordset(this, sql);
        }

        #region BxIADONETTransaction Members
        public DbConnection Connection
        {
            get
            {
                return myConnection;
            }
        }

        /// <summary>
        /// This is the only place that sets myConnection apart from Disconnect, which clears it;
        /// the constructors call it once.
        /// </summary>
        protected void SetConnection(DbConnection c)
        {
            myConnection = c;
        }

        public DbTransaction Transaction
        {
            get
            {
                return myTransaction;
            }
        }
        #endregion

        #region IDALTransaction Members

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
        /// <summary>
        /// Transaction type code handed to TxAudit when AuditEnable creates the audit object.
        /// </summary>
        public string TransactionTypeShort
        {
            get { return "BXPADO"; }
        }
        /// <summary>
        /// Called by EndTransaction right before the database commit, so a failing audit insert
        /// throws before myTransaction.Commit and leaves the transaction open and uncommitted.
        /// </summary>
        protected virtual void CommitAudit()
        {
            if (myAudit != null)
            {
                myAudit.InsertAuditRows(myDBConnectionParams.CompanyDB);
            }
        }

        /// <summary>
        /// Static setup that prepares a sequence named "TXAUD" on the given connection parameters
        /// and registers it with TxAudit for the company database.
        /// </summary>
        public static void AuditSequenceServiceInitialize(BxDBConnectionParams connectionParams)
        {
            BxADONETSequenceService sequenceService = new BxADONETSequenceService(connectionParams, "TXAUD");
            sequenceService.SetUpSequence();
            TxAudit.AuditSequenceServiceInitialize(sequenceService, connectionParams.CompanyDB);
        }
        /// <summary>
        /// Does nothing while audit is off. Otherwise the statement is queued along with the
        /// caller's call chain, and it reaches the database only when Commit runs CommitAudit.
        /// </summary>
        public virtual void AuditLogSQLStatement(string sqlStatement)
        {
            if (myAudit != null)
            {
                string callChain = BxCoreUtility.GetCallChain(2, null);
                myAudit.AddAuditRowToInsert(sqlStatement, callChain);
            }
        }
        /// <summary>
        /// Same queuing as AuditLogSQLStatement, but for a custom entry with its own id and message
        /// type.
        /// </summary>
        public virtual void AuditLogStatement(string id, string statement, TxDataSet.VVMessageTypeEnum statementType)
        {
            if (myAudit != null)
            {
                string callChain = BxCoreUtility.GetCallChain(2, null);
                myAudit.AddCustomAuditRowToInsert(id, statement, statementType, callChain);
            }
        }
        /// <summary>
        /// Keeps an audit object that already exists, so a second call with another transaction
        /// name has no effect until AuditDisable is called.
        /// </summary>
        public void AuditEnable(BxDBConnectionParams connectionParams, string transactionName)
        {
            if (myAudit == null)
            {
                myAudit = new TxAudit(this, connectionParams, null, transactionName, TransactionTypeShort);
            }
        }

        /// <summary>
        /// Dropping the audit object also drops any rows that were queued and not yet committed;
        /// UseAudit then returns false.
        /// </summary>
        public void AuditDisable()
        {
            myAudit = null;
        }

        public bool UseAudit
        {
            get
            {
                return (myAudit != null);
            }
        }

        #endregion

        /// <summary>
        /// Static flag shared by all instances; its default is true.
        /// </summary>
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
        /// A null parameter set and a cleared UseReadUncommittedIsolationLevelWhenPossible both
        /// give ReadCommitted; only the flag gives ReadUncommitted.
        /// </summary>
        protected static IsolationLevel GetIsolationLevelFromConnectionParams(BxDBConnectionParams connectionParams)
        {
            if (connectionParams == null) return IsolationLevel.ReadCommitted;

            if (connectionParams.UseReadUncommittedIsolationLevelWhenPossible) return IsolationLevel.ReadUncommitted;

            return IsolationLevel.ReadCommitted;
        }

        public BxDBConnectionParams DBConnectionParams
        {
            get
            {
                return myDBConnectionParams;
            }
        }

        // SqlError on SQL Server, OdbcError on HANA; callers read only their Message.
        private List<dynamic> myInfoMessages = new List<dynamic>();

        /// <summary>
        /// Items are SqlError objects on SQL Server and OdbcError objects on HANA, added by the
        /// InfoMessage handlers. They are typed as dynamic so callers can read .Message from either
        /// kind.
        /// </summary>
        public List<dynamic> InfoMessages
        {
            get
            {
                return myInfoMessages;
            }
        }

        /// <summary>
        /// Swaps in a new list instead of clearing the old one, so a list returned earlier by
        /// RetrieveInfoMessages is not emptied afterwards.
        /// </summary>
        public void ClearInfoMessages()
        {
            myInfoMessages = new List<dynamic>();
        }
        /// <summary>
        /// Hands the collected messages to the caller and starts a fresh list, so the returned list
        /// no longer changes when later messages arrive.
        /// </summary>
        public List<dynamic> RetrieveInfoMessages()
        {
            List<dynamic> temp = myInfoMessages;
            ClearInfoMessages();
            return temp;
        }

        private static bool myUseDebugWriteLine = true;
        protected BxDBConnectionParams myDBConnectionParams;
        /// <summary>
        /// A Server value equal to this marker makes the constructor create no connection, no
        /// transaction and no audit.
        /// </summary>
        public const string DUMMYCONNECTION = "***DUMMY***";
        private DbConnection myConnection;
        private DbTransaction myTransaction;
        private bool myReadOnly;
        private DateTime myTransactionStarted;
        private DateTime myTransactionFinished;
        private string myStartedBy;
        protected TxAudit myAudit;
        /// <summary>
        /// While true, the InfoMessage handlers append every server message to myInfoMessages.
        /// ExecuteSQL and the static script runners set it to true and never reset it.
        /// </summary>
        public bool CollectInfoMessages = false;

        /// <summary>
        /// Uses no transaction name; the isolation level comes from the connection parameters.
        /// </summary>
        public BxADONETTransaction(BxDBConnectionParams connectionParams, bool readOnly)
            : this(connectionParams, readOnly, null)
        {
        }

        /// <summary>
        /// Picks the isolation level through GetIsolationLevelFromConnectionParams and then runs
        /// the full constructor.
        /// </summary>
        public BxADONETTransaction(BxDBConnectionParams connectionParams, bool readOnly, string transactionName)
            : this(connectionParams, readOnly, transactionName, GetIsolationLevelFromConnectionParams(connectionParams))
        {
        }

        /// <summary>
        /// Builds the connection for the active database type, turns audit on for write
        /// transactions and off for read-only ones, and then calls Start, which opens the
        /// connection. The constructor therefore fails if the database can't be reached.
        /// </summary>
        public BxADONETTransaction(BxDBConnectionParams connectionParams, bool readOnly, string transactionName, IsolationLevel isolLevel)
        {
            myDBConnectionParams = connectionParams;

            // With the dummy marker, the object has no connection: Commit, Rollback and Disconnect
            // return without doing anything, and InTransaction stays false.
            if (connectionParams.Server == DUMMYCONNECTION)
            {
                SetConnection(null);
                return;
            }

            // SQL Server path: the connection string is built with SqlConnectionStringBuilder.
            if (!BxCoreUtility.DBTYPE_HANA)
            {
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
                
                // Reports the executable name without its extension to the server as the
                // application name.
                connBuilder.ApplicationName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
                // With SQL login the user is always set but the password only when it is not null.
                // With a trusted connection, Windows integrated security is used and SAUser is
                // ignored.
                if (!connectionParams.UseTrustedConnectionForADONET)
                {
                    connBuilder.UserID = connectionParams.SAUser;
                    if (connectionParams.SAPassword != null)
                    {
                        connBuilder.Password = connectionParams.SAPassword;
                    }
                }
                else
                {
                    connBuilder.IntegratedSecurity = true;
                }

                connBuilder.DataSource = connectionParams.Server;
                connBuilder.InitialCatalog = connectionParams.CompanyDB;

                SqlConnection c = new SqlConnection(connBuilder.ConnectionString);
                SetConnection(c);
            }
            else
            {
                string hanaConnectionString = string.Empty;
                // HANA path: an 8-byte IntPtr means a 64-bit process, which takes the HDBODBC
                // driver; a 32-bit process takes HDBODBC32. The server, user, password and company
                // schema are appended as key=value pairs.
                if (IntPtr.Size == 8)
                {
                    hanaConnectionString += "Driver={HDBODBC};";
                }
                else
                {
                    hanaConnectionString += "Driver={HDBODBC32};";
                }

                hanaConnectionString += "ServerNode=" + connectionParams.Server + ";";

                hanaConnectionString += "UID=" + connectionParams.SAUser + ";";
                hanaConnectionString += "PWD=" + connectionParams.SAPassword + ";";
                hanaConnectionString += "CS=" + connectionParams.CompanyDB + ";";
                OdbcConnection c = new OdbcConnection(hanaConnectionString);
                SetConnection(c);
            }
            // Audit follows the readOnly flag here. A read-only transaction never queues audit
            // rows even if an audit object existed before.
            if (!readOnly)
            {
                AuditEnable(connectionParams, transactionName);
            }
            else
            {
                AuditDisable();
            }
            // Start runs after the connection and audit are set up, because it opens the
            // connection, reads the company time and begins the transaction.
            Start(connectionParams, readOnly, isolLevel);
        }

        /// <summary>
        /// Wraps an existing SqlConnection without beginning a transaction or enabling audit.
        /// myDBConnectionParams stays null here unless a subclass sets it.
        /// </summary>
        public BxADONETTransaction(SqlConnection connection)
        {
            SetConnection(connection);
        }

        /// <summary>
        /// ODBC (HANA) info message handler; a single event can carry several errors, and each one
        /// is stored.
        /// </summary>
        protected void OnInfoMessage_ODBC(object sender, OdbcInfoMessageEventArgs args)
        {
            if (CollectInfoMessages)
            {
                foreach (OdbcError error in args.Errors)
                {
                    myInfoMessages.Add(error);
                }
            }
        }
        /// <summary>
        /// SqlClient counterpart of OnInfoMessage_ODBC, with the same rule that messages are kept
        /// only while CollectInfoMessages is true.
        /// </summary>
        protected void OnInfoMessage_SQL(object sender, SqlInfoMessageEventArgs args)
        {
            if (CollectInfoMessages)
            {
                foreach (SqlError error in args.Errors)
                {
                    myInfoMessages.Add(error);
                }
            }
        }

        #region IDALTransaction Members
        /// <summary>
        /// This overload always uses ReadCommitted and ignores the isolation flag in the connection
        /// parameters.
        /// </summary>
        public void Start(BxDBConnectionParams dbConnectionParams, bool readOnly)
        {
            Start(dbConnectionParams, readOnly, IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Opens the connection if it is closed, records the read-only flag and the start time, and
        /// begins a database transaction unless a read-only SQL Server transaction at ReadCommitted
        /// or a stricter level is requested. Finally it attaches the info message handler that
        /// matches the connection type.
        /// </summary>
        public void Start(BxDBConnectionParams dbConnectionParams, bool readOnly, IsolationLevel isolLevel)
        {
            // Only one transaction can be open per instance; a second Start before Commit or
            // Rollback throws.
            if (InTransaction)
            {
                throw new Exception("Transaction pending");
            }
            // The connection must be open before GetCompanyDateTime, because that call may query
            // the database on the first use of these parameters.
            if (myConnection.State == ConnectionState.Closed)
            {
                myConnection.Open();
            }
            myReadOnly = readOnly;
            myTransactionStarted = GetCompanyDateTime();
            // A write transaction always begins a real DbTransaction, and the full stack trace at
            // that point is kept in StartedBy.
            if (!IsReadOnly)
            {
                myTransaction = myConnection.BeginTransaction(isolLevel);
                if (!InTransaction)
                {
                    throw new Exception("Cannot start Transaction");
                }
                StackTrace t = new StackTrace(true);
                myStartedBy = t.ToString();
            }
            else
            {
                // HANA does not support readonly connections, must always start transactions or get all kinds of locking problems / readonly errors
                if (BxCoreUtility.DBTYPE_HANA || isolLevel == IsolationLevel.ReadUncommitted)
                {
                    // Read-only with ReadUncommitted also begins a transaction, so that the
                    // requested isolation level applies to the reads. A read-only ReadCommitted
                    // start on SQL Server leaves InTransaction false and StartedBy unset.
                    myTransaction = myConnection.BeginTransaction(isolLevel);
                    if (!InTransaction)
                    {
                        throw new Exception("Cannot start Transaction");
                    }
                    StackTrace t = new StackTrace(true);
                    myStartedBy = t.ToString();
                }
            }
            // The handler is attached only if the connection is open, and its type follows
            // DBTYPE_HANA. The connection must therefore be an OdbcConnection on HANA and a
            // SqlConnection otherwise.
            if (myConnection != null && myConnection.State == ConnectionState.Open)
            {
                if (BxCoreUtility.DBTYPE_HANA)
                {
                    (myConnection as OdbcConnection).InfoMessage += OnInfoMessage_ODBC;
                }
                else
                {
                    (myConnection as SqlConnection).InfoMessage += OnInfoMessage_SQL;
                }
            }
        }

        /// <summary>
        /// Commits through EndTransaction, which writes the audit rows first.
        /// </summary>
        public void Commit()
        {
            EndTransaction(true);
        }

        /// <summary>
        /// Rollback errors are logged and swallowed by EndTransaction, so Rollback is fine to call
        /// in catch blocks.
        /// </summary>
        public void Rollback()
        {
            EndTransaction(false);
        }

        /// <summary>
        /// Ends the current transaction and stamps the finish time. Outcomes: with no connection it
        /// does nothing; committing a rollback-only transaction throws and keeps the flag set; with
        /// an open transaction it commits (audit first) or rolls back, then clears myTransaction;
        /// without an open transaction it throws for a write transaction and passes silently for a
        /// read-only one.
        /// </summary>
        protected void EndTransaction(bool commit)
        {
            if (myConnection == null)
            {
                return;
            }
            // Checked before anything else, so SetTransactionRollBackOnly followed by Commit
            // throws while the transaction stays open. The caller must then call Rollback, which
            // also clears the flag.
            if (commit && IsTransactionRollBackOnly)
            {
                throw new Exception("Cannot commit a RollBack-Only Transaction");
            }
            if (InTransaction)
            {
                if (commit)
                {
                    CommitAudit();
                    myTransaction.Commit();
                }
                else
                {
                    // A rollback failure, for example after the server has already aborted the
                    // transaction, is only written to debug output so that cleanup can go on.
                    try
                    {
                        myTransaction.Rollback();
                    }
                    catch (Exception e)
                    {
                        BxCoreUtility.DebugWriteLine("ADO.NET Rollback exception:" + e.Message);
                    }
                }
                // Cleared after both commit and rollback, so the instance can Start again.
                myTransaction = null;
            }
            else if (!IsReadOnly)
            {
                throw new Exception("Not in Transaction");
            }
            // Reached only on success; the company time is read again for TransactionFinished.
            myIsTransactionRollBackOnly = false;
            myTransactionFinished = GetCompanyDateTime();
        }

        /// <summary>
        /// True only while a DbTransaction object is held. Read-only SQL Server transactions at
        /// ReadCommitted never set one.
        /// </summary>
        public bool InTransaction
        {
            get
            {
                return myTransaction != null;
            }
        }

        /// <summary>
        /// Closes and drops the connection, after which the instance cannot run anything more.
        /// </summary>
        public void Disconnect()
        {
            // On SQL Server an open transaction must be ended first or this throws. On HANA the
            // connection is closed even with a transaction still open.
            if (!BxCoreUtility.DBTYPE_HANA)
            {
                if (InTransaction)
                {
                    throw new Exception("Transaction not closed.");
                }
            }
            if (myConnection != null && myConnection.State == ConnectionState.Open)
            {
                myConnection.Close();
            }
            myConnection = null;
        }

        /// <summary>
        /// Set by SetTransactionRollBackOnly; cleared only when EndTransaction completes.
        /// </summary>
        private bool myIsTransactionRollBackOnly = false;

        protected bool IsTransactionRollBackOnly
        {
            get
            {
                return myIsTransactionRollBackOnly;
            }
        }

        /// <summary>
        /// Marks the transaction so that a later Commit throws; only Rollback ends it.
        /// </summary>
        public void SetTransactionRollBackOnly()
        {
            myIsTransactionRollBackOnly = true;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Rolls back any open transaction first, so that the SQL Server check in Disconnect does
        /// not throw, and then closes the connection.
        /// </summary>
        public void Dispose()
        {
            if (InTransaction)
            {
                Rollback();
            }
            Disconnect();
        }
        #endregion

        #region SQL-Execution nach TxTransactionTemplate
        /// <summary>
        /// Passes -1 as the timeout, so the command keeps its own default timeout rather than
        /// DBConnectionParams.Timeout.
        /// </summary>
        public int ExecuteSQLTemplate(string text, params string[] args)
        {
            return ExecuteSQLTemplateWithTimeout(text, -1, args);
        }

        public int ExecuteSQLTemplateWithTimeout(string text, int timeout, params string[] args)
        {
            if (args != null)
            {
                for (int i = 0; i < args.Length; i += 2)
                {
                    if (args.Length <= i + 1)
                    {
                        throw new Exception("No value for " + i + "th argument " + args[i]);
                    }
                    // Replace substitutes every occurrence, including inside longer tokens, and
                    // later pairs see the text left by earlier ones, so the order of the pairs
                    // matters.
                    text = text.Replace(args[i], args[i + 1]);
                }
            }
            return ExecuteSQLwithTimeout(text, timeout);
        }

        /// <summary>
        /// Same placeholder substitution as ExecuteSQLTemplateWithTimeout, but returns a data
        /// reader that the caller must close before the next command on this connection.
        /// </summary>
        public DbDataReader ExecuteSQLTemplateWithTimeoutDataReader(string text, int timeout, params string[] args)
        {
            if (args != null)
            {
                for (int i = 0; i < args.Length; i += 2)
                {
                    if (args.Length <= i + 1)
                    {
                        throw new Exception("No value for " + i + "th argument " + args[i]);
                    }
                    text = text.Replace(args[i], args[i + 1]);
                }
            }
            return ExecuteSQLwithTimeoutDataReader(text, timeout);
        }

        /// <summary>
        /// Uses the timeout from the connection parameters, so it needs DBConnectionParams to be
        /// set.
        /// </summary>
        public int ExecuteSQL(string sqlText)
        {
            return ExecuteSQLwithTimeout(sqlText, DBConnectionParams.Timeout);
        }

        /// <summary>
        /// Refuses to run on read-only transactions. A negative timeout leaves BxSqlCommand's
        /// default; zero or more overrides it. Returns the affected row count from ExecuteNonQuery.
        /// </summary>
        public int ExecuteSQLwithTimeout(string sqlText, int timeout)
        {
            if (IsReadOnly)
            {
                throw new Exception("No Update operations allowed in a read-only transaction");
            }
            BxSqlCommand cmd = new BxSqlCommand(sqlText, this);
            if (timeout >= 0)
            {
                cmd.CommandTimeout = timeout;
            }

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Passes true as the third BxSqlCommand argument, which the plain ExecuteSQLwithTimeout
        /// does not. It is also refused on read-only transactions even if the statement only reads.
        /// </summary>
        public DbDataReader ExecuteSQLwithTimeoutDataReader(string sqlText, int timeout)
        {
            if (IsReadOnly)
            {
                throw new Exception("No Update operations allowed in a read-only transaction");
            }
            BxSqlCommand cmd = new BxSqlCommand(sqlText, this, true);
            if (timeout >= 0)
            {
                cmd.CommandTimeout = timeout;
            }

            return cmd.ExecuteReader();
        }

        /// <summary>
        /// The instance file runners default rollbackOnErrorMessageOutput to true, unlike the
        /// static ExecuteSQLFile overloads, which default it to false.
        /// </summary>
        public virtual IList<dynamic> ExecuteSQLFileInThisTransaction(String file, params string[] args)
        {
            return ExecuteSQLFileInThisTransactionwithTimeout(file, -1, args);
        }

        public virtual IList<dynamic> ExecuteSQLFileInThisTransaction(String file, bool rollbackOnErrorMessageOutput, params string[] args)
        {
            return ExecuteSQLFileInThisTransactionwithTimeout(file, -1, rollbackOnErrorMessageOutput, args);
        }

        public virtual IList<dynamic> ExecuteSQLFileInThisTransactionwithTimeout(String file, int timeOut, params string[] args)
        {
            return ExecuteSQLFileInThisTransactionwithTimeout(file, timeOut, true, args);
        }

        /// <summary>
        /// Runs a SQL script inside this already open transaction and returns the info messages it
        /// produced. It never commits or rolls back; when something fails it wraps the error with
        /// the file name, and the caller decides how the transaction ends.
        /// </summary>
        public virtual IList<dynamic> ExecuteSQLFileInThisTransactionwithTimeout(string file, int timeOut, bool rollbackOnErrorMessageOutput, params string[] args)
        {
            if (IsReadOnly)
            {
                throw new Exception("No Update operations allowed in a read-only transaction");
            }
            // Messages from earlier work are dropped here so that only this script's output is
            // checked for "E:" lines and returned.
            ClearInfoMessages();

            String sqlText;
            if (BxCoreUtility.IsEmpty(Path.GetDirectoryName(file)))
            {
                string assemblyLocation = Assembly.GetExecutingAssembly().CodeBase;
                if (assemblyLocation.StartsWith("file:///"))
                {
                    assemblyLocation = assemblyLocation.Substring("file:///".Length);
                }
                file = Path.Combine(Path.GetDirectoryName(assemblyLocation), file);
            }
            // The script is read as UTF-8. A missing file becomes a BxUserException that carries
            // the localized message with the full path, and any other read error is rethrown.
            try
            {
                using (StreamReader sr = new StreamReader(file, Encoding.UTF8))
                {
                    sqlText = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception e)
            {
                if (e is FileNotFoundException)
                {
                    throw new BxUserException(TxLocalization.F.SQLFileNotFoundFormat(Path.GetFullPath(file)));
                }
                else
                {
                    throw (e);
                }
            }
            // Execution errors are wrapped with the file name and the inner message, and the
            // original exception is kept as InnerException.
            try
            {
                return ExecuteSQL(timeOut, rollbackOnErrorMessageOutput, args, sqlText);
            }
            catch (Exception e)
            {
                throw new Exception("Error in executing " + file + Environment.NewLine + e.Message, e);
            }
        }

        /// <summary>
        /// Splits sqlText into batches and runs each one with the same placeholder args and
        /// timeout, then checks the collected server messages. It does not clear older messages
        /// first, so a caller that wants only this text's output clears them before the call.
        /// </summary>
        public IList<dynamic> ExecuteSQL(int timeOut, bool rollbackOnErrorMessageOutput, string[] args, string sqlText)
        {
            // Message collection stays on after this method returns.
            CollectInfoMessages = true;
            // A batch ends at "GO" or "go" directly followed by a line break, including where
            // those letters end a longer word. "Go", or a GO with no line break after it, does not
            // split. Empty pieces are dropped.
            string[] splitStrings = sqlText.Split(new string[] { "GO\n", "GO\r\n", "go\n", "go\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            if (splitStrings != null)
            {
                foreach (string sub in splitStrings)
                {
                    ExecuteSQLTemplateWithTimeout(sub, timeOut, args);
                }
            }

            // Any message that starts with "E:" causes a throw, with every message text listed one
            // per line. In that case the messages stay in InfoMessages because
            // RetrieveInfoMessages is not reached.
            if (rollbackOnErrorMessageOutput)
            {
                bool errorExists = false;
                StringBuilder outputString = new StringBuilder();
                foreach (var error in InfoMessages)
                {
                    if (error.Message.StartsWith("E:"))
                    {
                        errorExists = true;
                    }
                    outputString.AppendLine(error.Message);
                }
                string outString = outputString.ToString();
                if (errorExists) throw new Exception("Error message output from SQL:" + Environment.NewLine + outString);
            }

            // On success, returns the messages and resets the list.
            return RetrieveInfoMessages();
        }

        /// <summary>
        /// With these args-only overloads, rollbackOnErrorMessageOutput and disableAudit default to
        /// false.
        /// </summary>
        public static IList<dynamic> ExecuteSQLFile(String file, BxDBConnectionParams db, params string[] args)
        {
            return ExecuteSQLFileWithTimeout(file, db, -1, false, args);
        }

        public static IList<dynamic> ExecuteSQLFile(String file, BxDBConnectionParams db, bool rollbackOnErrorMessageOutput, params string[] args)
        {
            return ExecuteSQLFileWithTimeout(file, db, -1, rollbackOnErrorMessageOutput, false, args);
        }

        public static IList<dynamic> ExecuteSQLFile(string file, BxDBConnectionParams db, bool rollbackOnErrorMessageOutput, bool disableAudit, params string[] args)
        {
            return ExecuteSQLFileWithTimeout(file, db, -1, rollbackOnErrorMessageOutput, disableAudit, args);
        }

        public static IList<dynamic> ExecuteSQLFileWithTimeout(string file, BxDBConnectionParams db, int timeout, bool rollbackOnErrorMessageOutput, params string[] args)
        {
            return ExecuteSQLFileWithTimeout(file, db, timeout, rollbackOnErrorMessageOutput, false, args);
        }

        /// <summary>
        /// Runs a whole script in its own new write transaction: it reads the file, runs each batch
        /// and commits when all succeed. On any failure, including "E:" message output, it rolls
        /// back and throws with the file name and the original error inside. The using block
        /// disposes the transaction and closes its connection in either case.
        /// </summary>
        public static IList<dynamic> ExecuteSQLFileWithTimeout(string file, BxDBConnectionParams db, int timeout, bool rollbackOnErrorMessageOutput, bool disableAudit, params string[] args)
        {
            string sqlText = GetSQLText(file);
            using (BxADONETTransaction tx = new BxADONETTransaction(db, false))
            {
                // The constructor enables audit because the transaction is not read-only; this
                // turns it off before any statement is queued.
                if (disableAudit) tx.AuditDisable();
                tx.ClearInfoMessages();
                tx.CollectInfoMessages = true;
                try
                {
                    string[] splitStrings = sqlText.Split(new string[] { "GO\n", "GO\r\n", "go\n", "go\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                    if (splitStrings != null)
                    {
                        foreach (string sub in splitStrings)
                        {
                            // The progress callback runs once per batch, before that batch
                            // executes. Example: a script with three GO-separated batches calls it
                            // three times.
                            if (UpdateProgressbar != null)
                            {
                                UpdateProgressbar();
                            }
                            tx.ExecuteSQLTemplateWithTimeout(sub, timeout, args);
                        }
                    }

                    if (rollbackOnErrorMessageOutput)
                    {
                        bool errorExists = false;
                        StringBuilder outputString = new StringBuilder();
                        foreach (var error in tx.InfoMessages)
                        {
                            if (error.Message.StartsWith("E:"))
                            {
                                errorExists = true;
                            }
                            outputString.AppendLine(error.Message);
                        }
                        string outString = outputString.ToString();
                        if (errorExists) throw new Exception("Error message output from SQL:" + Environment.NewLine + outString);
                    }
                    tx.Commit();
                    return tx.RetrieveInfoMessages();
                }
                catch (Exception e)
                {
                    // Rollback swallows its own errors, so the exception thrown next is always the
                    // wrapped original.
                    tx.Rollback();

                    throw new Exception("Error in executing " + file, e);
                }
            }
        }

        /// <summary>
        /// Shared by the static runners: resolves a bare file name against the assembly folder and
        /// reads it as UTF-8, with the same missing-file handling as the instance runner.
        /// </summary>
        private static string GetSQLText(string file)
        {
            try
            {
                string sqlText;
                if (BxCoreUtility.IsEmpty(Path.GetDirectoryName(file)))
                {
                    string assemblyLocation = Assembly.GetExecutingAssembly().CodeBase;
                    if (assemblyLocation.StartsWith("file:///"))
                    {
                        assemblyLocation = assemblyLocation.Substring("file:///".Length);
                    }
                    file = Path.Combine(Path.GetDirectoryName(assemblyLocation), file);
                }
                using (StreamReader sr = new StreamReader(file, Encoding.UTF8))
                {
                    sqlText = sr.ReadToEnd();
                    sr.Close();
                }
                return sqlText;
            }
            catch (Exception e)
            {
                if (e is FileNotFoundException)
                {
                    throw new BxUserException(TxLocalization.F.SQLFileNotFoundFormat(Path.GetFullPath(file)));
                }
                else
                {
                    throw (e);
                }
            }
        }

        /// <summary>
        /// Runs each batch through a data reader and collects the first column of every row, as a
        /// string, from every batch into one list. It commits at the end or rolls back on failure.
        /// Audit stays enabled and info messages are not collected here.
        /// </summary>
        public static IList<string> ExecuteSQLFileWithTimeoutHANA(string file, BxDBConnectionParams db, int timeout, bool rollbackOnErrorMessageOutput, params string[] args)
        {
            string sqlText = GetSQLText(file);

            IList<string> resultReturn = new List<string>();

            using (BxADONETTransaction tx = new BxADONETTransaction(db, false))
            {
                try
                {
                    string[] splitStrings = sqlText.Split(new string[] { "GO\n", "GO\r\n", "go\n", "go\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                    if (splitStrings != null)
                    {
                        foreach (string sub in splitStrings)
                        {
                            if (UpdateProgressbar != null)
                            {
                                UpdateProgressbar();
                            }
                            DbDataReader result = tx.ExecuteSQLTemplateWithTimeoutDataReader(sub, timeout, args);
                            if (result.HasRows)
                            {
                                while (result.Read())
                                {
                                    // Only column 0 is read; any other columns in the result are
                                    // ignored.
                                    string outputString = result[0].ToString();
                                    resultReturn.Add(outputString);
                                }
                            }
                            result.Close();
                        }
                    }

                    tx.Commit();

                    return resultReturn;
                }
                catch (Exception e)
                {
                    tx.Rollback();

                    throw new Exception("Error in executing " + file, e);
                }
            }
        }

        /// <summary>
        /// Bulk-copies every row of dt into its database table inside the current transaction. It
        /// works only on SQL Server and throws on HANA.
        /// </summary>
        public void InsertDataTableRows(DataTable dt)
        {
            if (BxCoreUtility.DBTYPE_HANA)
            {
                throw new Exception("InsertDataTableRows: Not supported in HANA");
            }

            // Runs in batches of 1000 rows with a 30-second timeout; Transaction may be null when
            // no transaction is open.
            SqlBulkCopy bulk = new SqlBulkCopy((Connection as SqlConnection), SqlBulkCopyOptions.Default, Transaction as SqlTransaction);
            bulk.DestinationTableName = BxCoreUtility.QDBTableName(dt);
            bulk.BatchSize = 1000;
            bulk.BulkCopyTimeout = 30;

            // The audit entry names only the table, not the row values, and it is queued before
            // the copy runs.
            AuditLogSQLStatement("INSERT INTO " + BxCoreUtility.QDBTableName(dt) + " DataTable rows");

            bulk.WriteToServer(dt);
        }
        /// <summary>
        /// Rows still carrying a temporary code are rejected before any SQL is generated. The
        /// INSERT text comes from BxCoreUtility and runs with the parameter timeout.
        /// </summary>
        public int InsertDataRow(DataRow row)
        {
            if (IsReadOnly) throw new Exception("No Update operations allowed in a read-only transaction");
            if (BxCoreUtility.HasTemporaryCode(row))
            {
                throw new Exception("Cannot insert a row with a temporary code:" + row["Code"].ToString());
            }
            string insertSql = BxCoreUtility.GenerateInsertSQLStatementForDataRow(row);
            return ExecuteSQL(insertSql);
        }

        /// <summary>
        /// An empty array returns before the read-only check. All rows are checked for temporary
        /// codes before anything runs, so a single bad row stops the whole insert.
        /// </summary>
        public void InsertDataRows(DataRow[] rows)
        {
            if (rows.Length == 0) return;

            if (IsReadOnly) throw new Exception("No Insert operations allowed in a read-only transaction");
            foreach (DataRow row in rows)
            {
                if (BxCoreUtility.HasTemporaryCode(row))
                {
                    throw new Exception("Cannot insert a row with a temporary code:" + row["Code"].ToString());
                }
            }
            StringBuilder insertSql = new StringBuilder("");
            int i = 0;
            int j = 0;
            // Statements are joined with newlines and sent in groups of 100 on SQL Server and one
            // by one on HANA. Example: 250 rows on SQL Server give sends after rows 100 and 200,
            // and the last 50 go in the final send after the loop.
            int limit = BxCoreUtility.DBTYPE_HANA ? 1 : 100;
            for (i = 0; i < rows.Length; i++)
            {
                insertSql.Append(BxCoreUtility.GenerateInsertSQLStatementForDataRow(rows[i])).Append("\n");
                // j counts the statements in the current group; on reaching limit-1 the group is
                // sent and the builder is replaced.
                if (j == (limit - 1))
                {
                    ExecuteSQL(insertSql.ToString());
                    insertSql = new StringBuilder("");
                    j = 0;
                }
                else
                {
                    j++;
                }
            }
            // Sends what is left of a partial group. The builder is empty only when the row count
            // is an exact multiple of limit.
            string sql = insertSql.ToString();
            if (sql != "")
            {
                ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// Runs one UPDATE generated by BxCoreUtility for the row and returns its affected row
        /// count.
        /// </summary>
        public int UpdateDataRow(DataRow row)
        {
            if (IsReadOnly) throw new Exception("No Update operations allowed in a read-only transaction");
            string updateSql = BxCoreUtility.GenerateUpdateSQLStatementForDataRow(row);
            return ExecuteSQL(updateSql);
        }

        /// <summary>
        /// Same grouping as InsertDataRows, 100 statements per send on SQL Server and one on HANA,
        /// but without the temporary code check.
        /// </summary>
        public void UpdateDataRows(DataRow[] rows)
        {
            if (rows.Length == 0) return;

            if (IsReadOnly) throw new Exception("No Update operations allowed in a read-only transaction");
            StringBuilder updateSql = new StringBuilder("");
            int i = 0;
            int j = 0;
            int limit = BxCoreUtility.DBTYPE_HANA ? 1 : 100;
            for (i = 0; i < rows.Length; i++)
            {
                updateSql.Append(BxCoreUtility.GenerateUpdateSQLStatementForDataRow(rows[i])).Append("\n");
                if (j == (limit - 1))
                {
                    ExecuteSQL(updateSql.ToString());
                    updateSql = new StringBuilder("");
                    j = 0;
                }
                else
                {
                    j++;
                }
            }
            string sql = updateSql.ToString();
            if (sql != "")
            {
                ExecuteSQL(sql);
            }
        }

        // ======= BEGIN of new generic interface functions ======================================================

        public virtual void UpdateUserTableCustomFields(DataTable dataTable, BxUserTableCustomRowCollection customFieldRows)
        {
            // Sends one UPDATE per custom row, setting only the fields that row carries and
            // matching on the table's code column. Example: fields A=1 and B='x' for code C1 give
            // UPDATE table SET A = 1, B = 'x' WHERE followed by the code condition. The exact
            // literal text comes from ToSQLString and ClauseEQ.
            foreach (BxUserTableCustomRow row in customFieldRows.Values)
            {
                // Rows with no field values are skipped, because they would produce an empty SET
                // list.
                if (row.FieldsValues == null || row.FieldsValues.Count == 0)
                {
                    continue;
                }
                // Code for both SQL and HANA
                var pkCol = ((BxIUserTable)dataTable).CodeColumn;
                var codeRow = row.Code;

                string setClause = "UPDATE " + BxCoreUtility.QDBTableName(dataTable) + " SET ";
                string fieldsClause = "";
                int i = 0;
                // A comma goes after every field except the last, counted by position in the key
                // enumeration.
                foreach (string fieldName in row.FieldsValues.Keys)
                {
                    fieldsClause += fieldName + " = " + BxCoreUtility.ToSQLString(row.FieldsValues[fieldName]);
                    if (i != (row.FieldsValues.Count - 1))
                    {
                        fieldsClause += ", ";
                    }
                    ++i;
                }
                // construct SQL and execute
                string whereClause = " WHERE " + BxCoreUtility.ClauseEQ(pkCol, codeRow);
                // Field names are inserted as they are; only the values go through ToSQLString.
                string sql = setClause + fieldsClause + whereClause;
                ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// Returns the requested custom field values keyed by code, one entry per code found in the
        /// table. If either list is empty, it returns an empty collection without querying.
        /// </summary>
        public virtual BxUserTableCustomRowCollection QueryUserTableCustomFieldsForCodes(DataTable dtable, List<string> codes, List<string> fields)
        {
            var result = new BxUserTableCustomRowCollection();
            if (codes.Count > 0 && fields.Count > 0)
            {
                string sql = "SELECT Code, "
                    + string.Join(",", fields.ToArray())
                    + " FROM " + BxCoreUtility.QDBTableName(dtable)
                    + " WHERE " + BxCoreUtility.ClauseIN(((BxIUserTable)dtable).CodeColumn, codes.ToArray());

                using (TxISQLRecordset reader = GetRecordset(sql))
                {
                    // Filters on the table's CodeColumn but reads the result column literally
                    // named "Code", which is also the first column selected.
                    while (!reader.EoF)
                    {
                        string code = reader.GetFieldString("Code");
                        result.Add(code, new BxUserTableCustomRow(code));
                        foreach (string field in fields)
                        {
                            object fieldValue = reader.GetFieldValue(field);
                            result[code].FieldsValues.Add(field, fieldValue);
                        }
                        reader.MoveNext();
                    }
                }
            }
            return result;
        }

        // ======= END of new generic interface functions ======================================================

        public int RemoveDataRow(DataRow row)
        {
            // Deletes by the row's code column value only, so the row's other values do not affect
            // which row is matched.
            if (IsReadOnly) throw new Exception("No Update operations allowed in a read-only transaction");
            string deleteSql = "DELETE FROM " + BxCoreUtility.QDBTableName(row.Table) + " WHERE" + BxCoreUtility.ClauseEQ(((BxIUserTable)row.Table).CodeColumn, row[((BxIUserTable)row.Table).CodeColumn]);
            return ExecuteSQL(deleteSql);
        }
        #endregion

        /// <summary>
        /// Liefert das Datum und die Zeit und berücksichtigt dabei die Zeitzone. Datum und Zeit in der Produktdatenbank sind anders als
        /// hier in der GUI.
        /// </summary>
        private DateTime GetCompanyDateTime()
        {
            // Delegates to the static version for this transaction's connection parameters.
            return GetCompanyDateTime(this);
        }

        /// <summary>
        /// Liefert das Datum und die Zeit und berücksichtigt dabei die Zeitzone. Datum und Zeit in der Produktdatenbank sind anders als
        /// hier in der GUI.
        /// </summary>
        private static DateTime GetCompanyDateTime(BxADONETTransaction tx)
        {
            // The company time zone is looked up once per connection parameter object and cached
            // in CompanyTime, so later transactions with the same parameters skip the query.
            if (tx.DBConnectionParams.CompanyTime == null)
            {
                DateTime now = DateTime.Now;
                // Reads the newest row of this table by descending Id; its offset and ActiveDst
                // columns supply the company time zone.
                using (TxISQLRecordset offSetRe = tx.GetRecordset("SELECT TOP 1 * FROM OTIZ ORDER BY Id DESC"))
                {
                    int offSet;
                    bool isDST = false;

                    if (!offSetRe.EoF)
                    {
                        // A stored offset is used together with its ActiveDst flag, where only "Y"
                        // counts as true. With a null offset or no row at all, the local machine's
                        // UTC offset in minutes is used with DST off, for example 60 for UTC+1.
                        if (offSetRe.GetFieldValue("offset") != null)
                        {
                            offSet = offSetRe.GetFieldInt("offset");
                            isDST = offSetRe.GetFieldString("ActiveDst") == "Y";
                        }
                        else
                        {
                            offSet = (int)TimeZoneInfo.Local.GetUtcOffset(now).TotalMinutes;
                        }
                    }
                    else
                    {
                        offSet = (int)TimeZoneInfo.Local.GetUtcOffset(now).TotalMinutes;
                    }

                    tx.DBConnectionParams.CompanyTime = new BxDBConnectionParams.CompanyTimeZone(offSet, isDST);
                }
            }
            // The actual time always comes from the connection parameters, using the cached zone.
            return tx.GetDateTimeNow();
        }

        /// <summary>
        /// Delegates to DBConnectionParams, so it needs connection parameters to be set.
        /// </summary>
        public DateTime GetDateTimeNow()
        {
            return DBConnectionParams.GetDateTimeNow();
        }
    }
}
