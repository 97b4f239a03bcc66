/*
 * Maps one-letter stored codes to nested enums and back for four value sets, and defines the typed
 * handler delegates and EventArgs classes used for per-table row notifications. Each value set is
 * reached through a static Me property that builds one shared instance on first access; in
 * VVMessageType, VVPermission and VVSyncProcessState the constructor registers every code through
 * the base Add. ToEnum turns a code into its enum member, returning a fixed member for null and
 * throwing for anything unrecognised, and ToString(enum) turns a member back into its code. Each
 * handler delegate takes the EventArgs class named after the same table, which carries the typed
 * row and the DataRowAction applied to it.
 */
namespace TxDataSets {
    
    
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        public partial class VVLogType : BelvoTor.BxValidValues {
            /// <summary>
            /// Turns a stored log code into its VVLogTypeEnum member. The new modifier hides a
            /// static ToEnum in BxValidValues, so which method runs is fixed by the type named at
            /// the call site: TxDataSet.VVLogType.ToEnum("T") runs this one and returns Transact.
            /// String switch cases compare ordinally and case-sensitively, so "t" matches nothing
            /// and throws.
            /// </summary>
            public static new TxDataSet.VVLogTypeEnum ToEnum(string s) {
                // Null is not an error here: it maps to DBModification, the same result as "D". A
                // caller that needs to tell an absent code from "D" must test for null before
                // calling.
                if ((s == null)) {
                    return VVLogTypeEnum.DBModification;
                }
                // Codes are matched as literals in this method. Trace: "W" returns Warning, "N"
                // returns None, and "D" returns DBModification.
                switch (s) {
                    case "D":
                        return VVLogTypeEnum.DBModification;
                    case "N":
                        return VVLogTypeEnum.None;
                    case "T":
                        return VVLogTypeEnum.Transact;
                    case "W":
                        return VVLogTypeEnum.Warning;
                    default:
                        // The exception is the base System.Exception type with the bad code
                        // appended, so "X" produces the message "Unknown string values for
                        // VVLogTypeEnum X". A catch clause for ArgumentException or
                        // FormatException will not catch it.
                        throw new System.Exception(("Unknown string values for VVLogTypeEnum " + s));
                }
            }
            /// <summary>
            /// Returns singleton instance of Valid Values object, creating as needed.
            /// </summary>
            public static TxDataSet.VVLogType Me {
                // On the first read mySelf is null, so one instance is created and stored; every
                // later read returns that same stored object. This means any registration work
                // done by the constructor happens once per process, not once per access.
                get {
                    if ((mySelf == null)) {
                        mySelf = new VVLogType();
                    }
                    return mySelf;
                }
            }
        }
        
        /// <summary>
        /// Message-type codes: "D" delete, "I" insert, "N" none, "U" update. The same letters
        /// appear in other value sets with other meanings ("D" is also Dead and DBModification, "N"
        /// is also NotProcessed), so a stored letter can only be decoded with the class it belongs
        /// to.
        /// </summary>
        public class VVMessageType : BelvoTor.BxValidValues {
            /// <summary>
            /// These are const, so their values are compiled into every caller that uses them;
            /// changing a letter means rebuilding those callers too. ToString and ToEnum below use
            /// these same constants as case labels, which keeps the two directions paired.
            /// </summary>
            public const string VSTR_Delete = "D";
            public const string VSTR_Insert = "I";
            public const string VSTR_None = "N";
            public const string VSTR_Update = "U";
            /// <summary>
            /// Static, so one cached instance serves the whole process; protected, so subclasses
            /// can see it. Me fills it on first use.
            /// </summary>
            protected static VVMessageType mySelf;
            /// <summary>
            /// The constructor is protected, so outside code cannot create an instance with new and
            /// gets the shared one from Me. Each Add pairs a code constant with a name string made
            /// from the class and member name, and one Add is made for every constant declared
            /// above.
            /// </summary>
            protected VVMessageType() {
                this.Add(VSTR_Delete, "VVMessageType_Delete");
                this.Add(VSTR_Insert, "VVMessageType_Insert");
                this.Add(VSTR_None, "VVMessageType_None");
                this.Add(VSTR_Update, "VVMessageType_Update");
            }
            /// <summary>
            /// Hides the base EnumType with new, so only a reference typed as VVMessageType reaches
            /// this version; through a BxValidValues reference the base member runs instead. The
            /// local holds an enum value only so that GetType can return typeof(VVMessageTypeEnum).
            /// </summary>
            public new global::System.Type EnumType {
                get {
                    VVMessageTypeEnum e = VVMessageTypeEnum.Delete;
                    return e.GetType();
                }
            }
            /// <summary>
            /// A static overload taking the enum, not an override of object.ToString, so calling
            /// ToString() on an instance does not reach it. It inverts ToEnum:
            /// ToString(VVMessageTypeEnum.Insert) gives "I", and ToEnum("I") gives back Insert.
            /// </summary>
            public static string ToString(VVMessageTypeEnum e) {
                switch (e) {
                    case VVMessageTypeEnum.Delete:
                        return VSTR_Delete;
                    case VVMessageTypeEnum.Insert:
                        return VSTR_Insert;
                    case VVMessageTypeEnum.None:
                        return VSTR_None;
                    case VVMessageTypeEnum.Update:
                        return VSTR_Update;
                    default:
                        // Reached only by a value cast from an integer that matches none of the
                        // four named members; the message shows that value, because concatenating
                        // an undefined enum value writes its number.
                        throw new System.Exception(("Unknown VVMessageTypeEnum value " + e));
                }
            }
            /// <summary>
            /// Same shape as the other ToEnum methods: null gives Delete, each constant gives its
            /// member, and any other string, such as lowercase "u", throws.
            /// </summary>
            public static new TxDataSet.VVMessageTypeEnum ToEnum(string s) {
                if ((s == null)) {
                    // A null code reads as Delete, identical to "D", so after this call a missing
                    // value cannot be told apart from an explicit delete.
                    return VVMessageTypeEnum.Delete;
                }
                switch (s) {
                    case VSTR_Delete:
                        return VVMessageTypeEnum.Delete;
                    case VSTR_Insert:
                        return VVMessageTypeEnum.Insert;
                    case VSTR_None:
                        return VVMessageTypeEnum.None;
                    case VSTR_Update:
                        return VVMessageTypeEnum.Update;
                    default:
                        // Unrecognised codes fail loudly instead of falling back to a default
                        // member; the message ends with the rejected string, for example "Unknown
                        // string values for VVMessageTypeEnum X".
                        throw new System.Exception(("Unknown string values for VVMessageTypeEnum " + s));
                }
            }
            /// <summary>
            /// Returns singleton instance of Valid Values object, creating as needed.
            /// </summary>
            public static TxDataSet.VVMessageType Me {
                // Lazy creation: the first read constructs the object, and therefore runs the four
                // Add calls; every later read returns the cached mySelf.
                get {
                    if ((mySelf == null)) {
                        mySelf = new VVMessageType();
                    }
                    return mySelf;
                }
            }
        }
        
        /// <summary>
        /// Permission codes: "F" full, "N" none, "R" read-only, "U" undefined, "V" various. Note
        /// that "U" means Undefined here but Update in VVMessageType.
        /// </summary>
        public class VVPermission : BelvoTor.BxValidValues {
            public const string VSTR_Full = "F";
            public const string VSTR_None = "N";
            public const string VSTR_ReadOnly = "R";
            public const string VSTR_Undefined = "U";
            public const string VSTR_Various = "V";
            /// <summary>
            /// Holds the single shared VVPermission that Me creates on first access.
            /// </summary>
            protected static VVPermission mySelf;
            /// <summary>
            /// Registers all five permission codes through the base Add, in the same order as the
            /// constants; the second argument follows the class_member naming pattern used by the
            /// other value sets.
            /// </summary>
            protected VVPermission() {
                this.Add(VSTR_Full, "VVPermission_Full");
                this.Add(VSTR_None, "VVPermission_None");
                this.Add(VSTR_ReadOnly, "VVPermission_ReadOnly");
                this.Add(VSTR_Undefined, "VVPermission_Undefined");
                this.Add(VSTR_Various, "VVPermission_Various");
            }
            /// <summary>
            /// Hidden with new, like the other EnumType members, so the static type of the
            /// reference decides whether this or the base member runs; this one yields
            /// typeof(VVPermissionEnum).
            /// </summary>
            public new global::System.Type EnumType {
                get {
                    VVPermissionEnum e = VVPermissionEnum.Full;
                    return e.GetType();
                }
            }
            /// <summary>
            /// Maps each of the five members to its letter, for example ReadOnly to "R" and Various
            /// to "V"; ToEnum reverses each pair exactly.
            /// </summary>
            public static string ToString(VVPermissionEnum e) {
                switch (e) {
                    case VVPermissionEnum.Full:
                        return VSTR_Full;
                    case VVPermissionEnum.None:
                        return VSTR_None;
                    case VVPermissionEnum.ReadOnly:
                        return VSTR_ReadOnly;
                    case VVPermissionEnum.Undefined:
                        return VSTR_Undefined;
                    case VVPermissionEnum.Various:
                        return VSTR_Various;
                    default:
                        // Thrown only for an enum value outside the five named members, such as
                        // one produced by an unchecked integer cast.
                        throw new System.Exception(("Unknown VVPermissionEnum value " + e));
                }
            }
            /// <summary>
            /// Converts a stored permission letter to its enum member; matching is exact and
            /// case-sensitive.
            /// </summary>
            public static new TxDataSet.VVPermissionEnum ToEnum(string s) {
                if ((s == null)) {
                    // A null permission code is read as Full, not as None or Undefined. Code that
                    // stores no permission value and later reads it through this method will
                    // therefore see Full.
                    return VVPermissionEnum.Full;
                }
                // Trace: "R" returns ReadOnly, "V" returns Various, and "r" matches no label and
                // throws.
                switch (s) {
                    case VSTR_Full:
                        return VVPermissionEnum.Full;
                    case VSTR_None:
                        return VVPermissionEnum.None;
                    case VSTR_ReadOnly:
                        return VVPermissionEnum.ReadOnly;
                    case VSTR_Undefined:
                        return VVPermissionEnum.Undefined;
                    case VSTR_Various:
                        return VVPermissionEnum.Various;
                    default:
                        // Any unmatched string ends here with a plain System.Exception naming the
                        // string.
                        throw new System.Exception(("Unknown string values for VVPermissionEnum " + s));
                }
            }
            /// <summary>
            /// Returns singleton instance of Valid Values object, creating as needed.
            /// </summary>
            public static TxDataSet.VVPermission Me {
                // Creates the shared VVPermission once and returns the same instance on every
                // later read.
                get {
                    if ((mySelf == null)) {
                        mySelf = new VVPermission();
                    }
                    return mySelf;
                }
            }
        }
        
        /// <summary>
        /// Sync processing states: "D" dead, "E" error, "N" not processed, "S" successful.
        /// </summary>
        public class VVSyncProcessState : BelvoTor.BxValidValues {
            public const string VSTR_Dead = "D";
            public const string VSTR_Error = "E";
            public const string VSTR_NotProcessed = "N";
            public const string VSTR_Successful = "S";
            /// <summary>
            /// Cached shared instance for this value set, filled by Me.
            /// </summary>
            protected static VVSyncProcessState mySelf;
            /// <summary>
            /// Registers the four state codes with the base Add; outside code cannot call this
            /// constructor and must use Me.
            /// </summary>
            protected VVSyncProcessState() {
                this.Add(VSTR_Dead, "VVSyncProcessState_Dead");
                this.Add(VSTR_Error, "VVSyncProcessState_Error");
                this.Add(VSTR_NotProcessed, "VVSyncProcessState_NotProcessed");
                this.Add(VSTR_Successful, "VVSyncProcessState_Successful");
            }
            /// <summary>
            /// Hides the base EnumType and yields typeof(VVSyncProcessStateEnum); reached only
            /// through a VVSyncProcessState-typed reference.
            /// </summary>
            public new global::System.Type EnumType {
                get {
                    VVSyncProcessStateEnum e = VVSyncProcessStateEnum.Dead;
                    return e.GetType();
                }
            }
            /// <summary>
            /// Encodes a state member as its letter, for example NotProcessed gives "N" and
            /// Successful gives "S".
            /// </summary>
            public static string ToString(VVSyncProcessStateEnum e) {
                switch (e) {
                    case VVSyncProcessStateEnum.Dead:
                        return VSTR_Dead;
                    case VVSyncProcessStateEnum.Error:
                        return VSTR_Error;
                    case VVSyncProcessStateEnum.NotProcessed:
                        return VSTR_NotProcessed;
                    case VVSyncProcessStateEnum.Successful:
                        return VSTR_Successful;
                    default:
                        // Reached only for an undefined numeric enum value; every named member
                        // returns above.
                        throw new System.Exception(("Unknown VVSyncProcessStateEnum value " + e));
                }
            }
            /// <summary>
            /// Decodes a stored state letter; for example "E" returns Error.
            /// </summary>
            public static new TxDataSet.VVSyncProcessStateEnum ToEnum(string s) {
                if ((s == null)) {
                    // Null maps to Dead, the same result as "D", so a missing state reads as Dead.
                    return VVSyncProcessStateEnum.Dead;
                }
                switch (s) {
                    case VSTR_Dead:
                        return VVSyncProcessStateEnum.Dead;
                    case VSTR_Error:
                        return VVSyncProcessStateEnum.Error;
                    case VSTR_NotProcessed:
                        return VVSyncProcessStateEnum.NotProcessed;
                    case VSTR_Successful:
                        return VVSyncProcessStateEnum.Successful;
                    default:
                        // Unknown strings, including lowercase forms such as "s", throw here
                        // instead of mapping to a default state.
                        throw new System.Exception(("Unknown string values for VVSyncProcessStateEnum " + s));
                }
            }
            /// <summary>
            /// Returns singleton instance of Valid Values object, creating as needed.
            /// </summary>
            public static TxDataSet.VVSyncProcessState Me {
                // Same lazy pattern as the other value sets: the constructor runs on the first
                // read only, and later reads return the stored object.
                get {
                    if ((mySelf == null)) {
                        mySelf = new VVSyncProcessState();
                    }
                    return mySelf;
                }
            }
        }
        
        /// <summary>
        /// Three-way filter for a yes/no value. Because Both is 0, default(VVBoolFilterEnum) and an
        /// unset field of this type are Both, meaning no filtering by that value.
        /// </summary>
        public enum VVBoolFilterEnum {
            
            Both = 0,
            
            No = 1,
            
            Yes = 2,
        }
        
        /// <summary>
        /// Every delegate below has the same shape: the sender plus the EventArgs class named after
        /// the same table. Pairing them this way lets a handler read the typed Row and Action
        /// without casting.
        /// </summary>
        public delegate void AuditRowChangeEventHandler(object sender, AuditRowChangeEvent e);
        
        /// <summary>
        /// Handler for configuration row changes; its argument exposes a ConfigurationRow, not a
        /// plain DataRow.
        /// </summary>
        public delegate void ConfigurationRowChangeEventHandler(object sender, ConfigurationRowChangeEvent e);
        
        public delegate void ControlPreferencesRowChangeEventHandler(object sender, ControlPreferencesRowChangeEvent e);
        
        public delegate void CustSortingMethodDefinitionsRowChangeEventHandler(object sender, CustSortingMethodDefinitionsRowChangeEvent e);
        
        public delegate void CustomizationFieldsRowChangeEventHandler(object sender, CustomizationFieldsRowChangeEvent e);
        
        public delegate void FormPreferencesRowChangeEventHandler(object sender, FormPreferencesRowChangeEvent e);
        
        public delegate void FormattedSearchValidValuesRowChangeEventHandler(object sender, FormattedSearchValidValuesRowChangeEvent e);
        
        /// <summary>
        /// Note the near-identical names: FormattedSearches and FormattedSearchValidValues each
        /// have their own delegate and argument class, and the two cannot be interchanged.
        /// </summary>
        public delegate void FormattedSearchesRowChangeEventHandler(object sender, FormattedSearchesRowChangeEvent e);
        
        public delegate void LicenseSetsRowChangeEventHandler(object sender, LicenseSetsRowChangeEvent e);
        
        public delegate void LicenseTerminalsRowChangeEventHandler(object sender, LicenseTerminalsRowChangeEvent e);
        
        public delegate void LicenseableIPsRowChangeEventHandler(object sender, LicenseableIPsRowChangeEvent e);
        
        public delegate void LicensingServiceRowChangeEventHandler(object sender, LicensingServiceRowChangeEvent e);
        
        /// <summary>
        /// Handler for log row changes; its LogRowChangeEvent argument carries the LogRow and the
        /// action applied to it.
        /// </summary>
        public delegate void LogRowChangeEventHandler(object sender, LogRowChangeEvent e);
        
        public delegate void MultiLanguageTranslationRowChangeEventHandler(object sender, MultiLanguageTranslationRowChangeEvent e);
        
        public delegate void ReportLayoutPrefRowChangeEventHandler(object sender, ReportLayoutPrefRowChangeEvent e);
        
        public delegate void ReportModuleRowChangeEventHandler(object sender, ReportModuleRowChangeEvent e);
        
        public delegate void ReportTypeRowChangeEventHandler(object sender, ReportTypeRowChangeEvent e);
        
        public delegate void SequenceRowChangeEventHandler(object sender, SequenceRowChangeEvent e);
        
        public delegate void SyncConfigurationOptionsRowChangeEventHandler(object sender, SyncConfigurationOptionsRowChangeEvent e);
        
        public delegate void SyncObjectConfigRowChangeEventHandler(object sender, SyncObjectConfigRowChangeEvent e);
        
        /// <summary>
        /// Handler for sync-queue row changes, carrying a typed SyncQueueRow.
        /// </summary>
        public delegate void SyncQueueRowChangeEventHandler(object sender, SyncQueueRowChangeEvent e);
        
        public delegate void ThinClientConfigurationRowChangeEventHandler(object sender, ThinClientConfigurationRowChangeEvent e);
        
        public delegate void TranslationCustomizationRowChangeEventHandler(object sender, TranslationCustomizationRowChangeEvent e);
        
        public delegate void TranslationsInUserLanguagesRowChangeEventHandler(object sender, TranslationsInUserLanguagesRowChangeEvent e);
        
        public delegate void UserLanguagesRowChangeEventHandler(object sender, UserLanguagesRowChangeEvent e);
        
        public delegate void UserLicenseRowChangeEventHandler(object sender, UserLicenseRowChangeEvent e);
        
        public delegate void UserPermissionRowChangeEventHandler(object sender, UserPermissionRowChangeEvent e);
        
        /// <summary>
        /// Handler for users row changes; like the others, it is only a type and does nothing until
        /// a method is attached to an event declared with it.
        /// </summary>
        public delegate void UsersRowChangeEventHandler(object sender, UsersRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class AuditRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Stored once by the constructor and then only read, so handlers see the row that was
            /// passed in when the event was raised. The constructor does not check it, so a null
            /// row stays null.
            /// </summary>
            private AuditRow eventRow;
            /// <summary>
            /// Which System.Data.DataRowAction applied to the row, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Copies both arguments into private fields; there are no setters, so an instance
            /// cannot change after it is built. DebuggerNonUserCode makes the debugger step over
            /// these members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AuditRowChangeEvent(AuditRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Typed as AuditRow, so a handler can read audit columns directly, without casting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AuditRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Lets a handler branch on the kind of change, for example ignoring Commit and
            /// reacting only to Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ConfigurationRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the configuration row passed to the constructor; it is not copied or checked.
            /// </summary>
            private ConfigurationRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Captures the row and action for ConfigurationRowChangeEventHandler subscribers; the
            /// object is read-only once constructed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ConfigurationRowChangeEvent(ConfigurationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ConfigurationRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Action is the DataRowAction value given to the constructor, returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ControlPreferencesRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row reference for a control-preferences change; handlers receive this exact object,
            /// so edits they make affect the row itself.
            /// </summary>
            private ControlPreferencesRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Same pattern as the other argument classes: two stored values and two getters, with
            /// no validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ControlPreferencesRowChangeEvent(ControlPreferencesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ControlPreferencesRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CustomizationFieldsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Stores the CustomizationFieldsRow involved in the change.
            /// </summary>
            private CustomizationFieldsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustomizationFieldsRowChangeEvent(CustomizationFieldsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustomizationFieldsRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Returns the DataRowAction value stored by the constructor, unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CustSortingMethodDefinitionsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the sorting-definition row named by this class's type.
            /// </summary>
            private CustSortingMethodDefinitionsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Pairs with CustSortingMethodDefinitionsRowChangeEventHandler; the argument order is
            /// row first, then action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustSortingMethodDefinitionsRowChangeEvent(CustSortingMethodDefinitionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustSortingMethodDefinitionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FormattedSearchesRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row of the FormattedSearches kind; the similar FormattedSearchValidValues class
            /// holds a different row type.
            /// </summary>
            private FormattedSearchesRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FormattedSearchesRowChangeEvent(FormattedSearchesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FormattedSearchesRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FormattedSearchValidValuesRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row of the FormattedSearchValidValues kind.
            /// </summary>
            private FormattedSearchValidValuesRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Built with the row and action; both are returned unchanged by the getters below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FormattedSearchValidValuesRowChangeEvent(FormattedSearchValidValuesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FormattedSearchValidValuesRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FormPreferencesRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Stores the FormPreferencesRow that changed.
            /// </summary>
            private FormPreferencesRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FormPreferencesRowChangeEvent(FormPreferencesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FormPreferencesRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Returns the DataRowAction stored by the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LicenseableIPsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the LicenseableIPsRow for the change being reported.
            /// </summary>
            private LicenseableIPsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicenseableIPsRowChangeEvent(LicenseableIPsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicenseableIPsRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LicenseSetsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the LicenseSetsRow for the change.
            /// </summary>
            private LicenseSetsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicenseSetsRowChangeEvent(LicenseSetsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicenseSetsRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Action reports how the license-set row changed, such as an Add or a Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LicenseTerminalsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the LicenseTerminalsRow for the change.
            /// </summary>
            private LicenseTerminalsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicenseTerminalsRowChangeEvent(LicenseTerminalsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicenseTerminalsRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LicensingServiceRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the LicensingServiceRow for the change.
            /// </summary>
            private LicensingServiceRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicensingServiceRowChangeEvent(LicensingServiceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LicensingServiceRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LogRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the LogRow; this is the row type whose log code VVLogType.ToEnum can decode.
            /// </summary>
            private LogRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Built with the changed LogRow and its action; there is no way to change either
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LogRowChangeEvent(LogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LogRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class MultiLanguageTranslationRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the MultiLanguageTranslationRow for the change.
            /// </summary>
            private MultiLanguageTranslationRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MultiLanguageTranslationRowChangeEvent(MultiLanguageTranslationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MultiLanguageTranslationRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ReportLayoutPrefRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the ReportLayoutPrefRow for the change.
            /// </summary>
            private ReportLayoutPrefRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReportLayoutPrefRowChangeEvent(ReportLayoutPrefRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReportLayoutPrefRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ReportModuleRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the ReportModuleRow for the change.
            /// </summary>
            private ReportModuleRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReportModuleRowChangeEvent(ReportModuleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReportModuleRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ReportTypeRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the ReportTypeRow for the change.
            /// </summary>
            private ReportTypeRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReportTypeRowChangeEvent(ReportTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReportTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Returns the stored action for the report-type row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SequenceRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the SequenceRow for the change.
            /// </summary>
            private SequenceRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SequenceRowChangeEvent(SequenceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SequenceRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SyncConfigurationOptionsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the SyncConfigurationOptionsRow for the change.
            /// </summary>
            private SyncConfigurationOptionsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SyncConfigurationOptionsRowChangeEvent(SyncConfigurationOptionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SyncConfigurationOptionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SyncObjectConfigRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the SyncObjectConfigRow for the change.
            /// </summary>
            private SyncObjectConfigRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SyncObjectConfigRowChangeEvent(SyncObjectConfigRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SyncObjectConfigRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SyncQueueRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the SyncQueueRow; handlers may decode its message and state letters with
            /// VVMessageType.ToEnum and VVSyncProcessState.ToEnum.
            /// </summary>
            private SyncQueueRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SyncQueueRowChangeEvent(SyncQueueRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SyncQueueRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Lets a sync-queue handler tell a newly added queue row from one that was changed or
            /// deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ThinClientConfigurationRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the ThinClientConfigurationRow for the change.
            /// </summary>
            private ThinClientConfigurationRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ThinClientConfigurationRowChangeEvent(ThinClientConfigurationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ThinClientConfigurationRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TranslationsInUserLanguagesRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the TranslationsInUserLanguagesRow for the change.
            /// </summary>
            private TranslationsInUserLanguagesRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TranslationsInUserLanguagesRowChangeEvent(TranslationsInUserLanguagesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TranslationsInUserLanguagesRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UserLanguagesRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the UserLanguagesRow for the change.
            /// </summary>
            private UserLanguagesRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserLanguagesRowChangeEvent(UserLanguagesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserLanguagesRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UserLicenseRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the UserLicenseRow for the change.
            /// </summary>
            private UserLicenseRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserLicenseRowChangeEvent(UserLicenseRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserLicenseRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UserPermissionRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the UserPermissionRow; handlers may decode its permission letter with
            /// VVPermission.ToEnum, where a null code reads as Full.
            /// </summary>
            private UserPermissionRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserPermissionRowChangeEvent(UserPermissionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserPermissionRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Returns the stored action for the permission row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UsersRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the UsersRow for the change.
            /// </summary>
            private UsersRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UsersRowChangeEvent(UsersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UsersRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TranslationCustomizationRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds the TranslationCustomizationRow; this class pairs with
            /// TranslationCustomizationRowChangeEventHandler.
            /// </summary>
            private TranslationCustomizationRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores the row and action; like every argument class here, it does no checking and
            /// keeps no other state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TranslationCustomizationRowChangeEvent(TranslationCustomizationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TranslationCustomizationRow Row {
                get {
                    return this.eventRow;
                }
            }
            /// <summary>
            /// Returns the DataRowAction given when the event argument was built.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
