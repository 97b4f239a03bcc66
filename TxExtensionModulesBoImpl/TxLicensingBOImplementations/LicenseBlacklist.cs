/*
 * Builds the list of blacklisted licenses at construction. It reads an XML document embedded in
 * this assembly, deserializes it into a Blacklist and wraps each BlacklistLicense in a
 * BlacklistEntry. Any failure while reading or deserializing is rethrown as one exception carrying
 * error #10522 and the inner message, so construction either yields the full list or throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using TxLocalization;
using LicenseBlacklistDoc;

namespace TxExtensionModulesBoImpl.TxLicensingBOImplementations {
    public class LicenseBlacklist {
        protected List<BlacklistEntry> myBlackListEntries;

        /// <summary>
        /// Splits on commas and trims each piece: null or "" give an empty list, "A, B ,C" gives A,
        /// B and C, and "A,,B" keeps an empty middle entry.
        /// </summary>
        public static List<string> SplitTokenListIntoList(string moduleTokenListString) {
            List<string> result = new List<string>();
            if(moduleTokenListString != null && moduleTokenListString.Length > 0) {
                result.AddRange(moduleTokenListString.Split(new char[] { ',' }));
            }

            for (int i = 0; i < result.Count; i++) 
                result[i] = result[i].Trim();
            
            return result;
        }

        public List<BlacklistEntry> BlackListEntries {
            get { return myBlackListEntries; }
        }

        public LicenseBlacklist() {
            LoadBlacklistEntries();
        }

        /// <summary>
        /// A resource that cannot be found or read ends in the same exception, built by
        /// F.CannotLoadResourceFormat from the resource name. The reader is closed even when
        /// reading fails.
        /// </summary>
        public static string LoadResourceFile(Assembly thisDLL, string resName) {
            string blacklistXML;
            try {
                var fromResourceStream = thisDLL.GetManifestResourceStream(resName);

                StreamReader rr = new StreamReader(fromResourceStream);
                try {
                    blacklistXML = rr.ReadToEnd();
                }
                finally {
                    rr.Close();
                }

            }
            catch (Exception) {
                throw new Exception(F.CannotLoadResourceFormat(resName));
            }
            return blacklistXML;
        }

        private void LoadBlacklistEntries() {
            myBlackListEntries = new List<BlacklistEntry>();
            try {
                // Must match the embedded file's manifest resource name exactly, so renaming the
                // file or its folder changes the name looked up here.
                string embeddedFullName = "TxExtensionModulesBoImpl.TxLicensingBOImplementations.BlacklistedLicenses.xml";
                string blacklistXML = LoadResourceFile(Assembly.GetExecutingAssembly(), embeddedFullName);

                XmlSerializer ser = new XmlSerializer(typeof(Blacklist));
                StringReader sr = new StringReader(blacklistXML);
                var blacklist = ((Blacklist)(ser.Deserialize(sr)));
                foreach (BlacklistLicense bll in blacklist.Items) {
                    myBlackListEntries.Add(new BlacklistEntry(bll));
                }
            }
            catch (Exception ex) {
                throw new Exception("Cannot load licensing system extra data, error #10522, " + ex.Message + " " + ex.ToString());
            }
        }

        public class BlacklistEntry {
            public string InstallationID;
            public string SystemNumber;
            public string HardwareKey;
            public DateTime InvalidUntil;
            public List<string> ModuleTokenList;


            public string LicenseSetCode;

            /// <summary>
            /// Copies the identifiers and expiry as they are and turns the comma-separated token
            /// string into a trimmed list.
            /// </summary>
            public BlacklistEntry(BlacklistLicense bll) {
                InvalidUntil = bll.InvalidUntil;
                this.InstallationID = bll.InstallationID;
                this.SystemNumber = bll.SystemNumber;
                this.HardwareKey = bll.HardwareKey;
                this.LicenseSetCode = bll.LicenseSetCode;
                ModuleTokenList = SplitTokenListIntoList(bll.ModuleTokenList);
                for (int i = 0; i < ModuleTokenList.Count; i++) {
                    ModuleTokenList[i] = ModuleTokenList[i].Trim();
                }
            }
        }
    }
}
