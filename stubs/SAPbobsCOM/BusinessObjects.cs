// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the business objects that
// the add-on asks the company for, each on its table of the company database (OUSR, OCRD, OCPR,
// OHEM, OUQR, OQCN, OUPT, UPT1, OADM, ORTT) with the members the add-on uses.
using System;
using System.Collections.Generic;
using System.Data;

namespace SAPbobsCOM
{
    /// <summary>Items; the add-on only hands the object on.</summary>
    public class Items
    {
    }

    /// <summary>Warehouses; the add-on only hands the object on.</summary>
    public class Warehouses
    {
    }

    public class Users
    {
        private readonly Company myCompany;

        internal Users(Company company)
        {
            myCompany = company;
        }

        public string UserCode { get; private set; }
        public BoYesNoEnum Superuser { get; private set; }

        public bool GetByKey(int InternalKey)
        {
            // Only USER_CODE and SUPERUSER are read; the real Users object fills every field of
            // the user.
            DataTable found = myCompany.Query("SELECT \"USER_CODE\", \"SUPERUSER\" FROM \"OUSR\" WHERE \"USERID\" = ?", InternalKey);
            if (found.Rows.Count == 0) return false;
            UserCode = (string)found.Rows[0][0];
            Superuser = (found.Rows[0][1] as string) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            return true;
        }

        /// <summary>Lets go of the loaded user.</summary>
        public void Close()
        {
            UserCode = null;
            Superuser = BoYesNoEnum.tNO;
        }
    }

    public class ContactEmployees
    {
        private readonly List<string> myNames;
        private int myCurrent;

        internal ContactEmployees(List<string> names)
        {
            myNames = names;
        }

        public int Count
        {
            get { return myNames.Count; }
        }

        public void SetCurrentLine(int LineNum)
        {
            myCurrent = LineNum;
        }

        public string Name
        {
            get { return myNames[myCurrent]; }
        }
    }

    public class BusinessPartners
    {
        private readonly Company myCompany;

        internal BusinessPartners(Company company)
        {
            myCompany = company;
            ContactEmployees = new ContactEmployees(new List<string>());
        }

        public string EmailAddress { get; private set; }
        public int SalesPersonCode { get; private set; }
        public ContactEmployees ContactEmployees { get; private set; }

        public bool GetByKey(string CardCode)
        {
            DataTable found = myCompany.Query("SELECT \"E_Mail\", \"SlpCode\" FROM \"OCRD\" WHERE \"CardCode\" = ?", CardCode);
            if (found.Rows.Count == 0) return false;
            EmailAddress = Convert.ToString(found.Rows[0][0]);
            SalesPersonCode = found.Rows[0][1] is DBNull ? -1 : Convert.ToInt32(found.Rows[0][1]);
            var names = new List<string>();
            foreach (DataRow row in myCompany.Query("SELECT \"Name\" FROM \"OCPR\" WHERE \"CardCode\" = ? ORDER BY \"CntctCode\"", CardCode).Rows)
                names.Add(Convert.ToString(row[0]));
            ContactEmployees = new ContactEmployees(names);
            return true;
        }
    }

    public class EmployeesInfo
    {
        private readonly Company myCompany;
        private DataRow myRow;

        internal EmployeesInfo(Company company)
        {
            myCompany = company;
        }

        public bool GetByKey(int EmployeeID)
        {
            DataTable found = myCompany.Query("SELECT * FROM \"OHEM\" WHERE \"empID\" = ?", EmployeeID);
            myRow = found.Rows.Count == 0 ? null : found.Rows[0];
            return myRow != null;
        }

        private string Column(string name)
        {
            return myRow == null ? "" : Convert.ToString(myRow[name]);
        }

        public string eMail { get { return Column("email"); } }
        public string Fax { get { return Column("fax"); } }
        public string OfficePhone { get { return Column("officeTel"); } }
        public string WorkBlock { get { return Column("workBlock"); } }
        public string WorkCity { get { return Column("workCity"); } }
        public string WorkCountryCode { get { return Column("workCountr"); } }
        public string WorkCounty { get { return Column("workCounty"); } }
        public string WorkStateCode { get { return Column("workState"); } }
        public string WorkStreet { get { return Column("workStreet"); } }
        public string WorkZipCode { get { return Column("workZip"); } }
    }

    /// <summary>
    /// The bridge object: company currencies (OADM) and exchange rates (ORTT) as record sets.
    /// </summary>
    public class SBObob
    {
        private readonly Company myCompany;

        internal SBObob(Company company)
        {
            myCompany = company;
        }

        public Recordset GetLocalCurrency()
        {
            return Query("SELECT \"MainCurncy\" FROM \"OADM\"");
        }

        public Recordset GetSystemCurrency()
        {
            return Query("SELECT \"SysCurrncy\" FROM \"OADM\"");
        }

        /// <summary>
        /// The rate of the currency on the date; no row when the date has none.
        /// </summary>
        public Recordset GetCurrencyRate(string Currency, DateTime Date)
        {
            return Query("SELECT \"Rate\" FROM \"ORTT\" WHERE \"Currency\" = ? AND \"RateDate\" = ?", Currency, Date.Date);
        }

        private Recordset Query(string sql, params object[] args)
        {
            var recordset = new Recordset(myCompany);
            recordset.Load(sql, args);
            return recordset;
        }
    }

    public class Currencies
    {
        public RoundingSysEnum Rounding { get; set; }
        public CurrenciesDecimalsEnum Decimals { get; set; }
    }

    public class QueryCategories
    {
        private readonly Company myCompany;

        internal QueryCategories(Company company)
        {
            myCompany = company;
        }

        public string Name { get; set; }

        public int Add()
        {
            return myCompany.Run(() =>
            {
                int id = Convert.ToInt32(myCompany.Scalar("SELECT COALESCE(MAX(\"CategoryId\") + 1, 1) FROM \"OQCN\""));
                myCompany.Execute("INSERT INTO \"OQCN\" (\"CategoryId\", \"CatName\") VALUES (?, ?)", id, Name);
                return myCompany.Ok(id.ToString());
            });
        }
    }

    public class UserQueries
    {
        private readonly Company myCompany;

        internal UserQueries(Company company)
        {
            myCompany = company;
        }

        public int QueryCategory { get; set; }
        public string QueryDescription { get; set; }
        public string Query { get; set; }

        public int Add()
        {
            return myCompany.Run(() =>
            {
                int key = Convert.ToInt32(myCompany.Scalar("SELECT COALESCE(MAX(\"IntrnalKey\") + 1, 1) FROM \"OUQR\""));
                myCompany.Execute("INSERT INTO \"OUQR\" (\"IntrnalKey\", \"QCategory\", \"QName\", \"QString\") VALUES (?, ?, ?, ?)",
                    key, QueryCategory, QueryDescription, Query);
                return myCompany.Ok(key + "\t" + QueryCategory);
            });
        }
    }

    public class UserPermissionForms
    {
        internal readonly MetadataLines Lines = new MetadataLines();

        public string FormType
        {
            get { return Lines.Get<string>("FormType"); }
            set { Lines["FormType"] = value; }
        }

        public void Add()
        {
            Lines.Add();
        }
    }

    public class UserPermissionTree
    {
        private readonly Company myCompany;

        internal UserPermissionTree(Company company)
        {
            myCompany = company;
            UserPermissionForms = new UserPermissionForms();
        }

        public string PermissionID { get; set; }
        public string Name { get; set; }
        public string ParentID { get; set; }
        public BoUPTOptions Options { get; set; }
        public BoYesNoEnum IsItem { get; set; }
        public UserPermissionForms UserPermissionForms { get; private set; }

        public bool GetByKey(string PermissionID)
        {
            DataTable found = myCompany.Query("SELECT \"Name\", \"ParentID\", \"Options\", \"IsItem\" FROM \"OUPT\" WHERE \"PermId\" = ?", PermissionID);
            if (found.Rows.Count == 0) return false;
            // The UPT1 form lines are not loaded here, so UserPermissionForms keeps whatever was
            // set on this object before; the real object loads them with the record.
            this.PermissionID = PermissionID;
            Name = Convert.ToString(found.Rows[0][0]);
            ParentID = found.Rows[0][1] as string;
            Options = (BoUPTOptions)Convert.ToInt32(found.Rows[0][2]);
            IsItem = (found.Rows[0][3] as string) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            return true;
        }

        public int Add()
        {
            if (string.IsNullOrEmpty(PermissionID)) return myCompany.Fail(Company.ErrInvalid, "No permission ID");
            return myCompany.Run(() =>
            {
                if (myCompany.Scalar("SELECT 1 FROM \"OUPT\" WHERE \"PermId\" = ?", PermissionID) != null)
                    return myCompany.Fail(Company.ErrInvalid, "Permission " + PermissionID + " already exists");
                if (ParentID != null && myCompany.Scalar("SELECT 1 FROM \"OUPT\" WHERE \"PermId\" = ?", ParentID) == null)
                    return myCompany.Fail(Company.ErrNotFound, "Parent permission " + ParentID + " not found");
                myCompany.Execute("INSERT INTO \"OUPT\" (\"PermId\", \"Name\", \"ParentID\", \"Options\", \"IsItem\") VALUES (?, ?, ?, ?, ?)",
                    PermissionID, Name, ParentID, (int)Options, IsItem == BoYesNoEnum.tYES ? "Y" : "N");
                foreach (Dictionary<string, object> line in UserPermissionForms.Lines.Used)
                    myCompany.Execute("INSERT INTO \"UPT1\" (\"PermId\", \"FormType\") VALUES (?, ?)", PermissionID, line["FormType"]);
                return myCompany.Ok(PermissionID);
            });
        }
    }
}
