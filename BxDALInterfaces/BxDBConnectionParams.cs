/*
 * Carries what is needed to reach a company database: server, company database, user and SA
 * credentials, locale formats, client and version details, and an optional company time zone.
 * Numeric version constants and the SBOVersions enum describe the target release, and the
 * SBOMainVersion setter turns a version string into the enum. GetConnection builds an unopened
 * SqlConnection, or an ODBC connection to HANA when BxCoreUtility.DBTYPE_HANA is set.
 * GetDateTimeNow gives the company's current time when CompanyTime is known.
 */
using System;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using BelvoTor;

namespace BxDALInterfaces
{
    public class BxDBConnectionParams : IDisposable
    {
        public string Server;
        public string CompanyDB;
        public string UserName;
        public string Password;
        public string Language;

        public string SAUser;
        public string SAPassword;
        /// <summary>
        /// The Encoded fields keep the credentials exactly as passed to the constructor; when
        /// encryptedLogin is false they equal SAUser and SAPassword.
        /// </summary>
        public string SAUserEncoded;
        public string SAPasswordEncoded;

        public string SessionID;
        public string TransactionID;

        /// <summary>
        /// Locale formats are only stored here; nothing in this class reads them.
        /// </summary>
        public string DecimalSeparator;
        public string ThousandsSeparator;
        public string DateFormat;

        private string mySBOMainVersion;

        /// <summary>
        /// When true, GetConnection uses integrated security and ignores SAUser and SAPassword; the
        /// HANA connection does not look at it.
        /// </summary>
        public bool UseTrustedConnectionForADONET;

        // Refactored to use a primitive type vs enum, to make it persistable, 
        // when passing to the WCF que layer
        public string SBOVersionCode;
        /// <summary>
        /// Codes are six-digit integers grouped by release; some hotfix names share the value of
        /// their patch level, such as 882_PL06 and 882_PL06_HF1, so comparing against either
        /// matches both.
        /// </summary>
        public const int SBOVersionCode_881_PL01_HF2   = 881307;
        public const int SBOVersionCode_881_PL03       = 881311;
        public const int SBOVersionCode_881_PL04       = 881312;
        public const int SBOVersionCode_881_PL05       = 881313;
        public const int SBOVersionCode_881_PL06       = 881314;
        public const int SBOVersionCode_881_PL07       = 881315;
        public const int SBOVersionCode_881_PL08       = 881316;
        public const int SBOVersionCode_881_PL09       = 881317;
        public const int SBOVersionCode_881_PL10       = 881319;
        public const int SBOVersionCode_881_PL11       = 881321;

        public const int SBOVersionCode_882_PL01       = 882062;
        public const int SBOVersionCode_882_PL03       = 882064;
        public const int SBOVersionCode_882_PL04       = 882066;
        public const int SBOVersionCode_882_PL05       = 882067;
        public const int SBOVersionCode_882_PL06       = 882068;
        public const int SBOVersionCode_882_PL06_HF1   = 882068;
        public const int SBOVersionCode_882_PL06_HF2   = 882069;
        public const int SBOVersionCode_882_PL07       = 882070;
        public const int SBOVersionCode_882_PL08       = 882071;
        public const int SBOVersionCode_882_PL08_HF1   = 882071;
        public const int SBOVersionCode_882_PL10       = 882073;
        public const int SBOVersionCode_882_PL11	   = 882075;
        public const int SBOVersionCode_882_PL12	   = 882076;

        public const int SBOVersionCode_890_PL02 	  = 889002;

        public const int SBOVersionCode_900_PL01       = 900052;
        public const int SBOVersionCode_900_PL01_HF1   = 900053;
        public const int SBOVersionCode_900_PL02       = 900054;
        public const int SBOVersionCode_900_PL03       = 900055;
        public const int SBOVersionCode_900_PL04       = 900056;
        public const int SBOVersionCode_900_PL05       = 900057;
        public const int SBOVersionCode_900_PL06       = 900058;
        public const int SBOVersionCode_900_PL07       = 900059;
        public const int SBOVersionCode_900_PL08       = 900060;
        public const int SBOVersionCode_900_PL09       = 902000;
        public const int SBOVersionCode_900_PL09_HF1   = 902001;
        public const int SBOVersionCode_900_PL12       = 902220;

        public const int SBOVersionCode_901            = 901000;
        public const int SBOVersionCode_901_PL02       = 901002;

        public const int SBOVersionCode_910            = 910000;

        public const int SBOVersionCode_920            = 920003;
        public const int SBOVersionCode_920_PL04       = 920140;
        public const int SBOVersionCode_920_PL06       = 920160; 

        public const int SBOVersionCode_930            = 930100;

        public string ServerURL;

        /// <summary>
        /// The full constructor sets this string flag to "N".
        /// </summary>
        public string UseRemoteService;

        public string IsFastDBSetupEnabled;

        public string AddOnShortName;
        public string AddOnVersion;
        public string SourceMachine;

        public enum SBOVersions
        {
            SBO2004 = 0,
            SBO2005,
            SBO2007,
            SBO88,
            SBO881,
            SBO882,
            SBO89,
            SBO90,
            SBO91,
            SBO92,
            SBO93
        }

        /// <summary>
        /// Set to SBO2004 by the full constructor and overwritten whenever SBOMainVersion is
        /// assigned.
        /// </summary>
        public SBOVersions SBOVersion;

        private TxLog myLogger;

        /// <summary>
        /// Stays -1 unless a timeout is passed to the constructor.
        /// </summary>
        public int Timeout = -1;

        public bool ForceUnTrustedConnectionWithSBODI;
        public string SBOMainVersion 
        {
            get
            {
                return mySBOMainVersion;
            }
            set
            {
                // The raw string is stored before the switch, so after an unknown value throws,
                // SBOMainVersion returns the rejected string while SBOVersion keeps its previous
                // value.
                mySBOMainVersion = value;

                switch (mySBOMainVersion)
                {
                    case "2005": SBOVersion = SBOVersions.SBO2005; break;
                    case "2007": SBOVersion = SBOVersions.SBO2007; break;
                    case "8.8": SBOVersion = SBOVersions.SBO88; break;
                    case "8.81": SBOVersion = SBOVersions.SBO881; break;
                    case "8.82": SBOVersion = SBOVersions.SBO882; break;
                    case "8.9": SBOVersion = SBOVersions.SBO89; break;
                    case "9.0": SBOVersion = SBOVersions.SBO90; break;
                    case "9.1": SBOVersion = SBOVersions.SBO91; break;
                    case "9.2": SBOVersion = SBOVersions.SBO92; break;
                    case "9.3": SBOVersion = SBOVersions.SBO93; break;
                    // There is no case for SBO2004, so assigning "2004" throws here, as does null,
                    // which falls to this default branch.
                    default: throw new Exception("Unknown/unsupported SBO Version: " + mySBOMainVersion);
                }
            }
        }

        public enum DbServerTypeEnum
        {
            MSSQL2005 = 0,
            MSSQL2008 = 1,
            MSSQL2012 = 2,
            MSSQL2014 = 3,
            MSSQL2016 = 4,
            MSSQL2017 = 5,
            HANADB = 6,
        }

        /// <summary>
        /// Zero, MSSQL2005, unless the full constructor finds DBTYPE_HANA set.
        /// </summary>
        public DbServerTypeEnum DbServerType;
		public bool UseReadUncommittedIsolationLevelWhenPossible;
        public bool UseSnapshotIsolationLevelWhenPossible;


        /// <summary>
        /// Null means the company time zone is unknown; GetDateTimeNow then falls back to the
        /// machine's local time.
        /// </summary>
        public CompanyTimeZone CompanyTime;

        public sealed class CompanyTimeZone
        {
            /// <summary>
            /// Added to UtcNow, so a positive value is ahead of UTC.
            /// </summary>
            public int DateTimeUtcOffsetInMinutes;
            public bool DateTimeIsDaylightSavingTime;

            public CompanyTimeZone(int dateTimeUtcOffsetInMinutes, bool dateTimeIsDaylightSavingTime)
            {
                this.DateTimeUtcOffsetInMinutes = dateTimeUtcOffsetInMinutes;
                this.DateTimeIsDaylightSavingTime = dateTimeIsDaylightSavingTime;
            }

            public DateTime GetDateTimeNow()
            {
                // Example: offset 60 with daylight saving gives UtcNow plus 60 minutes plus one
                // hour, that is UTC+2. The result keeps DateTimeKind.Utc although it holds
                // company-local time.
                DateTime now = DateTime.UtcNow.AddMinutes(this.DateTimeUtcOffsetInMinutes);
                if (this.DateTimeIsDaylightSavingTime)
                {
                    now = now.AddHours(1);
                }
                return now;
            }
        }

		public TxLog Logger {
			get {
				// Created on first access and reused afterwards; it is given these parameters.
				if (myLogger == null) {
					myLogger = new TxLog(this);
				}
				return myLogger;
			}
		}

        // Constructors - Start
        public BxDBConnectionParams()
        {

        }
        /// <summary>
        /// Chains to the full constructor with a timeout of -1.
        /// </summary>
        public BxDBConnectionParams(string server, string companyDB, string userName, string password, string language, string saUser, string saPassword, bool encryptedLogin) : this(server, companyDB, userName, password, language, saUser, saPassword, encryptedLogin, -1)
        {}

        public BxDBConnectionParams(string server, string companyDB, string userName, string password, string language, string saUser, string saPassword, bool encryptedLogin, int timeout)
        {
            try
            {
                this.Server = server;
                this.CompanyDB = companyDB;
                this.UserName = userName;
                this.Password = password;
                this.Language = language;

                // With encryptedLogin the user and password are decoded with TXStringEncoder;
                // otherwise they are stored as given.
                this.SAUser = encryptedLogin ? TXStringEncoder.Decode(saUser) : saUser;
                this.SAPassword = encryptedLogin ? TXStringEncoder.Decode(saPassword) : saPassword;
                this.SAUserEncoded = saUser;
                this.SAPasswordEncoded = saPassword;

                this.UseRemoteService = "N";

                this.Timeout = timeout;

                this.SBOVersion = SBOVersions.SBO2004;
                if (BxCoreUtility.DBTYPE_HANA) { DbServerType = DbServerTypeEnum.HANADB; }
            }
            catch (Exception e)
            {
                // Dispose is called before the exception leaves the constructor.
                this.Dispose();
                throw e;
            }
        }

        /// <summary>
        /// This overload and the next pass encryptedLogin as false, so the credentials are taken as
        /// plain text.
        /// </summary>
        public BxDBConnectionParams(string server, string companyDB, string userName, string password, string language, string saUser, string saPassword, int timeout) : this(server, companyDB, userName, password, language, saUser, saPassword, false, timeout)
        {}

        public BxDBConnectionParams(string server, string companyDB, string userName, string password, string language, string saUser, string saPassword) : this(server, companyDB, userName, password, language, saUser, saPassword, false)
        {}
        // Constructors - End

        public void Dispose()
        {
            //nada hoje...
        }

        public DbConnection GetConnection()
        {
            // Only BxCoreUtility.DBTYPE_HANA chooses the provider; DbServerType is not consulted.
            if (BxCoreUtility.DBTYPE_HANA == false)
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();
                // AddOnShortName becomes the connection's application name.
                connectionStringBuilder.ApplicationName = this.AddOnShortName;

                if (this.UseTrustedConnectionForADONET == false)
                {
                    connectionStringBuilder.UserID = this.SAUser;
                    // The password is set only when not null, since the builder rejects a null
                    // value.
                    if (this.SAPassword != null)
                        connectionStringBuilder.Password = this.SAPassword;
                }
                else
                {
                    connectionStringBuilder.IntegratedSecurity = true;
                }
                connectionStringBuilder.DataSource = this.Server;
                connectionStringBuilder.InitialCatalog = this.CompanyDB;

                // The connection is returned unopened.
                return new SqlConnection(connectionStringBuilder.ConnectionString);
            }
            else   //if HANA
            {
                string connectionString = string.Empty;
                // A pointer size of 8 bytes means a 64-bit process, which takes the 64-bit HANA
                // ODBC driver name; otherwise the 32-bit name is used.
                if (System.IntPtr.Size == 8)
                    connectionString += "Driver={HDBODBC};";
                else
                    connectionString += "Driver={HDBODBC32};";

                // ServerNode takes Server, CS the company database, and UID and PWD the SA
                // credentials rather than UserName and Password.
                connectionString += "ServerNode=" + this.Server + ";";
                connectionString += "UID=" + this.SAUser + ";";
                connectionString += "PWD=" + this.SAPassword + ";";
                connectionString += "CS=" + this.CompanyDB + ";";

                return new OdbcConnection(connectionString);
            }
        }

        public DateTime GetDateTimeNow()
        {
            // If the company timezone is unknown, simply return "Now":
            if (this.CompanyTime == null)
                return DateTime.Now;

            return this.CompanyTime.GetDateTimeNow();
        }
    }
}
