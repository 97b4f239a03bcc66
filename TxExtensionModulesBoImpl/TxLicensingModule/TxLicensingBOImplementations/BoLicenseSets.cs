/*
 * Manages license sets: it reads and writes a signed text license format, checks signatures,
 * hardware binding, dates and blacklist entries, and tracks how many users, employees and
 * terminals are allocated to each set. ImportFromFile parses a license file with a small state
 * machine into a LicenseSetsRow. The composite hardware field is split into transient fields, and
 * CreateTextualRepresentation rebuilds the signed text for both Sign and CheckLicenseSetSignature,
 * so both sides must produce identical text. CheckLicenseDataSetIntegrity runs signature,
 * blacklist and allocation checks and stores any failure in ValidityErrorMessageTrans;
 * CheckValidity treats that stored message as a failure alongside the hardware and date checks.
 * GetActiveLicensesForHardware and the Collect methods rely on that state to pick valid licenses
 * and gather their module tokens. SaveAllocation and AutoAddTerminal write allocation and terminal
 * rows through the shared transaction.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Management;

using BxDALInterfaces;
using BelvoTor;
using TxLocalization;

using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations.Schema;
using TxExtensionModulesBoImpl.TxBOBaseClasses;
using TxExtensionModulesBoImpl.TxLicensingBOImplementations;
using System.Security.Cryptography;
using System.Text;
using BxDALforADONET;

using TxDataSets;



namespace TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations
{
    /// <summary>
    /// Business object for license sets, built on TxBoBase; every database query, insert and delete
    /// goes through its myTransaction. Rows are exchanged as TxDataSet.LicenseSetsRow instances,
    /// whose fields ending in Trans are filled in by this class: split key parts, allocation counts
    /// and validity messages.
    /// </summary>
    public class BoLicenseSets : TxBoBase
    {
        /// <summary>
        /// Picks which column of a UserLicense row GetCurrentAllocatedList collects: UserName,
        /// EmployeeID or TerminalCode.
        /// </summary>
        public enum AllocationObjectType { User, Employee, Terminal }

        /// <summary>
        /// States of the ImportFromFile reader, passed through in order: skip lines until a start
        /// marker, read Name=value tags, collect signature lines until a matching end marker, then
        /// stop.
        /// </summary>
        private enum LicenseFileReadStates { SeekingStart, TaggedPart, SignaturePart, End }

        public const int NOTLIMITED = -1; //Not used anymore
        public const int UNLIMITED = -888; //Meaning limited by other figures
        public const int LIMITED_BY_EMPLOYEE = -999; //Meaning limited by other figures

        /// <summary>
        /// Longest span, in days from StartDate to ExpirationDate, that VerifySignaturePolicy
        /// accepts for a license signed with a key whose role is Temporary.
        /// </summary>
        protected const int TEMPLICENSE_MAXDAYS = 41;

        //File format headers and identifiers
        private const string BX_LICFILE_START = "---Bx License---";
        private const string BX_LICFILE_END = "---Bx License End---";
        /// <summary>
        /// Second start/end marker pair; ImportFromFile accepts it as an alternative to the BX
        /// pair, while ExportToText writes only the BX markers.
        /// </summary>
        private const string TORDENIA_LICFILE_START = "---Fensanix License---";
        private const string TORDENIA_LICFILE_END = "---Fensanix License End---";

        /// <summary>
        /// Line prefix that ends the tagged part; every following line up to the matching end
        /// marker belongs to the signature.
        /// </summary>
        private const string LICFILE_SIGNATURESTART = "-Signature-";
        /// <summary>
        /// The same format writes dates in CreateTextualRepresentation and parses them on import,
        /// so a written date reads back unchanged. Changing it would alter the signed text and
        /// break verification of existing licenses.
        /// </summary>
        private const string LICFILE_DATEFORMAT = "yyyy-MM-dd";

        /// <summary>
        /// Tags appear as "Tag=value" lines in the license text, and these exact strings are part
        /// of the signed payload, so renaming one invalidates every existing signature.
        /// </summary>
        private const string LICFILETAG_LICENSESETNAME = "LicenseSetName";
        private const string LICFILETAG_Description = "Description";
        private const string LICFILETAG_ExpirationDate = "ExpirationDate";
        private const string LICFILETAG_StartDate = "StartDate";
        private const string LICFILETAG_HardwareAndOtherKeys = "HardwareAndOtherKeys";
        private const string LICFILETAG_Version = "Version";
        /// <summary>
        /// Same string as LICFILETAG_LicenseVersion below, so the line written under this tag is
        /// read back by the LICFILETAG_LicenseVersion case in ImportFromFile.
        /// </summary>
        private const string LICFILETAG_LicenseFormatVersion = "LicenseVersion";
        private const string LICFILETAG_NumberOfUsers = "NumberOfUsers";
        private const string LICFILETAG_NumberOfEmployees = "NumberOfEmployees";
        private const string LICFILETAG_NumberOfTerminals = "NumberOfTerminals";
        private const string LICFILETAG_ModuleTokenList = "ModuleTokenList";
        private const string LICFILETAG_SignatureKeyID = "SignatureKeyID";

        //This tag is optional for license ver 1.0
        private const string LICFILETAG_LicenseVersion = "LicenseVersion";

        /// <summary>
        /// Textual format versions. Import maps v1.0 to 100000 and v2.0 to 200000, and
        /// CreateTextualRepresentation writes v1.0 only for rows without employee or terminal
        /// limits whose version is not above 100000.
        /// </summary>
        private const string LICENSE_VERSION_1_0 = "v1.0";
        private const string LICENSE_VERSION_2_0 = "v2.0";

        //Combined Hardware and other keys fields contain prefix at the beginning
        private const string HWFIELDCOMPOSITEPREFIX = "ISH,";

        /// <summary>
        /// Largest number of days from now that a license with a "*" joker in any key part may
        /// still run until; CheckHardwareKey rejects jokers that expire later.
        /// </summary>
        protected const int MAXIMAL_JOKER_EXPIRATION_DAYS = 40;

        /// <summary>
        /// Backing field for the LicenseBlacklist property, created on first access.
        /// </summary>
        protected TxExtensionModulesBoImpl.TxLicensingBOImplementations.LicenseBlacklist myLicenseBlacklist;

        /// <summary>
        /// Hardware keys starting with this prefix are compared as whole strings in
        /// CheckHardwareKey rather than by installation and system IDs;
        /// GetHardwareKeyFromWindowsSystem produces keys in this form.
        /// </summary>
        public const string WEBAPP_HWPREFIX = "WX00"; //used when running license server in a web app, example: WX002D7X0Q5B4LF8NQZWYLU6

        /// <summary>
        /// Automatically initializes datatables. User must call ApplyDataChanges()
        /// </summary>
        public BoLicenseSets(BxIDALTransaction trans) : base(trans) {
        }


        /// <summary>
        /// Counterpart of the ToString(LICFILE_DATEFORMAT) calls in CreateTextualRepresentation, so
        /// dates round-trip through the same fixed format.
        /// </summary>
        private static DateTime ParseDateFromLicenseFile(string dateStr) {
            return BxCoreUtility.DateParse(dateStr, LICFILE_DATEFORMAT);
        }

        /// <summary>
        /// Reads the signature key definitions embedded as an XML resource and registers each one
        /// in context.PublicKeysByID under its ID. An ID already present is left untouched, so keys
        /// added earlier win and repeated calls add nothing. Any failure, such as a missing
        /// resource or unreadable XML, is rethrown as a general Exception carrying the original
        /// message and stack text.
        /// </summary>
        public void LoadEmbeddedSignatureKeys(TxLicensingContext context) {

            try {
                Schema.SignatureKeys igKeys = Schema.SignatureKeys.Deserialize(LoadResourceFile(Assembly.GetExecutingAssembly(), "TxExtensionModulesBoImpl.TxLicensingBOImplementations.SignatureKeys.xml"));
                foreach (Schema.SignatureKeysKey signKeyDef in igKeys.Items) {
                    if (!context.PublicKeysByID.ContainsKey(signKeyDef.ID)) {
                        context.PublicKeysByID.Add(signKeyDef.ID, new LicensingSignatureKey(signKeyDef));
                    }
                }
            } catch (Exception exc) {
                throw new Exception("Cannot load licensing system extra data, error #10522, " + exc.Message + " " + exc.ToString());
            }

        }

        /// <summary>
        /// Returns the whole text of a named manifest resource. When the name is not found,
        /// GetManifestResourceStream yields null and the StreamReader constructor throws. That
        /// error, like any read error, is replaced by an Exception built from
        /// F.CannotLoadResourceFormat with the resource name, and the original exception is not
        /// attached.
        /// </summary>
        public static string LoadResourceFile(Assembly thisDLL, string resName) {
            string ret;

            try {
                StreamReader s;
                s = new StreamReader(thisDLL.GetManifestResourceStream(resName));
                try {
                    ret = s.ReadToEnd();
                } finally {
                    // Close in finally releases the stream even when ReadToEnd throws.
                    s.Close();
                }
            } catch (Exception) {
                throw new Exception(F.CannotLoadResourceFormat(resName));
            }
            return ret;

        }

        /// <exception cref="Exception"></exception>
        /// <exception cref="InvalidCastException"></exception>
        public TxDataSet.LicenseSetsRow ImportFromFile(string filename) {
            // The start marker decides which end marker closes the file: a Bx start needs the Bx
            // end and a Fensanix start the Fensanix end.
            bool hasTaggedStart = false, hasPrudumexTaggedStart = false;
            bool hasTaggedEnd = false, hasFensanixTaggedEnd = false;
                

            // The row comes from a fresh table and is never added to it, so the caller gets a
            // detached row and must add or insert it to keep it.
            TxDataSet.LicenseSetsRow row = TxDataSet.Me.NewLicenseSetsDataTable().NewLicenseSetsRow();
            // The second constructor argument lets StreamReader detect the encoding from a byte
            // order mark.
            using (
                    StreamReader sr = new StreamReader(filename, true)) {
                
                LicenseFileReadStates state = LicenseFileReadStates.SeekingStart;

                string line;

                // Signature starts empty because the signature lines are appended to it one by one
                // below.
                row.Signature = ""; //build line by line

                //init default values. Not everything is written into license file
                row.NumberOfEmployees = 0;
                row.NumberOfTerminals = 0;

                // The loop ends at end of file or once state reaches End, so lines before the
                // start marker or after the end marker are ignored. A file without a start marker
                // leaves only the defaults above, and the split after the loop then throws because
                // HardwareAndOtherKeys was never filled.
                while (((line = sr.ReadLine()) != null) && state != LicenseFileReadStates.End) {
                    switch (state) {
                        case LicenseFileReadStates.SeekingStart:
                            // Both flags are kept for the SignaturePart state, where they decide
                            // which end marker closes the file.
                            hasTaggedStart = line.StartsWith(BX_LICFILE_START);
                            hasPrudumexTaggedStart = line.StartsWith(TORDENIA_LICFILE_START);
                            if (hasTaggedStart || hasPrudumexTaggedStart)
                                state = LicenseFileReadStates.TaggedPart;
                            break;
                        case LicenseFileReadStates.TaggedPart:
                            // The signature marker line itself is not stored; only the lines after
                            // it are.
                            if (line.StartsWith(LICFILE_SIGNATURESTART)) {
                                state = LicenseFileReadStates.SignaturePart;
                                break;
                            }
                         
                            // A line with no "=", or with "=" as its first character, carries no
                            // tag; continue moves straight to the next line.
                            if (line.IndexOf("=") <= 0)
                                continue;

                            // Everything after the first "=" is the value, so a value may itself
                            // contain "="; for example, "Description=a=b" yields "a=b".
                            string fieldName = line.Substring(0, line.IndexOf("="));
                            string val = line.Substring(line.IndexOf("=") + 1);


                            // Tags are matched case-sensitively. An unknown tag is ignored, and a
                            // repeated tag overwrites the earlier value.
                            switch (fieldName) {
                                case LICFILETAG_LICENSESETNAME:
                                    row.Code = val;
                                    break; //Code not Name, so that it's easier to create different descriptions in different languages.
                                case LICFILETAG_Description:
                                    row.Description = val;
                                    break;
                                case LICFILETAG_ExpirationDate:
                                    row.ExpirationDate = ParseDateFromLicenseFile(val);
                                    break;
                                case LICFILETAG_StartDate:
                                    row.StartDate = ParseDateFromLicenseFile(val);
                                    break;
                                case LICFILETAG_HardwareAndOtherKeys:
                                    row.HardwareAndOtherKeys = val;
                                    break;
                                case LICFILETAG_Version:
                                    row.Version = BxCoreUtility.IntParse(val);
                                    break;
                                case LICFILETAG_NumberOfUsers:
                                    row.NumberOfUsers = BxCoreUtility.IntParse(val);
                                    break;
                                case LICFILETAG_NumberOfEmployees:
                                    row.NumberOfEmployees = BxCoreUtility.IntParse(val);
                                    break;
                                case LICFILETAG_NumberOfTerminals:
                                    row.NumberOfTerminals = BxCoreUtility.IntParse(val);
                                    break;
                                case LICFILETAG_ModuleTokenList:
                                    row.ModuleTokenList = val;
                                    break;
                                case LICFILETAG_SignatureKeyID:
                                    row.SignatureKeyID = val;
                                    break;
                                // This case also receives the line written under
                                // LICFILETAG_LicenseFormatVersion. The two known texts map to
                                // fixed numbers, and anything else is parsed as a number; for
                                // example, "100100" gives 100100.
                                case LICFILETAG_LicenseVersion:
                                    if (val == LICENSE_VERSION_1_0) {
                                        row.LicenseFormatVersion = 100000; //default for version 1.0
                                    } else if (val == LICENSE_VERSION_2_0) {
                                        row.LicenseFormatVersion = 200000;
                                    } else {
                                        row.LicenseFormatVersion = BxCoreUtility.IntParse(val);
                                    }

                                    // A parsed result of 0 falls back to the 1.0 value.
                                    if (row.LicenseFormatVersion == 0) row.LicenseFormatVersion = 100000; //default for version 1.0
                                    break;
                                default: //bad field name, ignore it for now
                                    break;
                            }

                            break;
                        case LicenseFileReadStates.SignaturePart:
                            hasTaggedEnd = line.StartsWith(BX_LICFILE_END);
                            hasFensanixTaggedEnd = line.StartsWith(TORDENIA_LICFILE_END);
                            // The end marker must be of the same kind as the start marker. After a
                            // BX start, a line beginning with the TORDENIA end marker does not end
                            // reading; it is appended to the signature instead.
                            if ((hasTaggedStart && hasTaggedEnd) || (hasPrudumexTaggedStart && hasFensanixTaggedEnd)) {
                                state = LicenseFileReadStates.End;
                                break;
                            }

                            // Signature lines are joined without separators, undoing the wrapping
                            // applied by WrapSignatureTextForExport.
                            row.Signature = row.Signature + line;
                            break;
                        default:
                            break;
                    }
                }

                sr.Close();

            }

            row.Name = row.Code; //for checking name uniqueness, though code can be non-unique if same license set is to be registered in different dbs of the same firm
            // Fills the three transient key fields from HardwareAndOtherKeys. It throws when that
            // field lacks the prefix or has fewer than three parts, so a file with a malformed
            // hardware line is rejected here.
            SplitHardwareAndOtherKeysToTransientFields(row);

            return row;
        }



        /// <summary>
        /// Builds the exact text that Sign signs and CheckLicenseSetSignature verifies, one
        /// "Tag=value\n" line per field in a fixed order. Any change in order, tag names or
        /// formatting makes every existing signature fail. Calling it also updates
        /// licRow.LicenseFormatVersion, as shown below.
        /// </summary>
        protected string CreateTextualRepresentation(TxDataSet.LicenseSetsRow licRow) {
            string versionToWrite = LICENSE_VERSION_1_0;

            // A row with employee or terminal limits, or with a format version above 1.0, is
            // written as format 100100, and the row's own version is overwritten to match. For
            // example, a file imported with "v2.0" (200000) is reset to 100100 and written as
            // "100100"; a row with no such limits at 100000 keeps "v1.0".
            if ((licRow.NumberOfEmployees > 0) || (licRow.NumberOfTerminals > 0) || (licRow.LicenseFormatVersion > 100000)) {
                licRow.LicenseFormatVersion = 100100;
                versionToWrite = licRow.LicenseFormatVersion.ToString();
            }

            string ret = "";
            ret += LICFILETAG_LICENSESETNAME + "=" + licRow.Code + "\n";
            ret += LICFILETAG_Description + "=" + licRow.Description + "\n";
            ret += LICFILETAG_ExpirationDate + "=" + licRow.ExpirationDate.ToString(LICFILE_DATEFORMAT) + "\n";
            ret += LICFILETAG_HardwareAndOtherKeys + "=" + licRow.HardwareAndOtherKeys + "\n";
            ret += LICFILETAG_ModuleTokenList + "=" + licRow.ModuleTokenList + "\n";
            ret += LICFILETAG_NumberOfUsers + "=" + licRow.NumberOfUsers + "\n";
            // Employee and terminal lines appear only at format 100100 or above, so the signed
            // text of a 1.0 license contains neither line.
            if (licRow.LicenseFormatVersion >= 100100) {
                ret += LICFILETAG_NumberOfEmployees + "=" + licRow.NumberOfEmployees + "\n";
                ret += LICFILETAG_NumberOfTerminals + "=" + licRow.NumberOfTerminals + "\n";
            }
            ret += LICFILETAG_StartDate + "=" + licRow.StartDate.ToString(LICFILE_DATEFORMAT) + "\n";
            ret += LICFILETAG_Version + "=" + licRow.Version + "\n";
            // Written under the tag name that import handles in its LICFILETAG_LicenseVersion
            // case.
            ret += LICFILETAG_LicenseFormatVersion + "=" + versionToWrite + "\n";
            ret += LICFILETAG_SignatureKeyID + "=" + licRow.SignatureKeyID + "\n";

            return ret;
        }

        /// <exception cref="Exception"></exception>
        public void Sign(TxDataSet.LicenseSetsRow licRow, string keyID, string privateKey) {
            // The key ID is set first because it is part of the signed text. Merging the transient
            // key fields into HardwareAndOtherKeys next makes the signed text reflect them. Both
            // steps must come before CreateTextualRepresentation.
            licRow.SignatureKeyID = keyID;
            MergeHardwareAndOtherKeysIntoField(licRow);
            licRow.Signature = TxLicensingCryptUtil.SignData(CreateTextualRepresentation(licRow), privateKey);
        }


        /// <exception cref="LicenseValidityCannotCheckException"></exception>
        /// <exception cref="LicenseValidityException"></exception>
        /// <exception cref="LicenseIntegrityException"></exception>
        private void CheckLicenseSetSignature(TxDataSet.LicenseSetsRow licRow, TxLicensingContext context) {
            // Without a public key for the row's SignatureKeyID the license cannot be verified;
            // the exception text lists all known key IDs joined with commas.
            if (!context.PublicKeysByID.ContainsKey(licRow.SignatureKeyID)) {
                string[] keys = new string[context.PublicKeysByID.Count];
                context.PublicKeysByID.Keys.CopyTo(keys, 0);
                string keysstr = string.Join(",", keys);
                throw new LicenseValidityException(licRow, F.DontHaveTheKeyToCheckThisLicenseSetMaybeDifferentAddOnFormat(licRow.SignatureKeyID, keysstr));
            }
            // Verifies the stored signature over freshly rebuilt text, using the public key
            // registered for that ID.
            if (!TxLicensingCryptUtil.VerifySignature(CreateTextualRepresentation(licRow), licRow.Signature, context.PublicKeysByID[licRow.SignatureKeyID]))
                throw new LicenseIntegrityException(licRow, F.InvalidLicenseSignatureMaybeCorruptedOrTampered);
            

            // A correctly signed license can still fail the signing key's role policy.
            if (!VerifySignaturePolicy(licRow, context.PublicKeysByID[licRow.SignatureKeyID]))
                throw new LicenseIntegrityException(licRow, F.InvalidLicenseSignaturePolicyViolation);
        }

        /// <summary>
        /// Licenses signed with a temporary key may not span more than TEMPLICENSE_MAXDAYS days.
        /// </summary>
        public static bool VerifySignaturePolicy(TxDataSet.LicenseSetsRow licRow, LicensingSignatureKey signKey) {
            // Only keys with the Temporary role are limited. A span of more than 41 days from
            // start to expiration returns false, and exactly 41 days returns true; TotalDays
            // counts fractional days, so 41 days and a few hours already fails. Every other role
            // passes.
            if (signKey.Role == LicensingKeyRole.Temporary) {
                if ((licRow.ExpirationDate - licRow.StartDate).TotalDays > TEMPLICENSE_MAXDAYS)
                    return false;
                return true;
            }
            return true;
        }

        /// <exception cref="Exception"></exception>
        private void SplitHardwareAndOtherKeysToTransientFields(TxDataSet.LicenseSetsRow licRow) {
            // Holds the row's monitor while writing, so callers that also lock this row see the
            // three fields set together.
            lock (licRow) {
                // The composite must begin with HWFIELDCOMPOSITEPREFIX; an empty field is rejected
                // here as well.
                if (BxCoreUtility.IsEmpty(licRow.HardwareAndOtherKeys) || !licRow.HardwareAndOtherKeys.StartsWith(HWFIELDCOMPOSITEPREFIX)) {
                    throw new Exception("License field: hardware and other keys is invalid");
                }

                // After the prefix is removed, the rest is split on commas. Parts beyond the third
                // are ignored, and fewer than three throws.
                string[] allkeys = licRow.HardwareAndOtherKeys.Substring(HWFIELDCOMPOSITEPREFIX.Length).Split(',');
                if (allkeys.Length < 3) {
                    throw new Exception("License field: hardware and other keys is invalid (,)");
                }

                // Part one becomes the hardware key, part two the system, and part three the
                // installation ID.
                licRow.LicensedHardwareKeyTrans = allkeys[0];
                licRow.LicensedSystemTrans = allkeys[1];
                licRow.LicensedInstallationIDTrans = allkeys[2];
            }
        }

        /// <exception cref="Exception"></exception>
        private void MergeHardwareAndOtherKeysIntoField(TxDataSet.LicenseSetsRow licRow) {
            // Rebuilds the composite field from the three transient fields behind the prefix,
            // separated by commas. Sign and ExportToText call it so that the text they produce
            // uses the current transient values.
            licRow.HardwareAndOtherKeys = HWFIELDCOMPOSITEPREFIX + licRow.LicensedHardwareKeyTrans + "," + licRow.LicensedInstallationIDTrans + "," + licRow.LicensedSystemTrans;
        }

        /// <exception cref="LicenseValidityCannotCheckException"></exception>
        /// <exception cref="LicenseValidityException"></exception>
        /// <exception cref="LicenseIntegrityException"></exception>
        private void CheckHardwareKey(TxDataSet.LicenseSetsRow licRow, TxSystemHardwareLicenseInfo hwinfo) {
            // Refreshes the transient fields from HardwareAndOtherKeys before comparing them.
            SplitHardwareAndOtherKeysToTransientFields(licRow);

            //JOKER for all systems
            if (licRow.LicensedSystemTrans == "*" || licRow.LicensedInstallationIDTrans == "*" || licRow.LicensedHardwareKeyTrans == "*") {
                if (licRow.ExpirationDate > DateTime.Now.AddDays(MAXIMAL_JOKER_EXPIRATION_DAYS)) {
                    throw new LicenseValidityException(licRow, F.JokerLicenseHasTooFarExpirationFormat(licRow.ExpirationDate.ToShortDateString(), MAXIMAL_JOKER_EXPIRATION_DAYS));
                }

                return;
            }
            
            string myCompanyID;
            string mySystemID;


            // Licenses whose hardware key carries the web-app prefix are bound to that whole key.
            if (licRow.LicensedHardwareKeyTrans != null && licRow.LicensedHardwareKeyTrans.StartsWith(WEBAPP_HWPREFIX)) {
                if (licRow.LicensedHardwareKeyTrans == hwinfo.HardwareKey) {
                    return; //found license for this WEBX system
                } else if (hwinfo.HardwareKey.StartsWith(WEBAPP_HWPREFIX)) {
                    throw new LicenseValidityException(licRow, F.BadHardwareKeyNeededFormat(licRow.LicensedInstallationIDTrans, hwinfo.HardwareKey));
                } else {
                    throw new LicenseValidityCannotCheckException(licRow, F.CannotCheckLicenseNowFormat(licRow.LicensedHardwareKeyTrans));
                }


            } else {
                // For other licenses, the running installation ID must appear as a substring of
                // the licensed installation field, so a field listing several IDs can match any of
                // them.
                myCompanyID = hwinfo.InstallationID;
                if (!licRow.LicensedInstallationIDTrans.Contains(myCompanyID))
                    throw new LicenseValidityException(licRow, F.BadHardwareKeyNeededFormat(licRow.LicensedInstallationIDTrans, myCompanyID));

                if (!hwinfo.IsHostedEnvironment) { // do not check HardwareKey (which is SystemKey in on premise) in a shared db environment. Different clients can have the same Server SystemPK
                mySystemID = hwinfo.SystemID;
                    // Same substring test for the system ID; hardware info marked as hosted skips
                    // it and is checked only by installation ID.
                    if (!licRow.LicensedSystemTrans.Contains(mySystemID))
                    throw new LicenseValidityException(licRow, F.BadHardwareKeyNeededFormat(licRow.LicensedSystemTrans, mySystemID));
                }
            }
        }

        /// <summary>
        /// Compares dates only, so a license is valid on both its start day and its expiration day.
        /// One day after ExpirationDate throws the expired message, and one day before StartDate
        /// the not-yet-valid message.
        /// </summary>
        private void CheckExpiration(TxDataSet.LicenseSetsRow licRow) {
            if (DateTime.Now.Date < licRow.StartDate.Date) {
                throw new LicenseValidityException(licRow, F.LicenseNotYetValidFormat(BxCoreUtility.DateToString(licRow.StartDate)));
            } else if (licRow.ExpirationDate.Date < DateTime.Now.Date) {
                throw new LicenseValidityException(licRow, F.LicenseExpiredFormat(BxCoreUtility.DateToString(licRow.ExpirationDate)));
            }
        }

        /// <exception cref="LicenseValidityCannotCheckException"></exception>
        /// <exception cref="LicenseValidityException"></exception>
        public void CheckValidity(TxDataSet.LicenseSetsRow licRow, TxSystemHardwareLicenseInfo hwinfo) {
            // A message stored by an earlier integrity check makes the license invalid without
            // further tests. Integrity results must therefore be on the row, for example via
            // CheckLicenseDataSetIntegrity, before this call for them to count.
            if (!String.IsNullOrEmpty(licRow.ValidityErrorMessageTrans))
                throw new LicenseValidityException(licRow, licRow.ValidityErrorMessageTrans);
            // Hardware binding is tested before dates, so a license that fails both reports the
            // hardware error.
            CheckHardwareKey(licRow, hwinfo);
            CheckExpiration(licRow);
        }
        
        /// <summary>
        /// Runs the full integrity and validity chain and turns the first failure into its message,
        /// returning F.Ok when everything passes; no exception leaves this method. As side effects,
        /// the row's split key fields and allocation counts are updated.
        /// </summary>
        public string ValidityStatus(TxDataSet.LicenseSetsRow licRow, TxDataSet.UserLicenseDataTable userLicenseTable, TxLicensingContext context, TxSystemHardwareLicenseInfo hwinfo) {
            try {
                CheckLicenseIntegrity(licRow, userLicenseTable, context);
                CheckValidity(licRow, hwinfo);
                return F.Ok;
            } catch (Exception exc) {
                return exc.Message;
            }
        }


        protected List<string> GetCurrentAllocatedUserList(TxDataSet.UserLicenseDataTable userLicenseTable, string licenseSetCode) {
            return GetCurrentAllocatedList(userLicenseTable, licenseSetCode, AllocationObjectType.User);
        }

        protected List<string> GetCurrentAllocatedEmployeeList(TxDataSet.UserLicenseDataTable userLicenseTable, string licenseSetCode) {
            return GetCurrentAllocatedList(userLicenseTable, licenseSetCode, AllocationObjectType.Employee);
        }

        protected List<string> GetCurrentAllocatedTerminalList(TxDataSet.UserLicenseDataTable userLicenseTable, string licenseSetCode) {
            return GetCurrentAllocatedList(userLicenseTable, licenseSetCode, AllocationObjectType.Terminal);
        }

        /// <summary>
        /// Selects the allocation rows of one license set by name. A single quote in the code is
        /// doubled, so "a'b" becomes "a''b" inside the filter literal.
        /// </summary>
        protected List<string> GetCurrentAllocatedList(TxDataSet.UserLicenseDataTable userLicenseTable, string licenseSetCode, AllocationObjectType allocationType) {
            string filter = BxCoreUtility.DBColumnName(userLicenseTable.LicenseSetNameColumn) + " = '" + licenseSetCode.Replace("'", "''") + "'";

            DataRow[] allocs = userLicenseTable.Select(filter);
            List<string> allocatedList = new List<string>();
            if (allocs == null) {
                return allocatedList;
            }
            // Rows with an empty value in the chosen column are skipped, so a row allocating a
            // terminal adds nothing to the user list. Entries are not deduplicated: two rows for
            // the same user count twice.
            foreach (TxDataSet.UserLicenseRow userLicenseRow in allocs) {
                switch (allocationType) {
                    case AllocationObjectType.User:
                        if (!BxCoreUtility.IsEmpty(userLicenseRow.UserName))
                            allocatedList.Add(userLicenseRow.UserName);
                        break;
                    case AllocationObjectType.Employee:
                        if (!BxCoreUtility.IsEmpty(userLicenseRow.EmployeeID))
                            allocatedList.Add(userLicenseRow.EmployeeID.ToString()); //EmployeeID cannot be null here 
                        break;
                    case AllocationObjectType.Terminal:
                        if (!BxCoreUtility.IsEmpty(userLicenseRow.TerminalCode))
                            allocatedList.Add(userLicenseRow.TerminalCode);
                        break;
                    default:
                        throw new Exception("Unknown allocation type: " + allocationType);
                }
            }
            return allocatedList;
        }

        protected int GetCurrentAllocatedUserCount(TxDataSet.UserLicenseDataTable userLicenseTable, string licenseSetCode) {
            // Count of the user list, duplicates included.
            return this.GetCurrentAllocatedUserList(userLicenseTable, licenseSetCode).Count;
        }

        /// <exception cref="LicenseIntegrityException"></exception>
        protected void CheckLicenseIntegrity(TxDataSet.LicenseSetsRow licRow, TxDataSet.UserLicenseDataTable userLicenseTable, TxLicensingContext context) {
            // Counts are cleared first, so a row that fails early shows zeros rather than numbers
            // left over from an earlier run.
            licRow.AllocatedUsersCountTrans = 0;
            licRow.AllocatedTerminalsCountTrans = 0;
            licRow.AllocatedEmployeesCountTrans = 0;

            // Order matters: the keys are split first (a malformed composite throws), then the
            // signature is checked, then the blacklist, which compares the split fields, and
            // finally the counts.
            SplitHardwareAndOtherKeysToTransientFields(licRow);
            CheckLicenseSetSignature(licRow, context);

            CheckIfBlacklisted(licRow);


            // Each count is stored on the row before its limit is compared, so the number stays
            // visible even when the check throws; AutoAddTerminal later reads
            // AllocatedTerminalsCountTrans.
            int allocatedUserCount = GetCurrentAllocatedUserCount(userLicenseTable, licRow.Code);
            licRow.AllocatedUsersCountTrans = allocatedUserCount;
            // Only exceeding the limit fails: 5 users on a 5-user license passes, and 6 throws.
            if (allocatedUserCount > licRow.NumberOfUsers)
                throw new LicenseIntegrityException(licRow, F.LicenseSetSupportsOnlyXUsersButYusersAreAllocatedFormat(licRow.Code, licRow.NumberOfUsers.ToString(), allocatedUserCount.ToString()));

            // The employee limit is checked only when BxCoreUtility.IsEmpty does not report it as
            // empty; otherwise the employee count stays at zero.
            if (!BxCoreUtility.IsEmpty(licRow.NumberOfEmployees)) {
                int allocatedEmployeeCount = GetCurrentAllocatedEmployeeList(userLicenseTable, licRow.Code).Count;
                licRow.AllocatedEmployeesCountTrans = allocatedEmployeeCount;
                
                if (allocatedEmployeeCount > licRow.NumberOfEmployees) {
                    throw new LicenseIntegrityException(licRow, F.LicenseSetSupportsOnlyXEmployeesButYAreAllocatedFormat(licRow.Code, licRow.NumberOfEmployees.ToString(), allocatedEmployeeCount.ToString()));
                }
            }

            // Same pattern for terminals; the stored terminal count is what AutoAddTerminal
            // compares against NumberOfTerminals.
            if (!BxCoreUtility.IsEmpty(licRow.NumberOfTerminals)) {
                int allocatedTerminalCount = GetCurrentAllocatedTerminalList(userLicenseTable, licRow.Code).Count;
                licRow.AllocatedTerminalsCountTrans = allocatedTerminalCount;
                
                if (allocatedTerminalCount > licRow.NumberOfTerminals) {
                    throw new LicenseIntegrityException(licRow, F.LicenseSetSupportsOnlyXTerminalsButYAreAllocatedFormat(licRow.Code, licRow.NumberOfTerminals.ToString(), allocatedTerminalCount.ToString()));
                }
            }
        }


        /// <summary>
        /// Created on first use and reused for the lifetime of this object.
        /// </summary>
        protected LicenseBlacklist LicenseBlacklist {
            get {
                if (myLicenseBlacklist == null)
                    myLicenseBlacklist = new LicenseBlacklist();
                return myLicenseBlacklist;
            }
        }

        /// <summary>
        /// Splits on commas and trims each token. Null or empty input gives an empty list, and
        /// empty tokens are kept; for example, "A, B,,C" gives "A", "B", "" and "C".
        /// </summary>
        public static List<string> SplitTokenListIntoList(string moduleTokenListString) {
            List<string> ret = new List<string>();
            if ((moduleTokenListString != null) && moduleTokenListString.Length > 0) {
                ret.AddRange(moduleTokenListString.Split(','));
            }
            for (int i = 0; i < ret.Count; i++) {
                ret[i] = ret[i].Trim();
            }

            return ret;
        }

        /// <summary>
        /// Returns true as soon as any trimmed token of the row equals a blacklist token exactly;
        /// blacklist tokens are compared as given.
        /// </summary>
        protected bool BLContainsModuleToken(string moduleTokenListRow, List<string> moduleTokenListBlacklist) {
            foreach (string tokenRow in SplitTokenListIntoList(moduleTokenListRow)) {
                foreach (string tokenBl in moduleTokenListBlacklist) {
                    if (tokenRow == tokenBl)
                        return true;
                }
            }
            return false;
        }


        protected void CheckBlacklist(LicenseBlacklist.BlacklistEntry blentry, TxDataSet.LicenseSetsRow licRow) {
            // An entry naming none of installation ID, hardware key or system number matches
            // nothing and is skipped.
            if (BxCoreUtility.IsEmpty(blentry.InstallationID) && BxCoreUtility.IsEmpty(blentry.HardwareKey) && BxCoreUtility.IsEmpty(blentry.SystemNumber)) {
                return;
            }

            
           // An entry matches on the hardware key, or on an installation ID or system number
           // compared against both the licensed installation and the licensed system field, so an
           // ID is caught in either position.
           if ((!BxCoreUtility.IsEmpty(blentry.HardwareKey) && (blentry.HardwareKey == licRow.LicensedHardwareKeyTrans)) //If hw key matches
                || (!BxCoreUtility.IsEmpty(blentry.InstallationID) && ((blentry.InstallationID == licRow.LicensedInstallationIDTrans) || (blentry.InstallationID == licRow.LicensedSystemTrans))) //if company id matches
                || (!BxCoreUtility.IsEmpty(blentry.SystemNumber) && ((blentry.SystemNumber == licRow.LicensedSystemTrans) || (blentry.SystemNumber == licRow.LicensedInstallationIDTrans))) //If system number matches
                ) {
                    bool charge = false;


                    // An entry with no module tokens and no license set code applies to every
                    // license of the matching system. Otherwise it applies when it shares a module
                    // token with the license or names this license set's code.
                    if ((blentry.ModuleTokenList.Count == 0) && BxCoreUtility.IsEmpty(blentry.LicenseSetCode)) { //if this entry invalidates all licenses

                        charge = true;
                    } else { //Else check if applies to current license
                        if ((blentry.ModuleTokenList.Count > 0) && BLContainsModuleToken(licRow.ModuleTokenList, blentry.ModuleTokenList)) {
                            charge = true;
                        }
                        if (!BxCoreUtility.IsEmpty(blentry.LicenseSetCode) && (licRow.Code == blentry.LicenseSetCode)) {
                            charge = true;
                        }
                    }
                    if (charge) {
                        string mykeys = "";
                        // The message carries the licensed keys, the license start date and the
                        // entry's InvalidUntil date.
                        mykeys += "ISH:" + licRow.LicensedInstallationIDTrans + "," + licRow.LicensedSystemTrans + "," + licRow.LicensedHardwareKeyTrans;

                        throw new LicenseIntegrityException(licRow, F.LicenseIsBlacklistedAllLicensesEarlierAreInvalidFormat(mykeys, BxCoreUtility.DateToString(licRow.StartDate), BxCoreUtility.DateToString(blentry.InvalidUntil)));
                    }
                }
        }

        protected void CheckIfBlacklisted(TxDataSet.LicenseSetsRow licRow) {
            

            // Throws on the first blacklist entry that applies; with no applicable entry, nothing
            // happens.
            foreach (LicenseBlacklist.BlacklistEntry blentry in this.LicenseBlacklist.BlackListEntries) {
                CheckBlacklist(blentry, licRow);
            }
        }
        

        /// <summary>
        /// Checks every license row in the set and never throws for a single license. Each failure
        /// goes into errorList, and its message, cut to the column's edit size, is stored in
        /// ValidityErrorMessageTrans. That stored message later makes CheckValidity and
        /// GetActiveLicensesForHardware reject the license.
        /// </summary>
        public void CheckLicenseDataSetIntegrity(TxDataSet licenseDataSet, out List<Exception> errorList, TxLicensingContext context) {
            errorList = new List<Exception>();

            foreach (TxDataSet.LicenseSetsRow licRow in licenseDataSet.LicenseSets) {

                try {
                    
                    // Clearing first drops a message from a previous run when the license now
                    // passes.
                    licRow.ValidityErrorMessageTrans = "";
                    CheckLicenseIntegrity(licRow, licenseDataSet.UserLicense, context);

                } catch (Exception exc) {
                    string str = exc.Message;
                    // Truncation example: with a column size of 100 and a message of 130
                    // characters, the first 100 characters are kept.
                    if (str.Length > BxCoreUtility.GetDataColumnEditSize(TxDataSet.Me.LicenseSets.ValidityErrorMessageTransColumn)) {
                        str = str.Substring(0, BxCoreUtility.GetDataColumnEditSize(TxDataSet.Me.LicenseSets.ValidityErrorMessageTransColumn));
                    }
                    licRow.ValidityErrorMessageTrans = str;
                    errorList.Add(exc);
                }

            }
        }

        /// <summary>
        /// Builds a fresh TxDataSet from the database: all license sets except those whose
        /// SignatureKeyID equals either of two fixed IDs, plus all allocations and all terminals.
        /// The result carries no integrity results until CheckLicenseDataSetIntegrity runs on it.
        /// </summary>
        public TxDataSet LoadAllLicenseData() {
            TxDataSet all = new TxDataSet();
            
            
            //Load licenses
            string filter = BxCoreUtility.ClauseNE(TxDataSet.Me.LicenseSets.SignatureKeyIDColumn, "Variatec");
            filter += " AND " + BxCoreUtility.ClauseNE(TxDataSet.Me.LicenseSets.SignatureKeyIDColumn, "Versino");
                
            BxCoreUtility.CopyTableRowsToTableWithImport(myTransaction.QueryDataTable<TxDataSet.LicenseSetsDataTable>(filter, null), all.LicenseSets);

            //Load allocations
            BxCoreUtility.CopyTableRowsToTableWithImport(myTransaction.QueryDataTable<TxDataSet.UserLicenseDataTable>(null, null), all.UserLicense);

            //Load terminal list
            BxCoreUtility.CopyTableRowsToTableWithImport(myTransaction.QueryDataTable<TxDataSet.LicenseTerminalsDataTable>(null, null), all.LicenseTerminals);
            
            return all;
        }


        /// <summary>
        /// Executes query and returns LicenseSetsRow or null
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        /// <exception cref="DxException"></exception>
        internal TxDataSet.LicenseSetsRow GetByCode(string code) {
            // More than one match throws, and no match returns null.
            string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.LicenseSets.CodeColumn, code);

            TxDataSet.LicenseSetsDataTable tab = myTransaction.QueryDataTable<TxDataSet.LicenseSetsDataTable>(filter, null);
            if (tab.Count > 1)
                throw new Exception(A.ExceptionMoreThanOneLicenseSetFoundForFilter(filter));
            if (tab.Count > 0) {
                return tab[0];
            }
            else {
                return null;
            }
        }

        /// <exception cref="LicenseValidityCannotCheckException"></exception>
        /// <exception cref="LicenseValidityException"></exception>
        /// <exception cref="LicenseIntegrityException"></exception>
        internal void CheckIntegrity(TxDataSet.LicenseSetsRow licenseRow, TxLicensingContext context) {
            // Loads only this license's allocations from the database and runs the full integrity
            // check on them; any failure propagates to the caller.
            string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.UserLicense.LicenseSetNameColumn, licenseRow.Code);

            TxDataSet.UserLicenseDataTable userLicenseTable = myTransaction.QueryDataTable<TxDataSet.UserLicenseDataTable>(filter, null);
            CheckLicenseIntegrity(licenseRow, userLicenseTable, context);
        }

        /// <exception cref="Exception"></exception>
        internal void CalculateCurrentAllocations(TxDataSet.LicenseSetsRow licenseRow) {
            // Database variant: reads this license's allocations, then fills the row the same way
            // as the overload below.
            string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.UserLicense.LicenseSetNameColumn, licenseRow.Code);

            TxDataSet.UserLicenseDataTable userLicenseTable = myTransaction.QueryDataTable<TxDataSet.UserLicenseDataTable>(filter, null);
            CalculateCurrentAllocations(licenseRow, userLicenseTable);
        }

        /// <exception cref="Exception"></exception>
        internal void CalculateCurrentAllocations(TxDataSet.LicenseSetsRow licenseRow, TxDataSet.UserLicenseDataTable userLicenseTable) {
            // Fills the three allocation lists. FreeToAllocateNumber is then the sum of the three
            // limits minus the three list counts. For example, limits of 5 users, 0 employees and
            // 3 terminals, with 2 users and 1 terminal allocated, give 5 + 0 + 3 - 2 - 0 - 1 = 5.
            licenseRow.CurrentlyAllocatedUsers = GetCurrentAllocatedList(userLicenseTable, licenseRow.Code, AllocationObjectType.User);
            licenseRow.CurrentlyAllocatedEmployees = GetCurrentAllocatedList(userLicenseTable, licenseRow.Code, AllocationObjectType.Employee);
            licenseRow.CurrentlyAllocatedTerminals = GetCurrentAllocatedList(userLicenseTable, licenseRow.Code, AllocationObjectType.Terminal);
            licenseRow.FreeToAllocateNumber = licenseRow.NumberOfUsers + licenseRow.NumberOfEmployees + licenseRow.NumberOfTerminals- licenseRow.CurrentlyAllocatedUsers.Count - licenseRow.CurrentlyAllocatedEmployees.Count - licenseRow.CurrentlyAllocatedTerminals.Count;
        }

        /// <exception cref="DxConcurrencyException"></exception>
        /// <exception cref="Exception"></exception>
        internal void UpdateRow(TxDataSet.LicenseSetsRow licenseRow) {
            // Thin wrappers that hand single rows to the transaction for update, insert or
            // removal.
            myTransaction.UpdateDataRow(licenseRow);
        }

        internal void InsertRow(TxDataSet.LicenseSetsRow licenseRow) {
            myTransaction.InsertDataRow(licenseRow);
        }

        /// <exception cref="DxDeleteFailedException"></exception>
        internal void DeleteRow(TxDataSet.LicenseSetsRow licenseRow) {
            myTransaction.RemoveDataRow(licenseRow);
        }

        /// <exception cref="Exception"></exception>
        internal TxDataSet.LicenseSetsDataTable GetAllLicenseSetsWithAllocations() {
            // Loads fresh data from the database, so the result reflects stored state rather than
            // any dataset the caller holds.
            TxDataSet licenseData = LoadAllLicenseData();
            return GetAllLicenseSetsWithAllocations(licenseData);
        }

        /// <exception cref="Exception"></exception>
        internal TxDataSet.LicenseSetsDataTable GetAllLicenseSetsWithAllocations(TxDataSet licenseData) {
            // Each row is imported into a new table and its allocations are computed on the copy,
            // so the rows in licenseData stay unchanged.
            TxDataSet.LicenseSetsDataTable newTab = TxDataSet.Me.NewLicenseSetsDataTable();
            foreach (TxDataSet.LicenseSetsRow row in licenseData.LicenseSets) {
                newTab.ImportRow(row);
                TxDataSet.LicenseSetsRow newrow = newTab[newTab.Count - 1];
                CalculateCurrentAllocations(newrow, licenseData.UserLicense);
            }
            return newTab;
        }


        /// <summary>
        /// Splits text into lines of 60 characters, each ending in "\n", with a shorter last line;
        /// for example, 130 characters give lines of 60, 60 and 10. Empty text returns "".
        /// ImportFromFile joins the lines back together.
        /// </summary>
        private static string WrapSignatureTextForExport(string text) {
            int wrapAt = 60;

            string ret = "";
            int at = 0;
            while (at < text.Length) {
                int take = wrapAt;
                // take shrinks only for the last chunk, when fewer than 60 characters remain.
                if ((text.Length - wrapAt - at) < 0) take = text.Length - at;

                ret += text.Substring(at, take) + "\n";

                at += wrapAt;
            }
            return ret;
        }

        /// <exception cref="Exception"></exception>
        public string ExportToText(TxDataSet.LicenseSetsRow licenseRow) {

            // Merging first keeps HardwareAndOtherKeys and the exported text in line with the
            // transient fields. The signature is not recomputed, so the output verifies only if
            // the row was signed with the same values.
            MergeHardwareAndOtherKeysIntoField(licenseRow);

            string ret = "";
            // Export always writes the Bx markers; import also accepts the Fensanix markers.
            ret += BX_LICFILE_START + "\n";
            ret += CreateTextualRepresentation(licenseRow);
            ret += LICFILE_SIGNATURESTART + "\n";
            ret += WrapSignatureTextForExport(licenseRow.Signature);
            ret += BX_LICFILE_END + "\n";
            return ret;
        }

        /// <exception cref="DxException"></exception>
        /// <exception cref="Exception"></exception>
        internal void SaveAllocation(TxDataSet.LicenseSetsRow licenseRow, BxISequenceService sequenceService) {
            // Makes the stored allocations of one license match the row's CurrentlyAllocated
            // lists. Stored rows whose user, terminal or employee is not listed are removed,
            // values already stored are struck from the working lists, and whatever is left is
            // inserted as new rows. Callers fill those lists first, for example with
            // CalculateCurrentAllocations.
            string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.UserLicense.LicenseSetNameColumn, licenseRow.Code);

            TxDataSet.UserLicenseDataTable userLicenseTable = myTransaction.QueryDataTable<TxDataSet.UserLicenseDataTable>(filter, null);
            

            //Possible algorithm:
            //1. Remove all allocations that are outside the license and keep the ones that are inside the license
            //2. Mare sure every item from license is also in allocation list

            List<string> users = new List<string>();
            List<int> employees = new List<int>();
            List<string> terminals = new List<string>();

            users.AddRange(licenseRow.CurrentlyAllocatedUsers);
            // Employee entries are text and must convert to int; a non-numeric entry throws
            // FormatException before any row is changed.
            foreach (string s in licenseRow.CurrentlyAllocatedEmployees) { employees.Add(Convert.ToInt32(s)); }
            terminals.AddRange(licenseRow.CurrentlyAllocatedTerminals);

            // A value listed once but stored twice keeps the first stored row and removes the
            // second, because the first match strikes it from the working list.
            foreach (TxDataSet.UserLicenseRow alr in userLicenseTable) {
                if (!BxCoreUtility.IsEmpty(alr.UserName)) {
                    if (!users.Contains(alr.UserName)) {
                        myTransaction.RemoveDataRow(alr);
                        users.Remove(alr.UserName);
                    }
                    if (users.Contains(alr.UserName))
                        users.Remove(alr.UserName);
                }
                if (!BxCoreUtility.IsEmpty(alr.TerminalCode)) {
                    if (!terminals.Contains(alr.TerminalCode)) {
                        myTransaction.RemoveDataRow(alr);
                        terminals.Remove(alr.TerminalCode);
                    }
                    if (terminals.Contains(alr.TerminalCode))
                        terminals.Remove(alr.TerminalCode);
                }
                if (!BxCoreUtility.IsEmpty(alr.EmployeeID)) {
                    if (!employees.Contains(alr.EmployeeID)) {
                        myTransaction.RemoveDataRow(alr);
                        employees.Remove(alr.EmployeeID);
                    }
                    if (employees.Contains(alr.EmployeeID))
                        employees.Remove(alr.EmployeeID);
                }
            }

            // The new table only produces rows; each row is inserted through the transaction, not
            // added to this table.
            TxDataSet.UserLicenseDataTable newUserAllocationTable = TxDataSet.Me.NewUserLicenseDataTable();
            
            //Add new baos from CurrentlyAllocated
            foreach (string _u in users) {
                TxDataSet.UserLicenseRow newrow = newUserAllocationTable.NewUserLicenseRow();
                // Code and Name both take the next sequence number.
                newrow.Code = newrow.Name = sequenceService.GetNextNumber().ToString();
                newrow.LicenseSetName = licenseRow.Code;
                newrow.UserName = _u;
                myTransaction.InsertDataRow(newrow);
            }
            foreach (string terminalCode in terminals) {
                TxDataSet.UserLicenseRow newrow = newUserAllocationTable.NewUserLicenseRow();
                newrow.Code = newrow.Name = sequenceService.GetNextNumber().ToString();
                newrow.LicenseSetName = licenseRow.Code;
                newrow.TerminalCode = terminalCode;
                myTransaction.InsertDataRow(newrow);
            }
            foreach (int _e in employees) { //intentionally uses EmployeeIDs and not EMpCodes. Since we get this information from server client
                //created on server side
                TxDataSet.UserLicenseRow newrow = newUserAllocationTable.NewUserLicenseRow();
                newrow.Code = newrow.Name = sequenceService.GetNextNumber().ToString();
                newrow.LicenseSetName = licenseRow.Code;
                newrow.EmployeeID = _e;
                myTransaction.InsertDataRow(newrow);
            }
        }

        /// <exception cref="DxException"></exception>
        /// <exception cref="Exception"></exception>
        internal void SaveAllocations(TxDataSet.LicenseSetsDataTable licenseSetsDataTableWithAllocations, BxISequenceService sequenceService) {
            // Runs SaveAllocation for each row in turn, each reading its own stored allocations.
            foreach (TxDataSet.LicenseSetsRow licenseRow in licenseSetsDataTableWithAllocations) {
                SaveAllocation(licenseRow, sequenceService);
            }
        }

        /// <exception cref="Exception"></exception>
        protected TxDataSet.LicenseSetsRow GetLicenseByCodeFromDataSet(TxDataSet.LicenseSetsDataTable licenseSetsTable, string licenseCode) {
            // Linear search returning the first row with a matching code, or null.
            foreach (TxDataSet.LicenseSetsRow lr in licenseSetsTable) {
                if (lr.Code == licenseCode) return lr;
            }
            return null;
        }

        /// <exception cref="Exception"></exception>
        protected List<string> GetModuleTokensFromLicense(TxDataSet.LicenseSetsRow licSet) {
            // Same splitting and trimming as SplitTokenListIntoList, applied to the row's
            // ModuleTokenList; empty tokens are kept.
            List<string> ret = new List<string>();
            if ((licSet.ModuleTokenList != null) && licSet.ModuleTokenList.Length > 0) {
                ret.AddRange(licSet.ModuleTokenList.Split(','));
            }

            for (int i = 0; i < ret.Count; i++) {
                ret[i] = ret[i].Trim();
            }

            return ret;
        }

        /// <summary>
        /// Appends only tokens not yet in the list and keeps first-seen order, so merging several
        /// licenses yields each token once.
        /// </summary>
        private void MergeTokensFromLicenseIntoList(TxDataSet.LicenseSetsRow licSet, ref List<string> moduleTagList) {
            foreach (string token in GetModuleTokensFromLicense(licSet)) {
                if (!moduleTagList.Contains(token)) moduleTagList.Add(token);
            }
        }


        /// <exception cref="Exception"></exception>
        public List<TxDataSet.UserLicenseRow> GetAllocationsForHardware(TxDataSet licenseDataSet, TxSystemHardwareLicenseInfo hwinfo) {
            // Collects the allocation rows whose LicenseSetName equals the code of a license that
            // passes CheckValidity for this hardware; allocations of invalid licenses are left
            // out. As a side effect, failing licenses get a ValidityErrorMessageTrans.
            List<TxDataSet.LicenseSetsRow> activeLicenses = GetActiveLicensesForHardware(hwinfo, licenseDataSet);

            List<TxDataSet.UserLicenseRow> ret = new List<TxDataSet.UserLicenseRow>();
            foreach (TxDataSet.LicenseSetsRow alr in activeLicenses) {
                foreach (TxDataSet.UserLicenseRow ulr in licenseDataSet.UserLicense) {
                    if (ulr.LicenseSetName == alr.Code) ret.Add(ulr);
                }
            }

            return ret;
        }

        public List<TxDataSet.LicenseSetsRow> GetActiveLicensesForHardware(TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet) {
            List<TxDataSet.LicenseSetsRow> ret = new List<TxDataSet.LicenseSetsRow>();
            // Returns the licenses that pass CheckValidity. A license already carrying a message
            // is skipped without rechecking. A newly failing one gets its truncated message
            // stored, so later calls skip it too. Integrity problems show here only if
            // CheckLicenseDataSetIntegrity ran on the same data first.
            foreach (TxDataSet.LicenseSetsRow licRow in licenseDataSet.LicenseSets) {
                try {
                    if (!string.IsNullOrEmpty(licRow.ValidityErrorMessageTrans)) continue;
                    CheckValidity(licRow, hwinfo);
                    ret.Add(licRow);
                } catch (Exception exc) {
                    string str = exc.Message;
                    if (str.Length > BxCoreUtility.GetDataColumnEditSize(TxDataSet.Me.LicenseSets.ValidityErrorMessageTransColumn)) {
                        str = str.Substring(0, BxCoreUtility.GetDataColumnEditSize(TxDataSet.Me.LicenseSets.ValidityErrorMessageTransColumn));
                    }
                    licRow.ValidityErrorMessageTrans = str;
                    //skip license
                }
            }
            return ret;
        }
   
        /// <exception cref="Exception"></exception>
        public List<string> CollectModuleTagsForServer(TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet) {
            // Union of the module tokens of all currently valid licenses, each token once.
            List<TxDataSet.LicenseSetsRow> activeLicenses = GetActiveLicensesForHardware(hwinfo, licenseDataSet);

            List<string> ret = new List<string>();
            foreach (TxDataSet.LicenseSetsRow licRow in activeLicenses) {
                MergeTokensFromLicenseIntoList(licRow, ref ret);
            }
            return ret;
        }
        
        /// The license comes by terminal address.
        /// <exception cref="Exception"></exception>
        public List<string> CollectModuleTagsByTerminalAddress(TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, string terminalClientAddress) {
            // Follows the terminal address to terminal codes with that IPAddress, then to
            // allocations for those codes, then to their license sets. Tokens of each license that
            // passes CheckValidity are merged. A license that fails, or an allocation whose code
            // has no license row, is passed over. An empty list is returned when no terminal or
            // allocation matches.
            List<string> ret = new List<string>();

            //First select from LicenseTerminals terminals referring to IPAddress
            List<string> foundTerminalCodes = new List<string>();
            foreach (TxDataSet.LicenseTerminalsRow ltr in licenseDataSet.LicenseTerminals) {
                if (ltr.IPAddress == terminalClientAddress) foundTerminalCodes.Add(ltr.Code);
            }
            if (foundTerminalCodes.Count == 0) return ret;

            //Select from UserLicense allocations for these terminal codes
            string filter = BxCoreUtility.DBColumnName(TxDataSet.Me.UserLicense.TerminalCodeColumn) + " IN ('" + string.Join("','", foundTerminalCodes.ToArray()) + "')";

            DataRow[] userLicenseTerminalRows = licenseDataSet.UserLicense.Select(filter);
            if ((userLicenseTerminalRows == null) || (userLicenseTerminalRows.Length == 0)) return ret;

            //Select license sets with the code from UserLicense.LicenseSetName
            foreach (TxDataSet.UserLicenseRow ulr in userLicenseTerminalRows) {
                string licenseSetCode = ulr.LicenseSetName;

                TxDataSet.LicenseSetsRow licRow = GetLicenseByCodeFromDataSet(licenseDataSet.LicenseSets, licenseSetCode);
                if (licRow != null) { //Catch problems - like licRow == null (do integrity checks on license rows and allocations) 
                    try {
                        CheckValidity(licRow, hwinfo);
                        MergeTokensFromLicenseIntoList(licRow, ref ret);
                    } catch (Exception) {//Probably not valid currently, skip 
                    }
                }
            }

            return ret;
        }

        /// <exception cref="Exception">no license found for this terminal or license is invalid</exception>
        /// <exception cref="Exception"></exception>
        public List<string> CollectModuleTagsForTerminal(TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, string terminalCode) {
            //Select terminal licenses by terminal code
            string filter = BxCoreUtility.DBColumnName(TxDataSet.Me.UserLicense.TerminalCodeColumn) + " = " + BxCoreUtility.StringToSQLStringForDataSetQuery(terminalCode);

            DataRow[] userLicenseTerminalRows = licenseDataSet.UserLicense.Select(filter);

            List<string> ret = new List<string>();
            if ((userLicenseTerminalRows == null) || (userLicenseTerminalRows.Length == 0)) {
                return ret;
            }

            //Select license sets with the code from UserLicense.LicenseSetName
            foreach (TxDataSet.UserLicenseRow ulr in userLicenseTerminalRows) {
                string licenseSetCode = ulr.LicenseSetName;

                TxDataSet.LicenseSetsRow licRow = GetLicenseByCodeFromDataSet(licenseDataSet.LicenseSets, licenseSetCode);
                if (licRow != null) { //Catch problems - like licRow == null (do integrity checks on license rows and allocations) 
                    try {
                        CheckValidity(licRow, hwinfo);
                        MergeTokensFromLicenseIntoList(licRow, ref ret);
                    } catch (Exception) {//Probably not valid currently, skip 
                    }
                }
            }

            return ret;
        }

        /// <exception cref="Exception">no license found for this terminal or license is invalid</exception>
        internal List<string> CollectModuleTagsForEmployeeUsingDataSet(TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, int employeeID) {
            //Select employee licenses by employee ID
            string filter = BxCoreUtility.DBColumnName(TxDataSet.Me.UserLicense.EmployeeIDColumn) + " = " + employeeID;

            DataRow[] userLicenseTerminalRows = licenseDataSet.UserLicense.Select(filter);

            List<string> ret = new List<string>();
            if ((userLicenseTerminalRows == null) || (userLicenseTerminalRows.Length == 0)) {
                return ret;
            }

            //Select license sets with the code from UserLicense.LicenseSetName
            foreach (TxDataSet.UserLicenseRow ulr in userLicenseTerminalRows) {
                string licenseSetCode = ulr.LicenseSetName;

                TxDataSet.LicenseSetsRow licRow = GetLicenseByCodeFromDataSet(licenseDataSet.LicenseSets, licenseSetCode);
                if (licRow != null) { //Catch problems - like licRow == null (do integrity checks on license rows and allocations) 
                    try {
                        CheckValidity(licRow, hwinfo);
                        MergeTokensFromLicenseIntoList(licRow, ref ret);
                    } catch (Exception) {//Probably not valid currently, skip 
                    }
                }
            }

            return ret;
        }

        /// <exception cref="Exception">no license found for this terminal or license is invalid</exception>
        internal List<string> CollectModuleTagsFromUserUsingDataSet(TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, string username) {
            //Select user licenses by user name
            string filter = BxCoreUtility.DBColumnName(TxDataSet.Me.UserLicense.UserNameColumn) + " = " + BxCoreUtility.StringToSQLStringForDataSetQuery(username);

            DataRow[] userLicenseTerminalRows = licenseDataSet.UserLicense.Select(filter);

            List<string> ret = new List<string>();
            if ((userLicenseTerminalRows == null) || (userLicenseTerminalRows.Length == 0)) {
                return ret;
            }

            //Select license sets with the code from UserLicense.LicenseSetName
            foreach (TxDataSet.UserLicenseRow ulr in userLicenseTerminalRows) {
                string licenseSetCode = ulr.LicenseSetName;

                TxDataSet.LicenseSetsRow licRow = GetLicenseByCodeFromDataSet(licenseDataSet.LicenseSets, licenseSetCode);
                if (licRow != null) { //Catch problems - like licRow == null (do integrity checks on license rows and allocations) 
                    try {
                        CheckValidity(licRow, hwinfo);
                        MergeTokensFromLicenseIntoList(licRow, ref ret);
                    } catch (Exception) {//Probably not valid currently, skip 
                    }
                }
            }

            return ret;
        }
        /// <exception cref="Exception"></exception>
        internal void DeleteAllocationsForLicense(TxDataSet.LicenseSetsRow licenseRow) {
            // Removes every stored allocation row whose LicenseSetName equals the license code,
            // through the transaction.
            string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.UserLicense.LicenseSetNameColumn, licenseRow.Code);

            foreach (TxDataSet.UserLicenseRow userRow in myTransaction.QueryDataTable<TxDataSet.UserLicenseDataTable>(filter, null)) {
                myTransaction.RemoveDataRow(userRow);
            }
        }

        /// <exception cref="DxException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="DxDeleteFailedException"></exception>
        internal void RemoveAndReplaceWith(TxDataSet.LicenseSetsRow oldLicenseSet, TxDataSet.LicenseSetsRow licenseSet) {
            // Deletes first and then inserts, both in the same transaction, so the replacement may
            // reuse the old row's key.
            DeleteRow(oldLicenseSet);
            InsertRow(licenseSet);
        }

        /// <exception cref="Exception"></exception>
        internal bool CheckIfNoValidLicenseAssignedInSystem(TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet) {

            // Returns true when there are no allocations at all. Otherwise the first allocation
            // whose license passes CheckValidity returns false. Licenses without any allocation
            // are not considered.
            if (licenseDataSet.UserLicense.Count == 0) return true;

            foreach (TxDataSet.UserLicenseRow userLicenseRow in licenseDataSet.UserLicense) {
                string licenseSetCode = userLicenseRow.LicenseSetName;

                TxDataSet.LicenseSetsRow licRow = GetLicenseByCodeFromDataSet(licenseDataSet.LicenseSets, licenseSetCode);
                if (licRow != null) {
                    try {
                        CheckValidity(licRow, hwinfo);
                        return false;
                    } catch (Exception) {
                    }
                }
            }
            return true;
        }

        /// <exception cref="DxException"></exception>
        /// <exception cref="Exception"></exception>

        internal List<KeyValuePair<DateTime, string>> CheckExpirationDate(BxDBConnectionParams session, TxDataSet licenseDataSet, TxSystemHardwareLicenseInfo hwinfo, int expirationWarnPeriodLength) {

            // Lists licenses whose ExpirationDate lies before today plus
            // expirationWarnPeriodLength days; for example, a period of 30 and an expiration 20
            // days away gives an entry. It walks allocations, so a license appears once per
            // allocation row, and a license with no allocations never appears. Validity is not
            // checked.
            List<KeyValuePair<DateTime, string>> expirationWarningList = new List<KeyValuePair<DateTime, string>>(); ;
            foreach (TxDataSet.UserLicenseRow userLicenseRow in licenseDataSet.UserLicense) {
                string licenseSetCode = userLicenseRow.LicenseSetName;


                TxDataSet.LicenseSetsRow licRow = GetLicenseByCodeFromDataSet(licenseDataSet.LicenseSets, licenseSetCode);
                if (licRow != null) {
                        if(DateTime.Today.AddDays(expirationWarnPeriodLength) > licRow.ExpirationDate)
                        expirationWarningList.Add( new KeyValuePair<DateTime, string>(licRow.ExpirationDate, licRow.Description ));
                }
            }
            return expirationWarningList;
        }

        public TxSystemHardwareLicenseInfo GetHardwareKeyFromWindowsSystem() {
            // Builds hardware info from WMI. ProcessorID and the baseboard SerialNumber are hashed
            // with MD5, and the first 20 hex digits behind WEBAPP_HWPREFIX form a 24-character
            // key. With several processors or boards, the last non-null value read wins.
            TxSystemHardwareLicenseInfo hwinfo = new TxSystemHardwareLicenseInfo();

            ManagementObjectSearcher processor = new ManagementObjectSearcher("Select * From Win32_processor");


            ManagementObjectCollection processors = processor.Get();


            string waterMark = "";


            foreach (ManagementObject queryObj in processors) {
                // proceesorID identifies itself
                if (queryObj["ProcessorID"] != null) {
                    waterMark = queryObj["ProcessorID"].ToString();
                }
            }

            //Get more serials from the motherboard. We take the last one in the loop below.
            ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            ManagementObjectCollection information = search.Get();

            string MotherBoardSerial = "";

            foreach (ManagementObject o in information) {
                if (o["SerialNumber"] != null) {
                    MotherBoardSerial = (string)o["SerialNumber"];
                }
            }

            // Without a processor ID the key is fixed text without the prefix, so it never equals
            // a web-app license key.
            if (waterMark.Length == 0) {
                hwinfo.HardwareKey = "(No processorID could be read)";
            }
            else {

                // A hyphen separates the two values; an empty board serial still hashes, as the
                // processor ID followed by "-".
                string hash = CalculateMD5Hash(waterMark + "-" + MotherBoardSerial);
                hwinfo.HardwareKey = WEBAPP_HWPREFIX + hash.Substring(0, 20);
            }

            // SystemID and InstallationID are set to "-" rather than read from the machine.
            hwinfo.SystemID = "-";
            hwinfo.InstallationID = "-";



            return hwinfo;
        }

        /// <summary>
        /// Encodes the input as ASCII, where characters outside ASCII become '?', hashes it with
        /// MD5, and writes two uppercase hex digits per byte, giving 32 characters.
        /// </summary>
        protected string CalculateMD5Hash(string input) {
            // step 1, calculate MD5 hash from input
            MD5 md5 = MD5.Create();
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);
            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++) {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }


        public TxDataSet.LicenseTerminalsDataTable GetTerminalList(TxDataSet licenseDataSet) {
            // Returns the dataset's own terminal table, so changes to it affect licenseDataSet.
            return      licenseDataSet.LicenseTerminals;
       }

       /// <returns></returns>
       /// <exception cref="Exception"></exception>
       /// <exception cref="DxRecordsetQueryFailedException"></exception>
        public TxSystemHardwareLicenseInfo GetInstallNoFromSAPCompanyDB() {
            //Query install number from SAP
            string query = "SELECT InstallNo FROM CINF";
            // Reads InstallNo from the first row of CINF into InstallationID and marks the info as
            // hosted, so CheckHardwareKey then tests only the installation ID. HardwareKey and
            // SystemID are not assigned here, and a query returning no row throws.
            TxSystemHardwareLicenseInfo hwinfo = new TxSystemHardwareLicenseInfo();

            using (TxISQLRecordset rs = myTransaction.GetRecordset(query)) {
                if (rs.EoF) throw new Exception("Cannot get InstallNo from database");

                string installNum = rs.GetFieldString("InstallNo");
                hwinfo.InstallationID = installNum;
                hwinfo.IsHostedEnvironment = true;                
            }
            
            return hwinfo;
        }
        
        /// <summary>
        /// Automatically adds a LicenseTerminals record and an UserLicense record associated with a terminal.
        /// </summary>
        /// <returns>true if successful, false if not (no available licenses)</returns>
        /// <exception cref="Exception"></exception>
        public bool AutoAddTerminal(TxSystemHardwareLicenseInfo hwinfo, ref TxDataSet licenseDataSet, string terminalClientAddress, BxADONETSequenceService sequenceService, TxLicensingContext licensingContext, string autoAddComment, string moduleTokenForEmployeeTerminal = null) {
            //Get first available license with free terminals

            TxDataSet.LicenseSetsRow validLicense = null;
            // The first pass uses the caller's dataset and its AllocatedTerminalsCountTrans, which
            // CheckLicenseDataSetIntegrity fills. It only decides whether a reload is worth doing:
            // with no license whose terminal limit exceeds its allocated count, false is returned
            // with no changes.
            List<TxDataSet.LicenseSetsRow> activeLicenses = GetActiveLicensesForHardware(hwinfo, licenseDataSet);


            foreach (TxDataSet.LicenseSetsRow licRow in activeLicenses) {
                if (licRow.NumberOfTerminals > 0 && (licRow.NumberOfTerminals > licRow.AllocatedTerminalsCountTrans)) {
                    validLicense = licRow; break;
                }
            }
            if (validLicense == null) return false;

            //double check validity, since DB connection checks may take too long. Especially if a terminal autoAdds. e.g. when AIM reader is attached in addition to the tablet
            licenseDataSet = LoadAllLicenseData();

            List<Exception> errorList;
            // Reloaded data is integrity-checked so counts and validity messages are current.
            // Errors are collected and not acted on here; licenses with errors drop out in
            // GetActiveLicensesForHardware.
            CheckLicenseDataSetIntegrity(licenseDataSet, out errorList, licensingContext);

            activeLicenses = GetActiveLicensesForHardware(hwinfo, licenseDataSet);

            validLicense = null;
            // The second pass takes the first active license with a free terminal slot. When a
            // module token is given, the license's ModuleTokenList must contain it as a substring.
            foreach (TxDataSet.LicenseSetsRow licRow in activeLicenses) {
                if (licRow.NumberOfTerminals > 0 && (licRow.NumberOfTerminals > licRow.AllocatedTerminalsCountTrans)) 
                {
                    if (string.IsNullOrEmpty(moduleTokenForEmployeeTerminal) || licRow.ModuleTokenList.Contains(moduleTokenForEmployeeTerminal)) 
                    {
                        validLicense = licRow; break;
                    }
                }
            }
            if (validLicense == null) return false;

            string terminalCode = null;
            //Find if terminal exists or create a new one.
            foreach (TxDataSet.LicenseTerminalsRow tr in licenseDataSet.LicenseTerminals) {
                // Reuses an existing terminal with the same address. Otherwise a new one is
                // created with a sequence number as code and name and inserted at once.
                if (tr.IPAddress == terminalClientAddress) { terminalCode = tr.Code; break; }
            }
            if (terminalCode == null) {
                TxDataSet.LicenseTerminalsRow tr = licenseDataSet.LicenseTerminals.NewLicenseTerminalsRow();
                BxCoreUtility.SetCodeAndName(tr, sequenceService.GetNextNumber(), false);
                tr.IPAddress = terminalClientAddress;
                // The comment records the time in the "u" format followed by the caller's text.
                tr.Comment = string.Format("Automatically added on {0} {1}", DateTime.Now.ToString("u"),autoAddComment);
                licenseDataSet.LicenseTerminals.AddLicenseTerminalsRow(tr);

                //persisting this, since AccessAssistant does not send ApplyDataChanges when session is opened  

                myTransaction.InsertDataRow(tr);
                terminalCode = tr.Code;
            }

            //Persist license allocation
            CalculateCurrentAllocations(validLicense);

            // The terminal is added only if it is not already allocated; SaveAllocation then
            // writes the difference.
            if (!validLicense.CurrentlyAllocatedTerminals.Contains(terminalCode)) {
                validLicense.CurrentlyAllocatedTerminals.Add(terminalCode);
                SaveAllocation(validLicense, sequenceService);
            }

            // The caller's dataset is replaced by freshly loaded data that includes the new
            // terminal and allocation but carries no integrity results.
            licenseDataSet = LoadAllLicenseData();
            return true;
        }

        /// <summary>
        /// Loads and checks all license data. For each active license with terminal or employee
        /// limits, it adds one tuple per module token holding the token, the terminal limit and the
        /// employee limit. A token found in several licenses gives several tuples, and licenses
        /// with only user limits are left out.
        /// </summary>
        public List<Tuple<string, int, int>> GetModuleLicenseCounts(TxSystemHardwareLicenseInfo hwinfo, BxADONETSequenceService sequenceService, TxLicensingContext licensingContext) {
            TxDataSet licenseDataSet = LoadAllLicenseData();
            List<System.Exception> moduleLicenseErrorList;
            List<Tuple<string, int, int>> moduleLicenseCounts = new List<Tuple<string, int, int>>();


            this.CheckLicenseDataSetIntegrity(licenseDataSet, out moduleLicenseErrorList, licensingContext);
            foreach (TxDataSet.LicenseSetsRow licRow in GetActiveLicensesForHardware(hwinfo, licenseDataSet)) {
                if (licRow.NumberOfTerminals > 0 || licRow.NumberOfEmployees > 0) {
                    // Split without trimming, so "A, B" yields " B" with a leading space, unlike
                    // SplitTokenListIntoList.
                    foreach (string mt in licRow.ModuleTokenList.Split(',')) {
                        moduleLicenseCounts.Add(new Tuple<string, int, int>(mt, licRow.NumberOfTerminals, licRow.NumberOfEmployees));
                    }

                }

            }
            return moduleLicenseCounts;
        }
    }
}
