namespace TxDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TxDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TxDataSet() {
			BeginInit();
			InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
			EndInit();
        }
		
		public System.Collections.Generic.List<BelvoTor.BxValidValues> ValidValues = new System.Collections.Generic.List<BelvoTor.BxValidValues>();
		
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        private AuditDataTable tableAudit;
		private ConfigurationDataTable tableConfiguration;
		private ControlPreferencesDataTable tableControlPreferences;
		private CustomizationFieldsDataTable tableCustomizationFields;
		private CustSortingMethodDefinitionsDataTable tableCustSortingMethodDefinitions;
		private FormattedSearchesDataTable tableFormattedSearches;
		private FormattedSearchValidValuesDataTable tableFormattedSearchValidValues;
		private FormPreferencesDataTable tableFormPreferences;
		private LicenseableIPsDataTable tableLicenseableIPs;
		private LicenseSetsDataTable tableLicenseSets;
		private LicenseTerminalsDataTable tableLicenseTerminals;
		private LicensingServiceDataTable tableLicensingService;
		private LogDataTable tableLog;
		private MultiLanguageTranslationDataTable tableMultiLanguageTranslation;
		private ReportLayoutPrefDataTable tableReportLayoutPref;
		private ReportModuleDataTable tableReportModule;
		private ReportTypeDataTable tableReportType;
		private SequenceDataTable tableSequence;
		private SyncConfigurationOptionsDataTable tableSyncConfigurationOptions;
		private SyncObjectConfigDataTable tableSyncObjectConfig;
		private SyncQueueDataTable tableSyncQueue;
		private ThinClientConfigurationDataTable tableThinClientConfiguration;
		private TranslationsInUserLanguagesDataTable tableTranslationsInUserLanguages;
		private UserLanguagesDataTable tableUserLanguages;
		private UserLicenseDataTable tableUserLicense;
		private UserPermissionDataTable tableUserPermission;
		private UsersDataTable tableUsers;
		private TranslationCustomizationDataTable tableTranslationCustomization;
		
        private static TxDataSet myInstance;

		public string SAPDBFieldPrefix {
			get { return "BXP"; }
		}
		
		public string DBFieldCheckSum {
			get { return "A0439E629896C33D04969760A5EEDF7F"; }
		}
		
		/// <summary>
		/// Initialisierung aller Variablen
		/// </summary>
		public virtual void InitVarsBxx () {
			
			AddValidValues();
		
			
		}	


		/// <summary>
		/// Initialisierung der Klassen
		/// </summary>
		public virtual void InitClassBxx () {
		}
		
		
		public virtual void AddValidValues() {
			ValidValues.Add(VVBoolFilter.Instance);
			ValidValues.Add(VVConfigurationValueTypes.Instance);
			ValidValues.Add(VVCustomFieldDisplayTypes.Instance);
			ValidValues.Add(VVCustomFieldTypes.Instance);
			ValidValues.Add(VVCustomSortingModes.Instance);
			ValidValues.Add(VVFormattedSearchActionType.Instance);
			ValidValues.Add(VVLogLevelSettings.Instance);
			ValidValues.Add(VVLogType.Me);
			ValidValues.Add(VVMessageType.Me);
			ValidValues.Add(VVPermission.Me);
			ValidValues.Add(VVSyncProcessState.Me);
			
		}


        public virtual AuditDataTable NewAuditDataTable() {
            return new AuditDataTable();
        }
		
		public virtual AuditDataTable NewAuditDataTable(global::System.Data.DataTable table) {
            return new AuditDataTable(table);
        }
		
		public virtual ConfigurationDataTable NewConfigurationDataTable() {
            return new ConfigurationDataTable();
        }
		
		public virtual ConfigurationDataTable NewConfigurationDataTable(global::System.Data.DataTable table) {
            return new ConfigurationDataTable(table);
        }
		
		public virtual ControlPreferencesDataTable NewControlPreferencesDataTable() {
            return new ControlPreferencesDataTable();
        }
		
		public virtual ControlPreferencesDataTable NewControlPreferencesDataTable(global::System.Data.DataTable table) {
            return new ControlPreferencesDataTable(table);
        }
		
		public virtual CustomizationFieldsDataTable NewCustomizationFieldsDataTable() {
            return new CustomizationFieldsDataTable();
        }
		
		public virtual CustomizationFieldsDataTable NewCustomizationFieldsDataTable(global::System.Data.DataTable table) {
            return new CustomizationFieldsDataTable(table);
        }
		
		public virtual CustSortingMethodDefinitionsDataTable NewCustSortingMethodDefinitionsDataTable() {
            return new CustSortingMethodDefinitionsDataTable();
        }
		
		public virtual CustSortingMethodDefinitionsDataTable NewCustSortingMethodDefinitionsDataTable(global::System.Data.DataTable table) {
            return new CustSortingMethodDefinitionsDataTable(table);
        }
		
		public virtual FormattedSearchesDataTable NewFormattedSearchesDataTable() {
            return new FormattedSearchesDataTable();
        }
		
		public virtual FormattedSearchesDataTable NewFormattedSearchesDataTable(global::System.Data.DataTable table) {
            return new FormattedSearchesDataTable(table);
        }
		
		public virtual FormattedSearchValidValuesDataTable NewFormattedSearchValidValuesDataTable() {
            return new FormattedSearchValidValuesDataTable();
        }
		
		public virtual FormattedSearchValidValuesDataTable NewFormattedSearchValidValuesDataTable(global::System.Data.DataTable table) {
            return new FormattedSearchValidValuesDataTable(table);
        }
		
		public virtual FormPreferencesDataTable NewFormPreferencesDataTable() {
            return new FormPreferencesDataTable();
        }
		
		public virtual FormPreferencesDataTable NewFormPreferencesDataTable(global::System.Data.DataTable table) {
            return new FormPreferencesDataTable(table);
        }
		
		public virtual LicenseableIPsDataTable NewLicenseableIPsDataTable() {
            return new LicenseableIPsDataTable();
        }
		
		public virtual LicenseableIPsDataTable NewLicenseableIPsDataTable(global::System.Data.DataTable table) {
            return new LicenseableIPsDataTable(table);
        }
		
		public virtual LicenseSetsDataTable NewLicenseSetsDataTable() {
            return new LicenseSetsDataTable();
        }
		
		public virtual LicenseSetsDataTable NewLicenseSetsDataTable(global::System.Data.DataTable table) {
            return new LicenseSetsDataTable(table);
        }
		
		public virtual LicenseTerminalsDataTable NewLicenseTerminalsDataTable() {
            return new LicenseTerminalsDataTable();
        }
		
		public virtual LicenseTerminalsDataTable NewLicenseTerminalsDataTable(global::System.Data.DataTable table) {
            return new LicenseTerminalsDataTable(table);
        }
		
		public virtual LicensingServiceDataTable NewLicensingServiceDataTable() {
            return new LicensingServiceDataTable();
        }
		
		public virtual LicensingServiceDataTable NewLicensingServiceDataTable(global::System.Data.DataTable table) {
            return new LicensingServiceDataTable(table);
        }
		
		public virtual LogDataTable NewLogDataTable() {
            return new LogDataTable();
        }
		
		public virtual LogDataTable NewLogDataTable(global::System.Data.DataTable table) {
            return new LogDataTable(table);
        }
		
		public virtual MultiLanguageTranslationDataTable NewMultiLanguageTranslationDataTable() {
            return new MultiLanguageTranslationDataTable();
        }
		
		public virtual MultiLanguageTranslationDataTable NewMultiLanguageTranslationDataTable(global::System.Data.DataTable table) {
            return new MultiLanguageTranslationDataTable(table);
        }
		
		public virtual ReportLayoutPrefDataTable NewReportLayoutPrefDataTable() {
            return new ReportLayoutPrefDataTable();
        }
		
		public virtual ReportLayoutPrefDataTable NewReportLayoutPrefDataTable(global::System.Data.DataTable table) {
            return new ReportLayoutPrefDataTable(table);
        }
		
		public virtual ReportModuleDataTable NewReportModuleDataTable() {
            return new ReportModuleDataTable();
        }
		
		public virtual ReportModuleDataTable NewReportModuleDataTable(global::System.Data.DataTable table) {
            return new ReportModuleDataTable(table);
        }
		
		public virtual ReportTypeDataTable NewReportTypeDataTable() {
            return new ReportTypeDataTable();
        }
		
		public virtual ReportTypeDataTable NewReportTypeDataTable(global::System.Data.DataTable table) {
            return new ReportTypeDataTable(table);
        }
		
		public virtual SequenceDataTable NewSequenceDataTable() {
            return new SequenceDataTable();
        }
		
		public virtual SequenceDataTable NewSequenceDataTable(global::System.Data.DataTable table) {
            return new SequenceDataTable(table);
        }
		
		public virtual SyncConfigurationOptionsDataTable NewSyncConfigurationOptionsDataTable() {
            return new SyncConfigurationOptionsDataTable();
        }
		
		public virtual SyncConfigurationOptionsDataTable NewSyncConfigurationOptionsDataTable(global::System.Data.DataTable table) {
            return new SyncConfigurationOptionsDataTable(table);
        }
		
		public virtual SyncObjectConfigDataTable NewSyncObjectConfigDataTable() {
            return new SyncObjectConfigDataTable();
        }
		
		public virtual SyncObjectConfigDataTable NewSyncObjectConfigDataTable(global::System.Data.DataTable table) {
            return new SyncObjectConfigDataTable(table);
        }
		
		public virtual SyncQueueDataTable NewSyncQueueDataTable() {
            return new SyncQueueDataTable();
        }
		
		public virtual SyncQueueDataTable NewSyncQueueDataTable(global::System.Data.DataTable table) {
            return new SyncQueueDataTable(table);
        }
		
		public virtual ThinClientConfigurationDataTable NewThinClientConfigurationDataTable() {
            return new ThinClientConfigurationDataTable();
        }
		
		public virtual ThinClientConfigurationDataTable NewThinClientConfigurationDataTable(global::System.Data.DataTable table) {
            return new ThinClientConfigurationDataTable(table);
        }
		
		public virtual TranslationsInUserLanguagesDataTable NewTranslationsInUserLanguagesDataTable() {
            return new TranslationsInUserLanguagesDataTable();
        }
		
		public virtual TranslationsInUserLanguagesDataTable NewTranslationsInUserLanguagesDataTable(global::System.Data.DataTable table) {
            return new TranslationsInUserLanguagesDataTable(table);
        }

		public virtual UserLanguagesDataTable NewUserLanguagesDataTable() {
			return new UserLanguagesDataTable();
		}

		public virtual UserLanguagesDataTable NewUserLanguagesDataTable(global::System.Data.DataTable table) {
			return new UserLanguagesDataTable(table);
		}

		public virtual UserLicenseDataTable NewUserLicenseDataTable() {
            return new UserLicenseDataTable();
        }
		
		public virtual UserLicenseDataTable NewUserLicenseDataTable(global::System.Data.DataTable table) {
            return new UserLicenseDataTable(table);
        }
		
		public virtual UserPermissionDataTable NewUserPermissionDataTable() {
            return new UserPermissionDataTable();
        }
		
		public virtual UserPermissionDataTable NewUserPermissionDataTable(global::System.Data.DataTable table) {
            return new UserPermissionDataTable(table);
        }

		public virtual UsersDataTable NewUsersDataTable() {
			return new UsersDataTable();
		}

		public virtual UsersDataTable NewUsersDataTable(global::System.Data.DataTable table) {
			return new UsersDataTable(table);
		}

		public virtual TranslationCustomizationDataTable NewTranslationCustomizationDataTable() {
			return new TranslationCustomizationDataTable();
		}

		public virtual TranslationCustomizationDataTable NewTranslationCustomizationDataTable(global::System.Data.DataTable table) {
			return new TranslationCustomizationDataTable(table);
		}



		public virtual global::System.Data.DataTable CreateNewDataTable(string dataTableName) {
			if ((dataTableName == Audit.TableName)) {
			    return NewAuditDataTable();
			} 
			if ((dataTableName == Configuration.TableName)) {
			    return NewConfigurationDataTable();
			}
			if ((dataTableName == ControlPreferences.TableName)) {
			    return NewControlPreferencesDataTable();
			}
			if ((dataTableName == CustomizationFields.TableName)) {
			    return NewCustomizationFieldsDataTable();
			}
			if ((dataTableName == CustSortingMethodDefinitions.TableName)) {
			    return NewCustSortingMethodDefinitionsDataTable();
			}
			if ((dataTableName == FormattedSearches.TableName)) {
			    return NewFormattedSearchesDataTable();
			}
			if ((dataTableName == FormattedSearchValidValues.TableName)) {
			    return NewFormattedSearchValidValuesDataTable();
			}
			if ((dataTableName == FormPreferences.TableName)) {
			    return NewFormPreferencesDataTable();
			}
			if ((dataTableName == LicenseableIPs.TableName)) {
			    return NewLicenseableIPsDataTable();
			}
			if ((dataTableName == LicenseSets.TableName)) {
			    return NewLicenseSetsDataTable();
			}
			if ((dataTableName == LicenseTerminals.TableName)) {
			    return NewLicenseTerminalsDataTable();
			}
			if ((dataTableName == LicensingService.TableName)) {
			    return NewLicensingServiceDataTable();
			}
			if ((dataTableName == Log.TableName)) {
			    return NewLogDataTable();
			}
			if ((dataTableName == MultiLanguageTranslation.TableName)) {
			    return NewMultiLanguageTranslationDataTable();
			}
			if ((dataTableName == ReportLayoutPref.TableName)) {
			    return NewReportLayoutPrefDataTable();
			}
			if ((dataTableName == ReportModule.TableName)) {
			    return NewReportModuleDataTable();
			}
			if ((dataTableName == ReportType.TableName)) {
			    return NewReportTypeDataTable();
			}
			if ((dataTableName == Sequence.TableName)) {
			    return NewSequenceDataTable();
			}
			if ((dataTableName == SyncConfigurationOptions.TableName)) {
			    return NewSyncConfigurationOptionsDataTable();
			}
			if ((dataTableName == SyncObjectConfig.TableName)) {
			    return NewSyncObjectConfigDataTable();
			}
			if ((dataTableName == SyncQueue.TableName)) {
			    return NewSyncQueueDataTable();
			}
			if ((dataTableName == ThinClientConfiguration.TableName)) {
			    return NewThinClientConfigurationDataTable();
			}
			if ((dataTableName == TranslationsInUserLanguages.TableName)) {
			    return NewTranslationsInUserLanguagesDataTable();
			}
			if ((dataTableName == UserLanguages.TableName)) {
				return NewUserLanguagesDataTable();
			}
			if ((dataTableName == UserLicense.TableName)) {
			    return NewUserLicenseDataTable();
			}
			if ((dataTableName == UserPermission.TableName)) {
			    return NewUserPermissionDataTable();
			}
			if ((dataTableName == Users.TableName)) {
				return NewUsersDataTable();
			}
			if ((dataTableName == TranslationCustomization.TableName)) {
				return NewTranslationCustomizationDataTable();
			}


			throw new System.Exception("Cannot create table, name: " + dataTableName);
		}
		
		/// <summary>
		/// Zusammenstellung aller Indexes aller BxDataTables
		/// </summary>
		public virtual System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
			get {
				System.Collections.Generic.List<BelvoTor.BxIndexData> il = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
				foreach( BelvoTor.BxIndexData idx in this.Audit.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.Configuration.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.ControlPreferences.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.CustomizationFields.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.CustSortingMethodDefinitions.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.FormattedSearches.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.FormattedSearchValidValues.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.FormPreferences.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.LicenseableIPs.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.LicenseSets.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.LicenseTerminals.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.LicensingService.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.Log.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.MultiLanguageTranslation.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.ReportLayoutPref.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.ReportModule.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.ReportType.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.Sequence.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.SyncConfigurationOptions.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.SyncObjectConfig.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.SyncQueue.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.ThinClientConfiguration.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.TranslationsInUserLanguages.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.UserLanguages.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.UserLicense.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.UserPermission.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.Users.Indexes ) {
					il.Add(idx);
				} 
				foreach( BelvoTor.BxIndexData idx in this.TranslationCustomization.Indexes ) {
					il.Add(idx);
				} 

				return il;
			}
		}

		/// <summary>
		/// Zusammenstellung aller AlterTableNeededColumns aller BxDataTables
		/// </summary>
		public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {

			get {
				System.Collections.Generic.List<global::System.Data.DataColumn> dcl = new System.Collections.Generic.List<global::System.Data.DataColumn>();
				foreach( global::System.Data.DataColumn dc in this.Audit.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.Configuration.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.ControlPreferences.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.CustomizationFields.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.CustSortingMethodDefinitions.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.FormattedSearches.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.FormattedSearchValidValues.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.FormPreferences.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.LicenseableIPs.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.LicenseSets.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.LicenseTerminals.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.LicensingService.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.Log.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.MultiLanguageTranslation.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.ReportLayoutPref.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.ReportModule.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.ReportType.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.Sequence.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.SyncConfigurationOptions.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.SyncObjectConfig.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.SyncQueue.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.ThinClientConfiguration.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.TranslationsInUserLanguages.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.UserLanguages.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.UserLicense.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.UserPermission.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.Users.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				foreach( global::System.Data.DataColumn dc in this.TranslationCustomization.AlterTableNeededColumns ) {
					dcl.Add(dc);
				} 
				
				return dcl;
			}
		}

		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual void InitClassCustom() {
		}
}
}
