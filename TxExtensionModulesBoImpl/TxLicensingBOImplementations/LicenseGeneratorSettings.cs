/*
 * Turns a license request e-mail into a list of license requests checked against a table of
 * license sets. LicenseGeneratorSettings loads that table from an XML file, and a key ID and
 * private key from a text file. GeneratorLicenseRequestParams reads the e-mail's "Field: value"
 * lines, fills its header fields and builds up to twenty RequestRec entries. It then validates the
 * customer numbers. Each request's add-on name and type are mapped to a license set code through
 * the table's "WEB:" rows, and type, expiration and quantity rules are applied afterwards, so the
 * table must be loaded before any e-mail is parsed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelvoTor;
using TxDataSets;

namespace TxExtensionModulesBoImpl.TxLicensingBOImplementations {
    public class LicenseGeneratorSettings {
        /// <summary>
        /// The member names are matched case-insensitively against the type part of "WEB:" row
        /// names, so a row must say e.g. "DemoForCustomer", not the e-mail label "Demo for
        /// Customer".
        /// </summary>
        public enum LicenseExtTypes {
            Production,
            DemoForCustomer,
            DemoForPresentation,
            Enterprise,
            Runtime,
            Developer,
            PartnerInternal
        }

        /// <summary>
        /// Empty until LoadLicenseTypes runs; rows are looked up by Code and by the "WEB:name|type"
        /// pattern in Name.
        /// </summary>
        public TxDataSet.LicenseSetsDataTable LicenseTypes;
        public string KeyID;
        public string PrivateKey;

        public LicenseGeneratorSettings() {
            LicenseTypes = TxDataSet.Me.NewLicenseSetsDataTable();
        }

        /// <summary>
        /// Replaces whatever types are loaded with one sample row and writes it as testlic.xml in
        /// the current directory.
        /// </summary>
        public void Test() {
            LicenseTypes.Clear();
            TxDataSet.LicenseSetsRow row = LicenseTypes.NewLicenseSetsRow();
            row.Code = "TestCode";
            row.Name = "Test Name";
            row.ModuleTokenList = "test";
            row.Description = "description";
            LicenseTypes.AddLicenseSetsRow(row);
            LicenseTypes.WriteXml("testlic.xml");
        }

        /// <summary>
        /// Clears the table first, so each call replaces it. Throws if the file is missing or
        /// yields no rows.
        /// </summary>
        public void LoadLicenseTypes(string filename) {
            LicenseTypes.Clear();
            // Set before the rows are read in.
            LicenseTypes.NameColumn.MaxLength = 200;
            if(!File.Exists(filename)) {
                throw new Exception("Cannot load license types from file: " + filename);
            }
            LicenseTypes.ReadXml(filename);
            if(LicenseTypes.Count <= 0) {
                throw new Exception("License types file: " + filename + " is empty, no licenses can be loaded.");
            }
        }

        /// <summary>
        /// Scans rows named "WEB:&lt;name&gt;|&lt;type&gt;", compares the trimmed name exactly with
        /// licWebName, and returns that row's Code, or null when nothing matches.
        /// </summary>
        internal string FindLicenseForWebEntry(string licWebName, LicenseExtTypes licenseExtType) {
            TxDataSet.LicenseSetsRow bestLiceRow = null;
            foreach (TxDataSet.LicenseSetsRow licRow in LicenseTypes) {
                //WEB:BL - Branch & Location Group|*
                if(licRow.Name.StartsWith("WEB:") && licRow.Name.Contains("|")) {
                    string startStr = licRow.Name.Substring("WEB:".Length);
                    int pos = startStr.IndexOf("|");
                    string webname = startStr.Substring(0, pos).Trim();
                    string webtype = startStr.Substring(pos + 1).Trim();
                    if(webname == licWebName) {
                        // A "*" row is only a fallback: it is kept and the scan goes on, so a
                        // later exact type match replaces it, and of several "*" rows the last one
                        // wins.
                        if(webtype == "*")
                            bestLiceRow = licRow;
                        else if(string.Compare(webtype, licenseExtType.ToString(), true) == 0) {
                            bestLiceRow = licRow;
                            break;
                        }
                    }
                }
            }
            if(bestLiceRow == null)
                return null;
            return bestLiceRow.Code;
        }

        public TxDataSet.LicenseSetsRow GetLicenseForCode(string licenseSetCode) {
            return LicenseTypes.FindByCode(licenseSetCode);
        }

        /// <summary>
        /// Never throws. When the file is missing, KeyID is "???" and PrivateKey holds an error
        /// text, so callers must check KeyID. Otherwise the first line is the key ID and the second
        /// is the key, both trimmed, and further lines are ignored.
        /// </summary>
        public void LoadPrivateKey(string filename) {
            KeyID = "???";
            PrivateKey = "Cannot load data from file: " + filename;
            if(File.Exists(filename)) {
                string[] privateLines = File.ReadAllLines(filename);
                if(privateLines.Length < 2) {
                    PrivateKey = "File: " + filename + " should contain 2 lines: KeyID, then PrivateKey";
                    return;
                }
                KeyID = privateLines[0].Trim();
                PrivateKey = privateLines[1].Trim();
            }
        }
    }

    /// <summary>
    /// Expects LoadFromEmailText or LoadFromEmailFile first, which fill the field map and then run
    /// ParseRequest and Validate in that order. The settings must already hold the license types.
    /// </summary>
    public class GeneratorLicenseRequestParams {
        protected LicenseGeneratorSettings mySettings;
        /// <summary>
        /// Field name to value from the e-mail; null until LoadFromEmailText runs.
        /// </summary>
        protected BxDictionary<string, string> myFieldData;
        public string PartnerName;
        public string PartnerEmail;
        public string CustomerName;
        public string InstallNumber;
        public string SystemNumber;
        public string HardwareKey;
        public string WebServerHardwareKey;
        public string Comments;
        public List<RequestRec> Requests;

        /// <summary>
        /// The only license set code for which a Developer request keeps its Developer type.
        /// </summary>
        const string BXSC_DEV_CODE_HACK = "BXSC-DEV";//can't be changed!

        /// <summary>
        /// Searched for in the add-on web name by OverideWebLicenseTypes to decide where the
        /// quantity goes.
        /// </summary>
        const string LICWEBNAME_EMPLOYEETYPE = "(EMPLOYEE)";
        const string LICWEBNAME_TERMINALTYPE = "(TERMINAL)";
        const string LICWEBNAME_SERVERTYPE = "(SERVER)";

        public GeneratorLicenseRequestParams(LicenseGeneratorSettings settings) {
            mySettings = settings;
        }

        public void LoadFromEmailFile(string filename, bool forceTemporary) {
            LoadFromEmailText(File.ReadAllText(filename), forceTemporary);
        }

        /// <summary>
        /// Needs the field map filled, and missing fields come back as "". Requests is recreated so
        /// a second parse does not append. The UNI-EDU flag is set before any request is loaded
        /// because OverrideQuantityExpirationIfNeeded reads it.
        /// </summary>
        public void ParseRequest(bool forceTemporary) {
            Requests = new List<RequestRec>();
            LoadFieldData("Partner name", ref PartnerName);
            LoadFieldData("Partner email address", ref PartnerEmail);
            LoadFieldData("Customer's name", ref CustomerName);
            LoadFieldData("Customer's Install Number", ref InstallNumber);
            LoadFieldData("Customer's System Number", ref SystemNumber);
            LoadFieldData("Customer's Hardware Key", ref HardwareKey);
            LoadFieldData("Web Server Hardware Key (only for BX TC!)", ref WebServerHardwareKey);
            myIsLicenseUniEdu = false;
            Comments = "";
            LoadFieldData("Additional Comments", ref Comments);
            // Case-insensitive because the comments are upper-cased first.
            if(Comments.ToUpper().Contains("UNI-EDU"))
                myIsLicenseUniEdu = true;

            // Twenty fixed slots "1st" to "20th"; a slot with missing fields is skipped, so gaps
            // between filled slots are allowed.
            LoadNthRequest("1st", forceTemporary);
            LoadNthRequest("2nd", forceTemporary);
            LoadNthRequest("3rd", forceTemporary);
            LoadNthRequest("4th", forceTemporary);
            LoadNthRequest("5th", forceTemporary);
            LoadNthRequest("6th", forceTemporary);
            LoadNthRequest("7th", forceTemporary);
            LoadNthRequest("8th", forceTemporary);
            LoadNthRequest("9th", forceTemporary);
            LoadNthRequest("10th", forceTemporary);
            LoadNthRequest("11th", forceTemporary);
            LoadNthRequest("12th", forceTemporary);
            LoadNthRequest("13th", forceTemporary);
            LoadNthRequest("14th", forceTemporary);
            LoadNthRequest("15th", forceTemporary);
            LoadNthRequest("16th", forceTemporary);
            LoadNthRequest("17th", forceTemporary);
            LoadNthRequest("18th", forceTemporary);
            LoadNthRequest("19th", forceTemporary);
            LoadNthRequest("20th", forceTemporary);
        }

        /// <summary>
        /// Reads e.g. "3rd Requested AddOn", "3rd Requested AddOn Type" and "3rd Requested AddOn
        /// Quantity". It returns without adding when the name or type is empty or the parsed
        /// quantity is zero or less.
        /// </summary>
        public void LoadNthRequest(string nth, bool forceTemporary) {
            string licWebName = null;
            string licWebType = null;
            string quantity = null;
            LoadFieldData(nth + " Requested AddOn", ref licWebName);
            LoadFieldData(nth + " Requested AddOn Type", ref licWebType);
            LoadFieldData(nth + " Requested AddOn Quantity", ref quantity);
            int iquantity = BxCoreUtility.IntParse(quantity);
            if(BxCoreUtility.IsEmpty(licWebName))
                return;
            if(BxCoreUtility.IsEmpty(licWebType))
                return;
            if(iquantity <= 0)
                return;
            RequestRec rec = new RequestRec();
            rec.Type = ParseRequestLicType(licWebType);
            // The lookup uses the type as requested, before the Developer and forceTemporary
            // changes below. A Developer request therefore needs a Developer or "*" row even if it
            // ends up stored as DemoForPresentation.
            rec.LicenseSetCode = ParseLicenseSetCode(licWebName, rec.Type);

            if(rec.LicenseSetCode != BXSC_DEV_CODE_HACK)
                if(rec.Type == LicenseGeneratorSettings.LicenseExtTypes.Developer)
                    rec.Type = LicenseGeneratorSettings.LicenseExtTypes.DemoForPresentation;

            // Overrides every parsed type, so such a request always gets the 75-day expiration.
            if(forceTemporary)
                rec.Type = LicenseGeneratorSettings.LicenseExtTypes.DemoForCustomer;

            rec.Quantity = iquantity;
            // This default stays for Enterprise and for Production or Developer without UNI-EDU,
            // which the override leaves untouched.
            rec.Expiration = new DateTime(2099, 1, 1);
            // Quantity rules run before OverideWebLicenseTypes moves the quantity. For example,
            // Enterprise with quantity 10 and "(EMPLOYEE)" in the name becomes 25, then
            // EmployeeQuantity 25 and Quantity 0.
            OverrideQuantityExpirationIfNeeded(rec, DateTime.Now);

            rec.EmployeeQuantity = 0;
            rec.TerminalQuantity = 0;
            rec.IsServerLicense = false;
            OverideWebLicenseTypes(rec, licWebName);
            Requests.Add(rec);
        }

        /// <summary>
        /// The three markers are checked independently. A name with both "(EMPLOYEE)" and
        /// "(TERMINAL)" gives TerminalQuantity 0, because Quantity was already moved to
        /// EmployeeQuantity and set to 0.
        /// </summary>
        private void OverideWebLicenseTypes(RequestRec req, string licWebName) {
            if(licWebName.Contains(LICWEBNAME_EMPLOYEETYPE)) {
                req.EmployeeQuantity = req.Quantity;
                req.Quantity = 0;
            }

            if(licWebName.Contains(LICWEBNAME_TERMINALTYPE)) {
                req.TerminalQuantity = req.Quantity;
                req.Quantity = 0;
            }

            if(licWebName.Contains(LICWEBNAME_SERVERTYPE)) {
                req.IsServerLicense = true;
                req.Quantity = 0;
            }
        }

        /// <summary>
        /// Expirations count from date, e.g. DemoForCustomer ends 75 days after it and Runtime two
        /// years after it. The UNI-EDU branch counts one year from the current clock instead.
        /// DemoForPresentation always gets quantity 2 and Enterprise at least 25.
        /// </summary>
        public void OverrideQuantityExpirationIfNeeded(RequestRec req, DateTime date) {
            switch (req.Type) {
                case LicenseGeneratorSettings.LicenseExtTypes.Runtime:
                    req.Expiration = date.AddYears(2);
                    break;
                case LicenseGeneratorSettings.LicenseExtTypes.DemoForCustomer:
                    req.Expiration = date.AddDays(75);
                    break; 
                case LicenseGeneratorSettings.LicenseExtTypes.DemoForPresentation:
                    req.Expiration = date.AddYears(1);
                    req.Quantity = 2;
                    break;
                case LicenseGeneratorSettings.LicenseExtTypes.Enterprise:
                    if(req.Quantity < 25)
                        req.Quantity = 25;
                    break;
                case LicenseGeneratorSettings.LicenseExtTypes.Production:
                case LicenseGeneratorSettings.LicenseExtTypes.Developer:
                    if(myIsLicenseUniEdu) {
                        req.Expiration = DateTime.Now.AddYears(1);
                    }
                    break;
                case LicenseGeneratorSettings.LicenseExtTypes.PartnerInternal:
                    req.Expiration = date.AddYears(1);
                    break;
                // Reached only by a value outside the seven named members.
                default:
                    throw new Exception("Unsupported type: " + req.Type);
            }
        }

        /// <summary>
        /// A request with no matching row aborts the whole parse with the web name and type in the
        /// message.
        /// </summary>
        private string ParseLicenseSetCode(string licWebName, LicenseGeneratorSettings.LicenseExtTypes licenseExtType) {
            string result = mySettings.FindLicenseForWebEntry(licWebName, licenseExtType);
            if(BxCoreUtility.IsEmpty(result))
                throw new Exception("Cannot find license for web entry: " + licWebName + ", " + licenseExtType);
            return result;
        }

        /// <summary>
        /// Case-sensitive match on the e-mail labels; "Demo" and "Demo for Customer" both mean
        /// DemoForCustomer, and any other text throws.
        /// </summary>
        private LicenseGeneratorSettings.LicenseExtTypes ParseRequestLicType(string webType) {
            switch (webType) {
                case "Production":
                    return LicenseGeneratorSettings.LicenseExtTypes.Production;
                case "Demo":
                case "Demo for Customer":
                    return LicenseGeneratorSettings.LicenseExtTypes.DemoForCustomer;
                case "Demo for Presentation":
                    return LicenseGeneratorSettings.LicenseExtTypes.DemoForPresentation;
                case "Runtime":
                    return LicenseGeneratorSettings.LicenseExtTypes.Runtime;
                case "Developer":
                    return LicenseGeneratorSettings.LicenseExtTypes.Developer;
                case "Enterprise":
                    return LicenseGeneratorSettings.LicenseExtTypes.Enterprise;
                case "Partner Internal":
                    return LicenseGeneratorSettings.LicenseExtTypes.PartnerInternal;
                default:
                    throw new Exception("Unknown license WebType: " + webType);
            }
        }

        /// <summary>
        /// Checks run in order and the first failure throws.
        /// </summary>
        public void Validate() {
            if(BxCoreUtility.IsEmpty(PartnerName))
                throw new Exception("Partner Name is empty");
            if(BxCoreUtility.IsEmpty(PartnerEmail))
                throw new Exception("PartnerEmail is empty");
            if(BxCoreUtility.IsEmpty(CustomerName))
                throw new Exception("CustomerName is empty");
            if(BxCoreUtility.IsEmpty(HardwareKey))
                throw new Exception("HardwareKey is empty");
            // A hardware key starting with "WX00" skips every install number, system number and
            // length check below.
            if(!HardwareKey.StartsWith("WX00")) {
                if(BxCoreUtility.IsEmpty(InstallNumber))
                    throw new Exception("InstallNumber is empty");
                if(BxCoreUtility.IsEmpty(SystemNumber))
                    throw new Exception("SystemNumber is empty");

                if(HardwareKey.Length != 11)
                    throw new Exception("Hardware key is not 11 characters");

                //lets try to swap if possible
                if(this.SystemNumber.Length == 18)
                    if(this.InstallNumber.Length == 10 || InstallNumber.StartsWith("SAP")) {
                        string myTmpS = this.SystemNumber;
                        this.SystemNumber = this.InstallNumber;
                        this.InstallNumber = myTmpS;
                    }

                if(InstallNumber.Length != 18)
                    throw new Exception("InstallNumber is not 18 characters");
                // A 10-character system number is required unless the install number starts with
                // "SAP".
                if(SystemNumber.Length != 10 && !InstallNumber.StartsWith("SAP"))
                    throw new Exception("SystemNumber key is not 10 characters");
            }
        }

        /// <summary>
        /// An absent field yields "" rather than null, so later ToUpper and IsEmpty calls always
        /// get a string.
        /// </summary>
        private void LoadFieldData(string fieldName, ref string fieldVar) {
            if(myFieldData.ContainsKey(fieldName)) {
                fieldVar = myFieldData[fieldName];
            }
            else
                fieldVar = "";
        }

        public void LoadFromEmailText(string text, bool forceTemporary) {
            myFieldData = new BxDictionary<string, string>();
            // Trimming \r on each line below lets CRLF text split on \n parse the same as LF text.
            string[] lines = text.Split('\n');
            int duplicatedKeyCounter = 2;
            foreach (string line in lines) {
                string lineTrimmed = line.Trim(new char[] { '\t', '\r', '\n', ' ' });
                if(lineTrimmed.Contains(":")) {
                    // Splits at the first colon only, so "Additional Comments: note: UNI-EDU"
                    // gives the key "Additional Comments" and the value "note: UNI-EDU".
                    int pos = lineTrimmed.IndexOf(":");
                    string fieldName = lineTrimmed.Substring(0, pos).Trim();
                    string value = lineTrimmed.Substring(pos + 1).Trim();
                    // A repeated field name gets one control character appended, char 2 for the
                    // first repeat and 3 for the next. The counter is shared by all names, so only
                    // the first occurrence is found under the plain name.
                    if(myFieldData.ContainsKey(fieldName)) {
                        fieldName = fieldName + ((char)duplicatedKeyCounter);
                        duplicatedKeyCounter++;
                    }
                    myFieldData.Add(fieldName, value);
                }
            }
            ParseRequest(forceTemporary);
            Validate();
        }

        /// <summary>
        /// Set by ParseRequest and read by OverrideQuantityExpirationIfNeeded; it is false until a
        /// parse runs.
        /// </summary>
        private bool myIsLicenseUniEdu;

        /// <summary>
        /// Needs ParseRequest to have run so Requests exists. Every request's code must still be in
        /// the settings table, since GetOverviewText throws otherwise.
        /// </summary>
        public string GetOverviewTextForReview() {
            string res = "";
            res = res + "Partner: " + PartnerName + Environment.NewLine;
            res = res + "Email: " + PartnerEmail + Environment.NewLine;
            res += Environment.NewLine;

            res = res + "Customer: " + CustomerName + Environment.NewLine;
            res = res + "Install Number: " + InstallNumber + Environment.NewLine;
            res = res + "System Number: " + SystemNumber + Environment.NewLine;
            res = res + "Hardware Key: " + HardwareKey + Environment.NewLine;
            res = res + "Web Server Hardware Key: " + WebServerHardwareKey + Environment.NewLine;
            res += Environment.NewLine;

            foreach (RequestRec rec in Requests) {
                res = res + rec.GetOverviewText(mySettings) + Environment.NewLine;
            }

            return res;

        }
    }

    public class RequestRec {

        public string LicenseSetCode;
        public int Quantity;
        public int TerminalQuantity;
        public int EmployeeQuantity;
        public bool IsServerLicense;
        public LicenseGeneratorSettings.LicenseExtTypes Type;
        private DateTime myExpiration;
        public DateTime StartDate;
        public DateTime Expiration {
            get { return myExpiration; }
            set { myExpiration = value; }
        }

        /// <summary>
        /// Throws when LicenseSetCode is not in the loaded table, since the row's Description is
        /// needed.
        /// </summary>
        public string GetOverviewText(LicenseGeneratorSettings licSettings) {
            var licRow = licSettings.GetLicenseForCode(LicenseSetCode);
            if(licRow == null)
                throw new Exception("LicRow is null!");

            string empTermNote = "";
            string empTermNote2 = "";
            if(EmployeeQuantity > 0) {
                empTermNote2 = EmployeeQuantity + " emp., ";
                empTermNote = " Emp: " + EmployeeQuantity;
            }

            if(TerminalQuantity > 0) {
                empTermNote2 = TerminalQuantity + " term , ";
                empTermNote = " Term: " + TerminalQuantity;
            }
            // Later checks overwrite earlier notes, so server wins over terminal and terminal over
            // employee.
            if(IsServerLicense) {
                empTermNote2 = "1 server, ";
                empTermNote = " Server ";
            }

            // E.g. EmployeeQuantity 25, Quantity 0, code "TestCode", Enterprise and the 2099
            // default give "25 emp., 0 x TestCode (description) Type: Enterprise Qty: 0 Emp: 25
            // Exp: 2099-01-01".
            string res = empTermNote2 + Quantity + " x " + LicenseSetCode + " (" + licRow.Description + ") Type: " + Type.ToString() + " Qty: " + Quantity + empTermNote + " Exp: " + Expiration.ToString("yyyy-MM-dd");
            return res;
        }
    }
}
