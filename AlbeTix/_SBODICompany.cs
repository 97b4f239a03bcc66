/*
 * Wraps an SBO DI API company connection and exposes it through properties and lookup methods. The
 * connection comes either from a running UI application, with an optional replacement login using
 * explicit credentials, or directly from connection parameters; every other member then works
 * through myDICompany. Lookups run SQL through DI recordsets or BxSQLRecordset and copy columns
 * into SalesPersonData, CompanyDetails or lists. Transactions carry a per-instance rollback-only
 * flag that is checked at commit. CurrentSyncTime uses a client-to-server clock offset that is
 * measured once and kept in a static field shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Globalization;
using SAPbobsCOM;

using SylaTia;
using TxDataSets;
using BxDALforSBODIAPI;
using BxDALInterfaces;

using BelvoTor;
using TxLocalization;

namespace AlbeTix
{
	public class _SBODICompany: SBODICompany
    {
        /// <summary>
        /// The DI company every member works through; it is replaced in the constructor when a
        /// credential login succeeds, and Close releases it.
        /// </summary>
        protected SAPbobsCOM.Company myDICompany;
        /// <summary>
        /// Null when built from a UI application alone; CurrentSyncTime dereferences it, so it
        /// needs a non-null value.
        /// </summary>
        protected BxDBConnectionParams myDBConnectionParams;

        public SBODIVVLanguageEnum Language
        {
            // Casts the DI language code straight to SBODIVVLanguageEnum, so the enum values must
            // match the DI codes numerically.
            get { return (SBODIVVLanguageEnum)myDICompany.language; }
        }

        public SAPbobsCOM.Company _DICompany
        {
            get { return myDICompany; }
        }

        public string CompanyName
        {
            get { return myDICompany.CompanyName; }
        }

        public string BitMapPath
        {
            get { return myDICompany.BitMapPath; }
        }

        public string AttachmentPath
        {
            get { return myDICompany.AttachMentPath; }
        }

        public string ServerCurrentTimeStamp
        {
            get
            {
                Recordset dsResult = GetRecordset();
                try
                {
                    // CONVERT style 21 gives yyyy-mm-dd hh:mi:ss.mmm, which ServerCurrentTime
                    // parses back with DATEFORMAT_21; only the first row is read, and the finally
                    // block releases the recordset even when the query throws.
                    dsResult.DoQuery("select CONVERT(char(30),CURRENT_TIMESTAMP,21) from OADM");
                    dsResult.MoveFirst();
                    return dsResult.Fields.Item(0).Value.ToString();
                }
                finally
                {
                    if (Marshal.IsComObject(dsResult)) Marshal.ReleaseComObject(dsResult);
                }
            }
        }

        public DateTime ServerCurrentTime
        {
            // Parses with the invariant culture so the client's regional settings cannot change
            // the result; a timestamp that does not match DATEFORMAT_21 throws FormatException.
            get { return DateTime.ParseExact(ServerCurrentTimeStamp, DATEFORMAT_21, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// TimeSpan.MaxValue marks the offset as not yet measured; because the field is static, one
        /// measurement serves every instance for the life of the process.
        /// </summary>
        private static TimeSpan myClientTimeDiff = TimeSpan.MaxValue;

        public DateTime CurrentSyncTime
        {
            get
            {
                // the offset between the client clock and the server clock is measured once,
                // taking the client time in the middle of the server timestamp query
                if (myClientTimeDiff == TimeSpan.MaxValue)
                {
                    // Reading the client clock before and after the server query brackets the
                    // server time, so taking the midpoint cancels half of the query's round trip.
                    DateTime clientTimeSimple = myDBConnectionParams.GetDateTimeNow();
                    DateTime serverTime = ServerCurrentTime;
                    var secondClientTime = myDBConnectionParams.GetDateTimeNow();
                    // Example: the client reads 10:00:00.000 and 10:00:00.200, so the midpoint is
                    // 10:00:00.100; if the server said 10:00:05.100 the offset is -5 s, and a
                    // later client time of 10:01:00 yields 10:01:05.
                    var middeClientTime = clientTimeSimple.Ticks + ((secondClientTime.Ticks - clientTimeSimple.Ticks) / 2);
                    myClientTimeDiff = new DateTime(middeClientTime) - serverTime;
                }
                return (myDBConnectionParams.GetDateTimeNow() - myClientTimeDiff);
            }
        }

        public _SBODICompany(SAPbouiCOM.Application app)
            : this(app, null)
        {
        }

        /// <summary>
        /// Takes the DI company that the UI application exposes; a null app is rejected before any
        /// COM call.
        /// </summary>
        public _SBODICompany(SAPbouiCOM.Application app, BxDBConnectionParams dbConn)
        {
            myDBConnectionParams = dbConn;
            //	check for null app
            if (app == null) throw new Exception("app parameter is null");
            // get the SBO DI company
            object dicompany = app.Company.GetDICompany();
            myDICompany = (SAPbobsCOM.Company)dicompany;
            // Sets a global flag from this connection's server type; every instance built from a
            // UI application overwrites it.
            BxCoreUtility.DBTYPE_HANA = myDICompany.DbServerType == BoDataServerTypes.dst_HANADB;
            if (!myDICompany.Connected)
            {
                int ErrNr;
                string ErrDsc;
                // A disconnected company only throws when GetLastError reports a non-zero code;
                // with code 0, construction continues with that company.
                myDICompany.GetLastError(out ErrNr, out ErrDsc);
                if (ErrNr != 0)
                    throw new Exception("DI Company connection error:\n" + ErrNr + " " + ErrDsc);
            }

            // Only for these two Version values, and only with a non-empty password in the
            // parameters, does the code replace the UI-provided company with its own credential
            // login.
            if (myDICompany.Version == 902000 || myDICompany.Version == 902001)
            {
                if (myDBConnectionParams != null)
                {
                    if (!myDBConnectionParams.Password.IsEmpty()) // UP has been set; log in with user
                    {
                        // Close releases the UI-provided COM object once the new connection has
                        // succeeded, before the new connection replaces it.
                        try
                        {
                            SAPbobsCOM.Company newCompany = BxUtility.ConnectDICompany(myDBConnectionParams);
                            this.Close();
                            myDICompany = newCompany;
                        }
                        catch (Exception ex)
                        {
                            // On any failure the company is fetched from the UI application again
                            // and checked as in the first attempt; the error is shown in a message
                            // box and not rethrown, so the object is still built on the UI
                            // connection.
                            dicompany = app.Company.GetDICompany();
                            myDICompany = (SAPbobsCOM.Company)dicompany;
                            if (!myDICompany.Connected)
                            {
                                int ErrNr;
                                string ErrDsc;
                                myDICompany.GetLastError(out ErrNr, out ErrDsc);
                                if (ErrNr != 0)
                                    throw new Exception("DI Company connection error:\n" + ErrNr + " " + ErrDsc);
                            }
                            System.Windows.Forms.MessageBox.Show(TxLocalization.F.SetPasswordForDIConnection + " - " + ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds from connection parameters alone; unlike the UI constructor, it does not set the
        /// HANA flag.
        /// </summary>
        public _SBODICompany(BxDBConnectionParams dbConn)
        {
            myDBConnectionParams = dbConn;
            // get the SBO DI company
            myDICompany = BxUtility.ConnectDICompany(myDBConnectionParams);
        }

        /// <summary>
        /// Disconnects only if connected, then releases the COM wrapper; the field still points at
        /// the released object, so no other member should be called afterwards.
        /// </summary>
        public void Close()
        {
            if (myDICompany.Connected)
            {
                myDICompany.Disconnect();
            }
            if (Marshal.IsComObject(myDICompany)) Marshal.ReleaseComObject(myDICompany);
        }

        #region servicii

        #region AdminInfo service

        /// <summary>
        /// Each access goes through GetCompanyService and returns a new AdminInfo; DefaultWarehouse
        /// repeats the whole call instead of reusing it.
        /// </summary>
        public AdminInfo AdminInfo
        {
            get { return myDICompany.GetCompanyService().GetAdminInfo(); }
        }

        public string DefaultWarehouse
        {
            get { return myDICompany.GetCompanyService().GetAdminInfo().DefaultWarehouse; }
        }

        #endregion

        #endregion

        #region based on GetBusinessObject

        #region UserKeysMD

        /// <summary>
        /// Passes the type straight to GetBusinessObject; the caller casts the result and owns the
        /// COM object.
        /// </summary>
        public object _GetBusinessObject(SAPbobsCOM.BoObjectTypes otype)
        {
            return myDICompany.GetBusinessObject(otype);
        }


        /// <summary>
        /// Like the other business-object properties below, every read creates a new DI object, so
        /// a caller must keep the returned reference to work on one object across several steps.
        /// </summary>
        public UserKeysMD DIUserKeysMD
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.oUserKeys); return ((UserKeysMD)o); }
        }

        #endregion

        #region User

        /// <summary>
        /// Returns the Users object positioned on the logged-in user's record via UserSignature, or
        /// null when GetByKey finds no such key; a failure to create the object is reported as a
        /// rights error that replaces the original exception.
        /// </summary>
        public Users GetCurrentUser()
        {
            Users oUser = null;
            try
            {
                oUser = (Users)myDICompany.GetBusinessObject(BoObjectTypes.oUsers);
            }
            catch (Exception)
            {
                throw new Exception("The current user doesn't have enough rights on Users to perform this action.");
            }

            if (oUser.GetByKey(myDICompany.UserSignature))
            {
                return oUser;
            }
            else
                return null;
        }


        public List<String> GetAllUserCodes(BxIDIApplication app)
        {
            // Rows with GROUPS equal to 99 are left out; the codes come back in database order, as
            // the query has no ORDER BY.
            string sql = "SELECT USER_CODE FROM OUSR WHERE GROUPS <> 99";                  
            var rst = new BxSQLRecordset(app, sql);

            var UserList = new List<String>();
            while (!rst.EoF)
            {
                UserList.Add(rst.GetFieldString("USER_CODE"));
                rst.MoveNext();
            }
            return UserList;
        }

        public List<KeyValuePair<int, string>> GetAllEmployees(BxIDIApplication app)
        {
            string sql = "SELECT T0.[empID], T0.[lastName], T0.[firstName], T0.[middleName] FROM OHEM T0 ORDER BY T0.[lastName]";
            var rst = new BxSQLRecordset(app, sql);

            var EmployeeList = new List<KeyValuePair<int, string>>();
            while (!rst.EoF)
            {
                var lastName = rst.GetFieldString("lastName");
                var firstName = rst.GetFieldString("firstName");
                var middleName = rst.GetFieldString("middleName");
                // Builds "last, first" and appends " middle" only when a middle name is present;
                // for lastName X, firstName Y and an empty middleName the text is "X, Y".
                var userName = lastName + ", " + firstName + (middleName.IsEmpty() ? "" : " " + middleName);
                // Keys are empID values, and the list is in last-name order from the query.
                EmployeeList.Add(new KeyValuePair<int, string>(rst.GetFieldInt("empID"), userName));
                rst.MoveNext();
            }
            return EmployeeList;
        }

        public List<KeyValuePair<string, KeyValuePair<string, string>>> GetAllTerminals(BxIDIApplication app)
        {
            string sql = "SELECT T0.[Code], T0.[Name], T0.[U_BXPIPAdd] FROM [@BXPLICTER] T0 ORDER BY T0.[Code]";
            var rst = new BxSQLRecordset(app, sql);

            var terminalList = new List<KeyValuePair<string, KeyValuePair<string, string>>>();
            while (!rst.EoF)
            {
                // Each entry maps Code to a pair of Name and U_BXPIPAdd, in Code order.
                terminalList.Add(new KeyValuePair<string, KeyValuePair<string, string>>(
                    rst.GetFieldString("Code"),
                    new KeyValuePair<string, string>(rst.GetFieldString("Name"),
                        rst.GetFieldString("U_BXPIPAdd"))));
                rst.MoveNext();
            }
            return terminalList;
        }

        #endregion

        #region Items

        public Items _DIItems
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.oItems); return ((Items)o); }
        }
        #endregion

        #region Employees
        public EmployeesInfo _DIEmployee
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.oEmployeesInfo); return ((EmployeesInfo)o); }
        }
        #endregion

        #region Warehouses
        public Warehouses _DIWarehouses
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.oWarehouses); return ((Warehouses)o); }
        }
        #endregion

        #region BusinessPartners
        public BusinessPartners DIBusinessPartners
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.oBusinessPartners); return ((BusinessPartners)o); }
        }
        #endregion

        #region SBObob
        /// <summary>
        /// BoBridge yields the SBObob object; a new one is created on every read.
        /// </summary>
        public SBObob SBObob
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.BoBridge); return ((SBObob)o); }
        }
        #endregion

        #region DIUserTablesMD
        public UserTablesMD DIUserTablesMD
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.oUserTables); return ((UserTablesMD)o); }
        }

        /// <summary>
        /// Returns a new Recordset on each call; the caller owns it and decides when to release it.
        /// </summary>
        public Recordset GetRecordset()
        {
            return ((Recordset)myDICompany.GetBusinessObject(BoObjectTypes.BoRecordset));
        }

        #endregion

        #region DIUserFieldsMD
        public UserFieldsMD DIUserFieldsMD
        {
            get { object o = myDICompany.GetBusinessObject(BoObjectTypes.oUserFields); return ((UserFieldsMD)o); }
        }
        #endregion

        #region  DIUserTable
        /// <summary>
        /// Looks up the user table by name through the company's UserTables collection rather than
        /// through GetBusinessObject.
        /// </summary>
        public UserTable DIUserTable(string name)
        {
            return myDICompany.UserTables.Item(name);
        }
        #endregion

        #endregion


        #region BXOB

        public CompanyService CompanyService()
        {
            return myDICompany.GetCompanyService();
        }

        public string UserName
        {
            get
            {
                return myDICompany.UserName;
            }
        }

        public int UserSignature
        {
            get
            {
                return myDICompany.UserSignature;
            }
        }

        /// <summary>
        /// Nested transactions are refused: a second start while one is open throws instead of
        /// joining it.
        /// </summary>
        public void StartTransaction()
        {
            if (!this.InTransaction)
            {
                this.myDICompany.StartTransaction();
            }
            else
            {
                throw new Exception("Cannot start an embedded transaction: a transaction is currently active");
            }
        }

        public bool InTransaction
        {
            get
            {
                return this.myDICompany.InTransaction;
            }
        }

        /// <summary>
        /// Set by SetRollbackOnlyTransaction and cleared only when EndTransaction actually ends a
        /// transaction; while it is set, committing is refused.
        /// </summary>
        private bool myIsRollbackOnlyTransaction = false;

        public bool IsRollbackOnlyTransaction
        {
            get
            {
                return myIsRollbackOnlyTransaction;
            }
        }

        public void SetRollbackOnlyTransaction()
        {
            myIsRollbackOnlyTransaction = true;
        }

        /// <summary>
        /// Outside a transaction nothing happens and the flag is kept. A commit request on a
        /// rollback-only transaction throws before EndTransaction runs, leaving the transaction
        /// open and the flag set, so the caller still has to roll back.
        /// </summary>
        public void EndTransaction(bool commit)
        {
            if (this.InTransaction)
            {
                if (commit && myIsRollbackOnlyTransaction)
                {
                    throw new Exception("Cannot Commit a RollBack-Only Transaction");

                }
                // Example: after SetRollbackOnlyTransaction, EndTransaction(false) rolls back and
                // resets the flag, so the next transaction may commit.
                this.myDICompany.EndTransaction(commit ? BoWfTransOpt.wf_Commit : BoWfTransOpt.wf_RollBack);
                myIsRollbackOnlyTransaction = false;
            }
        }

        public string GetLastErrorDescription()
        {
            return myDICompany.GetLastErrorDescription();
        }
        #endregion

        #region Supplemental based on connection params

        /// <summary>
        /// Matches the text CONVERT style 21 produces in ServerCurrentTimeStamp; HH is the 24-hour
        /// clock and fff the milliseconds.
        /// </summary>
        public const string DATEFORMAT_21 = "yyyy-MM-dd HH:mm:ss.fff";
        #endregion

        #region SBO additional object queries

        /// <summary>
        /// Throws when the partner code is unknown. Names compare case-insensitively and the first
        /// match wins; the returned collection is left positioned on the matching line, so its
        /// properties read that contact. Returns null when no name matches.
        /// </summary>
        public ContactEmployees FindContactPersonByName(string cardCode, string cpName)
        {
            BusinessPartners businessPartners = DIBusinessPartners;
            if (!businessPartners.GetByKey(cardCode))
            {
                throw new Exception("Cannot find Business Partner for code " + cardCode);
            }
            ContactEmployees contactEmployees = businessPartners.ContactEmployees;
            for (int i = 0; i < contactEmployees.Count; i++)
            {
                contactEmployees.SetCurrentLine(i);
                if (String.Compare(contactEmployees.Name, cpName, true) == 0)
                {
                    return contactEmployees;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills spd's employee fields by one of two routes and returns true only when an employee
        /// record was found; spd is passed by ref, so the caller sees the updates.
        /// </summary>
        public bool FindEmployeeByID(int id, ref SalesPersonData spd)
        {
            // With a positive id, the employee is read through the DI object keyed by
            // spd.OSLP_EmpID, which the callers here set to the same value as id.
            if (id > 0)
            {
                EmployeesInfo employees = (EmployeesInfo)myDICompany.GetBusinessObject(BoObjectTypes.oEmployeesInfo);
                if (employees.GetByKey(spd.OSLP_EmpID))
                {
                    spd.EmployeesInfo_eMail = employees.eMail;
                    spd.EmployeesInfo_Fax = employees.Fax;
                    spd.EmployeesInfo_OfficePhone = employees.OfficePhone;
                    spd.EmployeesInfo_WorkBlock = employees.WorkBlock;
                    spd.EmployeesInfo_WorkCity = employees.WorkCity;
                    spd.EmployeesInfo_WorkCountryCode = employees.WorkCountryCode;
                    spd.EmployeesInfo_WorkCounty = employees.WorkCounty;
                    spd.EmployeesInfo_WorkStateCode = employees.WorkStateCode;
                    spd.EmployeesInfo_WorkStreet = employees.WorkStreet;
                    spd.EmployeesInfo_WorkZipCode = employees.WorkZipCode;
                    // Address parts are joined with single spaces, with a comma before the state
                    // code only when one is set: street S, block B, city C, state ST, zip Z,
                    // county K, country R give "S B C, ST Z K R"; with no state, two spaces
                    // separate C and Z.
                    spd.EmployeesInfo_Address = spd.EmployeesInfo_WorkStreet + " " + spd.EmployeesInfo_WorkBlock +
                        " " + spd.EmployeesInfo_WorkCity + (!spd.EmployeesInfo_WorkStateCode.IsEmpty() ? ", " : " ")
                        + spd.EmployeesInfo_WorkStateCode + " " + spd.EmployeesInfo_WorkZipCode +
                        " " + spd.EmployeesInfo_WorkCounty + " " + spd.EmployeesInfo_WorkCountryCode;
                    return true;
                }
            }
            else
            {
                // Otherwise the employee is found through OHEM's salesPrson link to
                // spd.OSLP_SlpCode, and the found empID is also written back into spd.
                Recordset reco = GetRecordset();
                String sql = "select * from OHEM where salesPrson = " + spd.OSLP_SlpCode;
                reco.DoQuery(sql);
                reco.MoveFirst();
                // Only the first matching row is used.
                if (!reco.EoF)
                {
                    spd.OSLP_EmpID = int.Parse(reco.Fields.Item("empID").Value.ToString());
                    spd.EmployeesInfo_eMail = reco.Fields.Item("email").Value.ToString();
                    spd.EmployeesInfo_Fax = reco.Fields.Item("fax").Value.ToString();
                    spd.EmployeesInfo_OfficePhone = reco.Fields.Item("officeTel").Value.ToString();
                    spd.EmployeesInfo_WorkBlock = reco.Fields.Item("workBlock").Value.ToString();
                    spd.EmployeesInfo_WorkCity = reco.Fields.Item("workCity").Value.ToString();
                    spd.EmployeesInfo_WorkCountryCode = reco.Fields.Item("workCountr").Value.ToString();
                    spd.EmployeesInfo_WorkCounty = reco.Fields.Item("workCounty").Value.ToString();
                    spd.EmployeesInfo_WorkStateCode = reco.Fields.Item("workState").Value.ToString();
                    spd.EmployeesInfo_WorkStreet = reco.Fields.Item("workStreet").Value.ToString();
                    spd.EmployeesInfo_WorkZipCode = reco.Fields.Item("workZip").Value.ToString();
                    spd.EmployeesInfo_Address = spd.EmployeesInfo_WorkStreet + " " + spd.EmployeesInfo_WorkBlock +
                        " " + spd.EmployeesInfo_WorkCity + (!spd.EmployeesInfo_WorkStateCode.IsEmpty() ? ", " : " ")
                        + spd.EmployeesInfo_WorkStateCode + " " + spd.EmployeesInfo_WorkZipCode +
                        " " + spd.EmployeesInfo_WorkCounty + " " + spd.EmployeesInfo_WorkCountryCode;
                    return true;
                }
            }

            return false;
        }

        public SalesPersonData FindSalesPersonByName(string spName)
        {// get data for sales person by sales person name
            Recordset reco = GetRecordset();
            // Single quotes in the name are doubled so that the name stays inside the SQL literal;
            // a null name searches for an empty name.
            String sql = "select * from OSLP where SlpName = '" + (spName ?? "").Replace("'", "''") + "'";
            reco.DoQuery(sql);
            reco.MoveFirst();
            if (!reco.EoF)
            {
                SalesPersonData spd = new SalesPersonData();
                spd.OSLP_SlpCode = int.Parse(reco.Fields.Item("SlpCode").Value.ToString());
                spd.OSLP_SlpName = reco.Fields.Item("SlpName").Value.ToString();
                spd.OSLP_EmpID = int.Parse(reco.Fields.Item("EmpID").Value.ToString());
                // The result of the employee lookup is not checked, so the sales person is
                // returned even when FindEmployeeByID returns false.
                FindEmployeeByID(spd.OSLP_EmpID, ref spd);

                return spd;
            }

            return null;
        }

        public SalesPersonData FindSalesPersonForBusinessPartner(string cardCode)
        {// get data for sales person assigned to the business partner
            BusinessPartners businessPartners = DIBusinessPartners;
            if (!businessPartners.GetByKey(cardCode))
            {
                throw new Exception("Cannot find Business Partner for code " + cardCode);
            }
            // A SalesPersonCode of -1 or 0 counts as no assigned sales person and leads to null;
            // null also follows when OSLP has no row for the code.
            if ((businessPartners.SalesPersonCode != -1) && (businessPartners.SalesPersonCode != 0))
            { // has an assigned sales person
                Recordset reco = GetRecordset();
                String sql = "select * from OSLP where SlpCode = " + businessPartners.SalesPersonCode;
                reco.DoQuery(sql);
                reco.MoveFirst();
                if (!reco.EoF)
                {
                    SalesPersonData spd = new SalesPersonData();
                    spd.OSLP_SlpCode = businessPartners.SalesPersonCode;
                    spd.OSLP_SlpName = reco.Fields.Item("SlpName").Value.ToString();
                    spd.OSLP_EmpID = int.Parse(reco.Fields.Item("EmpID").Value.ToString());
                    FindEmployeeByID(spd.OSLP_EmpID, ref spd);
                    return spd;
                }
            }
            return null;
        }

        public string ExtensionPath
        {
            get
            {
                string extensionPath = "";
                Recordset reco = GetRecordset();
                String sql = "select ExtPath from OADP";
                reco.DoQuery(sql);
                // The last row of OADP is taken; with no rows, EoF stays true and the empty string
                // is returned.
                reco.MoveLast();
                if (!reco.EoF)
                {
                    extensionPath = reco.Fields.Item("ExtPath").Value.ToString();
                }
                if (Marshal.IsComObject(reco)) Marshal.ReleaseComObject(reco);
                return extensionPath;
            }
        }

        /// <summary>
        /// Fills company data from OADM and address data from ADM1 with one reused recordset,
        /// taking the last row of each query; fields keep their defaults when a query returns no
        /// rows.
        /// </summary>
        public CompanyDetails GetCompanyDetails(string period)
        {// company name, current period
            CompanyDetails cd = new CompanyDetails();
            Recordset reco = GetRecordset();
            String sql = "select * from OADM";
            if (period != null)
            {
                sql += " where CurrPeriod = '" + period.Replace("'", "''") + "'";
            }
            reco.DoQuery(sql);
            reco.MoveLast();
            if (!reco.EoF)
            {
                cd.OADM_CompnyAddr = reco.Fields.Item("CompnyAddr").Value.ToString();
                cd.OADM_CompnyName = reco.Fields.Item("CompnyName").Value.ToString();
                cd.OADM_Country = reco.Fields.Item("Country").Value.ToString();
                cd.OADM_PrintHeadr = reco.Fields.Item("PrintHeadr").Value.ToString();
                cd.OADM_Phone1 = reco.Fields.Item("Phone1").Value.ToString();
                cd.OADM_Phone2 = reco.Fields.Item("Phone2").Value.ToString();
                cd.OADM_Fax = reco.Fields.Item("Fax").Value.ToString();
                cd.OADM_E_Mail = reco.Fields.Item("E_Mail").Value.ToString();
                cd.OADM_Manager = reco.Fields.Item("Manager").Value.ToString();
                // period is overwritten with the row's CurrPeriod, so the ADM1 query below is
                // filtered by it: called with null, the OADM query is unfiltered, and ADM1 is then
                // limited to the period just read.
                period = reco.Fields.Item("CurrPeriod").Value.ToString();
                cd.OADM_CurrPeriod = period;

                cd.OADM_CompnyAddr = reco.Fields.Item("CompnyAddr").Value.ToString();
                cd.OADM_ContInvnt = reco.Fields.Item("ContInvnt").Value.ToString();
                cd.OADM_InvntSystm = reco.Fields.Item("InvntSystm").Value.ToString();
            }

            sql = "select * from ADM1";
            // period is still null here only when the caller passed null and OADM returned no row;
            // in that case ADM1 is read unfiltered.
            if (period != null)
            {
                sql += " where CurrPeriod = '" + period.Replace("'", "''") + "'";
            }
            reco.DoQuery(sql);
            reco.MoveLast();
            if (!reco.EoF)
            {
                cd.ADM1_Block = reco.Fields.Item("Block").Value.ToString();
                cd.ADM1_BlockF = reco.Fields.Item("BlockF").Value.ToString();
                cd.ADM1_Street = reco.Fields.Item("Street").Value.ToString();
                cd.ADM1_StreetF = reco.Fields.Item("StreetF").Value.ToString();
                cd.ADM1_ZipCode = reco.Fields.Item("ZipCode").Value.ToString();
                cd.ADM1_ZipCodeF = reco.Fields.Item("ZipCodeF").Value.ToString();
                cd.ADM1_County = reco.Fields.Item("County").Value.ToString();
                cd.ADM1_CountyF = reco.Fields.Item("CountyF").Value.ToString();
                cd.ADM1_Country = reco.Fields.Item("Country").Value.ToString();
                cd.ADM1_IntrntAdrs = reco.Fields.Item("IntrntAdrs").Value.ToString();
            }

            // Released once, after both queries.
            if (Marshal.IsComObject(reco)) Marshal.ReleaseComObject(reco);
            return cd;
        }

        #endregion

	}
} //end of namespace
