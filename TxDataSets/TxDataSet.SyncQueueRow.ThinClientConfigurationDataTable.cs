namespace TxDataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet
    {
      public partial class SyncQueueRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.DateTime U_BXPMDate {
          get {
            try {
              return ((global::System.DateTime)(this[this.tableSyncQueue.U_BXPMDateColumn]));
            }
            catch (global::System.InvalidCastException e) {
              throw new global::System.Data.StrongTypingException("The value for column \'U_BXPMDate\' in table \'SyncQueue\' is DBNull.", e);
            }
          }
          set {
            this[this.tableSyncQueue.U_BXPMDateColumn] = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal short U_BXPMTime {
          get {
            try {
              return ((short)(this[this.tableSyncQueue.U_BXPMTimeColumn]));
            }
            catch (global::System.InvalidCastException e) {
              throw new global::System.Data.StrongTypingException("The value for column \'U_BXPMTime\' in table \'SyncQueue\' is DBNull.", e);
            }
          }
          set {
            this[this.tableSyncQueue.U_BXPMTimeColumn] = value;
          }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal string U_BXPOType {
          get {
            try {
              return ((string)(this[this.tableSyncQueue.U_BXPOTypeColumn]));
            }
            catch (global::System.InvalidCastException e) {
              throw new global::System.Data.StrongTypingException("The value for column \'U_BXPOType\' in table \'SyncQueue\' is DBNull.", e);
            }
          }
          set {
            this[this.tableSyncQueue.U_BXPOTypeColumn] = value;
          }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal string U_BXPPrcsd {
          get {
            try {
              return ((string)(this[this.tableSyncQueue.U_BXPPrcsdColumn]));
            }
            catch (global::System.InvalidCastException e) {
              throw new global::System.Data.StrongTypingException("The value for column \'U_BXPPrcsd\' in table \'SyncQueue\' is DBNull.", e);
            }
          }
          set {
            this[this.tableSyncQueue.U_BXPPrcsdColumn] = value;
          }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal string U_BXPPStat {
          get {
            try {
              return ((string)(this[this.tableSyncQueue.U_BXPPStatColumn]));
            }
            catch (global::System.InvalidCastException e) {
              throw new global::System.Data.StrongTypingException("The value for column \'U_BXPPStat\' in table \'SyncQueue\' is DBNull.", e);
            }
          }
          set {
            this[this.tableSyncQueue.U_BXPPStatColumn] = value;
          }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal string U_BXPRData {
          get {
            try {
              return ((string)(this[this.tableSyncQueue.U_BXPRDataColumn]));
            }
            catch (global::System.InvalidCastException e) {
              throw new global::System.Data.StrongTypingException("The value for column \'U_BXPRData\' in table \'SyncQueue\' is DBNull.", e);
            }
          }
          set {
            this[this.tableSyncQueue.U_BXPRDataColumn] = value;
          }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal string U_BXPTType {
          get {
            try {
              return ((string)(this[this.tableSyncQueue.U_BXPTTypeColumn]));
            }
            catch (global::System.InvalidCastException e) {
              throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTType\' in table \'SyncQueue\' is DBNull.", e);
            }
          }
          set {
            this[this.tableSyncQueue.U_BXPTTypeColumn] = value;
          }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPAddOnNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPAddOnColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPAddOnNull() {
          this[this.tableSyncQueue.U_BXPAddOnColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPCDateNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPCDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPCDateNull() {
          this[this.tableSyncQueue.U_BXPCDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPCTimeNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPCTimeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPCTimeNull() {
          this[this.tableSyncQueue.U_BXPCTimeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPErrMsNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPErrMsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPErrMsNull() {
          this[this.tableSyncQueue.U_BXPErrMsColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPKColNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPKColColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPKColNull() {
          this[this.tableSyncQueue.U_BXPKColColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPKValNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPKValColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPKValNull() {
          this[this.tableSyncQueue.U_BXPKValColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPMDateNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPMDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPMDateNull() {
          this[this.tableSyncQueue.U_BXPMDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPMTimeNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPMTimeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPMTimeNull() {
          this[this.tableSyncQueue.U_BXPMTimeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPOTypeNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPOTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPOTypeNull() {
          this[this.tableSyncQueue.U_BXPOTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPPrcsdNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPPrcsdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPPrcsdNull() {
          this[this.tableSyncQueue.U_BXPPrcsdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPPStatNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPPStatColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPPStatNull() {
          this[this.tableSyncQueue.U_BXPPStatColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPRDataNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPRDataColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPRDataNull() {
          this[this.tableSyncQueue.U_BXPRDataColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsU_BXPTTypeNull() {
          return this.IsNull(this.tableSyncQueue.U_BXPTTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetU_BXPTTypeNull() {
          this[this.tableSyncQueue.U_BXPTTypeColumn] = global::System.Convert.DBNull;
        }

        System.Data.DataRowState BelvoTor.BxIDataRow.RowState { get { return this.RowState; } }
      }
      
      [global::System.Serializable()]
      [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
      public partial class ThinClientConfigurationDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
          protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;

          protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

          private global::System.Data.DataColumn columnCode;
          
          private global::System.Data.DataColumn columnName;
          
          private global::System.Data.DataColumn columnU_BXPCCode;
          
          private global::System.Data.DataColumn columnU_BXPDefV;
          
          private global::System.Data.DataColumn columnU_BXPDesc;
          
          private global::System.Data.DataColumn columnU_BXPLDesc;
          
          private global::System.Data.DataColumn columnU_BXPMod;
          
          private global::System.Data.DataColumn columnU_BXPOFUS;
          
          private global::System.Data.DataColumn columnU_BXPSMod;
          
          private global::System.Data.DataColumn columnU_BXPUEdit;
          
          private global::System.Data.DataColumn columnU_BXPVVAL;
          
          private global::System.Data.DataColumn columnU_BXPValue;
          
          private global::System.Data.DataColumn columnU_BXPVType;

        public global::System.Data.DataColumn ConfigCodeColumn { get { return this.U_BXPCCodeColumn; } }

        public global::System.Data.DataColumn DefaultValueColumn { get { return this.U_BXPDefVColumn; } }

        public global::System.Data.DataColumn DescriptionColumn { get { return this.U_BXPDescColumn; } }

        public global::System.Data.DataColumn LongDescriptionColumn { get { return this.U_BXPLDescColumn; } }

        public global::System.Data.DataColumn ModuleColumn { get { return this.U_BXPModColumn; } }

        public global::System.Data.DataColumn OnlyForUsersColumn { get { return this.U_BXPOFUSColumn; } }

        public global::System.Data.DataColumn SubModuleColumn { get { return this.U_BXPSModColumn; } }

        public global::System.Data.DataColumn UserEditableColumn { get { return this.U_BXPUEditColumn; } }

        public global::System.Data.DataColumn ValidValuesColumn { get { return this.U_BXPVVALColumn; } }

        public global::System.Data.DataColumn ValueColumn { get { return this.U_BXPValueColumn; } }

        public global::System.Data.DataColumn ValueTypeColumn { get { return this.U_BXPVTypeColumn; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Generic.IEnumerator<ThinClientConfigurationRow> GetEnumerator() {
                                       foreach (ThinClientConfigurationRow theRow in Rows){yield return theRow;}
                                       }

        public virtual void InitVarsBxx() {
                                       }

        public virtual void InitClassBxx() {
                                       ExtendedProperties.Add("BXSAPDBFPREFIX","BXP");
                                                ExtendedProperties.Add("BXDESCRIPTION","ThinClientConfiguration");
                                                ExtendedProperties.Add("BXTABLEID","BxThinClientConfiguration");
        ExtendedProperties.Add("BXINDEXES",this.Indexes);
                                                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                                                ExtendedProperties.Add("USERTABLETYPE","NOOBJECT");
                                                ExtendedProperties.Add("UT","Y");
                                                this.CodeColumn.ExtendedProperties.Add("SBOFIELD","Y");
                                                        this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE",50);
                                                this.NameColumn.ExtendedProperties.Add("SBOFIELD","Y");
                                                        this.NameColumn.ExtendedProperties.Add("BXEDITSIZE",100);
                                                ExtendedProperties.Add("BXTABLENAME","BXPTCCONF");
                                                            this.U_BXPCCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPCCodeColumn.ExtendedProperties.Add("BXATTRID","ConfigCode");
                                                                        this.U_BXPCCodeColumn.ExtendedProperties.Add("BXEDITSIZE",100);
                                                            this.U_BXPDefVColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPDefVColumn.ExtendedProperties.Add("BXATTRID","DefaultValue");
                                                                        this.U_BXPDefVColumn.ExtendedProperties.Add("BXEDITSIZE",250);
                                                            this.U_BXPDescColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPDescColumn.ExtendedProperties.Add("BXATTRID","Description");
                                                                        this.U_BXPDescColumn.ExtendedProperties.Add("BXEDITSIZE",250);
                                                            this.U_BXPLDescColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPLDescColumn.ExtendedProperties.Add("BXATTRID","LongDescription");
                                                                        this.U_BXPLDescColumn.ExtendedProperties.Add("BXEDITSIZE",0);
                                                                        this.U_BXPLDescColumn.ExtendedProperties.Add("BXISMEMO","Y");
                                                                        this.U_BXPLDescColumn.ExtendedProperties.Add("BXDBMEMO","Y");
                                                            this.U_BXPModColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPModColumn.ExtendedProperties.Add("BXATTRID","Module");
                                                                        this.U_BXPModColumn.ExtendedProperties.Add("BXEDITSIZE",100);
                                                            this.U_BXPOFUSColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPOFUSColumn.ExtendedProperties.Add("BXATTRID","OnlyForUsers");
                                                                        this.U_BXPOFUSColumn.ExtendedProperties.Add("BXEDITSIZE",250);
                                                            this.U_BXPSModColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPSModColumn.ExtendedProperties.Add("BXATTRID","SubModule");
                                                                        this.U_BXPSModColumn.ExtendedProperties.Add("BXEDITSIZE",100);
                                                            this.U_BXPUEditColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPUEditColumn.ExtendedProperties.Add("BXATTRID","UserEditable");
                                                                        this.U_BXPUEditColumn.ExtendedProperties.Add("BXEDITSIZE",1);
                                                                        this.U_BXPUEditColumn.ExtendedProperties.Add("BXISBOOL","Y");
                                                                        this.U_BXPUEditColumn.ExtendedProperties.Add("BXVVCLASSOBJ",BelvoTor.BxYesNo.Me);
                                                            this.U_BXPVVALColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPVVALColumn.ExtendedProperties.Add("BXATTRID","ValidValues");
                                                                        this.U_BXPVVALColumn.ExtendedProperties.Add("BXEDITSIZE",250);
                                                            this.U_BXPValueColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPValueColumn.ExtendedProperties.Add("BXATTRID","Value");
                                                                        this.U_BXPValueColumn.ExtendedProperties.Add("BXEDITSIZE",250);
                                                            this.U_BXPVTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                                                                        this.U_BXPVTypeColumn.ExtendedProperties.Add("BXATTRID","ValueType");
                                                                        this.U_BXPVTypeColumn.ExtendedProperties.Add("BXEDITSIZE",1);
                                                                        this.U_BXPVTypeColumn.ExtendedProperties.Add("BXVVCLASSOBJ",VVConfigurationValueTypes.Instance);
                                       }

          public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes { get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }}
          
          public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns { get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ThinClientConfigurationDataTable() {
            this.TableName = "ThinClientConfiguration";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ThinClientConfigurationDataTable(global::System.Data.DataTable table) {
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
        protected ThinClientConfigurationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
        public global::System.Data.DataColumn U_BXPCCodeColumn {
            get {
                return this.columnU_BXPCCode;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPDefVColumn {
            get {
                return this.columnU_BXPDefV;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPDescColumn {
            get {
                return this.columnU_BXPDesc;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPLDescColumn {
            get {
                return this.columnU_BXPLDesc;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPModColumn {
            get {
                return this.columnU_BXPMod;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPOFUSColumn {
            get {
                return this.columnU_BXPOFUS;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPSModColumn {
            get {
                return this.columnU_BXPSMod;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPUEditColumn {
            get {
                return this.columnU_BXPUEdit;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPVVALColumn {
            get {
                return this.columnU_BXPVVAL;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPValueColumn {
            get {
                return this.columnU_BXPValue;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn U_BXPVTypeColumn {
            get {
                return this.columnU_BXPVType;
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
        public ThinClientConfigurationRow this[int index] {
            get {
                return ((ThinClientConfigurationRow)(this.Rows[index]));
            }
        }
        
        public event ThinClientConfigurationRowChangeEventHandler ThinClientConfigurationRowChanging;
        
        public event ThinClientConfigurationRowChangeEventHandler ThinClientConfigurationRowChanged;
        
        public event ThinClientConfigurationRowChangeEventHandler ThinClientConfigurationRowDeleting;
        
        public event ThinClientConfigurationRowChangeEventHandler ThinClientConfigurationRowDeleted;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddThinClientConfigurationRow(ThinClientConfigurationRow row) {
            this.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ThinClientConfigurationRow AddThinClientConfigurationRow(string Code, string Name, string U_BXPCCode, string U_BXPDefV, string U_BXPDesc, string U_BXPLDesc, string U_BXPMod, string U_BXPOFUS, string U_BXPSMod, string U_BXPUEdit, string U_BXPVVAL, string U_BXPValue, string U_BXPVType) {
            ThinClientConfigurationRow rowThinClientConfigurationRow = ((ThinClientConfigurationRow)(this.NewRow()));
            object[] columnValuesArray = new object[] {
                    Code,
                    Name,
                    U_BXPCCode,
                    U_BXPDefV,
                    U_BXPDesc,
                    U_BXPLDesc,
                    U_BXPMod,
                    U_BXPOFUS,
                    U_BXPSMod,
                    U_BXPUEdit,
                    U_BXPVVAL,
                    U_BXPValue,
                    U_BXPVType};
            rowThinClientConfigurationRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowThinClientConfigurationRow);
            return rowThinClientConfigurationRow;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ThinClientConfigurationRow FindByCode(string Code) {
            return ((ThinClientConfigurationRow)(this.Rows.Find(new object[] {
                        Code})));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            ThinClientConfigurationDataTable cln = ((ThinClientConfigurationDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new ThinClientConfigurationDataTable();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void InitVars() {
            this.columnCode = base.Columns["Code"];
            this.columnName = base.Columns["Name"];
            this.columnU_BXPCCode = base.Columns["U_BXPCCode"];
            this.columnU_BXPDefV = base.Columns["U_BXPDefV"];
            this.columnU_BXPDesc = base.Columns["U_BXPDesc"];
            this.columnU_BXPLDesc = base.Columns["U_BXPLDesc"];
            this.columnU_BXPMod = base.Columns["U_BXPMod"];
            this.columnU_BXPOFUS = base.Columns["U_BXPOFUS"];
            this.columnU_BXPSMod = base.Columns["U_BXPSMod"];
            this.columnU_BXPUEdit = base.Columns["U_BXPUEdit"];
            this.columnU_BXPVVAL = base.Columns["U_BXPVVAL"];
            this.columnU_BXPValue = base.Columns["U_BXPValue"];
            this.columnU_BXPVType = base.Columns["U_BXPVType"];
            this.InitVarsBxx();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitClass() {
            this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCode);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnU_BXPCCode = new global::System.Data.DataColumn("U_BXPCCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPCCode);
            this.columnU_BXPDefV = new global::System.Data.DataColumn("U_BXPDefV", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPDefV);
            this.columnU_BXPDesc = new global::System.Data.DataColumn("U_BXPDesc", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPDesc);
            this.columnU_BXPLDesc = new global::System.Data.DataColumn("U_BXPLDesc", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPLDesc);
            this.columnU_BXPMod = new global::System.Data.DataColumn("U_BXPMod", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPMod);
            this.columnU_BXPOFUS = new global::System.Data.DataColumn("U_BXPOFUS", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPOFUS);
            this.columnU_BXPSMod = new global::System.Data.DataColumn("U_BXPSMod", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPSMod);
            this.columnU_BXPUEdit = new global::System.Data.DataColumn("U_BXPUEdit", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPUEdit);
            this.columnU_BXPVVAL = new global::System.Data.DataColumn("U_BXPVVAL", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPVVAL);
            this.columnU_BXPValue = new global::System.Data.DataColumn("U_BXPValue", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPValue);
            this.columnU_BXPVType = new global::System.Data.DataColumn("U_BXPVType", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnU_BXPVType);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("ThinClientConfiguration_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
            this.columnCode.AllowDBNull = false;
            this.columnCode.Unique = true;
            this.columnCode.MaxLength = 50;
            this.columnName.AllowDBNull = false;
            this.columnName.MaxLength = 100;
            this.columnU_BXPCCode.Caption = "Config Code";
            this.columnU_BXPCCode.MaxLength = 100;
            this.columnU_BXPDefV.Caption = "Default Value";
            this.columnU_BXPDefV.MaxLength = 250;
            this.columnU_BXPDesc.Caption = "Description";
            this.columnU_BXPDesc.MaxLength = 250;
            this.columnU_BXPLDesc.Caption = "Long Description";
            this.columnU_BXPMod.Caption = "Module";
            this.columnU_BXPMod.MaxLength = 100;
            this.columnU_BXPOFUS.Caption = "Only For Users";
            this.columnU_BXPOFUS.MaxLength = 250;
            this.columnU_BXPSMod.Caption = "Sub Module";
            this.columnU_BXPSMod.MaxLength = 100;
            this.columnU_BXPUEdit.AllowDBNull = false;
            this.columnU_BXPUEdit.Caption = "User Editable";
            this.columnU_BXPUEdit.DefaultValue = "Y";
            this.columnU_BXPUEdit.MaxLength = 1;
            this.columnU_BXPVVAL.Caption = "Valid Values";
            this.columnU_BXPVVAL.MaxLength = 250;
            this.columnU_BXPValue.Caption = "Value";
            this.columnU_BXPValue.MaxLength = 250;
            this.columnU_BXPVType.AllowDBNull = false;
            this.columnU_BXPVType.Caption = "Value Type";
            this.columnU_BXPVType.DefaultValue = "1";
            this.columnU_BXPVType.MaxLength = 1;
            this.InitClassBxx();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ThinClientConfigurationRow NewThinClientConfigurationRow() {
            return ((ThinClientConfigurationRow)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ThinClientConfigurationRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(ThinClientConfigurationRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ThinClientConfigurationRowChanged != null)) {
                this.ThinClientConfigurationRowChanged(this, new ThinClientConfigurationRowChangeEvent(((ThinClientConfigurationRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ThinClientConfigurationRowChanging != null)) {
                this.ThinClientConfigurationRowChanging(this, new ThinClientConfigurationRowChangeEvent(((ThinClientConfigurationRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ThinClientConfigurationRowDeleted != null)) {
                this.ThinClientConfigurationRowDeleted(this, new ThinClientConfigurationRowChangeEvent(((ThinClientConfigurationRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ThinClientConfigurationRowDeleting != null)) {
                this.ThinClientConfigurationRowDeleting(this, new ThinClientConfigurationRowChangeEvent(((ThinClientConfigurationRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveThinClientConfigurationRow(ThinClientConfigurationRow row) {
            this.Rows.Remove(row);
        }
      }
    }
}
