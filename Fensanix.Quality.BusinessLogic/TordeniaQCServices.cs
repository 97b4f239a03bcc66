/*
 * Serves quality-control requests for several company databases. SetDatabases turns each
 * configured entry into a connection session, a business-transaction object and a license checker,
 * and stores all three under the same company key. Each later request names that key through its
 * AuthenticationContext, or through a companyDb string wrapped into one, and fetches the matching
 * session and business object before calling the business layer. TordeniaQualityDataConverter
 * shapes the parameters sent out and the test results coming in. Sessions and LicenseCheckers stay
 * null until SetDatabases has run. License checks use the per-company checker and can register new
 * terminals as they appear.
 */
using System;
using System.Collections.Generic;
using BxDALInterfaces;
using BxServiceLib.Configuration;
using BelvoTor;
using Fensanix.Quality.BOImplementations;
using Fensanix.Quality.Data;
using Fensanix.Quality.Services;
using BxDALforADONET;
using RennoVo;
using SylaTia;
using BxServiceCommon.Data;
using TxExtensionModulesBoImpl;


namespace Fensanix.Quality.BusinessLogic
{
    public partial class TordeniaQCServices : ITordeniaQCServices
    {
        Version ServerVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Flattened copy of the last list passed to SetDatabases; each call replaces it rather
        /// than merging into it.
        /// </summary>
        List<DatabaseEntry> Databases
        {
            get;
            set;
        }

        /// <summary>
        /// Connection parameters per company key (cp.CompanyDB); requests must supply the same key
        /// as their AuthenticationContext.
        /// </summary>
        Dictionary<String, BxDBConnectionParams> Sessions
        {
            get;
            set;
        }
        /// <summary>
        /// One license checker per company key, each created with auto-adding of terminals switched
        /// on.
        /// </summary>
        Dictionary<String, TxLicenseCheckerUtil> LicenseCheckers
        {
            get;
            set;
        }

        int Port
        {
            get; 
            set;
        }

        int SslPort
        {
            get;
            set;
        }

        private ISAPDITransactions myDITransaction;
        private TordeniaQualityDataConverter myDataConverter;

        #region IUIBlockingService Members

        /// <summary>
        /// Keeps the transaction object as given; the other constructor leaves myDITransaction
        /// null.
        /// </summary>
        public TordeniaQCServices(ISAPDITransactions diTransactions, Version serverVersion)
        {
            ServerVersion = serverVersion;
            myDataConverter = new TordeniaQualityDataConverter();

            myDITransaction = diTransactions;
        }

        public TordeniaQCServices(Version serverVersion)
        {
            ServerVersion = serverVersion;
            myDataConverter = new TordeniaQualityDataConverter();
        }

        /// <summary>
        /// Rebuilds all per-company state from scratch, so earlier sessions and checkers are
        /// dropped. Entries are set up whatever their Active flag says. A second entry with the
        /// same company key makes Dictionary.Add throw ArgumentException, and the entries before it
        /// stay registered.
        /// </summary>
        public void SetDatabases(List<TordeniaDatabaseEntry> dblist)
        {
            this.Databases = this.ConvertDatabases(dblist);

            this.LicenseCheckers = new Dictionary<string, TxLicenseCheckerUtil>();
            this.Sessions = new Dictionary<string, BxDBConnectionParams>();
            this.QCBLLs = new Dictionary<string, TordeniaQualityBusinessTransactions>();

            foreach (DatabaseEntry db in this.Databases)
            {
                var dbserver = db.Server;

                // HANA connections carry the port in the server string: server "hanahost" with
                // port 30015 becomes "hanahost:30015". Other types use the server exactly as
                // given.
                if (db.SQLVersion == "HANADB")
                {
                    dbserver += ":" + BxCoreUtility.IntToString(db.Port);
                }

                var cp = new BxDBConnectionParams(
                    dbserver,
                    db.DatabaseName,
                    db.SAPUsername,
                    db.SAPPassword,
                    db.Language,
                    db.SQLUser,
                    db.SQLPassword,
                    false);

                // Each version is accepted with and without the space; any other SQLVersion leaves
                // DbServerType as the constructor set it.
                switch (db.SQLVersion)
                {
                    case "MSSQL 2005":
                    case "MSSQL2005":
                        cp.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2005;
                        break;

                    case "MSSQL 2008":
                    case "MSSQL2008":
                        cp.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2008;
                        break;

                    case "MSSQL 2012":
                    case "MSSQL2012":
                        cp.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2012;
                        break;

                    case "MSSQL 2014":
                    case "MSSQL2014":
                        cp.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2014;
                        break;

                    case "MSSQL 2016":
                    case "MSSQL2016":
                        cp.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2016;
                        break;

                    case "MSSQL 2017":
                    case "MSSQL2017":
                        cp.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2017;
                        break;

                    case "HANADB":
                        cp.DbServerType = BxDBConnectionParams.DbServerTypeEnum.HANADB;
                        break;
                }

                // Sequence services are set up against these connection parameters before the
                // business object is created, initialized with the same parameters and logged.
                BxADONETTransaction.AuditSequenceServiceInitialize(cp);

                var blls = new TordeniaQualityBusinessTransactions();

                blls.InitializeSequenceServices(cp, true);

                TxLog.LogSeqServiceInit(blls.GetSequenceService(), cp.CompanyDB);

                // QCBLLs is filled before Sessions, so a duplicate key fails at this line and
                // neither dictionary receives the duplicate.
                this.QCBLLs.Add(cp.CompanyDB, blls);
                this.Sessions.Add(cp.CompanyDB, cp);

                // The checker loads machine-hardware license data at once; AutoAddTerminalsEnabled
                // is what later lets CheckLicense register unknown devices.
                var licenseChecker = new TxLicenseCheckerUtil(cp, true);
                licenseChecker.LicensingInitializeAndLoadDataForMachineHardware();
                licenseChecker.AutoAddTerminalsEnabled = true;
                this.LicenseCheckers.Add(cp.CompanyDB, licenseChecker);
            }
        }

        /// <summary>
        /// Copies each entry field by field into a new list; a null dblist throws
        /// NullReferenceException at the foreach.
        /// </summary>
        public List<DatabaseEntry> ConvertDatabases(List<TordeniaDatabaseEntry> dblist)
        {
            var ret = new List<DatabaseEntry>();

            foreach (TordeniaDatabaseEntry dbEntry in dblist)
            {
                var databaseEntry = new DatabaseEntry();

                databaseEntry.Active = dbEntry.Active;
                databaseEntry.CompanyName = dbEntry.CompanyName;
                databaseEntry.DatabaseName = dbEntry.DatabaseName;
                databaseEntry.Port = dbEntry.Port;
                databaseEntry.Language = dbEntry.Language;
                databaseEntry.SAPUsername = dbEntry.SAPUsername;
                databaseEntry.SAPPassword = dbEntry.SAPPassword;
                databaseEntry.Server = dbEntry.Server;
                databaseEntry.SQLUser = dbEntry.SQLUser;
                databaseEntry.SQLPassword = dbEntry.SQLPassword;
                databaseEntry.SQLVersion = dbEntry.SQLVersion;
                ret.Add(databaseEntry);
            }

            return ret;
        }

        public void SetPorts(int port, int sslPort)
        {
            this.Port = port;
            this.SslPort = sslPort;
        }

        /// <summary>
        /// The methods that index Sessions directly fail with KeyNotFoundException; this one
        /// instead throws a message naming the company, and it also handles a null context.
        /// </summary>
        protected BxDBConnectionParams GetSession(string authenticationContext)
        {
            if (authenticationContext != null && Sessions.ContainsKey(authenticationContext))
            {
                return Sessions[authenticationContext];
            }
            throw new Exception(String.Format("\"{0}\" company database has no initiated session!", authenticationContext));
        }

        public Variant<DateTime> GetServerTime(TordeniaRequestContext request)
        {
            // The time comes from the session's database rather than from this machine's clock.
            return new Variant<DateTime>(Sessions[request.AuthenticationContext].GetDateTimeNow());
        }

        /// <summary>
        /// Looks up the session and business object by the request's company key; the converter
        /// passes the business result through unchanged.
        /// </summary>
        public  TordeniaUserCanProceedResponse QueryIfAnyQCJobForTheProductOrBatch(TordeniaRequestContext request, string eventCode, string eventSource, TordeniaQCTestApplicationRules eventData)
        {
            var session = Sessions[request.AuthenticationContext];
            var BLL = QCBLLs[request.AuthenticationContext];

            return myDataConverter.GetQueryIfAnyQCJobForTheProductOrBatch(session,
                BLL.GetQueryIfAnyQCJobForTheProductOrBatch(session, eventCode, eventSource, eventData)
            );
        }

        /// <summary>
        /// Follows the same lookup pattern as the job query; an unknown AuthenticationContext
        /// throws KeyNotFoundException from the Sessions indexer before any business call is made.
        /// </summary>
        public TordeniaUserCanProceedResponse QueryIfUserCanProceedWith(TordeniaRequestContext request, string eventCode, string eventSource, TordeniaQCTestApplicationRules eventData)
        {
            var session = Sessions[request.AuthenticationContext];
            var BLL = this.QCBLLs[request.AuthenticationContext];

            return myDataConverter.GetQueryIfUserCanProceedWithResponse(session,
                BLL.GetQueryIfUserCanProceedWithResponse(session, eventCode, eventSource, eventData)
            );
        }

        #endregion

        #region licensing

        //This method verifies license restrictions
        public Variant<bool> CheckPQLicense(string company, string employeeStr, string clientAddress, string clientDeviceID)
        {
            // Checks the basic module token paired with its server token.
            return new Variant<bool>(this.CheckLicense(company, employeeStr, clientAddress, "BXMQC-BASIC", "BXMQC-SERVER", clientDeviceID));
        }

        /// <summary>
        /// Returns true only when the checker allows the employee on this terminal. Otherwise, if a
        /// device ID is present and auto-add is enabled, a successful auto-add throws so that the
        /// caller retries. A failed auto-add, or one not attempted, returns false.
        /// </summary>
        bool CheckLicense(string company, string employeeStr, string clientAddress, string moduleToken, string moduleTokenServer, string clientDeviceID)
        {
            if (!Sessions.ContainsKey(company))
            {
                throw new Exception("Unknown/unconfigured company: " + company);
            }

            // The employee string must parse to a nonzero number; the same parsed value is passed
            // on as the employee id.
            if (BxCoreUtility.IntParse(employeeStr) == 0)
            {
                throw new Exception("User is required for this request");
            }

            var func = LicenseCheckers[company];

            if (func.LicensingCheckModuleTagForEmployeeTerminalServer(moduleToken, moduleTokenServer, BxCoreUtility.IntParse(employeeStr), clientAddress, clientDeviceID))
            {
                //return access is allowed when using a terminal defined in the license
                return true;
            }
            else
            {
                if (clientDeviceID != null && func.AutoAddTerminalsEnabled)
                {
                    // Text recorded with the new terminal, built from the employee string, the
                    // client address and the module token.
                    string extraDetails = string.Format("Employee: {0} IP: {1} Token: {2}", employeeStr, clientAddress, moduleToken);

                    if (func.LicensingAutoAddTerminal(moduleToken, moduleTokenServer, BxCoreUtility.IntParse(employeeStr), clientDeviceID, extraDetails))
                    {
                        //return access has to be denied the first time the new terminal is logged
                        throw new Exception("New terminal successfully added, please repeat action to continue.");
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the checker's tuples as they come; an unknown company throws
        /// KeyNotFoundException.
        /// </summary>
        public List<Tuple<String, Int32, Int32>> GetLicenses(String company)
        {
            return this.LicenseCheckers[company].LicensingGetModuleLicenseCounts();
        }
        #endregion

        /// <summary>
        /// Parameter values are deserialized into a name-keyed dictionary, so two parameters with
        /// the same Name throw ArgumentException. The result table's field names and types are
        /// handed back through the out parameters along with its rows.
        /// </summary>
        public List<List<object>> ExecuteUserQuery(TordeniaRequestContext request, string userQueryName, List<UserQueryNamedParameter> parameters, out List<string> resultFieldNames, out List<string> resultFieldTypes)
        {
            BxDBConnectionParams session = Sessions[request.AuthenticationContext];

            var namedParamObjects = new Dictionary<string, object>();
            foreach (var p in parameters)
            {
                namedParamObjects.Add(p.Name, UserQueryNamedParameterUtil.DeserializeValue(p));
            }

            BoUserQueries.ExecuteResultTable resultTable = new TxBOTransactions().UserQueries_ExecuteGeneral(session, userQueryName, namedParamObjects);

            resultFieldNames = resultTable.FieldNames;
            resultFieldTypes = resultTable.FieldTypes;

            return resultTable.Rows;
        }

        /// <summary>
        /// With a docEntry, rules are grouped per document line and each rule's CodeSBO serves as
        /// the template code. Without one, rules are matched by business partner, item, batch and
        /// resource and yield parameter codes, which are converted with docEntry 0 and line -1 so
        /// that no LineNum is set. Rules whose parameter data is null are skipped.
        /// </summary>
        public TordeniaQCAskedReply GetQCDataToCapture(TordeniaRequestContext request, string objType, int? docEntry, string cardCode, string itemCode, string batchNumber, string resourceCode, TordeniaQCEntryActionType actionType)
        {
            BxDBConnectionParams session = this.GetSession(request.AuthenticationContext);
            var qcBLL = this.QCBLLs[request.AuthenticationContext];

            List<TordeniaQCParameters> ret = new List<TordeniaQCParameters>();

            if (docEntry != null)
            {
                var qcRules = qcBLL.TestAppplicationRulesQueryByDocEntry(session, actionType, objType, (int)docEntry);

                foreach (var qcLine in qcRules.Keys)
                {
                    foreach (var qcRule in qcRules[qcLine])
                    {
                        var qcTemplateParameters = qcBLL.TestAppplicationRulesQueryByTemplateCode(session, qcRule.CodeSBO);

                        var qcParamsData = qcBLL.QCParameters_GetByTestApplicationRuleParameterCode(session, qcRule.CodeSBO);
                        if (qcParamsData != null)
                        {
                            ret.AddRange(myDataConverter.ConvertQCParameters(session, qcBLL, (int)docEntry, qcLine, qcTemplateParameters, qcParamsData, qcRule.CodeSBO));
                        }
                    }
                }
            }
            else
            {
                var parameterCodes = qcBLL.TestAppplicationRulesQueryByParameterCodes(session, actionType, objType, cardCode, itemCode, batchNumber, resourceCode);

                foreach (String code in parameterCodes)
                {
                    var qcParamsData = qcBLL.QCParameters_GetByTestApplicationRuleParameterCode(session, code);
                    var qcTemplateParameters = qcBLL.TestAppplicationRulesQueryByTemplateCode(session, code);

                    if (qcParamsData != null)
                    {
                        ret.AddRange(myDataConverter.ConvertQCParameters(session, qcBLL, 0, -1, qcTemplateParameters, qcParamsData, code));
                    }
                }
            }

            // CanProceed comes from a named user query run after the parameters are gathered,
            // whether or not any were found.
            var qcObj = qcBLL.ExecuteUserQueryCheckpointResult(session, actionType, objType, docEntry, "PMXQC_UQ_GETQCDATATOCAPTURE");

            return new TordeniaQCAskedReply() { CanProceed = qcObj, QCData = ret };
        }

        /// <summary>
        /// Wraps a plain company key in a request context and delegates to the overload above.
        /// </summary>
        public TordeniaQCAskedReply GetQCDataToCapture(string companyDb, string objType, int? docEntry, string cardCode, string itemCode, string batchNumber, string resourceCode, TordeniaQCEntryActionType actionType)
        {
            var request = new TordeniaRequestContext()
            {
                AuthenticationContext = companyDb
            };

            return this.GetQCDataToCapture(request, objType, docEntry, cardCode, itemCode, batchNumber, resourceCode, actionType);
        }

        /// <summary>
        /// Results are converted and saved first, and only then does the checkpoint query decide
        /// between OK and Block, so blocked captures are still stored. Any conversion error throws
        /// before the save, and nothing is written.
        /// </summary>
        public TordeniaQCAddedReply AddQCData(TordeniaRequestContext request, string objType, int? docEntry, TordeniaQCEntryActionType actionType, List<TordeniaQCEnteredData> qcData)
        {
            BxDBConnectionParams session = this.GetSession(request.AuthenticationContext);
            var BLL = this.QCBLLs[request.AuthenticationContext];

            var QCTestResults = myDataConverter.ConvertQCTestResults(session, BLL, qcData, actionType, objType);

            BLL.QCTestResults_SaveQCTestResults(session, QCTestResults);

            var qcObj = BLL.ExecuteUserQueryCheckpointResult(session, actionType, objType, docEntry, "PMXQC_UQ_ADDQCDATA");

            TordeniaQCAddedReply output = new TordeniaQCAddedReply()
            {
                CanProceed = qcObj,
                Result = qcObj ? TordeniaQCReplyResult.OK : TordeniaQCReplyResult.Block,
                QualityStatus = BLL.ExecuteUserQuery_GetQualityStatus(session, actionType, objType, docEntry, "PMXQC_UQ_GETQUALITYSTATUS")
            };

            return output;
        }

        /// <summary>
        /// Wraps a plain company key in a request context and delegates to the overload above.
        /// </summary>
        public TordeniaQCAddedReply AddQCData(string companyDb, string objType, int? docEntry, TordeniaQCEntryActionType actionType, List<TordeniaQCEnteredData> qcData)
        {
            var request = new TordeniaRequestContext() { AuthenticationContext = companyDb };

            return this.AddQCData(request, objType, docEntry, actionType, qcData);
        }

    }
}
