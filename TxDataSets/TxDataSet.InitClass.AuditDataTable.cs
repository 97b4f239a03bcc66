/*
 * Sets up the typed TxDataSet and defines its Audit table. InitClass sets the dataset options,
 * creates each typed table, adds it to Tables and then calls InitClassBxx. InitVars(bool) later
 * reads every table back out of Tables by name into its typed field, and can also ask each table
 * to rebind its columns. The static Me property builds one shared instance on first use and
 * appends a row-version column to each table that BxCoreUtility.IsUserTable accepts.
 * AuditDataTable keeps the Audit column fields, tags the columns with extended properties for code
 * that reads them, and builds its index list and alter-table list only when first asked.
 */
namespace TxDataSets {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet
    {
        /// <summary>
        /// Rebinds every typed table field to the table of the same name in Tables. When initTable
        /// is true, it also calls InitVars on each table that was found. The DataTableCollection
        /// indexer returns null for a name that is not present, so a missing table leaves its field
        /// null and is skipped. A table that is present under that name but has another type makes
        /// the cast throw InvalidCastException. The same lookup, cast and guard pattern repeats for
        /// each table below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public virtual void InitVars(bool initTable)
        {
            // Each field assignment runs whatever initTable is. This keeps the typed fields in
            // step with Tables even when the tables themselves do not need to rebind their
            // columns.
            this.tableAudit = ((AuditDataTable)(this.Tables["Audit"]));
            if ((initTable == true))
            {
                if ((this.tableAudit != null))
                {
                    this.tableAudit.InitVars();
                    // InitVarsBxx is called only inside the Audit branch. It runs only when
                    // initTable is true and an Audit table exists, and it runs after Audit has
                    // rebound but before any later table has.
                    this.InitVarsBxx();
                }
            }
            // The tables are handled in the same order in which InitClass adds them.
            this.tableConfiguration = ((ConfigurationDataTable)(this.Tables["Configuration"]));
            if ((initTable == true))
            {
                if ((this.tableConfiguration != null))
                {
                    this.tableConfiguration.InitVars();
                }
            }
            this.tableControlPreferences = ((ControlPreferencesDataTable)(this.Tables["ControlPreferences"]));
            if ((initTable == true))
            {
                if ((this.tableControlPreferences != null))
                {
                    this.tableControlPreferences.InitVars();
                }
            }
            this.tableCustomizationFields = ((CustomizationFieldsDataTable)(this.Tables["CustomizationFields"]));
            if ((initTable == true))
            {
                if ((this.tableCustomizationFields != null))
                {
                    this.tableCustomizationFields.InitVars();
                }
            }
            this.tableCustSortingMethodDefinitions = ((CustSortingMethodDefinitionsDataTable)(this.Tables["CustSortingMethodDefinitions"]));
            if ((initTable == true))
            {
                if ((this.tableCustSortingMethodDefinitions != null))
                {
                    this.tableCustSortingMethodDefinitions.InitVars();
                }
            }
            this.tableFormattedSearches = ((FormattedSearchesDataTable)(this.Tables["FormattedSearches"]));
            if ((initTable == true))
            {
                if ((this.tableFormattedSearches != null))
                {
                    this.tableFormattedSearches.InitVars();
                }
            }
            this.tableFormattedSearchValidValues = ((FormattedSearchValidValuesDataTable)(this.Tables["FormattedSearchValidValues"]));
            if ((initTable == true))
            {
                if ((this.tableFormattedSearchValidValues != null))
                {
                    this.tableFormattedSearchValidValues.InitVars();
                }
            }
            this.tableFormPreferences = ((FormPreferencesDataTable)(this.Tables["FormPreferences"]));
            if ((initTable == true))
            {
                if ((this.tableFormPreferences != null))
                {
                    this.tableFormPreferences.InitVars();
                }
            }
            this.tableLicenseableIPs = ((LicenseableIPsDataTable)(this.Tables["LicenseableIPs"]));
            if ((initTable == true))
            {
                if ((this.tableLicenseableIPs != null))
                {
                    this.tableLicenseableIPs.InitVars();
                }
            }
            this.tableLicenseSets = ((LicenseSetsDataTable)(this.Tables["LicenseSets"]));
            if ((initTable == true))
            {
                if ((this.tableLicenseSets != null))
                {
                    this.tableLicenseSets.InitVars();
                }
            }
            this.tableLicenseTerminals = ((LicenseTerminalsDataTable)(this.Tables["LicenseTerminals"]));
            if ((initTable == true))
            {
                if ((this.tableLicenseTerminals != null))
                {
                    this.tableLicenseTerminals.InitVars();
                }
            }
            this.tableLicensingService = ((LicensingServiceDataTable)(this.Tables["LicensingService"]));
            if ((initTable == true))
            {
                if ((this.tableLicensingService != null))
                {
                    this.tableLicensingService.InitVars();
                }
            }
            this.tableLog = ((LogDataTable)(this.Tables["Log"]));
            if ((initTable == true))
            {
                if ((this.tableLog != null))
                {
                    this.tableLog.InitVars();
                }
            }
            this.tableMultiLanguageTranslation = ((MultiLanguageTranslationDataTable)(this.Tables["MultiLanguageTranslation"]));
            if ((initTable == true))
            {
                if ((this.tableMultiLanguageTranslation != null))
                {
                    this.tableMultiLanguageTranslation.InitVars();
                }
            }
            this.tableReportLayoutPref = ((ReportLayoutPrefDataTable)(this.Tables["ReportLayoutPref"]));
            if ((initTable == true))
            {
                if ((this.tableReportLayoutPref != null))
                {
                    this.tableReportLayoutPref.InitVars();
                }
            }
            this.tableReportModule = ((ReportModuleDataTable)(this.Tables["ReportModule"]));
            if ((initTable == true))
            {
                if ((this.tableReportModule != null))
                {
                    this.tableReportModule.InitVars();
                }
            }
            this.tableReportType = ((ReportTypeDataTable)(this.Tables["ReportType"]));
            if ((initTable == true))
            {
                if ((this.tableReportType != null))
                {
                    this.tableReportType.InitVars();
                }
            }
            this.tableSequence = ((SequenceDataTable)(this.Tables["Sequence"]));
            if ((initTable == true))
            {
                if ((this.tableSequence != null))
                {
                    this.tableSequence.InitVars();
                }
            }
            this.tableSyncConfigurationOptions = ((SyncConfigurationOptionsDataTable)(this.Tables["SyncConfigurationOptions"]));
            if ((initTable == true))
            {
                if ((this.tableSyncConfigurationOptions != null))
                {
                    this.tableSyncConfigurationOptions.InitVars();
                }
            }
            this.tableSyncObjectConfig = ((SyncObjectConfigDataTable)(this.Tables["SyncObjectConfig"]));
            if ((initTable == true))
            {
                if ((this.tableSyncObjectConfig != null))
                {
                    this.tableSyncObjectConfig.InitVars();
                }
            }
            this.tableSyncQueue = ((SyncQueueDataTable)(this.Tables["SyncQueue"]));
            if ((initTable == true))
            {
                if ((this.tableSyncQueue != null))
                {
                    this.tableSyncQueue.InitVars();
                }
            }
            this.tableThinClientConfiguration = ((ThinClientConfigurationDataTable)(this.Tables["ThinClientConfiguration"]));
            if ((initTable == true))
            {
                if ((this.tableThinClientConfiguration != null))
                {
                    this.tableThinClientConfiguration.InitVars();
                }
            }
            this.tableTranslationsInUserLanguages = ((TranslationsInUserLanguagesDataTable)(this.Tables["TranslationsInUserLanguages"]));
            if ((initTable == true))
            {
                if ((this.tableTranslationsInUserLanguages != null))
                {
                    this.tableTranslationsInUserLanguages.InitVars();
                }
            }
            this.tableUserLanguages = ((UserLanguagesDataTable)(this.Tables["UserLanguages"]));
            if ((initTable == true))
            {
                if ((this.tableUserLanguages != null))
                {
                    this.tableUserLanguages.InitVars();
                }
            }
            this.tableUserLicense = ((UserLicenseDataTable)(this.Tables["UserLicense"]));
            if ((initTable == true))
            {
                if ((this.tableUserLicense != null))
                {
                    this.tableUserLicense.InitVars();
                }
            }
            this.tableUserPermission = ((UserPermissionDataTable)(this.Tables["UserPermission"]));
            if ((initTable == true))
            {
                if ((this.tableUserPermission != null))
                {
                    this.tableUserPermission.InitVars();
                }
            }
            this.tableUsers = ((UsersDataTable)(this.Tables["Users"]));
            if ((initTable == true))
            {
                if ((this.tableUsers != null))
                {
                    this.tableUsers.InitVars();
                }
            }
            this.tableTranslationCustomization = ((TranslationCustomizationDataTable)(this.Tables["TranslationCustomization"]));
            if ((initTable == true))
            {
                if ((this.tableTranslationCustomization != null))
                {
                    this.tableTranslationCustomization.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Builds the dataset schema from nothing. It sets the dataset-level options, creates each
        /// typed table through its New...DataTable factory and adds it to Tables, then finishes
        /// with InitClassBxx. It is meant for a fresh instance. Running it again would add tables
        /// whose names are already in Tables, and DataTableCollection rejects a duplicate name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitClass()
        {
            // DataSetName and Namespace become the root element name and target namespace in XML
            // output. GetTypedDataSetSchema also reads Namespace for its wildcard element.
            this.DataSetName = "TxDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/TxDataSet.xsd";
            // With EnforceConstraints set to true, unique and foreign-key constraints on the
            // tables are checked as rows change, not later.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization write the full schema alongside the data, so the
            // receiver can rebuild the tables without this class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is assigned to its field before it is added. The typed property and the
            // Tables entry therefore refer to the same object from the start.
            this.tableAudit = this.NewAuditDataTable();
            // The tables are added through base.Tables.
            base.Tables.Add(this.tableAudit);
            this.tableConfiguration = this.NewConfigurationDataTable();
            base.Tables.Add(this.tableConfiguration);
            this.tableControlPreferences = this.NewControlPreferencesDataTable();
            base.Tables.Add(this.tableControlPreferences);
            this.tableCustomizationFields = this.NewCustomizationFieldsDataTable();
            base.Tables.Add(this.tableCustomizationFields);
            this.tableCustSortingMethodDefinitions = this.NewCustSortingMethodDefinitionsDataTable();
            base.Tables.Add(this.tableCustSortingMethodDefinitions);
            this.tableFormattedSearches = this.NewFormattedSearchesDataTable();
            base.Tables.Add(this.tableFormattedSearches);
            this.tableFormattedSearchValidValues = this.NewFormattedSearchValidValuesDataTable();
            base.Tables.Add(this.tableFormattedSearchValidValues);
            this.tableFormPreferences = this.NewFormPreferencesDataTable();
            base.Tables.Add(this.tableFormPreferences);
            this.tableLicenseableIPs = this.NewLicenseableIPsDataTable();
            base.Tables.Add(this.tableLicenseableIPs);
            this.tableLicenseSets = this.NewLicenseSetsDataTable();
            base.Tables.Add(this.tableLicenseSets);
            this.tableLicenseTerminals = this.NewLicenseTerminalsDataTable();
            base.Tables.Add(this.tableLicenseTerminals);
            this.tableLicensingService = this.NewLicensingServiceDataTable();
            base.Tables.Add(this.tableLicensingService);
            this.tableLog = this.NewLogDataTable();
            base.Tables.Add(this.tableLog);
            this.tableMultiLanguageTranslation = this.NewMultiLanguageTranslationDataTable();
            base.Tables.Add(this.tableMultiLanguageTranslation);
            this.tableReportLayoutPref = this.NewReportLayoutPrefDataTable();
            base.Tables.Add(this.tableReportLayoutPref);
            this.tableReportModule = this.NewReportModuleDataTable();
            base.Tables.Add(this.tableReportModule);
            this.tableReportType = this.NewReportTypeDataTable();
            base.Tables.Add(this.tableReportType);
            this.tableSequence = this.NewSequenceDataTable();
            base.Tables.Add(this.tableSequence);
            this.tableSyncConfigurationOptions = this.NewSyncConfigurationOptionsDataTable();
            base.Tables.Add(this.tableSyncConfigurationOptions);
            this.tableSyncObjectConfig = this.NewSyncObjectConfigDataTable();
            base.Tables.Add(this.tableSyncObjectConfig);
            this.tableSyncQueue = this.NewSyncQueueDataTable();
            base.Tables.Add(this.tableSyncQueue);
            this.tableThinClientConfiguration = this.NewThinClientConfigurationDataTable();
            base.Tables.Add(this.tableThinClientConfiguration);
            this.tableTranslationsInUserLanguages = this.NewTranslationsInUserLanguagesDataTable();
            base.Tables.Add(this.tableTranslationsInUserLanguages);
            this.tableUserLanguages = this.NewUserLanguagesDataTable();
            base.Tables.Add(this.tableUserLanguages);
            this.tableUserLicense = this.NewUserLicenseDataTable();
            base.Tables.Add(this.tableUserLicense);
            this.tableUserPermission = this.NewUserPermissionDataTable();
            base.Tables.Add(this.tableUserPermission);
            this.tableUsers = this.NewUsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableTranslationCustomization = this.NewTranslationCustomizationDataTable();
            base.Tables.Add(this.tableTranslationCustomization);
            // InitClassBxx runs last, after every table field has been assigned and its table
            // added to Tables.
            this.InitClassBxx();
        }
        
        /// <summary>
        /// These methods follow the ShouldSerialize&lt;Property&gt; naming pattern that
        /// component-model designers look for. Returning false tells a designer to leave the
        /// matching table property out of generated code, because InitClass already recreates each
        /// table. Every method in this group returns false for its own table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeAudit()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeConfiguration()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeControlPreferences()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeCustomizationFields()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeCustSortingMethodDefinitions()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeFormattedSearches()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeFormattedSearchValidValues()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeFormPreferences()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeLicenseableIPs()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeLicenseSets()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeLicenseTerminals()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeLicensingService()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeLog()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeMultiLanguageTranslation()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeReportLayoutPref()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeReportModule()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeReportType()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSequence()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSyncConfigurationOptions()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSyncObjectConfig()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSyncQueue()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeThinClientConfiguration()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTranslationsInUserLanguages()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeUserLanguages()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeUserLicense()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeUserPermission()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeUsers()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTranslationCustomization()
        {
            return false;
        }
        
        /// <summary>
        /// Handles a change to the Tables collection. It has the CollectionChangeEventArgs
        /// signature used by DataTableCollection.CollectionChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            // Only removals are acted on. After a table is removed, the InitVars overload with no
            // arguments runs again so the typed fields follow what Tables now holds. Additions and
            // refreshes are ignored.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Supplies the XML schema type for this dataset to a schema provider caller. The returned
        /// complex type is a sequence holding one wildcard element in the dataset's namespace. The
        /// dataset's own schema is added to xs unless xs already holds an identical schema for that
        /// namespace. A throwaway TxDataSet is built only to read its Namespace and its
        /// serializable schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            TxDataSet ds = new TxDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard's namespace matches ds.Namespace, so content from the full dataset
            // schema is allowed where this type is used.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // dsSchema.TargetNamespace is the key for the duplicate check that follows.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already has at least one schema under the same
            // target namespace. Otherwise the method goes straight to adding dsSchema.
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                // s1 holds the serialized form of dsSchema and is written once. s2 is reused for
                // each schema already in xs.
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try
                {
                    dsSchema.Write(s1);
                    // The loop walks every schema in xs that shares the target namespace and
                    // compares each with dsSchema as written bytes.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is cut back to zero length before each write, so a longer earlier
                        // schema leaves no trailing bytes behind.
                        s2.SetLength(0);
                        current.Write(s2);
                        // A length check comes first so the byte loop runs only for candidates of
                        // equal size. For example, 4,000 bytes against 4,012 bytes is rejected
                        // without reading any bytes.
                        if ((s1.Length == s2.Length))
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty-bodied loop reads byte pairs until a pair differs or s1's
                            // position reaches its length. ReadByte advances s1 on every call,
                            // including the call that meets a difference.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); )
                            {
                                ;
                            }
                            // When s1's position has reached its length, the candidate counts as
                            // the same schema. The method returns the wildcard type without adding
                            // a second copy to xs.
                            if ((s1.Position == s1.Length))
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if ((s1 != null))
                    {
                        s1.Close();
                    }
                    if ((s2 != null))
                    {
                        s2.Close();
                    }
                }
            }
            // When no candidate matched, the dataset schema is added to xs before the same
            // wildcard type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Returns the shared instance, creating it on first access. Once myInstance is set, later
        /// calls skip the construction block and the column loop. The U_BXPRowVr column is added
        /// only to this shared instance, so a TxDataSet created with new does not have it. There is
        /// no locking around the null check.
        /// </summary>
        public static TxDataSet Me
        {
            get
            {
                if ((myInstance == null))
                {
                    myInstance = new TxDataSet();
                    // Each table that BxCoreUtility.IsUserTable accepts gets one extra nullable
                    // string column. The column is appended after the columns the table already
                    // has.
                    foreach (global::System.Data.DataTable table in myInstance.Tables)
                    {
                        if (global::BelvoTor.BxCoreUtility.IsUserTable(table))
                        {
                            // Each column object is new, so its ExtendedProperties start empty and
                            // the Add calls below cannot meet a key that is already there. Adding
                            // a column whose name the table already has would throw
                            // DuplicateNameException, but the whole block runs only once.
                            global::System.Data.DataColumn column = new global::System.Data.DataColumn("U_BXPRowVr", typeof(string));
                            column.MaxLength = 20;
                            column.Caption = "Last Modif.";
                            column.AllowDBNull = true;
                            // These extended properties use the same keys that
                            // AuditDataTable.InitClassBxx puts on its own columns. A matching
                            // MaxLength of 20 is set as BXEDITSIZE.
                            column.ExtendedProperties.Add("BXATTRID", "LastModification");
                            column.ExtendedProperties.Add("BXEDITSIZE", 20);
                            column.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "LastMod");
                            table.Columns.Add(column);
                        }
                    }
                }
                return myInstance;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class AuditDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable
        {
            #region transaction_properties

            /// <summary>
            /// These fields hold the table's DataColumn objects. Code outside this file sets them,
            /// and the typed properties below read them.
            /// </summary>
            private System.Data.DataColumn columnCode;
            private System.Data.DataColumn columnName;
            private System.Data.DataColumn columnU_BXPAONam;
            private System.Data.DataColumn columnU_BXPAOVer;
            private System.Data.DataColumn columnU_BXPDate;
            private System.Data.DataColumn columnU_BXPMsg;
            private System.Data.DataColumn columnU_BXPMsgTa;
            private System.Data.DataColumn columnU_BXPMsgTy;
            private System.Data.DataColumn columnU_BXPRowTy;
            private System.Data.DataColumn columnU_BXPSeqNo;
            private System.Data.DataColumn columnU_BXPSrc;
            private System.Data.DataColumn columnU_BXPStack;
            private System.Data.DataColumn columnU_BXPTime;
            private System.Data.DataColumn columnU_BXPTrxID;
            private System.Data.DataColumn columnU_BXPTrxIn;
            private System.Data.DataColumn columnU_BXPTrxNm;
            private System.Data.DataColumn columnU_BXPTrxTy;
            private System.Data.DataColumn columnU_BXPUsrNm;

            #endregion
            
            /// <summary>
            /// This field is the backing store for Indexes. It stays null until Indexes is first
            /// read.
            /// </summary>
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            /// <summary>
            /// This field is the backing store for AlterTableNeededColumns. It stays null until
            /// that property is first read.
            /// </summary>
            protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;

            /// <summary>
            /// This property and the ones that follow give readable names to the U_ columns. Each
            /// one returns the same DataColumn object as the matching U_...Column property.
            /// </summary>
            public System.Data.DataColumn AddOnNameColumn
            {
                get
                {
                    return this.U_BXPAONamColumn;
                }
            }

            public System.Data.DataColumn AddOnVersionColumn
            {
                get
                {
                    return this.U_BXPAOVerColumn;
                }
            }

            public System.Data.DataColumn DateColumn
            {
                get
                {
                    return this.U_BXPDateColumn;
                }
            }

            public System.Data.DataColumn MessageColumn
            {
                get
                {
                    return this.U_BXPMsgColumn;
                }
            }

            public System.Data.DataColumn MessageTableColumn
            {
                get
                {
                    return this.U_BXPMsgTaColumn;
                }
            }

            public System.Data.DataColumn MessageTypeColumn
            {
                get
                {
                    return this.U_BXPMsgTyColumn;
                }
            }

            public System.Data.DataColumn RowTypeColumn
            {
                get
                {
                    return this.U_BXPRowTyColumn;
                }
            }

            public System.Data.DataColumn SequenceNumberColumn
            {
                get
                {
                    return this.U_BXPSeqNoColumn;
                }
            }

            public System.Data.DataColumn SourceMachineColumn
            {
                get
                {
                    return this.U_BXPSrcColumn;
                }
            }

            public System.Data.DataColumn StackTraceColumn
            {
                get
                {
                    return this.U_BXPStackColumn;
                }
            }

            public System.Data.DataColumn TimeColumn
            {
                get
                {
                    return this.U_BXPTimeColumn;
                }
            }

            public System.Data.DataColumn TransactionIDColumn
            {
                get
                {
                    return this.U_BXPTrxIDColumn;
                }
            }

            public System.Data.DataColumn TransactionInputColumn
            {
                get
                {
                    return this.U_BXPTrxInColumn;
                }
            }

            public System.Data.DataColumn TransactionNameColumn
            {
                get
                {
                    return this.U_BXPTrxNmColumn;
                }
            }

            public System.Data.DataColumn TransactionTypeColumn
            {
                get
                {
                    return this.U_BXPTrxTyColumn;
                }
            }

            public System.Data.DataColumn UserNameColumn
            {
                get
                {
                    return this.U_BXPUsrNmColumn;
                }
            }

            #region transaction_accessors

            /// <summary>
            /// This property and the ones after it return the stored column fields directly. Before
            /// those fields are set, they return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn CodeColumn
            {
                get
                {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn NameColumn
            {
                get
                {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn U_BXPAONamColumn
            {
                get
                {
                    return this.columnU_BXPAONam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn U_BXPAOVerColumn
            {
                get
                {
                    return this.columnU_BXPAOVer;
                }
            }

            #endregion
            
            /// <summary>
            /// Yields each row as an AuditRow, in the order of the Rows collection. The foreach
            /// cast throws InvalidCastException if a row of another type is met. Because this is an
            /// iterator, nothing runs until the caller starts enumerating.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Collections.Generic.IEnumerator<AuditRow> GetEnumerator()
            {
                foreach (AuditRow row in this.Rows)
                {
                    yield return row;
                }
            }

            /// <summary>
            /// An empty hook with no table-level rebinding logic.
            /// </summary>
            public virtual void InitVarsBxx()
            {
            }
            
            /// <summary>
            /// Tags the table and each Audit column with metadata in ExtendedProperties.
            /// PropertyCollection.Add throws ArgumentException when a key is already present, so
            /// this method can run only once per table instance. The column properties it uses must
            /// already be set, or the column calls throw NullReferenceException.
            /// </summary>
            public virtual void InitClassBxx()
            {

                // These table-level keys describe the table as a whole. Entries such as BXTABLEID
                // and BXTABLENAME give the identifiers stored for it.
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "Audit");
                this.ExtendedProperties.Add("BXTABLEID", "BxAudit");
                // Reading Indexes here builds the list if it has not been built yet. The property
                // then stores that same list object, so later changes to the list show through
                // BXINDEXES.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // The alter-table list is stored as a live list that starts empty. Columns added
                // to it later are visible through BXALTERTABLENEEDED without another Add call.
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");

                // Code and Name get SBOFIELD "Y" and an edit size but no BXATTRID. The U_ columns
                // below get a BXATTRID carrying the readable name.
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);

                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);

                // BXTABLENAME is added at this point, after the Code and Name column tags.
                this.ExtendedProperties.Add("BXTABLENAME", "BXPAUDIT");
                this.U_BXPAONamColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPAONamColumn.ExtendedProperties.Add("BXATTRID", "AddOnName");
                this.U_BXPAONamColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPAOVerColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPAOVerColumn.ExtendedProperties.Add("BXATTRID", "AddOnVersion");
                this.U_BXPAOVerColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDateColumn.ExtendedProperties.Add("BXATTRID", "Date");
                this.U_BXPDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // Date carries BXDBDATE. Time below has BXDBDATE as well, plus BXISTIME and
                // BXSTTIME, and both columns use an edit size of 8.
                this.U_BXPDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXATTRID", "Message");
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                // Message, StackTrace and TransactionInput share the same pattern: BXEDITSIZE 0
                // together with BXISMEMO and BXDBMEMO set to "Y".
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.U_BXPMsgTaColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPMsgTaColumn.ExtendedProperties.Add("BXATTRID", "MessageTable");
                this.U_BXPMsgTaColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPMsgTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPMsgTyColumn.ExtendedProperties.Add("BXATTRID", "MessageType");
                this.U_BXPMsgTyColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                // MessageType and RowType have an edit size of 1. Each stores, under BXVVCLASSOBJ,
                // the object returned by the Me property of a nested TxDataSet type, VVMessageType
                // and VVLogType respectively.
                this.U_BXPMsgTyColumn.ExtendedProperties.Add("BXVVCLASSOBJ", TxDataSet.VVMessageType.Me);
                this.U_BXPRowTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPRowTyColumn.ExtendedProperties.Add("BXATTRID", "RowType");
                this.U_BXPRowTyColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPRowTyColumn.ExtendedProperties.Add("BXVVCLASSOBJ", TxDataSet.VVLogType.Me);
                this.U_BXPSeqNoColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPSeqNoColumn.ExtendedProperties.Add("BXATTRID", "SequenceNumber");
                this.U_BXPSeqNoColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_BXPSrcColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPSrcColumn.ExtendedProperties.Add("BXATTRID", "SourceMachine");
                this.U_BXPSrcColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPStackColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPStackColumn.ExtendedProperties.Add("BXATTRID", "StackTrace");
                this.U_BXPStackColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_BXPStackColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPStackColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXATTRID", "Time");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.U_BXPTrxIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTrxIDColumn.ExtendedProperties.Add("BXATTRID", "TransactionID");
                this.U_BXPTrxIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPTrxInColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTrxInColumn.ExtendedProperties.Add("BXATTRID", "TransactionInput");
                this.U_BXPTrxInColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_BXPTrxInColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPTrxInColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.U_BXPTrxNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTrxNmColumn.ExtendedProperties.Add("BXATTRID", "TransactionName");
                this.U_BXPTrxNmColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPTrxTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTrxTyColumn.ExtendedProperties.Add("BXATTRID", "TransactionType");
                this.U_BXPTrxTyColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPUsrNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPUsrNmColumn.ExtendedProperties.Add("BXATTRID", "UserName");
                this.U_BXPUsrNmColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                
            }

            /// <summary>
            /// Builds the index list on first read and returns that same list on every read after
            /// that. The list holds one index, BXPDT1. It is non-unique and non-manual, keyed on
            /// the Date column, and has an empty include list. Because the list is built once,
            /// reading this property before the columns exist would store a null key column
            /// permanently.
            /// </summary>
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes
            {
                get
                {
                    if (myIndexes is null)
                    {
                        myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
            // index0.Table points back to this table, so each index can reach the table that owns
            // it.
            BelvoTor.BxIndexData index0 = new BelvoTor.BxIndexData();
            index0.Name = "BXPDT1";
            index0.IsUnique = false;
            index0.IsManual = false;
            index0.Table = this;
            index0.Columns = new System.Collections.Generic.List<System.Data.DataColumn>();
            // DateColumn passes through U_BXPDateColumn, so the key is whatever column object that
            // property returns at the moment of the first read.
            index0.Columns.Add(this.DateColumn);
            index0.Includes = new System.Collections.Generic.List<System.Data.DataColumn>();
            myIndexes.Add(index0);
            
            
                    }  
                    return myIndexes;
                }
            }
            
            /// <summary>
            /// Creates an empty list on first read and returns the same instance on every read
            /// after that. Callers add columns to it directly, and InitClassBxx shares the list
            /// through BXALTERTABLENEEDED.
            /// </summary>
            public System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns
            {
                get
                {
                    if (myAlterTableNeededColumns is null)
                    {
                        myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }

            /// <summary>
            /// Creates an empty Audit table. TableName is set before InitClass runs, so anything
            /// InitClass does already sees the table under the name "Audit".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AuditDataTable()
            {
                this.TableName = "Audit";
                // BeginInit and EndInit wrap InitClass. The DataTable therefore treats column and
                // constraint setup as a single initialization step and finishes it when EndInit is
                // called.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from an existing table. It copies no columns and no
            /// rows. table.DataSet must not be null, because each comparison reads a setting from
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal AuditDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // owning dataset's value. When they match, the copy inherits them from whatever
                // dataset it later joins. Locales are compared by their string form, so two
                // cultures with the same name count as equal.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Rebuilds the table from serialized data. The base constructor restores the schema
            /// and rows, and InitVars then runs so the column fields refer to the restored columns
            /// and not to null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected AuditDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

        }
    }
}
