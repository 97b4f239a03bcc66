// Completes the generated typed data set TxDataSet (TxDataSet.*.cs):
// it holds, in the same generated form, the tables, rows and members that none of those files holds.
// Columns are the ones the data set's files and its callers name; row and column aliases only
// where a caller uses them.

#pragma warning disable 1591

namespace TxDataSets {

    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AuditDataTable Audit {
            get {
                return this.tableAudit;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConfigurationDataTable Configuration {
            get {
                return this.tableConfiguration;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ControlPreferencesDataTable ControlPreferences {
            get {
                return this.tableControlPreferences;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomizationFieldsDataTable CustomizationFields {
            get {
                return this.tableCustomizationFields;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustSortingMethodDefinitionsDataTable CustSortingMethodDefinitions {
            get {
                return this.tableCustSortingMethodDefinitions;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FormattedSearchesDataTable FormattedSearches {
            get {
                return this.tableFormattedSearches;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FormattedSearchValidValuesDataTable FormattedSearchValidValues {
            get {
                return this.tableFormattedSearchValidValues;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FormPreferencesDataTable FormPreferences {
            get {
                return this.tableFormPreferences;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LicenseableIPsDataTable LicenseableIPs {
            get {
                return this.tableLicenseableIPs;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LicenseSetsDataTable LicenseSets {
            get {
                return this.tableLicenseSets;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LicenseTerminalsDataTable LicenseTerminals {
            get {
                return this.tableLicenseTerminals;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LicensingServiceDataTable LicensingService {
            get {
                return this.tableLicensingService;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LogDataTable Log {
            get {
                return this.tableLog;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MultiLanguageTranslationDataTable MultiLanguageTranslation {
            get {
                return this.tableMultiLanguageTranslation;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReportLayoutPrefDataTable ReportLayoutPref {
            get {
                return this.tableReportLayoutPref;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReportModuleDataTable ReportModule {
            get {
                return this.tableReportModule;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReportTypeDataTable ReportType {
            get {
                return this.tableReportType;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SequenceDataTable Sequence {
            get {
                return this.tableSequence;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SyncConfigurationOptionsDataTable SyncConfigurationOptions {
            get {
                return this.tableSyncConfigurationOptions;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SyncObjectConfigDataTable SyncObjectConfig {
            get {
                return this.tableSyncObjectConfig;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SyncQueueDataTable SyncQueue {
            get {
                return this.tableSyncQueue;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThinClientConfigurationDataTable ThinClientConfiguration {
            get {
                return this.tableThinClientConfiguration;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TranslationsInUserLanguagesDataTable TranslationsInUserLanguages {
            get {
                return this.tableTranslationsInUserLanguages;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserLanguagesDataTable UserLanguages {
            get {
                return this.tableUserLanguages;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserLicenseDataTable UserLicense {
            get {
                return this.tableUserLicense;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserPermissionDataTable UserPermission {
            get {
                return this.tableUserPermission;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UsersDataTable Users {
            get {
                return this.tableUsers;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TranslationCustomizationDataTable TranslationCustomization {
            get {
                return this.tableTranslationCustomization;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        public partial class CustSortingMethodDefinitionsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustSortingMethodDefinitionsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustSortingMethodDefinitionsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustSortingMethodDefinitionsRowChanged != null)) {
                    this.CustSortingMethodDefinitionsRowChanged(this, new CustSortingMethodDefinitionsRowChangeEvent(((CustSortingMethodDefinitionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustSortingMethodDefinitionsRowChanging != null)) {
                    this.CustSortingMethodDefinitionsRowChanging(this, new CustSortingMethodDefinitionsRowChangeEvent(((CustSortingMethodDefinitionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustSortingMethodDefinitionsRowDeleted != null)) {
                    this.CustSortingMethodDefinitionsRowDeleted(this, new CustSortingMethodDefinitionsRowChangeEvent(((CustSortingMethodDefinitionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustSortingMethodDefinitionsRowDeleting != null)) {
                    this.CustSortingMethodDefinitionsRowDeleting(this, new CustSortingMethodDefinitionsRowChangeEvent(((CustSortingMethodDefinitionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustSortingMethodDefinitionsRow(CustSortingMethodDefinitionsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CustSortingMethodDefinitionsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class CustSortingMethodDefinitionsRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private CustSortingMethodDefinitionsDataTable tableCustSortingMethodDefinitions;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustSortingMethodDefinitionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustSortingMethodDefinitions = ((CustSortingMethodDefinitionsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableCustSortingMethodDefinitions.CodeColumn]));
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableCustSortingMethodDefinitions.NameColumn]));
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPDREP {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPDREPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDREP\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPDREPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPDes {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPDesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDes\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPDesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFl1 {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPFl1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFl1\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPFl1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFl2 {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPFl2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFl2\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPFl2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFl3 {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPFl3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFl3\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPFl3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFl4 {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPFl4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFl4\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPFl4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPInd {
                get {
                    try {
                        return ((int)(this[this.tableCustSortingMethodDefinitions.U_BXPIndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPInd\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPIndColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPSoM {
                get {
                    return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPSoMColumn]));
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPSoMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPMod {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPModColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPMod\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPModColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPScr {
                get {
                    try {
                        return ((string)(this[this.tableCustSortingMethodDefinitions.U_BXPScrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPScr\' in table \'CustSortingMethodDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustSortingMethodDefinitions.U_BXPScrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPDREPNull() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPDREPColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPDREPNull() {
                this[this.tableCustSortingMethodDefinitions.U_BXPDREPColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPDesNull() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPDesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPDesNull() {
                this[this.tableCustSortingMethodDefinitions.U_BXPDesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFl1Null() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPFl1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFl1Null() {
                this[this.tableCustSortingMethodDefinitions.U_BXPFl1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFl2Null() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPFl2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFl2Null() {
                this[this.tableCustSortingMethodDefinitions.U_BXPFl2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFl3Null() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPFl3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFl3Null() {
                this[this.tableCustSortingMethodDefinitions.U_BXPFl3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFl4Null() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPFl4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFl4Null() {
                this[this.tableCustSortingMethodDefinitions.U_BXPFl4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPIndNull() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPIndColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPIndNull() {
                this[this.tableCustSortingMethodDefinitions.U_BXPIndColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPModNull() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPModColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPModNull() {
                this[this.tableCustSortingMethodDefinitions.U_BXPModColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPScrNull() {
                return this.IsNull(this.tableCustSortingMethodDefinitions.U_BXPScrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPScrNull() {
                this[this.tableCustSortingMethodDefinitions.U_BXPScrColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        public partial class FormattedSearchesDataTable : global::System.Data.DataTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnActionT;

            private global::System.Data.DataColumn columnByField;

            private global::System.Data.DataColumn columnColID;

            private global::System.Data.DataColumn columnFieldID;

            private global::System.Data.DataColumn columnFrceRfrsh;

            private global::System.Data.DataColumn columnFormID;

            private global::System.Data.DataColumn columnIndexID;

            private global::System.Data.DataColumn columnItemID;

            private global::System.Data.DataColumn columnQueryId;

            private global::System.Data.DataColumn columnRefresh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<FormattedSearchesRow> GetEnumerator() {
                foreach (FormattedSearchesRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "FormattedSearches");
                this.ExtendedProperties.Add("BXTABLEID", "BxFormattedSearches");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "CSHS");
                this.ActionTColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ActionTColumn.ExtendedProperties.Add("BXATTRID", "Action");
                this.ActionTColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.ActionTColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.ActionTColumn.ExtendedProperties.Add("BXVVCLASSOBJ", TxDataSet.VVFormattedSearchActionType.Instance);
                this.ActionTColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ByFieldColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ByFieldColumn.ExtendedProperties.Add("BXATTRID", "ByField");
                this.ByFieldColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.ByFieldColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.ByFieldColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.ByFieldColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ColIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ColIDColumn.ExtendedProperties.Add("BXATTRID", "ColumnID");
                this.ColIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ColIDColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.FieldIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.FieldIDColumn.ExtendedProperties.Add("BXATTRID", "FieldID");
                this.FieldIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.FieldIDColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.FrceRfrshColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.FrceRfrshColumn.ExtendedProperties.Add("BXATTRID", "ForceRefresh");
                this.FrceRfrshColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.FrceRfrshColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.FrceRfrshColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.FrceRfrshColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.FormIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.FormIDColumn.ExtendedProperties.Add("BXATTRID", "FormID");
                this.FormIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.FormIDColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.IndexIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.IndexIDColumn.ExtendedProperties.Add("BXATTRID", "Index");
                this.IndexIDColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.IndexIDColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.IndexIDColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ItemIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItemIDColumn.ExtendedProperties.Add("BXATTRID", "ItemID");
                this.ItemIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ItemIDColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.QueryIdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.QueryIdColumn.ExtendedProperties.Add("BXATTRID", "QueryID");
                this.QueryIdColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.QueryIdColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.QueryIdColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.RefreshColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.RefreshColumn.ExtendedProperties.Add("BXATTRID", "Refresh");
                this.RefreshColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.RefreshColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.RefreshColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.RefreshColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }
        }

        public partial class FormattedSearchValidValuesDataTable : global::System.Data.DataTable {

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "FormattedSearchValidValues");
                this.ExtendedProperties.Add("BXTABLEID", "BxFormattedSearchValidValues");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "CUVV");
                this.ValueColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ValueColumn.ExtendedProperties.Add("BXATTRID", "FieldValue");
                this.ValueColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.ValueColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.IndexIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.IndexIDColumn.ExtendedProperties.Add("BXATTRID", "IndexID");
                this.IndexIDColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.IndexIDColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.IndexIDColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LineNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineNumColumn.ExtendedProperties.Add("BXATTRID", "LineNum");
                this.LineNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.LineNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LineNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormattedSearchValidValuesDataTable() {
                this.TableName = "FormattedSearchValidValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormattedSearchValidValuesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FormattedSearchValidValuesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexIDColumn {
                get {
                    return this.columnIndexID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineNumColumn {
                get {
                    return this.columnLineNum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormattedSearchValidValuesRow this[int index] {
                get {
                    return ((FormattedSearchValidValuesRow)(this.Rows[index]));
                }
            }

            public event FormattedSearchValidValuesRowChangeEventHandler FormattedSearchValidValuesRowChanging;

            public event FormattedSearchValidValuesRowChangeEventHandler FormattedSearchValidValuesRowChanged;

            public event FormattedSearchValidValuesRowChangeEventHandler FormattedSearchValidValuesRowDeleting;

            public event FormattedSearchValidValuesRowChangeEventHandler FormattedSearchValidValuesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFormattedSearchValidValuesRow(FormattedSearchValidValuesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormattedSearchValidValuesRow AddFormattedSearchValidValuesRow(string Value, int IndexID, int LineNum) {
                FormattedSearchValidValuesRow rowFormattedSearchValidValuesRow = ((FormattedSearchValidValuesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Value,
                    IndexID,
                    LineNum};
                rowFormattedSearchValidValuesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFormattedSearchValidValuesRow);
                return rowFormattedSearchValidValuesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FormattedSearchValidValuesDataTable cln = ((FormattedSearchValidValuesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FormattedSearchValidValuesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnValue = base.Columns["Value"];
                this.columnIndexID = base.Columns["IndexID"];
                this.columnLineNum = base.Columns["LineNum"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnIndexID = new global::System.Data.DataColumn("IndexID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexID);
                this.columnLineNum = new global::System.Data.DataColumn("LineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineNum);
                this.columnValue.Caption = "Field Value";
                this.columnValue.MaxLength = 254;
                this.columnIndexID.Caption = "Index ID";
                this.columnLineNum.Caption = "Line Num";
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormattedSearchValidValuesRow NewFormattedSearchValidValuesRow() {
                return ((FormattedSearchValidValuesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FormattedSearchValidValuesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FormattedSearchValidValuesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FormattedSearchValidValuesRowChanged != null)) {
                    this.FormattedSearchValidValuesRowChanged(this, new FormattedSearchValidValuesRowChangeEvent(((FormattedSearchValidValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FormattedSearchValidValuesRowChanging != null)) {
                    this.FormattedSearchValidValuesRowChanging(this, new FormattedSearchValidValuesRowChangeEvent(((FormattedSearchValidValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FormattedSearchValidValuesRowDeleted != null)) {
                    this.FormattedSearchValidValuesRowDeleted(this, new FormattedSearchValidValuesRowChangeEvent(((FormattedSearchValidValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FormattedSearchValidValuesRowDeleting != null)) {
                    this.FormattedSearchValidValuesRowDeleting(this, new FormattedSearchValidValuesRowChangeEvent(((FormattedSearchValidValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFormattedSearchValidValuesRow(FormattedSearchValidValuesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "FormattedSearchValidValuesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class FormattedSearchValidValuesRow : global::System.Data.DataRow {

            private FormattedSearchValidValuesDataTable tableFormattedSearchValidValues;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormattedSearchValidValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFormattedSearchValidValues = ((FormattedSearchValidValuesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Value {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearchValidValues.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'FormattedSearchValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearchValidValues.ValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int IndexID {
                get {
                    try {
                        return ((int)(this[this.tableFormattedSearchValidValues.IndexIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndexID\' in table \'FormattedSearchValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearchValidValues.IndexIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LineNum {
                get {
                    try {
                        return ((int)(this[this.tableFormattedSearchValidValues.LineNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineNum\' in table \'FormattedSearchValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearchValidValues.LineNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tableFormattedSearchValidValues.ValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tableFormattedSearchValidValues.ValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexIDNull() {
                return this.IsNull(this.tableFormattedSearchValidValues.IndexIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexIDNull() {
                this[this.tableFormattedSearchValidValues.IndexIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineNumNull() {
                return this.IsNull(this.tableFormattedSearchValidValues.LineNumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineNumNull() {
                this[this.tableFormattedSearchValidValues.LineNumColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FormPreferencesDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPCliID;

            private global::System.Data.DataColumn columnU_BXPFrmID;

            private global::System.Data.DataColumn columnU_BXPKey;

            private global::System.Data.DataColumn columnU_BXPUser;

            private global::System.Data.DataColumn columnU_BXPVal;

            public global::System.Data.DataColumn ClientIDColumn {
                get {
                    return this.U_BXPCliIDColumn;
                }
            }

            public global::System.Data.DataColumn FormIDColumn {
                get {
                    return this.U_BXPFrmIDColumn;
                }
            }

            public global::System.Data.DataColumn UserSignColumn {
                get {
                    return this.U_BXPUserColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<FormPreferencesRow> GetEnumerator() {
                foreach (FormPreferencesRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "FormPreferences");
                this.ExtendedProperties.Add("BXTABLEID", "BxFormPreferences");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPFORMPREFS");
                this.U_BXPCliIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCliIDColumn.ExtendedProperties.Add("BXATTRID", "ClientID");
                this.U_BXPCliIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPFrmIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFrmIDColumn.ExtendedProperties.Add("BXATTRID", "FormID");
                this.U_BXPFrmIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPKeyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPKeyColumn.ExtendedProperties.Add("BXATTRID", "Key");
                this.U_BXPKeyColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPUserColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPUserColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.U_BXPUserColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPUserColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPValColumn.ExtendedProperties.Add("BXATTRID", "Value");
                this.U_BXPValColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormPreferencesDataTable() {
                this.TableName = "FormPreferences";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormPreferencesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FormPreferencesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPCliIDColumn {
                get {
                    return this.columnU_BXPCliID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFrmIDColumn {
                get {
                    return this.columnU_BXPFrmID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPKeyColumn {
                get {
                    return this.columnU_BXPKey;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPUserColumn {
                get {
                    return this.columnU_BXPUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPValColumn {
                get {
                    return this.columnU_BXPVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormPreferencesRow this[int index] {
                get {
                    return ((FormPreferencesRow)(this.Rows[index]));
                }
            }

            public event FormPreferencesRowChangeEventHandler FormPreferencesRowChanging;

            public event FormPreferencesRowChangeEventHandler FormPreferencesRowChanged;

            public event FormPreferencesRowChangeEventHandler FormPreferencesRowDeleting;

            public event FormPreferencesRowChangeEventHandler FormPreferencesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFormPreferencesRow(FormPreferencesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormPreferencesRow AddFormPreferencesRow(string Code, string Name, string U_BXPCliID, string U_BXPFrmID, string U_BXPKey, int U_BXPUser, string U_BXPVal) {
                FormPreferencesRow rowFormPreferencesRow = ((FormPreferencesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPCliID,
                    U_BXPFrmID,
                    U_BXPKey,
                    U_BXPUser,
                    U_BXPVal};
                rowFormPreferencesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFormPreferencesRow);
                return rowFormPreferencesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormPreferencesRow FindByCode(string Code) {
                return ((FormPreferencesRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FormPreferencesDataTable cln = ((FormPreferencesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FormPreferencesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPCliID = base.Columns["U_BXPCliID"];
                this.columnU_BXPFrmID = base.Columns["U_BXPFrmID"];
                this.columnU_BXPKey = base.Columns["U_BXPKey"];
                this.columnU_BXPUser = base.Columns["U_BXPUser"];
                this.columnU_BXPVal = base.Columns["U_BXPVal"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPCliID = new global::System.Data.DataColumn("U_BXPCliID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPCliID);
                this.columnU_BXPFrmID = new global::System.Data.DataColumn("U_BXPFrmID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPFrmID);
                this.columnU_BXPKey = new global::System.Data.DataColumn("U_BXPKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPKey);
                this.columnU_BXPUser = new global::System.Data.DataColumn("U_BXPUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPUser);
                this.columnU_BXPVal = new global::System.Data.DataColumn("U_BXPVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPVal);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("FormPreferences_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPCliID.Caption = "Client ID";
                this.columnU_BXPCliID.MaxLength = 100;
                this.columnU_BXPFrmID.Caption = "FormID";
                this.columnU_BXPFrmID.MaxLength = 100;
                this.columnU_BXPKey.Caption = "Key";
                this.columnU_BXPKey.MaxLength = 100;
                this.columnU_BXPUser.Caption = "User Sign";
                this.columnU_BXPVal.Caption = "Value";
                this.columnU_BXPVal.MaxLength = 254;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormPreferencesRow NewFormPreferencesRow() {
                return ((FormPreferencesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FormPreferencesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FormPreferencesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FormPreferencesRowChanged != null)) {
                    this.FormPreferencesRowChanged(this, new FormPreferencesRowChangeEvent(((FormPreferencesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FormPreferencesRowChanging != null)) {
                    this.FormPreferencesRowChanging(this, new FormPreferencesRowChangeEvent(((FormPreferencesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FormPreferencesRowDeleted != null)) {
                    this.FormPreferencesRowDeleted(this, new FormPreferencesRowChangeEvent(((FormPreferencesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FormPreferencesRowDeleting != null)) {
                    this.FormPreferencesRowDeleting(this, new FormPreferencesRowChangeEvent(((FormPreferencesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFormPreferencesRow(FormPreferencesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "FormPreferencesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class FormPreferencesRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private FormPreferencesDataTable tableFormPreferences;

            public bool IsClientIDNull() {
                return this.IsU_BXPCliIDNull();
            }

            public bool IsClientIDEmpty() {
                try {
                    return (this.IsNull(this.tableFormPreferences.U_BXPCliIDColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ClientID));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string ClientID {
                get {
                    if (this.IsNull(this.tableFormPreferences.U_BXPCliIDColumn)) {
                        return null;
                    }
                    return this.U_BXPCliID;
                }
                set {
                    this.U_BXPCliID = value;
                }
            }

            public bool IsFormIDNull() {
                return this.IsU_BXPFrmIDNull();
            }

            public bool IsFormIDEmpty() {
                try {
                    return (this.IsNull(this.tableFormPreferences.U_BXPFrmIDColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.FormID));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string FormID {
                get {
                    if (this.IsNull(this.tableFormPreferences.U_BXPFrmIDColumn)) {
                        return null;
                    }
                    return this.U_BXPFrmID;
                }
                set {
                    this.U_BXPFrmID = value;
                }
            }

            public bool IsKeyNull() {
                return this.IsU_BXPKeyNull();
            }

            public bool IsKeyEmpty() {
                try {
                    return (this.IsNull(this.tableFormPreferences.U_BXPKeyColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.Key));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string Key {
                get {
                    if (this.IsNull(this.tableFormPreferences.U_BXPKeyColumn)) {
                        return null;
                    }
                    return this.U_BXPKey;
                }
                set {
                    this.U_BXPKey = value;
                }
            }

            public bool IsUserSignNull() {
                return this.IsU_BXPUserNull();
            }

            public bool IsUserSignEmpty() {
                try {
                    return (this.IsNull(this.tableFormPreferences.U_BXPUserColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.UserSign));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int UserSign {
                get {
                    if (this.IsNull(this.tableFormPreferences.U_BXPUserColumn)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.U_BXPUser;
                }
                set {
                    this.U_BXPUser = value;
                }
            }

            public bool IsValueNull() {
                return this.IsU_BXPValNull();
            }

            public bool IsValueEmpty() {
                try {
                    return (this.IsNull(this.tableFormPreferences.U_BXPValColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.Value));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string Value {
                get {
                    if (this.IsNull(this.tableFormPreferences.U_BXPValColumn)) {
                        return null;
                    }
                    return this.U_BXPVal;
                }
                set {
                    this.U_BXPVal = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormPreferencesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFormPreferences = ((FormPreferencesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableFormPreferences.CodeColumn]));
                }
                set {
                    this[this.tableFormPreferences.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableFormPreferences.NameColumn]));
                }
                set {
                    this[this.tableFormPreferences.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPCliID {
                get {
                    try {
                        return ((string)(this[this.tableFormPreferences.U_BXPCliIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPCliID\' in table \'FormPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormPreferences.U_BXPCliIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFrmID {
                get {
                    try {
                        return ((string)(this[this.tableFormPreferences.U_BXPFrmIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFrmID\' in table \'FormPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormPreferences.U_BXPFrmIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPKey {
                get {
                    try {
                        return ((string)(this[this.tableFormPreferences.U_BXPKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPKey\' in table \'FormPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormPreferences.U_BXPKeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPUser {
                get {
                    try {
                        return ((int)(this[this.tableFormPreferences.U_BXPUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPUser\' in table \'FormPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormPreferences.U_BXPUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPVal {
                get {
                    try {
                        return ((string)(this[this.tableFormPreferences.U_BXPValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPVal\' in table \'FormPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormPreferences.U_BXPValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPCliIDNull() {
                return this.IsNull(this.tableFormPreferences.U_BXPCliIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPCliIDNull() {
                this[this.tableFormPreferences.U_BXPCliIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFrmIDNull() {
                return this.IsNull(this.tableFormPreferences.U_BXPFrmIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFrmIDNull() {
                this[this.tableFormPreferences.U_BXPFrmIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPKeyNull() {
                return this.IsNull(this.tableFormPreferences.U_BXPKeyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPKeyNull() {
                this[this.tableFormPreferences.U_BXPKeyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPUserNull() {
                return this.IsNull(this.tableFormPreferences.U_BXPUserColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPUserNull() {
                this[this.tableFormPreferences.U_BXPUserColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPValNull() {
                return this.IsNull(this.tableFormPreferences.U_BXPValColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPValNull() {
                this[this.tableFormPreferences.U_BXPValColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        public partial class LicenseableIPsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPCmnt;

            private global::System.Data.DataColumn columnU_BXPIPAdd;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<LicenseableIPsRow> GetEnumerator() {
                foreach (LicenseableIPsRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "LicenseableIPs");
                this.ExtendedProperties.Add("BXTABLEID", "BxLicenseableIPs");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPLICIP");
                this.U_BXPCmntColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCmntColumn.ExtendedProperties.Add("BXATTRID", "Comment");
                this.U_BXPCmntColumn.ExtendedProperties.Add("BXEDITSIZE", 200);
                this.U_BXPIPAddColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPIPAddColumn.ExtendedProperties.Add("BXATTRID", "IPAddress");
                this.U_BXPIPAddColumn.ExtendedProperties.Add("BXEDITSIZE", 200);
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseableIPsDataTable() {
                this.TableName = "LicenseableIPs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LicenseableIPsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LicenseableIPsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPCmntColumn {
                get {
                    return this.columnU_BXPCmnt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPIPAddColumn {
                get {
                    return this.columnU_BXPIPAdd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseableIPsRow this[int index] {
                get {
                    return ((LicenseableIPsRow)(this.Rows[index]));
                }
            }

            public event LicenseableIPsRowChangeEventHandler LicenseableIPsRowChanging;

            public event LicenseableIPsRowChangeEventHandler LicenseableIPsRowChanged;

            public event LicenseableIPsRowChangeEventHandler LicenseableIPsRowDeleting;

            public event LicenseableIPsRowChangeEventHandler LicenseableIPsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLicenseableIPsRow(LicenseableIPsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseableIPsRow AddLicenseableIPsRow(string Code, string Name, string U_BXPCmnt, string U_BXPIPAdd) {
                LicenseableIPsRow rowLicenseableIPsRow = ((LicenseableIPsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPCmnt,
                    U_BXPIPAdd};
                rowLicenseableIPsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLicenseableIPsRow);
                return rowLicenseableIPsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseableIPsRow FindByCode(string Code) {
                return ((LicenseableIPsRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LicenseableIPsDataTable cln = ((LicenseableIPsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LicenseableIPsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPCmnt = base.Columns["U_BXPCmnt"];
                this.columnU_BXPIPAdd = base.Columns["U_BXPIPAdd"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPCmnt = new global::System.Data.DataColumn("U_BXPCmnt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPCmnt);
                this.columnU_BXPIPAdd = new global::System.Data.DataColumn("U_BXPIPAdd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPIPAdd);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LicenseableIPs_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPCmnt.Caption = "Comment";
                this.columnU_BXPCmnt.MaxLength = 200;
                this.columnU_BXPIPAdd.Caption = "IP Address";
                this.columnU_BXPIPAdd.MaxLength = 200;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseableIPsRow NewLicenseableIPsRow() {
                return ((LicenseableIPsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LicenseableIPsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LicenseableIPsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LicenseableIPsRowChanged != null)) {
                    this.LicenseableIPsRowChanged(this, new LicenseableIPsRowChangeEvent(((LicenseableIPsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LicenseableIPsRowChanging != null)) {
                    this.LicenseableIPsRowChanging(this, new LicenseableIPsRowChangeEvent(((LicenseableIPsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LicenseableIPsRowDeleted != null)) {
                    this.LicenseableIPsRowDeleted(this, new LicenseableIPsRowChangeEvent(((LicenseableIPsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LicenseableIPsRowDeleting != null)) {
                    this.LicenseableIPsRowDeleting(this, new LicenseableIPsRowChangeEvent(((LicenseableIPsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLicenseableIPsRow(LicenseableIPsRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class LicenseTerminalsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LicenseTerminalsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class LicenseTerminalsRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private LicenseTerminalsDataTable tableLicenseTerminals;

            public bool IsCommentNull() {
                return this.IsU_BXPCommNull();
            }

            public bool IsCommentEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseTerminals.U_BXPCommColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.Comment));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string Comment {
                get {
                    if (this.IsNull(this.tableLicenseTerminals.U_BXPCommColumn)) {
                        return null;
                    }
                    return this.U_BXPComm;
                }
                set {
                    this.U_BXPComm = value;
                }
            }

            public bool IsIPAddressNull() {
                return this.IsU_BXPIPAddNull();
            }

            public bool IsIPAddressEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseTerminals.U_BXPIPAddColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.IPAddress));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string IPAddress {
                get {
                    if (this.IsNull(this.tableLicenseTerminals.U_BXPIPAddColumn)) {
                        return null;
                    }
                    return this.U_BXPIPAdd;
                }
                set {
                    this.U_BXPIPAdd = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LicenseTerminalsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLicenseTerminals = ((LicenseTerminalsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableLicenseTerminals.CodeColumn]));
                }
                set {
                    this[this.tableLicenseTerminals.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableLicenseTerminals.NameColumn]));
                }
                set {
                    this[this.tableLicenseTerminals.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPComm {
                get {
                    try {
                        return ((string)(this[this.tableLicenseTerminals.U_BXPCommColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPComm\' in table \'LicenseTerminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLicenseTerminals.U_BXPCommColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPIPAdd {
                get {
                    try {
                        return ((string)(this[this.tableLicenseTerminals.U_BXPIPAddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPIPAdd\' in table \'LicenseTerminals\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLicenseTerminals.U_BXPIPAddColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPCommNull() {
                return this.IsNull(this.tableLicenseTerminals.U_BXPCommColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPCommNull() {
                this[this.tableLicenseTerminals.U_BXPCommColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPIPAddNull() {
                return this.IsNull(this.tableLicenseTerminals.U_BXPIPAddColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPIPAddNull() {
                this[this.tableLicenseTerminals.U_BXPIPAddColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LicensingServiceDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<LicensingServiceRow> GetEnumerator() {
                foreach (LicensingServiceRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "LicensingService");
                this.ExtendedProperties.Add("BXTABLEID", "BxLicensingService");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPLICFEAT");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicensingServiceDataTable() {
                this.TableName = "LicensingService";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LicensingServiceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LicensingServiceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicensingServiceRow this[int index] {
                get {
                    return ((LicensingServiceRow)(this.Rows[index]));
                }
            }

            public event LicensingServiceRowChangeEventHandler LicensingServiceRowChanging;

            public event LicensingServiceRowChangeEventHandler LicensingServiceRowChanged;

            public event LicensingServiceRowChangeEventHandler LicensingServiceRowDeleting;

            public event LicensingServiceRowChangeEventHandler LicensingServiceRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLicensingServiceRow(LicensingServiceRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicensingServiceRow AddLicensingServiceRow(string Code, string Name) {
                LicensingServiceRow rowLicensingServiceRow = ((LicensingServiceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name};
                rowLicensingServiceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLicensingServiceRow);
                return rowLicensingServiceRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicensingServiceRow FindByCode(string Code) {
                return ((LicensingServiceRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LicensingServiceDataTable cln = ((LicensingServiceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LicensingServiceDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LicensingService_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicensingServiceRow NewLicensingServiceRow() {
                return ((LicensingServiceRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LicensingServiceRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LicensingServiceRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LicensingServiceRowChanged != null)) {
                    this.LicensingServiceRowChanged(this, new LicensingServiceRowChangeEvent(((LicensingServiceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LicensingServiceRowChanging != null)) {
                    this.LicensingServiceRowChanging(this, new LicensingServiceRowChangeEvent(((LicensingServiceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LicensingServiceRowDeleted != null)) {
                    this.LicensingServiceRowDeleted(this, new LicensingServiceRowChangeEvent(((LicensingServiceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LicensingServiceRowDeleting != null)) {
                    this.LicensingServiceRowDeleting(this, new LicensingServiceRowChangeEvent(((LicensingServiceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLicensingServiceRow(LicensingServiceRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LicensingServiceDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class LicensingServiceRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private LicensingServiceDataTable tableLicensingService;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LicensingServiceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLicensingService = ((LicensingServiceDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableLicensingService.CodeColumn]));
                }
                set {
                    this[this.tableLicensingService.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableLicensingService.NameColumn]));
                }
                set {
                    this[this.tableLicensingService.NameColumn] = value;
                }
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        public partial class LogDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPAONam;

            private global::System.Data.DataColumn columnU_BXPAOVer;

            private global::System.Data.DataColumn columnU_BXPDate;

            private global::System.Data.DataColumn columnU_BXPDev;

            private global::System.Data.DataColumn columnU_BXPDocEn;

            private global::System.Data.DataColumn columnU_BXPDocNm;

            private global::System.Data.DataColumn columnU_BXPDocTy;

            private global::System.Data.DataColumn columnU_BXPItmCd;

            private global::System.Data.DataColumn columnU_BXPLnNum;

            private global::System.Data.DataColumn columnU_BXPMsg;

            private global::System.Data.DataColumn columnU_BXPMilSc;

            private global::System.Data.DataColumn columnU_BXPOptID;

            private global::System.Data.DataColumn columnU_BXPPars;

            private global::System.Data.DataColumn columnU_BXPPrice;

            private global::System.Data.DataColumn columnU_BXPQty;

            private global::System.Data.DataColumn columnU_BXPRes;

            private global::System.Data.DataColumn columnU_BXPSec;

            private global::System.Data.DataColumn columnU_BXPStack;

            private global::System.Data.DataColumn columnU_BXPTime;

            private global::System.Data.DataColumn columnU_BXPType;

            private global::System.Data.DataColumn columnU_BXPUsrNm;

            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.U_BXPDateColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<LogRow> GetEnumerator() {
                foreach (LogRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }
        }

        public partial class ReportLayoutPrefDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<ReportLayoutPrefRow> GetEnumerator() {
                foreach (ReportLayoutPrefRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ReportLayoutPref");
                this.ExtendedProperties.Add("BXTABLEID", "BxReportLayoutPref");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPRPTPF");
                this.U_BXPLayCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLayCdColumn.ExtendedProperties.Add("BXATTRID", "LayoutCode");
                this.U_BXPLayCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_BXPRptCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPRptCdColumn.ExtendedProperties.Add("BXATTRID", "RtpCode");
                this.U_BXPRptCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_BXPUsrIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPUsrIDColumn.ExtendedProperties.Add("BXATTRID", "UserID");
                this.U_BXPUsrIDColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPUsrIDColumn.ExtendedProperties.Add("BXDBNUM", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportLayoutPrefDataTable() {
                this.TableName = "ReportLayoutPref";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportLayoutPrefDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ReportLayoutPrefDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLayCdColumn {
                get {
                    return this.columnU_BXPLayCd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPRptCdColumn {
                get {
                    return this.columnU_BXPRptCd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPUsrIDColumn {
                get {
                    return this.columnU_BXPUsrID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportLayoutPrefRow this[int index] {
                get {
                    return ((ReportLayoutPrefRow)(this.Rows[index]));
                }
            }

            public event ReportLayoutPrefRowChangeEventHandler ReportLayoutPrefRowChanging;

            public event ReportLayoutPrefRowChangeEventHandler ReportLayoutPrefRowChanged;

            public event ReportLayoutPrefRowChangeEventHandler ReportLayoutPrefRowDeleting;

            public event ReportLayoutPrefRowChangeEventHandler ReportLayoutPrefRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReportLayoutPrefRow(ReportLayoutPrefRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportLayoutPrefRow AddReportLayoutPrefRow(string Code, string Name, string U_BXPLayCd, string U_BXPRptCd, int U_BXPUsrID) {
                ReportLayoutPrefRow rowReportLayoutPrefRow = ((ReportLayoutPrefRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPLayCd,
                    U_BXPRptCd,
                    U_BXPUsrID};
                rowReportLayoutPrefRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReportLayoutPrefRow);
                return rowReportLayoutPrefRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportLayoutPrefRow FindByCode(string Code) {
                return ((ReportLayoutPrefRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReportLayoutPrefDataTable cln = ((ReportLayoutPrefDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportLayoutPrefDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPLayCd = base.Columns["U_BXPLayCd"];
                this.columnU_BXPRptCd = base.Columns["U_BXPRptCd"];
                this.columnU_BXPUsrID = base.Columns["U_BXPUsrID"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPLayCd = new global::System.Data.DataColumn("U_BXPLayCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLayCd);
                this.columnU_BXPRptCd = new global::System.Data.DataColumn("U_BXPRptCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPRptCd);
                this.columnU_BXPUsrID = new global::System.Data.DataColumn("U_BXPUsrID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPUsrID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReportLayoutPref_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPLayCd.Caption = "Layout Code";
                this.columnU_BXPLayCd.MaxLength = 50;
                this.columnU_BXPRptCd.Caption = "Report Code";
                this.columnU_BXPRptCd.MaxLength = 50;
                this.columnU_BXPUsrID.Caption = "User ID";
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportLayoutPrefRow NewReportLayoutPrefRow() {
                return ((ReportLayoutPrefRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportLayoutPrefRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReportLayoutPrefRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReportLayoutPrefRowChanged != null)) {
                    this.ReportLayoutPrefRowChanged(this, new ReportLayoutPrefRowChangeEvent(((ReportLayoutPrefRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReportLayoutPrefRowChanging != null)) {
                    this.ReportLayoutPrefRowChanging(this, new ReportLayoutPrefRowChangeEvent(((ReportLayoutPrefRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReportLayoutPrefRowDeleted != null)) {
                    this.ReportLayoutPrefRowDeleted(this, new ReportLayoutPrefRowChangeEvent(((ReportLayoutPrefRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReportLayoutPrefRowDeleting != null)) {
                    this.ReportLayoutPrefRowDeleting(this, new ReportLayoutPrefRowChangeEvent(((ReportLayoutPrefRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReportLayoutPrefRow(ReportLayoutPrefRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReportLayoutPrefDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class ReportLayoutPrefRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private ReportLayoutPrefDataTable tableReportLayoutPref;

            public bool IsLayoutCodeNull() {
                return this.IsU_BXPLayCdNull();
            }

            public bool IsLayoutCodeEmpty() {
                try {
                    return (this.IsNull(this.tableReportLayoutPref.U_BXPLayCdColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.LayoutCode));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string LayoutCode {
                get {
                    if (this.IsNull(this.tableReportLayoutPref.U_BXPLayCdColumn)) {
                        return null;
                    }
                    return this.U_BXPLayCd;
                }
                set {
                    this.U_BXPLayCd = value;
                }
            }

            public bool IsRtpCodeNull() {
                return this.IsU_BXPRptCdNull();
            }

            public bool IsRtpCodeEmpty() {
                try {
                    return (this.IsNull(this.tableReportLayoutPref.U_BXPRptCdColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.RtpCode));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string RtpCode {
                get {
                    if (this.IsNull(this.tableReportLayoutPref.U_BXPRptCdColumn)) {
                        return null;
                    }
                    return this.U_BXPRptCd;
                }
                set {
                    this.U_BXPRptCd = value;
                }
            }

            public bool IsUserIDNull() {
                return this.IsU_BXPUsrIDNull();
            }

            public bool IsUserIDEmpty() {
                try {
                    return (this.IsNull(this.tableReportLayoutPref.U_BXPUsrIDColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.UserID));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int UserID {
                get {
                    if (this.IsNull(this.tableReportLayoutPref.U_BXPUsrIDColumn)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.U_BXPUsrID;
                }
                set {
                    this.U_BXPUsrID = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportLayoutPrefRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportLayoutPref = ((ReportLayoutPrefDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableReportLayoutPref.CodeColumn]));
                }
                set {
                    this[this.tableReportLayoutPref.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableReportLayoutPref.NameColumn]));
                }
                set {
                    this[this.tableReportLayoutPref.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPLayCd {
                get {
                    try {
                        return ((string)(this[this.tableReportLayoutPref.U_BXPLayCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLayCd\' in table \'ReportLayoutPref\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportLayoutPref.U_BXPLayCdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPRptCd {
                get {
                    try {
                        return ((string)(this[this.tableReportLayoutPref.U_BXPRptCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPRptCd\' in table \'ReportLayoutPref\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportLayoutPref.U_BXPRptCdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPUsrID {
                get {
                    try {
                        return ((int)(this[this.tableReportLayoutPref.U_BXPUsrIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPUsrID\' in table \'ReportLayoutPref\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportLayoutPref.U_BXPUsrIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLayCdNull() {
                return this.IsNull(this.tableReportLayoutPref.U_BXPLayCdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLayCdNull() {
                this[this.tableReportLayoutPref.U_BXPLayCdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPRptCdNull() {
                return this.IsNull(this.tableReportLayoutPref.U_BXPRptCdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPRptCdNull() {
                this[this.tableReportLayoutPref.U_BXPRptCdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPUsrIDNull() {
                return this.IsNull(this.tableReportLayoutPref.U_BXPUsrIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPUsrIDNull() {
                this[this.tableReportLayoutPref.U_BXPUsrIDColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReportModuleDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPFILE;

            private global::System.Data.DataColumn columnU_BXPPrnNm;

            private global::System.Data.DataColumn columnU_BXPRPTCD;

            public global::System.Data.DataColumn FileColumn {
                get {
                    return this.U_BXPFILEColumn;
                }
            }

            public global::System.Data.DataColumn PrinterNameColumn {
                get {
                    return this.U_BXPPrnNmColumn;
                }
            }

            public global::System.Data.DataColumn RptCodeColumn {
                get {
                    return this.U_BXPRPTCDColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<ReportModuleRow> GetEnumerator() {
                foreach (ReportModuleRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ReportModule");
                this.ExtendedProperties.Add("BXTABLEID", "BxReportModule");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPREPORT");
                this.U_BXPFILEColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFILEColumn.ExtendedProperties.Add("BXATTRID", "File");
                this.U_BXPFILEColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.U_BXPPrnNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPPrnNmColumn.ExtendedProperties.Add("BXATTRID", "PrinterName");
                this.U_BXPPrnNmColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPRPTCDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPRPTCDColumn.ExtendedProperties.Add("BXATTRID", "RptCode");
                this.U_BXPRPTCDColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportModuleDataTable() {
                this.TableName = "ReportModule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportModuleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ReportModuleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFILEColumn {
                get {
                    return this.columnU_BXPFILE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPPrnNmColumn {
                get {
                    return this.columnU_BXPPrnNm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPRPTCDColumn {
                get {
                    return this.columnU_BXPRPTCD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportModuleRow this[int index] {
                get {
                    return ((ReportModuleRow)(this.Rows[index]));
                }
            }

            public event ReportModuleRowChangeEventHandler ReportModuleRowChanging;

            public event ReportModuleRowChangeEventHandler ReportModuleRowChanged;

            public event ReportModuleRowChangeEventHandler ReportModuleRowDeleting;

            public event ReportModuleRowChangeEventHandler ReportModuleRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReportModuleRow(ReportModuleRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportModuleRow AddReportModuleRow(string Code, string Name, string U_BXPFILE, string U_BXPPrnNm, string U_BXPRPTCD) {
                ReportModuleRow rowReportModuleRow = ((ReportModuleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPFILE,
                    U_BXPPrnNm,
                    U_BXPRPTCD};
                rowReportModuleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReportModuleRow);
                return rowReportModuleRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportModuleRow FindByCode(string Code) {
                return ((ReportModuleRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReportModuleDataTable cln = ((ReportModuleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportModuleDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPFILE = base.Columns["U_BXPFILE"];
                this.columnU_BXPPrnNm = base.Columns["U_BXPPrnNm"];
                this.columnU_BXPRPTCD = base.Columns["U_BXPRPTCD"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPFILE = new global::System.Data.DataColumn("U_BXPFILE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPFILE);
                this.columnU_BXPPrnNm = new global::System.Data.DataColumn("U_BXPPrnNm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPPrnNm);
                this.columnU_BXPRPTCD = new global::System.Data.DataColumn("U_BXPRPTCD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPRPTCD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReportModule_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPFILE.Caption = "File";
                this.columnU_BXPFILE.MaxLength = 254;
                this.columnU_BXPPrnNm.Caption = "Printer Name";
                this.columnU_BXPPrnNm.MaxLength = 100;
                this.columnU_BXPRPTCD.Caption = "Report Code";
                this.columnU_BXPRPTCD.MaxLength = 50;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportModuleRow NewReportModuleRow() {
                return ((ReportModuleRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportModuleRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReportModuleRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReportModuleRowChanged != null)) {
                    this.ReportModuleRowChanged(this, new ReportModuleRowChangeEvent(((ReportModuleRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReportModuleRowChanging != null)) {
                    this.ReportModuleRowChanging(this, new ReportModuleRowChangeEvent(((ReportModuleRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReportModuleRowDeleted != null)) {
                    this.ReportModuleRowDeleted(this, new ReportModuleRowChangeEvent(((ReportModuleRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReportModuleRowDeleting != null)) {
                    this.ReportModuleRowDeleting(this, new ReportModuleRowChangeEvent(((ReportModuleRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReportModuleRow(ReportModuleRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReportModuleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class ReportModuleRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private ReportModuleDataTable tableReportModule;

            public bool IsFileNull() {
                return this.IsU_BXPFILENull();
            }

            public bool IsFileEmpty() {
                try {
                    return (this.IsNull(this.tableReportModule.U_BXPFILEColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.File));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string File {
                get {
                    if (this.IsNull(this.tableReportModule.U_BXPFILEColumn)) {
                        return null;
                    }
                    return this.U_BXPFILE;
                }
                set {
                    this.U_BXPFILE = value;
                }
            }

            public bool IsPrinterNameNull() {
                return this.IsU_BXPPrnNmNull();
            }

            public bool IsPrinterNameEmpty() {
                try {
                    return (this.IsNull(this.tableReportModule.U_BXPPrnNmColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.PrinterName));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string PrinterName {
                get {
                    if (this.IsNull(this.tableReportModule.U_BXPPrnNmColumn)) {
                        return null;
                    }
                    return this.U_BXPPrnNm;
                }
                set {
                    this.U_BXPPrnNm = value;
                }
            }

            public bool IsRptCodeNull() {
                return this.IsU_BXPRPTCDNull();
            }

            public bool IsRptCodeEmpty() {
                try {
                    return (this.IsNull(this.tableReportModule.U_BXPRPTCDColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.RptCode));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string RptCode {
                get {
                    if (this.IsNull(this.tableReportModule.U_BXPRPTCDColumn)) {
                        return null;
                    }
                    return this.U_BXPRPTCD;
                }
                set {
                    this.U_BXPRPTCD = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportModuleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportModule = ((ReportModuleDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableReportModule.CodeColumn]));
                }
                set {
                    this[this.tableReportModule.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableReportModule.NameColumn]));
                }
                set {
                    this[this.tableReportModule.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFILE {
                get {
                    try {
                        return ((string)(this[this.tableReportModule.U_BXPFILEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFILE\' in table \'ReportModule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportModule.U_BXPFILEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPPrnNm {
                get {
                    try {
                        return ((string)(this[this.tableReportModule.U_BXPPrnNmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPPrnNm\' in table \'ReportModule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportModule.U_BXPPrnNmColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPRPTCD {
                get {
                    try {
                        return ((string)(this[this.tableReportModule.U_BXPRPTCDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPRPTCD\' in table \'ReportModule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportModule.U_BXPRPTCDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFILENull() {
                return this.IsNull(this.tableReportModule.U_BXPFILEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFILENull() {
                this[this.tableReportModule.U_BXPFILEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPPrnNmNull() {
                return this.IsNull(this.tableReportModule.U_BXPPrnNmColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPPrnNmNull() {
                this[this.tableReportModule.U_BXPPrnNmColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPRPTCDNull() {
                return this.IsNull(this.tableReportModule.U_BXPRPTCDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPRPTCDNull() {
                this[this.tableReportModule.U_BXPRPTCDColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReportTypeDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<ReportTypeRow> GetEnumerator() {
                foreach (ReportTypeRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ReportType");
                this.ExtendedProperties.Add("BXTABLEID", "BxReportType");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPRPTTP");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportTypeDataTable() {
                this.TableName = "ReportType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ReportTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportTypeRow this[int index] {
                get {
                    return ((ReportTypeRow)(this.Rows[index]));
                }
            }

            public event ReportTypeRowChangeEventHandler ReportTypeRowChanging;

            public event ReportTypeRowChangeEventHandler ReportTypeRowChanged;

            public event ReportTypeRowChangeEventHandler ReportTypeRowDeleting;

            public event ReportTypeRowChangeEventHandler ReportTypeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReportTypeRow(ReportTypeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportTypeRow AddReportTypeRow(string Code, string Name) {
                ReportTypeRow rowReportTypeRow = ((ReportTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name};
                rowReportTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReportTypeRow);
                return rowReportTypeRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportTypeRow FindByCode(string Code) {
                return ((ReportTypeRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReportTypeDataTable cln = ((ReportTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportTypeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReportType_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportTypeRow NewReportTypeRow() {
                return ((ReportTypeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportTypeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReportTypeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReportTypeRowChanged != null)) {
                    this.ReportTypeRowChanged(this, new ReportTypeRowChangeEvent(((ReportTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReportTypeRowChanging != null)) {
                    this.ReportTypeRowChanging(this, new ReportTypeRowChangeEvent(((ReportTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReportTypeRowDeleted != null)) {
                    this.ReportTypeRowDeleted(this, new ReportTypeRowChangeEvent(((ReportTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReportTypeRowDeleting != null)) {
                    this.ReportTypeRowDeleting(this, new ReportTypeRowChangeEvent(((ReportTypeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReportTypeRow(ReportTypeRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReportTypeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class ReportTypeRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private ReportTypeDataTable tableReportType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportType = ((ReportTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableReportType.CodeColumn]));
                }
                set {
                    this[this.tableReportType.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableReportType.NameColumn]));
                }
                set {
                    this[this.tableReportType.NameColumn] = value;
                }
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SequenceDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPLstNm;

            private global::System.Data.DataColumn columnU_BXPLtNmH;

            public global::System.Data.DataColumn LastNumberColumn {
                get {
                    return this.U_BXPLstNmColumn;
                }
            }

            public global::System.Data.DataColumn LastNumberHiColumn {
                get {
                    return this.U_BXPLtNmHColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<SequenceRow> GetEnumerator() {
                foreach (SequenceRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "Sequence");
                this.ExtendedProperties.Add("BXTABLEID", "BxSequence");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPSEQUENCE");
                this.U_BXPLstNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLstNmColumn.ExtendedProperties.Add("BXATTRID", "LastNumber");
                this.U_BXPLstNmColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPLstNmColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPLtNmHColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLtNmHColumn.ExtendedProperties.Add("BXATTRID", "LastNumberHi");
                this.U_BXPLtNmHColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPLtNmHColumn.ExtendedProperties.Add("BXDBNUM", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SequenceDataTable() {
                this.TableName = "Sequence";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SequenceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SequenceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLstNmColumn {
                get {
                    return this.columnU_BXPLstNm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLtNmHColumn {
                get {
                    return this.columnU_BXPLtNmH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SequenceRow this[int index] {
                get {
                    return ((SequenceRow)(this.Rows[index]));
                }
            }

            public event SequenceRowChangeEventHandler SequenceRowChanging;

            public event SequenceRowChangeEventHandler SequenceRowChanged;

            public event SequenceRowChangeEventHandler SequenceRowDeleting;

            public event SequenceRowChangeEventHandler SequenceRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSequenceRow(SequenceRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SequenceRow AddSequenceRow(string Code, string Name, int U_BXPLstNm, int U_BXPLtNmH) {
                SequenceRow rowSequenceRow = ((SequenceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPLstNm,
                    U_BXPLtNmH};
                rowSequenceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSequenceRow);
                return rowSequenceRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SequenceRow FindByCode(string Code) {
                return ((SequenceRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SequenceDataTable cln = ((SequenceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SequenceDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPLstNm = base.Columns["U_BXPLstNm"];
                this.columnU_BXPLtNmH = base.Columns["U_BXPLtNmH"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPLstNm = new global::System.Data.DataColumn("U_BXPLstNm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLstNm);
                this.columnU_BXPLtNmH = new global::System.Data.DataColumn("U_BXPLtNmH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLtNmH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Sequence_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPLstNm.Caption = "Last Number";
                this.columnU_BXPLtNmH.Caption = "Last Number Hi";
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SequenceRow NewSequenceRow() {
                return ((SequenceRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SequenceRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SequenceRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SequenceRowChanged != null)) {
                    this.SequenceRowChanged(this, new SequenceRowChangeEvent(((SequenceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SequenceRowChanging != null)) {
                    this.SequenceRowChanging(this, new SequenceRowChangeEvent(((SequenceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SequenceRowDeleted != null)) {
                    this.SequenceRowDeleted(this, new SequenceRowChangeEvent(((SequenceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SequenceRowDeleting != null)) {
                    this.SequenceRowDeleting(this, new SequenceRowChangeEvent(((SequenceRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSequenceRow(SequenceRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SequenceDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class SequenceRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private SequenceDataTable tableSequence;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SequenceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSequence = ((SequenceDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableSequence.CodeColumn]));
                }
                set {
                    this[this.tableSequence.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableSequence.NameColumn]));
                }
                set {
                    this[this.tableSequence.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPLstNm {
                get {
                    try {
                        return ((int)(this[this.tableSequence.U_BXPLstNmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLstNm\' in table \'Sequence\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSequence.U_BXPLstNmColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPLtNmH {
                get {
                    try {
                        return ((int)(this[this.tableSequence.U_BXPLtNmHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLtNmH\' in table \'Sequence\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSequence.U_BXPLtNmHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLstNmNull() {
                return this.IsNull(this.tableSequence.U_BXPLstNmColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLstNmNull() {
                this[this.tableSequence.U_BXPLstNmColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLtNmHNull() {
                return this.IsNull(this.tableSequence.U_BXPLtNmHColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLtNmHNull() {
                this[this.tableSequence.U_BXPLtNmHColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SyncConfigurationOptionsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnT_BXPOpt;

            private global::System.Data.DataColumn columnT_BXPValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<SyncConfigurationOptionsRow> GetEnumerator() {
                foreach (SyncConfigurationOptionsRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "SyncConfigurationOptions");
                this.ExtendedProperties.Add("BXTABLEID", "BxSyncConfigurationOptions");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPSYNCOBJCO");
                this.T_BXPOptColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_BXPOptColumn.ExtendedProperties.Add("BXATTRID", "Option");
                this.T_BXPOptColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_BXPOptColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                this.T_BXPValueColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_BXPValueColumn.ExtendedProperties.Add("BXATTRID", "Value");
                this.T_BXPValueColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.T_BXPValueColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncConfigurationOptionsDataTable() {
                this.TableName = "SyncConfigurationOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SyncConfigurationOptionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SyncConfigurationOptionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_BXPOptColumn {
                get {
                    return this.columnT_BXPOpt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_BXPValueColumn {
                get {
                    return this.columnT_BXPValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncConfigurationOptionsRow this[int index] {
                get {
                    return ((SyncConfigurationOptionsRow)(this.Rows[index]));
                }
            }

            public event SyncConfigurationOptionsRowChangeEventHandler SyncConfigurationOptionsRowChanging;

            public event SyncConfigurationOptionsRowChangeEventHandler SyncConfigurationOptionsRowChanged;

            public event SyncConfigurationOptionsRowChangeEventHandler SyncConfigurationOptionsRowDeleting;

            public event SyncConfigurationOptionsRowChangeEventHandler SyncConfigurationOptionsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSyncConfigurationOptionsRow(SyncConfigurationOptionsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncConfigurationOptionsRow AddSyncConfigurationOptionsRow(string Code, string Name, string T_BXPOpt, string T_BXPValue) {
                SyncConfigurationOptionsRow rowSyncConfigurationOptionsRow = ((SyncConfigurationOptionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    T_BXPOpt,
                    T_BXPValue};
                rowSyncConfigurationOptionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSyncConfigurationOptionsRow);
                return rowSyncConfigurationOptionsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncConfigurationOptionsRow FindByCode(string Code) {
                return ((SyncConfigurationOptionsRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SyncConfigurationOptionsDataTable cln = ((SyncConfigurationOptionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SyncConfigurationOptionsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnT_BXPOpt = base.Columns["T_BXPOpt"];
                this.columnT_BXPValue = base.Columns["T_BXPValue"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnT_BXPOpt = new global::System.Data.DataColumn("T_BXPOpt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPOpt);
                this.columnT_BXPValue = new global::System.Data.DataColumn("T_BXPValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SyncConfigurationOptions_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnT_BXPOpt.Caption = "Option";
                this.columnT_BXPOpt.MaxLength = 100;
                this.columnT_BXPValue.Caption = "Value";
                this.columnT_BXPValue.MaxLength = 254;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncConfigurationOptionsRow NewSyncConfigurationOptionsRow() {
                return ((SyncConfigurationOptionsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SyncConfigurationOptionsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SyncConfigurationOptionsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SyncConfigurationOptionsRowChanged != null)) {
                    this.SyncConfigurationOptionsRowChanged(this, new SyncConfigurationOptionsRowChangeEvent(((SyncConfigurationOptionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SyncConfigurationOptionsRowChanging != null)) {
                    this.SyncConfigurationOptionsRowChanging(this, new SyncConfigurationOptionsRowChangeEvent(((SyncConfigurationOptionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SyncConfigurationOptionsRowDeleted != null)) {
                    this.SyncConfigurationOptionsRowDeleted(this, new SyncConfigurationOptionsRowChangeEvent(((SyncConfigurationOptionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SyncConfigurationOptionsRowDeleting != null)) {
                    this.SyncConfigurationOptionsRowDeleting(this, new SyncConfigurationOptionsRowChangeEvent(((SyncConfigurationOptionsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSyncConfigurationOptionsRow(SyncConfigurationOptionsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SyncConfigurationOptionsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class SyncConfigurationOptionsRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private SyncConfigurationOptionsDataTable tableSyncConfigurationOptions;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SyncConfigurationOptionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSyncConfigurationOptions = ((SyncConfigurationOptionsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableSyncConfigurationOptions.CodeColumn]));
                }
                set {
                    this[this.tableSyncConfigurationOptions.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableSyncConfigurationOptions.NameColumn]));
                }
                set {
                    this[this.tableSyncConfigurationOptions.NameColumn] = value;
                }
            }
        }

        public partial class SyncQueueDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncQueueDataTable() {
                this.TableName = "SyncQueue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SyncQueueDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SyncQueueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPAddOnColumn {
                get {
                    return this.columnU_BXPAddOn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPCDateColumn {
                get {
                    return this.columnU_BXPCDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPCTimeColumn {
                get {
                    return this.columnU_BXPCTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPErrMsColumn {
                get {
                    return this.columnU_BXPErrMs;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPKColColumn {
                get {
                    return this.columnU_BXPKCol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPKValColumn {
                get {
                    return this.columnU_BXPKVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPMDateColumn {
                get {
                    return this.columnU_BXPMDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPMTimeColumn {
                get {
                    return this.columnU_BXPMTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPOTypeColumn {
                get {
                    return this.columnU_BXPOType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPPrcsdColumn {
                get {
                    return this.columnU_BXPPrcsd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPPStatColumn {
                get {
                    return this.columnU_BXPPStat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPRDataColumn {
                get {
                    return this.columnU_BXPRData;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTTypeColumn {
                get {
                    return this.columnU_BXPTType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncQueueRow this[int index] {
                get {
                    return ((SyncQueueRow)(this.Rows[index]));
                }
            }

            public event SyncQueueRowChangeEventHandler SyncQueueRowChanging;

            public event SyncQueueRowChangeEventHandler SyncQueueRowChanged;

            public event SyncQueueRowChangeEventHandler SyncQueueRowDeleting;

            public event SyncQueueRowChangeEventHandler SyncQueueRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSyncQueueRow(SyncQueueRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncQueueRow AddSyncQueueRow(string Code, string Name, string U_BXPAddOn, global::System.DateTime U_BXPCDate, short U_BXPCTime, string U_BXPErrMs, string U_BXPKCol, string U_BXPKVal, global::System.DateTime U_BXPMDate, short U_BXPMTime, string U_BXPOType, string U_BXPPrcsd, string U_BXPPStat, string U_BXPRData, string U_BXPTType) {
                SyncQueueRow rowSyncQueueRow = ((SyncQueueRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPAddOn,
                    U_BXPCDate,
                    U_BXPCTime,
                    U_BXPErrMs,
                    U_BXPKCol,
                    U_BXPKVal,
                    U_BXPMDate,
                    U_BXPMTime,
                    U_BXPOType,
                    U_BXPPrcsd,
                    U_BXPPStat,
                    U_BXPRData,
                    U_BXPTType};
                rowSyncQueueRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSyncQueueRow);
                return rowSyncQueueRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncQueueRow FindByCode(string Code) {
                return ((SyncQueueRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SyncQueueDataTable cln = ((SyncQueueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SyncQueueDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPAddOn = base.Columns["U_BXPAddOn"];
                this.columnU_BXPCDate = base.Columns["U_BXPCDate"];
                this.columnU_BXPCTime = base.Columns["U_BXPCTime"];
                this.columnU_BXPErrMs = base.Columns["U_BXPErrMs"];
                this.columnU_BXPKCol = base.Columns["U_BXPKCol"];
                this.columnU_BXPKVal = base.Columns["U_BXPKVal"];
                this.columnU_BXPMDate = base.Columns["U_BXPMDate"];
                this.columnU_BXPMTime = base.Columns["U_BXPMTime"];
                this.columnU_BXPOType = base.Columns["U_BXPOType"];
                this.columnU_BXPPrcsd = base.Columns["U_BXPPrcsd"];
                this.columnU_BXPPStat = base.Columns["U_BXPPStat"];
                this.columnU_BXPRData = base.Columns["U_BXPRData"];
                this.columnU_BXPTType = base.Columns["U_BXPTType"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPAddOn = new global::System.Data.DataColumn("U_BXPAddOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPAddOn);
                this.columnU_BXPCDate = new global::System.Data.DataColumn("U_BXPCDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPCDate);
                this.columnU_BXPCTime = new global::System.Data.DataColumn("U_BXPCTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPCTime);
                this.columnU_BXPErrMs = new global::System.Data.DataColumn("U_BXPErrMs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPErrMs);
                this.columnU_BXPKCol = new global::System.Data.DataColumn("U_BXPKCol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPKCol);
                this.columnU_BXPKVal = new global::System.Data.DataColumn("U_BXPKVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPKVal);
                this.columnU_BXPMDate = new global::System.Data.DataColumn("U_BXPMDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMDate);
                this.columnU_BXPMTime = new global::System.Data.DataColumn("U_BXPMTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMTime);
                this.columnU_BXPOType = new global::System.Data.DataColumn("U_BXPOType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPOType);
                this.columnU_BXPPrcsd = new global::System.Data.DataColumn("U_BXPPrcsd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPPrcsd);
                this.columnU_BXPPStat = new global::System.Data.DataColumn("U_BXPPStat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPPStat);
                this.columnU_BXPRData = new global::System.Data.DataColumn("U_BXPRData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPRData);
                this.columnU_BXPTType = new global::System.Data.DataColumn("U_BXPTType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPTType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SyncQueue_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPAddOn.Caption = "Add On";
                this.columnU_BXPAddOn.MaxLength = 100;
                this.columnU_BXPCDate.Caption = "Created Date";
                this.columnU_BXPCTime.Caption = "Created Time";
                this.columnU_BXPErrMs.Caption = "Error Message";
                this.columnU_BXPErrMs.MaxLength = 240;
                this.columnU_BXPKCol.Caption = "Key Columns";
                this.columnU_BXPKCol.MaxLength = 254;
                this.columnU_BXPKVal.Caption = "Key Values";
                this.columnU_BXPKVal.MaxLength = 254;
                this.columnU_BXPMDate.Caption = "Modify Date";
                this.columnU_BXPMTime.Caption = "Modify Time";
                this.columnU_BXPOType.Caption = "Obj Type";
                this.columnU_BXPOType.MaxLength = 20;
                this.columnU_BXPPrcsd.Caption = "Processed";
                this.columnU_BXPPrcsd.MaxLength = 1;
                this.columnU_BXPPStat.Caption = "Process State";
                this.columnU_BXPPStat.MaxLength = 1;
                this.columnU_BXPRData.Caption = "Retry Data";
                this.columnU_BXPRData.MaxLength = 70;
                this.columnU_BXPTType.Caption = "Transaction Type";
                this.columnU_BXPTType.MaxLength = 1;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncQueueRow NewSyncQueueRow() {
                return ((SyncQueueRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SyncQueueRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SyncQueueRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SyncQueueRowChanged != null)) {
                    this.SyncQueueRowChanged(this, new SyncQueueRowChangeEvent(((SyncQueueRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SyncQueueRowChanging != null)) {
                    this.SyncQueueRowChanging(this, new SyncQueueRowChangeEvent(((SyncQueueRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SyncQueueRowDeleted != null)) {
                    this.SyncQueueRowDeleted(this, new SyncQueueRowChangeEvent(((SyncQueueRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SyncQueueRowDeleting != null)) {
                    this.SyncQueueRowDeleting(this, new SyncQueueRowChangeEvent(((SyncQueueRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSyncQueueRow(SyncQueueRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SyncQueueDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class SyncQueueRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            private SyncQueueDataTable tableSyncQueue;

            public bool IsErrorMessageNull() {
                return this.IsU_BXPErrMsNull();
            }

            public bool IsErrorMessageEmpty() {
                try {
                    return (this.IsNull(this.tableSyncQueue.U_BXPErrMsColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ErrorMessage));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string ErrorMessage {
                get {
                    if (this.IsNull(this.tableSyncQueue.U_BXPErrMsColumn)) {
                        return null;
                    }
                    return this.U_BXPErrMs;
                }
                set {
                    this.U_BXPErrMs = value;
                }
            }

            public bool IsObjTypeNull() {
                return this.IsU_BXPOTypeNull();
            }

            public bool IsObjTypeEmpty() {
                try {
                    return (this.IsNull(this.tableSyncQueue.U_BXPOTypeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ObjType));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string ObjType {
                get {
                    if (this.IsNull(this.tableSyncQueue.U_BXPOTypeColumn)) {
                        return null;
                    }
                    return this.U_BXPOType;
                }
                set {
                    this.U_BXPOType = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SyncQueueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSyncQueue = ((SyncQueueDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableSyncQueue.CodeColumn]));
                }
                set {
                    this[this.tableSyncQueue.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableSyncQueue.NameColumn]));
                }
                set {
                    this[this.tableSyncQueue.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPAddOn {
                get {
                    try {
                        return ((string)(this[this.tableSyncQueue.U_BXPAddOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPAddOn\' in table \'SyncQueue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncQueue.U_BXPAddOnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.DateTime U_BXPCDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSyncQueue.U_BXPCDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPCDate\' in table \'SyncQueue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncQueue.U_BXPCDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal short U_BXPCTime {
                get {
                    try {
                        return ((short)(this[this.tableSyncQueue.U_BXPCTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPCTime\' in table \'SyncQueue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncQueue.U_BXPCTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPErrMs {
                get {
                    try {
                        return ((string)(this[this.tableSyncQueue.U_BXPErrMsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPErrMs\' in table \'SyncQueue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncQueue.U_BXPErrMsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPKCol {
                get {
                    try {
                        return ((string)(this[this.tableSyncQueue.U_BXPKColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPKCol\' in table \'SyncQueue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncQueue.U_BXPKColColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPKVal {
                get {
                    try {
                        return ((string)(this[this.tableSyncQueue.U_BXPKValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPKVal\' in table \'SyncQueue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncQueue.U_BXPKValColumn] = value;
                }
            }
        }

        public partial class TranslationsInUserLanguagesDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TranslationsInUserLanguagesRowChanging != null)) {
                    this.TranslationsInUserLanguagesRowChanging(this, new TranslationsInUserLanguagesRowChangeEvent(((TranslationsInUserLanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TranslationsInUserLanguagesRowDeleted != null)) {
                    this.TranslationsInUserLanguagesRowDeleted(this, new TranslationsInUserLanguagesRowChangeEvent(((TranslationsInUserLanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TranslationsInUserLanguagesRowDeleting != null)) {
                    this.TranslationsInUserLanguagesRowDeleting(this, new TranslationsInUserLanguagesRowChangeEvent(((TranslationsInUserLanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTranslationsInUserLanguagesRow(TranslationsInUserLanguagesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TranslationsInUserLanguagesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class TranslationsInUserLanguagesRow : global::System.Data.DataRow {

            private TranslationsInUserLanguagesDataTable tableTranslationsInUserLanguages;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TranslationsInUserLanguagesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTranslationsInUserLanguages = ((TranslationsInUserLanguagesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int TranEntry {
                get {
                    try {
                        return ((int)(this[this.tableTranslationsInUserLanguages.TranEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TranEntry\' in table \'TranslationsInUserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTranslationsInUserLanguages.TranEntryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LangCode {
                get {
                    try {
                        return ((int)(this[this.tableTranslationsInUserLanguages.LangCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LangCode\' in table \'TranslationsInUserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTranslationsInUserLanguages.LangCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Trans {
                get {
                    try {
                        return ((string)(this[this.tableTranslationsInUserLanguages.TransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Trans\' in table \'TranslationsInUserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTranslationsInUserLanguages.TransColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTranEntryNull() {
                return this.IsNull(this.tableTranslationsInUserLanguages.TranEntryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranEntryNull() {
                this[this.tableTranslationsInUserLanguages.TranEntryColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLangCodeNull() {
                return this.IsNull(this.tableTranslationsInUserLanguages.LangCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLangCodeNull() {
                this[this.tableTranslationsInUserLanguages.LangCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransNull() {
                return this.IsNull(this.tableTranslationsInUserLanguages.TransColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransNull() {
                this[this.tableTranslationsInUserLanguages.TransColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UserLanguagesDataTable : global::System.Data.DataTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnDataSource;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnShortName;

            private global::System.Data.DataColumn columnSysLang;

            private global::System.Data.DataColumn columnUserSign;

            public global::System.Data.DataColumn CodeSBOColumn {
                get {
                    return this.CodeColumn;
                }
            }

            public global::System.Data.DataColumn LanguageFullNameSBOColumn {
                get {
                    return this.NameColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<UserLanguagesRow> GetEnumerator() {
                foreach (UserLanguagesRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "UserLanguages");
                this.ExtendedProperties.Add("BXTABLEID", "BxUserLanguages");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OLNG");
                this.CodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CodeColumn.ExtendedProperties.Add("BXATTRID", "Code");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.CodeColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DataSourceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DataSourceColumn.ExtendedProperties.Add("BXATTRID", "DataSource");
                this.DataSourceColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.DataSourceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.NameColumn.ExtendedProperties.Add("BXATTRID", "LanguageFullName");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ShortNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ShortNameColumn.ExtendedProperties.Add("BXATTRID", "ShortName");
                this.ShortNameColumn.ExtendedProperties.Add("BXEDITSIZE", 10);
                this.ShortNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.SysLangColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.SysLangColumn.ExtendedProperties.Add("BXATTRID", "RelatedSystemLanguage");
                this.SysLangColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.SysLangColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.SysLangColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UserSignColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.UserSignColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.UserSignColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.UserSignColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLanguagesDataTable() {
                this.TableName = "UserLanguages";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserLanguagesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UserLanguagesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceColumn {
                get {
                    return this.columnDataSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortNameColumn {
                get {
                    return this.columnShortName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SysLangColumn {
                get {
                    return this.columnSysLang;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserSignColumn {
                get {
                    return this.columnUserSign;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLanguagesRow this[int index] {
                get {
                    return ((UserLanguagesRow)(this.Rows[index]));
                }
            }

            public event UserLanguagesRowChangeEventHandler UserLanguagesRowChanging;

            public event UserLanguagesRowChangeEventHandler UserLanguagesRowChanged;

            public event UserLanguagesRowChangeEventHandler UserLanguagesRowDeleting;

            public event UserLanguagesRowChangeEventHandler UserLanguagesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUserLanguagesRow(UserLanguagesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLanguagesRow AddUserLanguagesRow(int Code, string DataSource, string Name, string ShortName, int SysLang, int UserSign) {
                UserLanguagesRow rowUserLanguagesRow = ((UserLanguagesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    DataSource,
                    Name,
                    ShortName,
                    SysLang,
                    UserSign};
                rowUserLanguagesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUserLanguagesRow);
                return rowUserLanguagesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UserLanguagesDataTable cln = ((UserLanguagesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserLanguagesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnDataSource = base.Columns["DataSource"];
                this.columnName = base.Columns["Name"];
                this.columnShortName = base.Columns["ShortName"];
                this.columnSysLang = base.Columns["SysLang"];
                this.columnUserSign = base.Columns["UserSign"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnShortName = new global::System.Data.DataColumn("ShortName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortName);
                this.columnSysLang = new global::System.Data.DataColumn("SysLang", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSysLang);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                this.columnCode.Caption = "Code";
                this.columnDataSource.Caption = "Data Source";
                this.columnDataSource.MaxLength = 1;
                this.columnName.Caption = "Language Full Name";
                this.columnName.MaxLength = 100;
                this.columnShortName.Caption = "Short Name";
                this.columnShortName.MaxLength = 10;
                this.columnSysLang.Caption = "Related System Language";
                this.columnUserSign.Caption = "User Sign";
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLanguagesRow NewUserLanguagesRow() {
                return ((UserLanguagesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserLanguagesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserLanguagesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UserLanguagesRowChanged != null)) {
                    this.UserLanguagesRowChanged(this, new UserLanguagesRowChangeEvent(((UserLanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UserLanguagesRowChanging != null)) {
                    this.UserLanguagesRowChanging(this, new UserLanguagesRowChangeEvent(((UserLanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UserLanguagesRowDeleted != null)) {
                    this.UserLanguagesRowDeleted(this, new UserLanguagesRowChangeEvent(((UserLanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UserLanguagesRowDeleting != null)) {
                    this.UserLanguagesRowDeleting(this, new UserLanguagesRowChangeEvent(((UserLanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUserLanguagesRow(UserLanguagesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UserLanguagesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class UserLanguagesRow : global::System.Data.DataRow {

            private UserLanguagesDataTable tableUserLanguages;

            public bool IsCodeSBONull() {
                return this.IsCodeNull();
            }

            public bool IsCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableUserLanguages.CodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.CodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int CodeSBO {
                get {
                    if (this.IsNull(this.tableUserLanguages.CodeColumn)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.Code;
                }
                set {
                    this.Code = value;
                }
            }

            public bool IsLanguageFullNameSBONull() {
                return this.IsNameNull();
            }

            public bool IsLanguageFullNameSBOEmpty() {
                try {
                    return (this.IsNull(this.tableUserLanguages.NameColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.LanguageFullNameSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string LanguageFullNameSBO {
                get {
                    if (this.IsNull(this.tableUserLanguages.NameColumn)) {
                        return null;
                    }
                    return this.Name;
                }
                set {
                    this.Name = value;
                }
            }

            public bool IsRelatedSystemLanguageSBONull() {
                return this.IsSysLangNull();
            }

            public bool IsRelatedSystemLanguageSBOEmpty() {
                try {
                    return (this.IsNull(this.tableUserLanguages.SysLangColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.RelatedSystemLanguageSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int RelatedSystemLanguageSBO {
                get {
                    if (this.IsNull(this.tableUserLanguages.SysLangColumn)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.SysLang;
                }
                set {
                    this.SysLang = value;
                }
            }
        }

        public partial class UserPermissionDataTable : global::System.Data.DataTable {

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "UserPermission");
                this.ExtendedProperties.Add("BXTABLEID", "BxUserPermission");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "USR3");
                this.PermissionColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PermissionColumn.ExtendedProperties.Add("BXATTRID", "Permission");
                this.PermissionColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.PermissionColumn.ExtendedProperties.Add("BXVVCLASSOBJ", TxDataSet.VVPermission.Me);
                this.PermissionColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PermIdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PermIdColumn.ExtendedProperties.Add("BXATTRID", "PermissionID");
                this.PermIdColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.PermIdColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserLinkColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UserLinkColumn.ExtendedProperties.Add("BXATTRID", "UserLink");
                this.UserLinkColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.UserLinkColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.UserLinkColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserPermissionDataTable() {
                this.TableName = "UserPermission";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserPermissionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UserPermissionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PermissionColumn {
                get {
                    return this.columnPermission;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PermIdColumn {
                get {
                    return this.columnPermId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserLinkColumn {
                get {
                    return this.columnUserLink;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserPermissionRow this[int index] {
                get {
                    return ((UserPermissionRow)(this.Rows[index]));
                }
            }

            public event UserPermissionRowChangeEventHandler UserPermissionRowChanging;

            public event UserPermissionRowChangeEventHandler UserPermissionRowChanged;

            public event UserPermissionRowChangeEventHandler UserPermissionRowDeleting;

            public event UserPermissionRowChangeEventHandler UserPermissionRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUserPermissionRow(UserPermissionRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserPermissionRow AddUserPermissionRow(string Permission, string PermId, int UserLink) {
                UserPermissionRow rowUserPermissionRow = ((UserPermissionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Permission,
                    PermId,
                    UserLink};
                rowUserPermissionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUserPermissionRow);
                return rowUserPermissionRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UserPermissionDataTable cln = ((UserPermissionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserPermissionDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnPermission = base.Columns["Permission"];
                this.columnPermId = base.Columns["PermId"];
                this.columnUserLink = base.Columns["UserLink"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnPermission = new global::System.Data.DataColumn("Permission", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermission);
                this.columnPermId = new global::System.Data.DataColumn("PermId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermId);
                this.columnUserLink = new global::System.Data.DataColumn("UserLink", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserLink);
                this.columnPermission.Caption = "Permission";
                this.columnPermission.MaxLength = 1;
                this.columnPermId.Caption = "Permission ID";
                this.columnPermId.MaxLength = 20;
                this.columnUserLink.Caption = "User Link";
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserPermissionRow NewUserPermissionRow() {
                return ((UserPermissionRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserPermissionRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserPermissionRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UserPermissionRowChanged != null)) {
                    this.UserPermissionRowChanged(this, new UserPermissionRowChangeEvent(((UserPermissionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UserPermissionRowChanging != null)) {
                    this.UserPermissionRowChanging(this, new UserPermissionRowChangeEvent(((UserPermissionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UserPermissionRowDeleted != null)) {
                    this.UserPermissionRowDeleted(this, new UserPermissionRowChangeEvent(((UserPermissionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UserPermissionRowDeleting != null)) {
                    this.UserPermissionRowDeleting(this, new UserPermissionRowChangeEvent(((UserPermissionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUserPermissionRow(UserPermissionRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UserPermissionDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class UserPermissionRow : global::System.Data.DataRow {

            private UserPermissionDataTable tableUserPermission;

            public bool IsPermissionSBONull() {
                return this.IsPermissionNull();
            }

            public bool IsPermissionSBOEmpty() {
                try {
                    return (this.IsNull(this.tableUserPermission.PermissionColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.PermissionSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public TxDataSet.VVPermissionEnum PermissionSBO {
                get {
                    return TxDataSet.VVPermission.ToEnum(this.Permission);
                }
                set {
                    this.Permission = TxDataSet.VVPermission.ToString(value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserPermissionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserPermission = ((UserPermissionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Permission {
                get {
                    try {
                        return ((string)(this[this.tableUserPermission.PermissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Permission\' in table \'UserPermission\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserPermission.PermissionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string PermId {
                get {
                    try {
                        return ((string)(this[this.tableUserPermission.PermIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PermId\' in table \'UserPermission\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserPermission.PermIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int UserLink {
                get {
                    try {
                        return ((int)(this[this.tableUserPermission.UserLinkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserLink\' in table \'UserPermission\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserPermission.UserLinkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPermissionNull() {
                return this.IsNull(this.tableUserPermission.PermissionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPermissionNull() {
                this[this.tableUserPermission.PermissionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPermIdNull() {
                return this.IsNull(this.tableUserPermission.PermIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPermIdNull() {
                this[this.tableUserPermission.PermIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserLinkNull() {
                return this.IsNull(this.tableUserPermission.UserLinkColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserLinkNull() {
                this[this.tableUserPermission.UserLinkColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UsersDataTable : global::System.Data.DataTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnINTERNAL_K;

            private global::System.Data.DataColumn columnUSER_CODE;

            public global::System.Data.DataColumn InternalKeySBOColumn {
                get {
                    return this.INTERNAL_KColumn;
                }
            }

            public global::System.Data.DataColumn UserCodeSBOColumn {
                get {
                    return this.USER_CODEColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<UsersRow> GetEnumerator() {
                foreach (UsersRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "Users");
                this.ExtendedProperties.Add("BXTABLEID", "BxUsers");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OUSR");
                this.INTERNAL_KColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.INTERNAL_KColumn.ExtendedProperties.Add("BXATTRID", "InternalKey");
                this.INTERNAL_KColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.INTERNAL_KColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.INTERNAL_KColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.USER_CODEColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.USER_CODEColumn.ExtendedProperties.Add("BXATTRID", "UserCode");
                this.USER_CODEColumn.ExtendedProperties.Add("BXEDITSIZE", 25);
                this.USER_CODEColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersDataTable() {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UsersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INTERNAL_KColumn {
                get {
                    return this.columnINTERNAL_K;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USER_CODEColumn {
                get {
                    return this.columnUSER_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow this[int index] {
                get {
                    return ((UsersRow)(this.Rows[index]));
                }
            }

            public event UsersRowChangeEventHandler UsersRowChanging;

            public event UsersRowChangeEventHandler UsersRowChanged;

            public event UsersRowChangeEventHandler UsersRowDeleting;

            public event UsersRowChangeEventHandler UsersRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUsersRow(UsersRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow AddUsersRow(int INTERNAL_K, string USER_CODE) {
                UsersRow rowUsersRow = ((UsersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    INTERNAL_K,
                    USER_CODE};
                rowUsersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUsersRow);
                return rowUsersRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UsersDataTable cln = ((UsersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UsersDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnINTERNAL_K = base.Columns["INTERNAL_K"];
                this.columnUSER_CODE = base.Columns["USER_CODE"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnINTERNAL_K = new global::System.Data.DataColumn("INTERNAL_K", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINTERNAL_K);
                this.columnUSER_CODE = new global::System.Data.DataColumn("USER_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSER_CODE);
                this.columnINTERNAL_K.Caption = "Internal Key";
                this.columnUSER_CODE.Caption = "User Code";
                this.columnUSER_CODE.MaxLength = 25;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow NewUsersRow() {
                return ((UsersRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsersRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UsersRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UsersRowChanged != null)) {
                    this.UsersRowChanged(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UsersRowChanging != null)) {
                    this.UsersRowChanging(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UsersRowDeleted != null)) {
                    this.UsersRowDeleted(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UsersRowDeleting != null)) {
                    this.UsersRowDeleting(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUsersRow(UsersRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UsersDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class UsersRow : global::System.Data.DataRow {

            private UsersDataTable tableUsers;

            public bool IsInternalKeySBONull() {
                return this.IsINTERNAL_KNull();
            }

            public bool IsInternalKeySBOEmpty() {
                try {
                    return (this.IsNull(this.tableUsers.INTERNAL_KColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.InternalKeySBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int InternalKeySBO {
                get {
                    if (this.IsNull(this.tableUsers.INTERNAL_KColumn)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.INTERNAL_K;
                }
                set {
                    this.INTERNAL_K = value;
                }
            }

            public bool IsUserCodeSBONull() {
                return this.IsUSER_CODENull();
            }

            public bool IsUserCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableUsers.USER_CODEColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.UserCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string UserCodeSBO {
                get {
                    if (this.IsNull(this.tableUsers.USER_CODEColumn)) {
                        return null;
                    }
                    return this.USER_CODE;
                }
                set {
                    this.USER_CODE = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUsers = ((UsersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int INTERNAL_K {
                get {
                    try {
                        return ((int)(this[this.tableUsers.INTERNAL_KColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INTERNAL_K\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.INTERNAL_KColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string USER_CODE {
                get {
                    try {
                        return ((string)(this[this.tableUsers.USER_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_CODE\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.USER_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINTERNAL_KNull() {
                return this.IsNull(this.tableUsers.INTERNAL_KColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINTERNAL_KNull() {
                this[this.tableUsers.INTERNAL_KColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSER_CODENull() {
                return this.IsNull(this.tableUsers.USER_CODEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSER_CODENull() {
                this[this.tableUsers.USER_CODEColumn] = global::System.Convert.DBNull;
            }
        }

        public partial class TranslationCustomizationDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPAddOn;

            private global::System.Data.DataColumn columnU_BXPComm;

            private global::System.Data.DataColumn columnU_BXPCust;

            private global::System.Data.DataColumn columnU_BXPKey;

            private global::System.Data.DataColumn columnU_BXPLang;

            private global::System.Data.DataColumn columnU_BXPResNm;

            private global::System.Data.DataColumn columnU_BXPUser;

            private global::System.Data.DataColumn columnU_BXPValue;

            public global::System.Data.DataColumn AddOnColumn {
                get {
                    return this.U_BXPAddOnColumn;
                }
            }

            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.U_BXPCommColumn;
                }
            }

            public global::System.Data.DataColumn CustomizedColumn {
                get {
                    return this.U_BXPCustColumn;
                }
            }

            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.U_BXPKeyColumn;
                }
            }

            public global::System.Data.DataColumn LanguageColumn {
                get {
                    return this.U_BXPLangColumn;
                }
            }

            public global::System.Data.DataColumn ResourceFileNameColumn {
                get {
                    return this.U_BXPResNmColumn;
                }
            }

            public global::System.Data.DataColumn UserCodeColumn {
                get {
                    return this.U_BXPUserColumn;
                }
            }

            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.U_BXPValueColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<TranslationCustomizationRow> GetEnumerator() {
                foreach (TranslationCustomizationRow row in this.Rows) {
                    yield return row;
                }
            }

            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "TranslationCustomization");
                this.ExtendedProperties.Add("BXTABLEID", "BxTranslationCustomization");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPTRANCUST");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXATTRID", "AddOn");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPCommColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCommColumn.ExtendedProperties.Add("BXATTRID", "Comments");
                this.U_BXPCommColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.U_BXPCustColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCustColumn.ExtendedProperties.Add("BXATTRID", "Customized");
                this.U_BXPCustColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPCustColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_BXPCustColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_BXPKeyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPKeyColumn.ExtendedProperties.Add("BXATTRID", "Key");
                this.U_BXPKeyColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.U_BXPLangColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLangColumn.ExtendedProperties.Add("BXATTRID", "Language");
                this.U_BXPLangColumn.ExtendedProperties.Add("BXEDITSIZE", 10);
                this.U_BXPResNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPResNmColumn.ExtendedProperties.Add("BXATTRID", "ResourceFileName");
                this.U_BXPResNmColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPUserColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPUserColumn.ExtendedProperties.Add("BXATTRID", "UserCode");
                this.U_BXPUserColumn.ExtendedProperties.Add("BXEDITSIZE", 25);
                this.U_BXPValueColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPValueColumn.ExtendedProperties.Add("BXATTRID", "Value");
                this.U_BXPValueColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
            }

            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationCustomizationDataTable() {
                this.TableName = "TranslationCustomization";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TranslationCustomizationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TranslationCustomizationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPAddOnColumn {
                get {
                    return this.columnU_BXPAddOn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPCommColumn {
                get {
                    return this.columnU_BXPComm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPCustColumn {
                get {
                    return this.columnU_BXPCust;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPKeyColumn {
                get {
                    return this.columnU_BXPKey;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLangColumn {
                get {
                    return this.columnU_BXPLang;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPResNmColumn {
                get {
                    return this.columnU_BXPResNm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPUserColumn {
                get {
                    return this.columnU_BXPUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPValueColumn {
                get {
                    return this.columnU_BXPValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationCustomizationRow this[int index] {
                get {
                    return ((TranslationCustomizationRow)(this.Rows[index]));
                }
            }

            public event TranslationCustomizationRowChangeEventHandler TranslationCustomizationRowChanging;

            public event TranslationCustomizationRowChangeEventHandler TranslationCustomizationRowChanged;

            public event TranslationCustomizationRowChangeEventHandler TranslationCustomizationRowDeleting;

            public event TranslationCustomizationRowChangeEventHandler TranslationCustomizationRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTranslationCustomizationRow(TranslationCustomizationRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationCustomizationRow AddTranslationCustomizationRow(string Code, string Name, string U_BXPAddOn, string U_BXPComm, string U_BXPCust, string U_BXPKey, string U_BXPLang, string U_BXPResNm, string U_BXPUser, string U_BXPValue) {
                TranslationCustomizationRow rowTranslationCustomizationRow = ((TranslationCustomizationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPAddOn,
                    U_BXPComm,
                    U_BXPCust,
                    U_BXPKey,
                    U_BXPLang,
                    U_BXPResNm,
                    U_BXPUser,
                    U_BXPValue};
                rowTranslationCustomizationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTranslationCustomizationRow);
                return rowTranslationCustomizationRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationCustomizationRow FindByCode(string Code) {
                return ((TranslationCustomizationRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TranslationCustomizationDataTable cln = ((TranslationCustomizationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TranslationCustomizationDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPAddOn = base.Columns["U_BXPAddOn"];
                this.columnU_BXPComm = base.Columns["U_BXPComm"];
                this.columnU_BXPCust = base.Columns["U_BXPCust"];
                this.columnU_BXPKey = base.Columns["U_BXPKey"];
                this.columnU_BXPLang = base.Columns["U_BXPLang"];
                this.columnU_BXPResNm = base.Columns["U_BXPResNm"];
                this.columnU_BXPUser = base.Columns["U_BXPUser"];
                this.columnU_BXPValue = base.Columns["U_BXPValue"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPAddOn = new global::System.Data.DataColumn("U_BXPAddOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPAddOn);
                this.columnU_BXPComm = new global::System.Data.DataColumn("U_BXPComm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPComm);
                this.columnU_BXPCust = new global::System.Data.DataColumn("U_BXPCust", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPCust);
                this.columnU_BXPKey = new global::System.Data.DataColumn("U_BXPKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPKey);
                this.columnU_BXPLang = new global::System.Data.DataColumn("U_BXPLang", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLang);
                this.columnU_BXPResNm = new global::System.Data.DataColumn("U_BXPResNm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPResNm);
                this.columnU_BXPUser = new global::System.Data.DataColumn("U_BXPUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPUser);
                this.columnU_BXPValue = new global::System.Data.DataColumn("U_BXPValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TranslationCustomization_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPAddOn.Caption = "Add On";
                this.columnU_BXPAddOn.MaxLength = 100;
                this.columnU_BXPComm.Caption = "Comments";
                this.columnU_BXPComm.MaxLength = 254;
                this.columnU_BXPCust.Caption = "Customized";
                this.columnU_BXPCust.MaxLength = 1;
                this.columnU_BXPKey.Caption = "Key";
                this.columnU_BXPKey.MaxLength = 254;
                this.columnU_BXPLang.Caption = "Language";
                this.columnU_BXPLang.MaxLength = 10;
                this.columnU_BXPResNm.Caption = "Resource File Name";
                this.columnU_BXPResNm.MaxLength = 100;
                this.columnU_BXPUser.Caption = "User Code";
                this.columnU_BXPUser.MaxLength = 25;
                this.columnU_BXPValue.Caption = "Value";
                this.columnU_BXPValue.MaxLength = 254;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationCustomizationRow NewTranslationCustomizationRow() {
                return ((TranslationCustomizationRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TranslationCustomizationRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TranslationCustomizationRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TranslationCustomizationRowChanged != null)) {
                    this.TranslationCustomizationRowChanged(this, new TranslationCustomizationRowChangeEvent(((TranslationCustomizationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TranslationCustomizationRowChanging != null)) {
                    this.TranslationCustomizationRowChanging(this, new TranslationCustomizationRowChangeEvent(((TranslationCustomizationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TranslationCustomizationRowDeleted != null)) {
                    this.TranslationCustomizationRowDeleted(this, new TranslationCustomizationRowChangeEvent(((TranslationCustomizationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TranslationCustomizationRowDeleting != null)) {
                    this.TranslationCustomizationRowDeleting(this, new TranslationCustomizationRowChangeEvent(((TranslationCustomizationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTranslationCustomizationRow(TranslationCustomizationRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TranslationCustomizationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
