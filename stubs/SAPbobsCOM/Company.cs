// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the company connection.
// The company database is PostgreSQL, reached through ODBC with the driver the code's own HANA
// path names (HDBODBC, registered for psqlODBC). Settings: the Server ("host[:port]"), CompanyDB,
// DbUserName and DbPassword properties, else the environment's PGHOST, PGPORT, PGDATABASE, PGUSER
// and PGPASSWORD, else 127.0.0.1, 5432, sbodemo, postgres, postgres. UserName (default manager)
// is the company user, a row of OUSR.
using System;
using System.Data;
using System.Data.Odbc;

namespace SAPbobsCOM
{
    public interface ICompany
    {
        string Server { get; set; }
        string CompanyDB { get; set; }
        int Version { get; }
    }

    public class Company : ICompany
    {
        internal const int ErrDatabase = -1;
        internal const int ErrNotFound = -2;
        internal const int ErrInvalid = -3;

        private OdbcConnection myConnection;
        private OdbcTransaction myTransaction;
        private int myLastErrorCode;
        private string myLastErrorDescription = "";
        private string myNewObjectKey = "";
        private string myServer;
        private string myCompanyDB;
        private string myDbUserName;
        private string myDbPassword;
        private string myUserName;

        public string Server
        {
            get { return myServer ?? Setting("PGHOST", "127.0.0.1") + ":" + Setting("PGPORT", "5432"); }
            set { myServer = value; }
        }

        public string CompanyDB
        {
            get { return myCompanyDB ?? Setting("PGDATABASE", "sbodemo"); }
            set { myCompanyDB = value; }
        }

        public string DbUserName
        {
            get { return myDbUserName ?? Setting("PGUSER", "postgres"); }
            set { myDbUserName = value; }
        }

        public string DbPassword
        {
            set { myDbPassword = value; }
        }

        public string UserName
        {
            get { return myUserName ?? "manager"; }
            set { myUserName = value; }
        }

        public string Password { get; set; }
        public bool UseTrusted { get; set; }
        public string LicenseServer { get; set; }
        public string AddonIdentifier { get; set; }
        public int MinimalSupportedVersion { get; set; }
        public BoXmlExportTypes XmlExportType { get; set; }

        private BoSuppLangs myLanguage = BoSuppLangs.ln_English;
        public BoSuppLangs language
        {
            get { return myLanguage; }
            set { myLanguage = value; }
        }

        /// <summary>
        /// The company database is reached the HANA way (ODBC, HDBODBC) whatever is set.
        /// </summary>
        public BoDataServerTypes DbServerType
        {
            get { return BoDataServerTypes.dst_HANADB; }
            // The value set is dropped in this stub; the DI API keeps it and connects to the
            // server type it names.
            set { }
        }

        public bool Connected
        {
            get { return myConnection != null; }
        }

        public int Connect()
        {
            string host = Setting("PGHOST", "127.0.0.1");
            string port = Setting("PGPORT", "5432");
            if (myServer != null)
            {
                string[] parts = myServer.Split(':');
                host = parts[0];
                if (parts.Length > 1) port = parts[1];
            }
            var connection = new OdbcConnection("Driver={HDBODBC};Servername=" + host + ";Port=" + port + ";Database=" + CompanyDB
                + ";UID=" + DbUserName + ";PWD=" + (myDbPassword ?? Setting("PGPASSWORD", "postgres")) + ";");
            try
            {
                connection.Open();
                myConnection = connection;
                CompanyDatabase.Create(this);
                // Only the user code is looked up: Password, UseTrusted and LicenseServer are
                // never read, unlike the DI API, whose Connect rejects a wrong password.
                if (UserSignature == 0)
                {
                    Disconnect();
                    return Fail(ErrNotFound, "User " + UserName + " not found in company " + CompanyDB);
                }
                return Ok();
            }
            catch (Exception e)
            {
                myConnection = null;
                connection.Dispose();
                return Fail(ErrDatabase, e.Message);
            }
        }

        public void Disconnect()
        {
            if (myConnection == null) return;
            if (myTransaction != null) myTransaction.Rollback();
            myTransaction = null;
            myConnection.Dispose();
            myConnection = null;
        }

        public string CompanyName
        {
            get { return Convert.ToString(Scalar("SELECT \"CompnyName\" FROM \"OADM\"")); }
        }

        public int Version
        {
            get { return Convert.ToInt32(Scalar("SELECT \"Version\" FROM \"CINF\"")); }
        }

        public string BitMapPath
        {
            get { return Convert.ToString(Scalar("SELECT \"BitmapPath\" FROM \"OADP\"")); }
        }

        public string AttachMentPath
        {
            get { return Convert.ToString(Scalar("SELECT \"AttachPath\" FROM \"OADP\"")); }
        }

        public int UserSignature
        {
            get { return Convert.ToInt32(Scalar("SELECT \"USERID\" FROM \"OUSR\" WHERE \"USER_CODE\" = ?", UserName) ?? 0); }
        }

        public DateTime GetCompanyDate()
        {
            return Convert.ToDateTime(Scalar("SELECT CURRENT_DATE"));
        }

        public DateTime GetCompanyTime()
        {
            return Convert.ToDateTime(Scalar("SELECT LOCALTIMESTAMP"));
        }

        public object GetBusinessObject(BoObjectTypes objectType)
        {
            switch (objectType)
            {
                case BoObjectTypes.BoRecordset: return new Recordset(this);
                case BoObjectTypes.BoBridge: return new SBObob(this);
                case BoObjectTypes.oUserTables: return new UserTablesMD(this);
                case BoObjectTypes.oUserFields: return new UserFieldsMD(this);
                case BoObjectTypes.oUserKeys: return new UserKeysMD(this);
                case BoObjectTypes.oUserObjectsMD: return new UserObjectsMD(this);
                case BoObjectTypes.oUsers: return new Users(this);
                case BoObjectTypes.oBusinessPartners: return new BusinessPartners(this);
                case BoObjectTypes.oEmployeesInfo: return new EmployeesInfo(this);
                case BoObjectTypes.oItems: return new Items();
                case BoObjectTypes.oWarehouses: return new Warehouses();
                case BoObjectTypes.oUserQueries: return new UserQueries(this);
                case BoObjectTypes.oQueryCategories: return new QueryCategories(this);
                case BoObjectTypes.oUserPermissionTree: return new UserPermissionTree(this);
                // Types not listed throw here, while the DI API gives an object for many more,
                // such as documents.
                default: throw new NotSupportedException("Business object " + objectType + " is not provided");
            }
        }

        public CompanyService GetCompanyService()
        {
            return new CompanyService(this);
        }

        public UserTables UserTables
        {
            get { return new UserTables(this); }
        }

        public void StartTransaction()
        {
            if (myTransaction != null) throw new InvalidOperationException("A transaction is already active");
            myTransaction = Connection.BeginTransaction();
        }

        public void EndTransaction(BoWfTransOpt endType)
        {
            if (myTransaction == null) return;
            if (endType == BoWfTransOpt.wf_Commit) myTransaction.Commit();
            else myTransaction.Rollback();
            myTransaction = null;
        }

        public bool InTransaction
        {
            get { return myTransaction != null; }
        }

        public void GetLastError(out int errCode, out string errMsg)
        {
            errCode = myLastErrorCode;
            errMsg = myLastErrorDescription;
        }

        public int GetLastErrorCode()
        {
            return myLastErrorCode;
        }

        public string GetLastErrorDescription()
        {
            return myLastErrorDescription;
        }

        public string GetNewObjectKey()
        {
            return myNewObjectKey;
        }

        #region Company database

        private static string Setting(string name, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        internal OdbcConnection Connection
        {
            get
            {
                if (myConnection == null) throw new InvalidOperationException("The company is not connected");
                return myConnection;
            }
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// A command inside the company's transaction; each ? takes the next argument.
        /// </summary>
        internal OdbcCommand Command(string sql, params object[] args)
        {
            OdbcCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = myTransaction;
            foreach (object arg in args)
                command.Parameters.AddWithValue("p" + command.Parameters.Count, arg ?? DBNull.Value);
            return command;
        }

        internal int Execute(string sql, params object[] args)
        {
            using (OdbcCommand command = Command(sql, args)) return command.ExecuteNonQuery();
        }

        internal object Scalar(string sql, params object[] args)
        {
            using (OdbcCommand command = Command(sql, args))
            {
                object value = command.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        internal DataTable Query(string sql, params object[] args)
        {
            var table = new DataTable();
            using (OdbcCommand command = Command(sql, args))
            using (OdbcDataReader reader = command.ExecuteReader())
                table.Load(reader);
            return table;
        }

        internal bool TableExists(string tableName)
        {
            return Scalar("SELECT 1 FROM information_schema.tables WHERE table_schema = current_schema() AND table_name = ?", tableName) != null;
        }

        internal int Ok()
        {
            myLastErrorCode = 0;
            myLastErrorDescription = "";
            return 0;
        }

        internal int Ok(string newObjectKey)
        {
            myNewObjectKey = newObjectKey;
            return Ok();
        }

        internal int Fail(int code, string description)
        {
            myLastErrorCode = code;
            myLastErrorDescription = description;
            return code;
        }

        /// <summary>
        /// Runs a DI call's database work; an error in it becomes the call's error code. Inside
        /// a transaction a savepoint undoes the failed call alone, so the transaction goes on.
        /// </summary>
        internal int Run(Func<int> work)
        {
            bool savepoint = myTransaction != null;
            if (savepoint) Execute("SAVEPOINT di_call");
            try
            {
                int result = work();
                if (savepoint) Execute("RELEASE SAVEPOINT di_call");
                return result;
            }
            catch (Exception e)
            {
                if (savepoint) Execute("ROLLBACK TO SAVEPOINT di_call");
                return Fail(e is OdbcException ? ErrDatabase : ErrInvalid, e.Message);
            }
        }

        #endregion
    }

    public class CompanyClass : Company
    {
    }
}
