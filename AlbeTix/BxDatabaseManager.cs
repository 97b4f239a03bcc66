/*
 * Keeps a registry of user-table factories keyed by table name, builds each table object the first
 * time GetUserTable or a setup routine asks for it, and stores it in the same entry so later calls
 * share that instance. Setup routines walk the registration order to create, upgrade or drop
 * tables. Structure changes reported through OnDatabaseStructureUpdateEvent are counted and
 * appended to a newline-separated setup log. Referential-integrity checks scan the foreign keys
 * and linked fields of every registered table and throw dedicated validation exceptions. Version
 * checks compare the stored and required database versions, test SQL credentials, and query HANA
 * or SQL Server catalogs depending on BxCoreUtility.DBTYPE_HANA.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

using AlbeTix;
using BelvoTor;
using System.Data.Common;
using BxDALforADONET;

using SAPbobsCOM;
using BxDALforSBODIAPI;
using TxLocalization;

namespace AlbeTix {
    /// <summary>
    /// Implements the database manager foundation class.
    /// </summary>
    public abstract class BxDatabaseManager : BxService {
        /// <summary>
        /// Returned by ServiceName as the identifier under which this manager is known as a
        /// service.
        /// </summary>
        public const string SERVICE_NAME = "DatabaseManager";

        /// <summary>
        /// Static copy of SAPDBFieldPrefix taken in the constructor. Because it is static, every
        /// instance shares it, and the most recently constructed manager's prefix is the one seen.
        /// </summary>
        public static string SAPDBFieldPrefixStatic;

        // Event handlers
        #region -- DBEvent
        /// <summary>
        /// Represents a Database Manager notification event.
        /// </summary>
        public class DBEvent {
            /// <summary>
            /// Defines the code of this notification.
            /// </summary>
            public enum Type {
                /// <summary>
                /// Table lifecycle codes come first, then paired before/after codes for adding,
                /// updating and removing user-table objects; Undefined stands for no specific code.
                /// </summary>
                UserTableCreated, UserTableDropped, UserTableUpgraded,
                UTObjectToAdd, UTObjectAdded, UTObjectToUpdate, UTObjectUpdated, UTObjectToRemove, UTObjectRemoved,
                Undefined
            }

            /// <summary>
            /// Rep of the notification code
            /// </summary>
            public Type Code;

            /// <summary>
            /// Other information related to this event
            /// </summary>
            public MiniHashtableWithStringKeys Parameters = new MiniHashtableWithStringKeys();

            /// <summary>
            /// Default Ctor
            /// </summary>
            public DBEvent() {
            }
        }
        #endregion
        #region -- Private class UTInstance
        /// <summary>
        /// Pairs a registered factory with the table object it produced. Instance is null after
        /// RegisterUTFactory and is filled on first use by GetUserTable,
        /// ValidateUserTableStructures or CreateDatabaseFromScratch.
        /// </summary>
        private class UTInstance {
            /// <summary>
            /// Creates a new UTInstance instance.
            /// </summary>
            /// <param name="f"></param>
            /// <param name="i"></param>
            public UTInstance(UTFactory f, BxUserTable i) {
                Factory = f;
                Instance = i;
            }
            public UTFactory Factory;
            public BxUserTable Instance;
        }
        #endregion

        /// <summary>
        /// Gets the application object.
        /// </summary>
        /// <returns></returns>
        public BxIDIApplication App {
            get {
                return myDIApp;
            }
        }

        /// <summary>
        /// Set once by the constructor; every database call in this class reaches the DI company
        /// and message boxes through it.
        /// </summary>
        private BxIDIApplication myDIApp;

        // Validation options, for testing / troubleshooting
        public bool Trace = false;
        public bool SupressValidationWhenOpeningUserTable = false;

        public bool SBOEnforcedReferentialIntegrity;
        public bool TranslateValidValuesWhenDBCreated = true;

        /// <summary>
        /// Registration order is kept only here. The Hashtable below does not keep order, so
        /// creation and removal loops index this collection, while the integrity checks enumerate
        /// the Hashtable keys in whatever order it yields.
        /// </summary>
        protected StringCollection myUTNames = new StringCollection();
        /// <summary>
        /// Maps table name to UTInstance. A name missing from this table makes GetUserTable throw.
        /// </summary>
        protected IDictionary myUserTables = new Hashtable();
        /// <summary>
        /// Cache keyed by company database name. Only a true result short-circuits
        /// CheckIfConfigTableExists; a stored false is queried again on the next call.
        /// </summary>
        protected Dictionary<string, bool> myConfigTableCheckDoneResult = new Dictionary<string, bool>();

        /// <summary>
        /// Null until the first AddToSetupLog after SetupDatabase resets it; messages are joined
        /// with newlines.
        /// </summary>
        protected string mySetupLog;
        /// <summary>
        /// This and the next three counters feed DatabaseStructureChanged. SetupDatabase does not
        /// reset them, so they keep growing for the manager's lifetime.
        /// </summary>
        protected int myNumberOfNewlyCreatedUserTables;
        protected int myNumberOfFieldsAdded;
        protected int myNumberOfFieldsModified;
        protected int myNumberOfColumnsMoved;

        /// <summary>
        /// The sap database fiel prefix
        /// </summary>
        /// <returns></returns>
        public virtual string SAPDBFieldPrefix {
            // Base prefix is empty; derived managers override it, and the constructor copies the
            // result into SAPDBFieldPrefixStatic.
            get { return ""; }
        }

        /// <summary>
        /// Creates a user table instance.
        /// </summary>
        public delegate BxUserTable UTFactory();

        /// <summary>
        /// Created a new BxDatabaseManager instance.
        /// </summary>
        /// <param name="diApp"></param>
        protected BxDatabaseManager(BxIDIApplication diApp) {
            // The application must be stored before anything reads App, since SBOCompanyDBVersion
            // and all queries go through it.
            myDIApp = diApp;
            // A virtual call from the base constructor runs the derived override before the
            // derived constructor body, so that override must not rely on fields the derived
            // constructor sets.
            SAPDBFieldPrefixStatic = SAPDBFieldPrefix;
        }

        /// <summary>
        /// Empty hook for derived managers; the base class does nothing on initialization.
        /// </summary>
        public virtual void Initialize() {
        }

        /// <summary>
        /// The overall observer of important events happened within the database manager
        /// </summary>
        /// <param name="evnt"></param>
        public virtual void EventObserver(DBEvent evnt) { 
        }

        public string ServiceName {
            get { return SERVICE_NAME; }
        }

        /// <summary>
        /// Names of the user tables registered with _RegisterUTFactory().
        /// </summary>
        /// <value>The UT names.</value>
        public StringCollection UTNames {
            get {
                return myUTNames;
            }
        }

        /// <summary>
        /// count of the user table.
        /// </summary>
        /// <value>The UT count.</value>
        public int UTCount {
            get {
                return myUTNames.Count;
            }
        }

        /// <summary>
        /// Registers the ut factory.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="factory">The factory.</param>
        public void _RegisterUTFactory(string tableName, UTFactory factory) {
            // Public entry point to the protected registration, so code outside the class
            // hierarchy can register tables too.
            RegisterUTFactory(tableName, factory);
        }

        /// <summary>
        /// Registers the ut factory.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="factory">The factory.</param>
        protected void RegisterUTFactory(string tableName, UTFactory factory) {
            // The name is appended to the ordered list first, and the entry starts with no
            // instance so no table object is built at registration time.
            myUTNames.Add(tableName);
            // Hashtable.Add throws ArgumentException when the name is already registered.
            myUserTables.Add(tableName, new UTInstance(factory, null));
        }

        /// <summary>
        /// Gets the tables referencing UT.
        /// </summary>
        /// <param name="refdTable">The refd table.</param>
        /// <returns></returns>
        public virtual BxUserTable[] GetTablesReferencingUT(BxUserTable refdTable) {
            // Visits every registered table, building it if needed, and collects those whose
            // foreign keys name refdTable. A table with two matching keys is added twice.
            List<BxUserTable> refingTables = new List<BxUserTable>();
            foreach (string utTableName in myUserTables.Keys) {
                BxUserTable bxUT = GetUserTable(utTableName);
                foreach (BxForeignKey fk in bxUT.GetForeignKeys()) {
                    if (fk.ReferencedTable == refdTable.TableName) {
                        refingTables.Add(bxUT);
                    }
                }
            }
            return refingTables.ToArray();
        }

        #region -- Opening and inspecting user tables
        /// <summary>
        /// Builds user table objects in memory.
        /// </summary>
        public void OpenAllTables() {
            // Forces every registered table to be instantiated and its structure loaded, so later
            // calls find it already in memory.
            foreach (string tableName in myUserTables.Keys) {
                BxUserTable ut = GetUserTable(tableName);
                ut.GetStructure();
            }
        }

        /// <summary>
        /// Urges all user tables extending SBO tables to register the changed user fields with SBO
        /// </summary>
        public void VerifySBOTableFields() {
            // Failures are collected per table instead of stopping the loop, so one broken table
            // does not keep the rest from being verified.
            string res = "";
            foreach (string tableName in myUserTables.Keys) {
                try {
                    BxUserTable ut = GetUserTable(tableName);
                    // Only tables that extend SBO system tables have fields to verify; the others
                    // are skipped.
                    if (!ut.IsExtendingSBOTable) continue;
                    ut.VerifySBOUserTableByDatabase();
                } catch(Exception e) {
                    res += "Verify " + tableName + ": " + e.Message + "\n";
                }
            }
            // All collected failures are thrown together, one line per table, as a single
            // exception.
            if (res.Length > 0)
                throw new Exception(res);
        }
        #endregion

        #region -- database version and bugs
        // backed fields
        private int mySBOCompanyDBVersion = -1;

        /// <summary>
        /// SBO database version. This info won't change until installation.
        /// </summary>
        public virtual int SBOCompanyDBVersion {
            get {
                // The -1 sentinel marks "not read yet". The version is read from the DI company
                // once and then served from the field.
                if (mySBOCompanyDBVersion < 0) {
                    mySBOCompanyDBVersion = ((ICompany) App._DICompany._DICompany).Version;
                }
                return mySBOCompanyDBVersion;
            }
        }
        /// <summary>
        /// Determines if the databases is known.  When database is known, the 
        /// bugs are also known to the DatabaseManager.
        /// </summary>
        public virtual bool KnownDBVersion {
            get {
                int ver = SBOCompanyDBVersion;
                // Only the exact build numbers listed count as known; any other version, older or
                // newer, returns false.
                switch (ver) {
                    case SBOVER_2005Demo: // 2005 Demo, known
                    case SBOVER_2005SP0PL4: // 2005 SP00 PL04, known
                    case SBOVER_2005SP0PL9: // 2005 SP00 PL09, known
                    case SBOVER_2005SP1PL2: // 2005 SP01 PL02, known
                    case SBOVER_2005SP1PL12: // 2005 SP01 PL12, known
                    case SBOVER_2007Preview141:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Build numbers compared with ICompany.Version in KnownDBVersion and the bug check below.
        /// </summary>
        public const int SBOVER_2005Demo = 680119;
        public const int SBOVER_2005SP0PL4 = 680122;
        public const int SBOVER_2005SP0PL9 = 680123;
        public const int SBOVER_2005SP1PL2 = 680316;
        public const int SBOVER_2005SP1PL12 = 680318;
        public const int SBOVER_2007Preview141 = 800141;

        /// <summary>
        /// The user fields lost after get record by key remains empty.
        /// </summary>
        /// <value><c>true</c> if the database version has this bug; otherwise, <c>false</c>.</value>
        public virtual bool HasTheBug_UserFieldsLostAfterGetByKeyReturnsNotFound {
            // The range is exclusive at both ends, so the Demo build and the 2007 preview build do
            // not report the bug, while every version strictly between them does.
            get {
                // System FYI: the bug happens to User defined, Normal RStructure which are not used in setup plug-in.
                return SBOCompanyDBVersion > SBOVER_2005Demo && SBOCompanyDBVersion < SBOVER_2007Preview141;
            }
        }

        #endregion

        #region -- referential integrity
        /// <summary>
        /// Enable or disable the REFERENTIAL INTEGRITY CHECK.  You should disable the
        /// checking only in some special occasion, e.g. when the system is unstable, or you 
        /// need to stop disturbing flow in order to complete specfication.
        /// </summary>
        public static bool CheckReferentialIntegrityEnabled = true;
        /// <summary>
        /// Checks the referential integrity for removal. It also checks the
        /// foreign-key constraint.  This is to prevent the database from being broken.
        /// </summary>
        /// <param name="obj">The object.</param>
        public virtual void CheckReferentialIntegrityForRemoval(BxUTObject obj) {
            // This static switch turns off both removal and add/update checks for every manager at
            // once.
            if (!CheckReferentialIntegrityEnabled)
                return;

            BxUserTable tbl = obj.UserTable;

            // The removed object's primary key is turned into a where clause on each referencing
            // table by its foreign key.
            BxPrimaryKey objPK = obj._PK;

            foreach (string tableName in myUserTables.Keys) {
                BxUserTable refingTbl = GetUserTable(tableName);
                foreach (BxForeignKey fk in refingTbl.GetForeignKeys()) {
                    if (fk.ReferencedTable == tbl.TableName) {
                        // found a foriegn-key constraint
                        // do we have a record?
                        string refingWhere = fk.GetWhereClause(objPK);
                        // The generated where clause is written to the debug output under this
                        // method's name.
                        System.Diagnostics.Debug.WriteLine("whereClause = " + refingWhere, "CheckReferentialIntegrityForRemoval");
                        // Any referencing row blocks the removal; the first one found aborts the
                        // whole check with an exception.
                        if (refingTbl.QueryExists(refingWhere)) {
                            // sorry...
                            string msg = "This " + tbl.Description + " (" + tbl.TableName + ") record of " + refingWhere +
                                " can not be deleted, because it is referenced by table "
                                + refingTbl.Description + " (" + refingTbl.TableName + ") with " + fk;
                            throw new ReferentialIntegrityViolation_ReferencesExist(App, obj, refingTbl, fk.ToString(), msg);
                        }
                    }
                }

                // Second pass for single linked fields. The object's Code is compared as a quoted
                // literal with quotes doubled, so a code O'Neil is queried as 'O''Neil'.
                foreach (BxUserTableField gf in refingTbl.GetLinkedFieldsToTable(tbl.TableName)) {
                    // QueryObject returning anything but null means at least one row references
                    // this code.
                    if (refingTbl.QueryObject(gf.DbName + " = '" + EscapeSqlLiteral(Convert.ToString(obj.Code)) + "'", null) != null) {
                        string msg = "Referential integrity violation: record code '" + obj.Code + "' (table: "
                            + refingTbl.TableName
                            + ") is referenced from field " + gf.Name + " in table " + tbl.TableName;
                        throw new ReferentialIntegrityViolation_ReferencesExist(App, obj, tbl, gf.Name, msg);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the referential integrity of the referncing object.  It also checks the
        /// foreign-key constraint.  This is to prevent the database from being broken.
        /// </summary>
        /// <param name="obj">The object.</param>
        public virtual void CheckReferentialIntegrityForAddOrUpdate(BxUTObject obj, bool updating) {
            if (!CheckReferentialIntegrityEnabled)
                return;

            BxUserTable tbl = obj.UserTable;

            // For each foreign key of the object's own table, builds the referenced table's
            // primary key from the object's values and checks that such a row exists.
            foreach (BxForeignKey fk in tbl.GetForeignKeys()) {
                // found a foriegn-key constraint
                // do we have a record?
                BxUserTable refedTable = GetUserTable(fk.ReferencedTable);
                // A fresh object is created only to obtain an empty primary-key holder of the
                // referenced table.
                BxPrimaryKey refedPK = refedTable._NewUTObject()._PK;
                // referencing key
                BxUserFieldArray primaryKeyFields = refedTable.GetPrimaryKey();
                // I need to work out a referencing key which corresponds to the primary key in refed table.
                object x = null;
                bool skip = false; // true - subsequent ref integrity check is more likely redundant
                // Segment i of the foreign key is paired by position with primary-key field i of
                // the referenced table, so both must list their fields in the same order.
                for (int i = 0; i < primaryKeyFields.Count; i++)   {
                    x = obj.GetUserFieldValue(fk.GetSegmentAt(i).Name);
                    // A null segment value means the reference is not set, and the lookup for this
                    // key is skipped.
                    if (x == null) {
                        skip = true;
                        break;
                    }
                    // if referencing key field is normal key and not filled, then skip the check
                    if (fk.GetSegmentAt(i).Type == SAPbobsCOM.BoFieldTypes.db_Float || fk.GetSegmentAt(i).Type == SAPbobsCOM.BoFieldTypes.db_Numeric) {
                        // meaning not filled
                        if (x.ToString().Equals("0.0") || x.ToString().Equals("0")) {
                            // Numeric and float segments whose text is exactly "0" or "0.0" are
                            // treated as unfilled; any other zero spelling is still looked up.
                            skip = true;
                            break;
                        }
                    }
                    if (fk.GetSegmentAt(i).Type == SAPbobsCOM.BoFieldTypes.db_Alpha) {
                        if (x.ToString().Equals("")) {
                            // An empty alphanumeric segment likewise counts as unfilled and skips
                            // the lookup.
                            skip = true;
                            break;
                        }
                    }
                    // Copies the referencing value into the matching primary-key field of the
                    // referenced table.
                    refedPK.SetUserFieldValue(primaryKeyFields[i].Name, x);
                }
                // The lookup runs only when every segment was filled; a null result means the
                // reference points nowhere and the add or update is rejected.
                if (!skip && refedTable._GetByPK(refedPK) == null) {
                    string m = "{RefingTable = " + tbl.TableName + ", RefedTable = " + refedTable.TableName + refedPK.ToString() + "}";
                    throw new ReferentialIntegrityViolation_InvalidReferences(App, obj, tbl, null, m);
                }
            }

            // Second pass over single linked fields; fields without LinkedTable are ignored.
            foreach (BxUserTableField gf in tbl._GetFields()) {
                if (gf.LinkedTable == null) {
                    continue;
                }
                else {
                    // check the field to be skipped
                    bool skip = false;
                    // Fields the object lists in SkipReferentialCheckForFields are compared by
                    // reference and exempted from the check.
                    foreach (BxUserTableField f in obj.SkipReferentialCheckForFields) {
                        if (f == gf) {
                            skip = true;
                            break;
                        }
                    }
                    if (skip)
                        continue;
                }

                object x = obj.GetUserFieldValue(gf.Name);
                // The field value must be a string or null; any other type makes this cast throw
                // InvalidCastException.
                string s = (string) x;
                // Empty values are not checked, so an unset linked field is allowed.
                if (!BxCoreUtility.IsEmpty(x)) {
                    BxUserTable refedTable = GetUserTable(gf.LinkedTable);
                    // GetByKey returning null means the linked key does not exist in the linked
                    // table.
                    if (refedTable.GetByKey(s) == null) {
                        string msg = "Referential integrity violation: Field " + gf.Name + " contains '" + s + "' but no such key in " + tbl.TableName;
                        throw new ReferentialIntegrityViolation_InvalidReferences(App, obj, tbl, gf, msg);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a map from each linked field name to the object it points to. There is no
        /// empty-value skip here: every linked field is looked up, and a null result throws.
        /// </summary>
        public virtual BxUTObjectDictionary GetReferencedUTObjects(BxUTObject obj) {
            BxUTObjectDictionary res = new BxUTObjectDictionary();
            BxUserTable tbl = obj.UserTable;
            // Uses the loaded structure's fields, so GetStructure may load the structure if it is
            // not in memory yet.
            foreach (BxUserTableField gf in tbl.GetStructure().Fields) {
                if (!BxCoreUtility.IsEmpty(gf.LinkedTable)) {
                    string key = (string)obj.GetUserFieldValue(gf.Name);
                    BxUTObject utObj = GetUserTable(gf.LinkedTable).GetByKey(key);
                    if (utObj == null) {
                        string msg = key + " in " + tbl.TableName;
                        throw new ReferentialIntegrityViolation_InvalidReferences(App, obj, tbl, gf, msg);
                    }
                    res.Add(gf.Name, utObj);
                }
            }
            return res;
        }

        /// <summary>
        /// Thrown when a removal would leave rows in another table pointing at the removed object.
        /// The base exception receives no field, only the object and message.
        /// </summary>
        public class ReferentialIntegrityViolation_ReferencesExist: BxValidationException {
            public ReferentialIntegrityViolation_ReferencesExist(BxIDIApplication app, BxUTObject referencedUTObject, BxUserTable referencingUserTable, string ReferencingFKTFieldNames, string text)
                : base(app, referencedUTObject, null, text) {
                // These fields hold the referenced object, the referencing table and the field
                // text for callers that catch this exception.
                myReferencedUTObject = referencedUTObject;
                myReferencingUserTable = referencingUserTable;
                myReferencingFKTFieldNames = ReferencingFKTFieldNames;
            }
            public BxUTObject ReferencedUTObject {
                get {
                    return myReferencedUTObject;
                }
            }
            public BxUserTable ReferencingUserTable {
                get {
                    return myReferencingUserTable;
                }
            }
            public string ReferencingUTField {
                get {
                    return myReferencingFKTFieldNames;
                }
            }
            private BxUTObject myReferencedUTObject;
            private BxUserTable myReferencingUserTable;
            private string myReferencingFKTFieldNames;

        }
        /// <summary>
        /// Thrown when an added or updated object points at a key that does not exist. The
        /// offending field, if known, is also passed to the base exception.
        /// </summary>
        public class ReferentialIntegrityViolation_InvalidReferences: BxValidationException {
            public ReferentialIntegrityViolation_InvalidReferences(BxIDIApplication app, BxUTObject referencingUTObject, BxUserTable referencedUserTable, BxUserTableField referencingUTField, string text)
                : base(app, referencingUTObject, referencingUTField, text) {
                // Stores the referencing object, table and field for callers; the field is null
                // when the violation comes from a multi-segment foreign key.
                myReferencingUTObject = referencingUTObject;
                myReferencedUserTable = referencedUserTable;
                myReferencingUTField = referencingUTField;
            }

            public BxUTObject ReferencingUTObject {
                get {
                    return myReferencingUTObject;
                }
            }
            public BxUserTable ReferencedUserTable {
                get {
                    return myReferencedUserTable;
                }
            }
            public BxUserTableField ReferencingUTField {
                get {
                    return myReferencingUTField;
                }
            }

            private BxUTObject myReferencingUTObject;
            private BxUserTableField myReferencingUTField;
            private BxUserTable myReferencedUserTable;
        }
        #endregion

        #region -- database setup
        /// <summary>
        /// Returned by CheckDatabaseVersion. The numeric values rise with the amount of setup work
        /// required.
        /// </summary>
        public enum DatabaseState {
            Ok = 0, NeedsUpdate = 1, NeedsInstall = 2
        }

        /// <summary>
        /// Enumeration for types of events occur when changing database structure
        /// </summary>
        public enum DatabaseStructureUpdateEventType {
            /// <summary>
            /// Codes passed to OnDatabaseStructureUpdateEvent. The base handler counts and logs
            /// only the created, added and changed cases.
            /// </summary>
            UserTableCreated,
            UserTableDropped,
            FieldAdded,
            FieldRemoved,
            FieldChanged
        }

        /// <summary>
        /// Checks whether all registered user tables exist in the database.
        /// </summary>
        public virtual bool IsDatabaseAvailable() {
            // The first missing table returns false. With no tables registered the loop does not
            // run and the result is true.
            foreach (string tableName in myUserTables.Keys) {
                if (!BxUserTable.DoesUserTableExist(App, tableName))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Closes all user tables which have been opened.
        /// </summary>
        public virtual void CloseDatabase() {
            // Only tables already instantiated are closed; this never creates a table object.
            foreach (string tableName in myUserTables.Keys) {
                UTInstance ut = (UTInstance) myUserTables[tableName];
                if (ut.Instance != null)
                    ut.Instance.Close();
            }
        }

        /// <summary>
        /// Adds the indexes to all user tables.
        /// </summary>
        public virtual void CreateIndices() {
            foreach (string tableName in myUserTables.Keys) {
                UTInstance ut = (UTInstance) myUserTables[tableName];
                // Reuses the cached instance when there is one; otherwise GetUserTable builds and
                // caches it.
                BxUserTable tbl = ut.Instance != null ? ut.Instance : GetUserTable(tableName);
                tbl.AddIndexesToTable();
            }
        }

        /// <summary>
        /// The base always reports a valid version, so SetupDatabase never upgrades an existing
        /// database unless a derived manager overrides this.
        /// </summary>
        protected virtual bool ValidateDatabaseVersion() {
            return true;
        }

        // user tables
        public virtual void OnApplicationDefinedFieldsLoadedForUserTable(BxUserTableStructure ut) {
            // do nothing by default
        }

        /// <summary>
        /// Empty hook, like the application-defined variant, for derived managers that react once
        /// customer-defined fields are loaded.
        /// </summary>
        public virtual void OnCustomerDefinedFieldsLoadedForUserTable(BxUserTableStructure ut) {
            // do nothing by default
        }

        /// <summary>
        /// Counts structure changes for DatabaseStructureChanged and writes a log line.
        /// UserTableDropped and FieldRemoved match no case, so txt stays null and nothing is
        /// counted or logged.
        /// </summary>
        public virtual void OnDatabaseStructureUpdateEvent(DatabaseStructureUpdateEventType eventType, BxUserTable ut, BxUserTableField field, string comments) {
            string txt = null;

            switch (eventType) {
                case DatabaseStructureUpdateEventType.UserTableCreated:
                    txt = ut.TableName + " User Table Created";
                    myNumberOfNewlyCreatedUserTables++;
                    break;
                case DatabaseStructureUpdateEventType.FieldAdded:
                    myNumberOfFieldsAdded++;
                    txt = "User Field " + field.Name + "(" + field.Type + ") added to UT " + field.TableName;
                    break;
                case DatabaseStructureUpdateEventType.FieldChanged:
                    myNumberOfFieldsModified++;
                    txt = "Field " + field.QualifiedName + " updated: " + comments;
                    break;

            }
            // The log and the debug output are written only when one of the handled cases produced
            // text.
            if (!BxCoreUtility.IsEmpty(txt)) {
                AddToSetupLog(txt);
                App.DebugWriteLine(txt);
            }
        }

        /// <summary>
        /// Validates every registered table in registration order, building missing instances. The
        /// results are joined with newlines, and null is returned only when all of them are empty.
        /// </summary>
        public virtual string ValidateUserTableStructures() {
            string res = "";
            for (int i = 0; i < myUTNames.Count; i++) {
                string utName = myUTNames[i];
                UTInstance ut = (UTInstance) myUserTables[utName];
                if (ut.Instance == null)
                    ut.Instance = ut.Factory();
                // A newline is added only once something is already collected, so leading empty
                // results add nothing. For example, the results "", "a" and "b" give "a\nb".
                res += (res.Length > 0 ? "\n" : "") + ut.Instance.ValidateStructure();
            }
            if (res.Length > 0)
                return res;
            return null;
        }

        /// <summary>
        /// Creates all UT
        /// </summary>
        protected virtual void CreateDatabaseFromScratch() {
            // Tables are created in registration order, so tables registered earlier exist before
            // later ones are created.
            for (int i = 0; i < myUTNames.Count; i++) {
                string utName = myUTNames[i];
                // Every opened table is closed before each create or upgrade step.
                CloseDatabase();
                UTInstance ut = (UTInstance) myUserTables[utName];
                if (ut.Instance == null)
                    ut.Instance = ut.Factory();
                ut.Instance.CreateOrUpgrade();
                // When the application reports failure, the user is told and the remaining tables
                // are left uncreated.
                if (!App._UTCreatedOrUpgraded(ut.Instance)) {
                    App._MessageBox("Operation aborted");
                    return;
                }
            }
        }

        /// <summary>
        /// Upgrading reruns the create-or-upgrade pass for every table.
        /// </summary>
        protected virtual void UpgradeDatabase() {
            // Upgrade for the 1st release only deals with creation of UT
            CreateDatabaseFromScratch();
        }

        /// <summary>
        /// Both conditions are required: every registered table must exist and the version check
        /// must pass.
        /// </summary>
        public bool IsDatabaseValid() {
            return IsDatabaseAvailable() && ValidateDatabaseVersion();
        }

        public string SetupLog {
            get { return mySetupLog; }
        }

        public void AddToSetupLog(string msg) {
            // The first message after a reset is stored without a leading newline; later ones are
            // separated by one.
            if (mySetupLog != null) mySetupLog += "\n";
            mySetupLog += msg;
        }

        /// <summary>
        /// Counter for column moves reported from outside, which also marks the structure as
        /// changed.
        /// </summary>
        public void NotifyColumnMoved() {
            myNumberOfColumnsMoved++;
        }

        public bool DatabaseStructureChanged {
            get {
                // Any nonzero counter marks a change. Since the counters are never reset, one
                // change keeps this true for the manager's lifetime.
                return (myNumberOfNewlyCreatedUserTables > 0 ||
                myNumberOfFieldsAdded > 0 ||
                myNumberOfFieldsModified > 0 ||
                myNumberOfColumnsMoved > 0);
            }
        }

        /// <summary>
        /// Clears the log, closes open tables, then creates everything when a table is missing or
        /// upgrades when the version check fails; otherwise nothing is changed.
        /// </summary>
        public void SetupDatabase() {
            mySetupLog = null;
            CloseDatabase();
            if (IsDatabaseAvailable()) {
                if (!ValidateDatabaseVersion()) {
                    UpgradeDatabase();
                }
            } else {
                CreateDatabaseFromScratch();
            }
        }

        // Specific for table creations
        public bool IsExistingUserDefinedTable(string tableName) {
            return BxUserTable.DoesUserTableExist(App, tableName);        
        }

        /// <summary>
        /// Drops all user tables from the database
        /// </summary>
        public virtual void RemoveDatabase() {
             // Walks registration order backwards, so tables registered last are dropped first,
             // the reverse of CreateDatabaseFromScratch.
             for (int i = myUTNames.Count - 1; i >= 0; i--) {
                 string utName = myUTNames[i];
                 CloseDatabase();
                 // Names that exist as user-defined tables are dropped. The others are treated as
                 // extensions of SBO tables, where only the fields added by the application are
                 // removed.
                 if (IsExistingUserDefinedTable(utName)) {
                     BxUserTable.DropUserTable(App, utName);
                     // When the application reports the drop failed, the user is told and the
                     // remaining tables are left in place.
                     if (!App._UTDropped(utName)) {
                         App._MessageBox("Operation aborted");
                         return;
                     }
                 } else {
                     // Building the table object here lets IsExtendingSBOTable decide whether
                     // there are fields to remove.
                     BxUserTable ut = GetUserTable(utName);
                     if (ut.IsExtendingSBOTable)
                         ut.RemoveUserFieldsAddedByTheApplication();
                 }
             }
        }
        #endregion

        #region -- GetUserTable
        /// <summary>
        /// Lazily builds and caches the table. An unknown name throws, and so does a factory that
        /// returns null; the null result is left cached, so the factory runs again next time.
        /// </summary>
        public BxUserTable GetUserTable(string name) {
            UTInstance res = (UTInstance)myUserTables[name];
            if (res == null) {
                throw new Exception("Cannot find UserTable " + name);
            }
            if (res.Instance == null) {
                res.Instance = res.Factory();
            }
            if (res.Instance == null) {
                throw new Exception("Cannot create UserTable instance for " + name);
            }
            return res.Instance;
        }
        /// <summary>
        /// Gets the columns which can be used to join the 2 tables
        /// </summary>
        /// <param name="referencingTable">The referencing table.</param>
        /// <param name="referencedTable">The referenced table.</param>
        /// <returns></returns>
        public BxUserTableField[] GetJoinColumns(BxUserTable referencingTable, BxUserTable referencedTable) {
            // Collects the fields of the referencing table whose LinkedTable names the referenced
            // table; multi-segment foreign keys are not considered here.
            System.Collections.Generic.List<BxUserTableField> list = new System.Collections.Generic.List<BxUserTableField>();
            foreach (BxUserTableField gf in referencingTable.GetStructure().Fields) {
                if (!BxCoreUtility.IsEmpty(gf.LinkedTable) && gf.LinkedTable == referencedTable.TableName) {
                    list.Add(gf);
                }
            }
            // With no matching field the result is a zero-length array, never null.
            if (list.Count == 0)
                return new BxUserTableField[list.Count];
            return list.ToArray();
        }
        #endregion

        /// <summary>
        /// Closes each instantiated table and clears its loaded structure but keeps the instance in
        /// the registry, so later calls reuse the same object.
        /// </summary>
        public void CloseAndResetStructures() {
            foreach (string name in myUserTables.Keys) {
                UTInstance ut = (UTInstance) myUserTables[name];
                if (ut != null && ut.Instance != null) {
                    ut.Instance.Close();
                    ut.Instance._ClearStructure();
                }
            }             
        }

        /// <summary>
        /// Per-manager counter starting at 1; with prefix "T", successive calls return "T1", "T2"
        /// and so on.
        /// </summary>
        protected int myTemporaryCode = 1;

        public string GetNextTemporaryCode(string prefix) {
            return prefix + (myTemporaryCode++);
        }

        /// <summary>
        /// The required version comes from the TxVersions constant unless a derived manager
        /// overrides it.
        /// </summary>
        public virtual string GetRequiredTxDatabaseVersion() {
            return AlbeTix.TxVersions.DATABASEVERSION;
        }

        public string GetCurrentTxDatabaseVersion() {
            // The stored version is read from the configuration service, so it reflects whatever
            // the configuration table holds.
            return App.ServiceManager.ConfigService.TxDatabaseVersion;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal: a'b becomes a''b.
        /// Null stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps an ODBC connection-string value in braces and doubles closing braces: p}w becomes
        /// {p}}w}. Null becomes {} with nothing inside.
        /// </summary>
        private static string EscapeOdbcValue(string value) {
            return value == null ? "" : "{" + value.Replace("}", "}}") + "}";
        }

        /// <summary>
        /// check if the table exists based on table name and company
        /// </summary>
        /// <param name="dbTableName">database table name</param>
        /// <param name="readOnlyTransaction">transaction used to run the query</param>
        /// <returns>true if the table exist</returns>
        public bool CheckIfTableExists(string dbTableName, BxADONETTransaction readOnlyTransaction) {
            String sql;
            // HANA counts matching rows in M_TABLES for the company schema; SQL Server returns 1
            // or 0 from an IF EXISTS block.
            if (BxCoreUtility.DBTYPE_HANA) {
                sql = String.Format("SELECT COUNT(*) FROM M_TABLES WHERE SCHEMA_NAME = '{0}' AND TABLE_NAME = '{1}'",
                    EscapeSqlLiteral(((ICompany) App.DICompany._DICompany).CompanyDB), EscapeSqlLiteral(dbTableName));
            } else {
                sql = "IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE='BASE TABLE' AND TABLE_NAME='"
                    + EscapeSqlLiteral(dbTableName) + "') SELECT 1 ELSE SELECT 0";
            }
            object scalarResult = new BxSqlCommand(sql, readOnlyTransaction).ExecuteScalar();
            if (scalarResult == null)
                return false;
            // Only a scalar whose text is exactly "1" counts as existing; null or any other value
            // gives false.
            return scalarResult.ToString() == "1";
        }

        /// <summary>
        /// Reports whether the catalog returns at least one row for the table and column; HANA also
        /// filters by the company schema.
        /// </summary>
        public bool CheckIfFieldExists(string tableName, string fieldName) {
            string sql;
            if (BxCoreUtility.DBTYPE_HANA) {
                sql = String.Format("select 1 from TABLE_COLUMNS where SCHEMA_NAME = '{0}' AND TABLE_NAME = '{1}' and COLUMN_NAME = '{2}'", EscapeSqlLiteral(((ICompany) App.DICompany._DICompany).CompanyDB), EscapeSqlLiteral(tableName), EscapeSqlLiteral(fieldName));
            } else {
                sql = String.Format("select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'", EscapeSqlLiteral(tableName), EscapeSqlLiteral(fieldName));
            }
            bool res = false;
            // The recordset is disposed by the using block even when reading fails.
            using (BxDALSQLRecordset rs = BxDALSQLRecordset._NewBxDALSQLRecordset(App.DICompany._DICompany, sql)) {
                res = !rs.EoF;
                rs.Close();
            }
            return res;
        }

        public bool CheckIfConfigTableExists() {
            // A cached true result avoids the query; a cached false does not, so a configuration
            // table created later is still detected.
            if (myConfigTableCheckDoneResult.ContainsKey(((ICompany) App.DICompany._DICompany).CompanyDB) && myConfigTableCheckDoneResult[((ICompany) App.DICompany._DICompany).CompanyDB] == true) {
                return true;
            }
            string sql;
            if (BxCoreUtility.DBTYPE_HANA) {
                // HANA checks M_TABLES in the company schema; SQL Server asks SYSOBJECTS for a
                // user table with that object id.
                sql = String.Format("SELECT * FROM M_TABLES WHERE SCHEMA_NAME = '{0}' AND TABLE_NAME = '{1}'", ((ICompany) App.DICompany._DICompany).CompanyDB, BxCoreUtility.DBTableName(TxDataSets.TxDataSet.Me.Configuration));
            } else {
                sql = String.Format("SELECT * FROM dbo.SYSOBJECTS WHERE ID  = object_id(N'{0}') AND OBJECTPROPERTY(id, N'IsUserTable') = 1", BxCoreUtility.DBTableName(TxDataSets.TxDataSet.Me.Configuration));
            }
            bool res = false;
            using (BxDALSQLRecordset rs = BxDALSQLRecordset._NewBxDALSQLRecordset(App.DICompany._DICompany, sql)) {
                res = !rs.EoF;
                rs.Close();
            }
            // Creates the cache entry on first use so the assignment below always has a key to
            // update.
            if (!myConfigTableCheckDoneResult.ContainsKey(((ICompany) App.DICompany._DICompany).CompanyDB)) {
                myConfigTableCheckDoneResult.Add(((ICompany) App.DICompany._DICompany).CompanyDB, false);
            }

            myConfigTableCheckDoneResult[((ICompany) App.DICompany._DICompany).CompanyDB] = res;
            return res;
        }

        /// <summary>
        /// Checks if the database is installed, and users intend and have priviledge to update it.
        /// </summary>
        public virtual DatabaseState CheckDatabaseVersion() {
            // a system developer's mistake: remeber to copy generated dataset's DB field checksum to TxVersions
            if (TxVersions.DATABASEVERSIONBASEDONHASH != TxDataSets.TxDataSet.Me.DBFieldCheckSum) {
                // Stops when the dataset's field checksum differs from the constant in TxVersions,
                // before any database is queried.
                throw new BxUserException(
                    F.SomeLazyProgrammerForgotToCopyGeneratedTcDataSetDBFieldChecksumToTxVersionscsExiting);
            }
            // Without the configuration table there is nothing to compare, so a full install is
            // required.
            if (!CheckIfConfigTableExists()) {
                return DatabaseState.NeedsInstall;
            }
            string currentTxDatabaseVersion = GetCurrentTxDatabaseVersion();
            string requiredTxDatabaseVersion = GetRequiredTxDatabaseVersion();

            // Saves the flag, turns it off so a bad login reports NeedsInstall instead of
            // throwing, and restores it in finally on every path.
            bool throwEx = App.ServiceManager.ConfigService.ThrowExceptionIFSQLSettingIncorrent;
            try {
                App.ServiceManager.ConfigService.ThrowExceptionIFSQLSettingIncorrent = false;
                if (!TestUserNameAndPassword(App.ServiceManager.ConfigService.SQLDatabaseUser, App.ServiceManager.ConfigService.SQLDatabasePassword)) {
                    return DatabaseState.NeedsInstall;
                }
            } finally {
                App.ServiceManager.ConfigService.ThrowExceptionIFSQLSettingIncorrent = throwEx;
            }

            // A missing or non-integer stored version becomes 0, which is treated as not
            // installed.
            int currentTxDatabaseVersionNumber = BxCoreUtility.IntParseable(currentTxDatabaseVersion) ? BxCoreUtility.IntParse(currentTxDatabaseVersion) : 0;
            if (currentTxDatabaseVersionNumber == 0) {
                return DatabaseState.NeedsInstall;
            }
            #region -- Check if there is a re-install required for FEBA-2537
            // The application can demand a setup regardless of version numbers; that is reported
            // as an update.
            if (App.CheckIfForceDBSetupIsNeeded()) {
                return DatabaseState.NeedsUpdate;
            }
            #endregion

            if (!BxCoreUtility.IntParseable(requiredTxDatabaseVersion)) {
                throw new Exception("RequiredVersion " + requiredTxDatabaseVersion + " is not an integer!");
            }
            int requiredTxDatabaseVersionNumber = BxCoreUtility.IntParse(requiredTxDatabaseVersion);
            // For example, with required 14: a stored 12 gives NeedsUpdate, 14 gives Ok, and 15
            // throws because the database is newer than this add-on.
            if (currentTxDatabaseVersionNumber > requiredTxDatabaseVersionNumber) {
                throw new BxUserException(F.DatabaseRequiresNewAddOnFormat(
                    currentTxDatabaseVersion,
                    requiredTxDatabaseVersion));
            }
            if (currentTxDatabaseVersionNumber < requiredTxDatabaseVersionNumber) {
                return DatabaseState.NeedsUpdate;
            }
            return DatabaseState.Ok;

        }

        /// <summary>
        /// Does the actual testing whether a login can be used for sql login based on customer setting
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool TestUserNameAndPassword(string userName, string password) {

            // The credentials count as valid only when a connection opens and closes; any
            // exception during that gives false.
            bool success;
            if (BxCoreUtility.DBTYPE_HANA) {
                String sqlConnectionString = String.Empty;
                // IntPtr.Size is 8 in a 64-bit process, which selects the 64-bit HANA ODBC driver;
                // otherwise the 32-bit driver is used.
                if (IntPtr.Size == 8) {
                    sqlConnectionString += "Driver={HDBODBC};";
                } else {
                    sqlConnectionString += "Driver={HDBODBC32};";
                }
                sqlConnectionString += "ServerNode=" + ((ICompany) App.DICompany._DICompany).Server + ";";
                // User and password are brace-wrapped so characters such as ';' cannot break the
                // connection string.
                sqlConnectionString += "UID=" + EscapeOdbcValue(userName) + ";";
                sqlConnectionString += "PWD=" + EscapeOdbcValue(password) + ";";
                sqlConnectionString += "CS=" + ((ICompany) App.DICompany._DICompany).CompanyDB + ";";
                System.Data.Odbc.OdbcConnection hanaConnection;
                try {
                    using(hanaConnection = new System.Data.Odbc.OdbcConnection(sqlConnectionString)) {
                        hanaConnection.Open();
                        hanaConnection.Close();
                    }
                    success = true;
                } catch (Exception) {
                    success = false;
                }
            } else {
                // SqlConnectionStringBuilder quotes the values itself, so no manual escaping is
                // needed on this path.
                System.Data.SqlClient.SqlConnectionStringBuilder sqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
                sqlConnectionStringBuilder.UserID = userName;
                // The executable's file name without extension identifies the connection as the
                // application name.
                sqlConnectionStringBuilder.ApplicationName = System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath);
                sqlConnectionStringBuilder.Password = password;
                sqlConnectionStringBuilder.DataSource = ((ICompany) App.DICompany._DICompany).Server;
                sqlConnectionStringBuilder.InitialCatalog = ((ICompany) App.DICompany._DICompany).CompanyDB;
                System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(sqlConnectionStringBuilder.ConnectionString);
                try {
                    sqlConnection.Open();
                    sqlConnection.Close();
                    success = true;
                } catch {
                    success = false; 
                }
            }
            return success;
        }

        /// <summary>
        /// By default the compatible version is the required version; derived managers may override
        /// it.
        /// </summary>
        public virtual string GetCompatibleTxDatabaseVersion() {
            return GetRequiredTxDatabaseVersion();
        }
    }

    /// <summary>
    /// Represents a trigger in the SBO database
    /// </summary>
    public class BxDatabaseTrigger {
        /// <summary>
        /// Plain data holder naming a trigger, the table it belongs to, and which of insert, update
        /// or delete fire it.
        /// </summary>
        public string TriggerName;
        public BxUserTable UserTable;
        public bool OnInsert;
        public bool OnUpdate;
        public bool OnDelete;
    }
}
