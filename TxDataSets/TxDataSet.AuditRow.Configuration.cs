namespace TxDataSets {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AuditRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Each string getter casts the stored object. A DBNull cell makes the cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException, so callers test
            /// the matching IsU_BXP...Null method first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPSeqNo {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPSeqNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPSeqNo\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPSeqNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPSrc {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPSrcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPSrc\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPSrcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPStack {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPStackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPStack\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPStackColumn] = value;
                }
            }
            
            /// <summary>
            /// The cast unboxes, so the cell must hold a boxed short. Any InvalidCastException
            /// here, whatever its cause, is reported with the DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal short U_BXPTime {
                get {
                    try {
                        return ((short)(this[this.tableAudit.U_BXPTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTime\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPTrxID {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPTrxIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTrxID\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPTrxIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPTrxIn {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPTrxInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTrxIn\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPTrxInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPTrxNm {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPTrxNmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTrxNm\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPTrxNmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPTrxTy {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPTrxTyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTrxTy\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPTrxTyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPUsrNm {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPUsrNmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPUsrNm\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPUsrNmColumn] = value;
                }
            }

            /// <summary>
            /// The Is/Set pairs work on the raw cell and do not throw for DBNull, unlike the typed
            /// getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPAONamNull() {
                return this.IsNull(this.tableAudit.U_BXPAONamColumn);
            }

            /// <summary>
            /// Convert.DBNull is DBNull.Value. After this call the typed getter for the column
            /// throws until a value is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPAONamNull() {
                this[this.tableAudit.U_BXPAONamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPAOVerNull() {
                return this.IsNull(this.tableAudit.U_BXPAOVerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPAOVerNull() {
                this[this.tableAudit.U_BXPAOVerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPDateNull() {
                return this.IsNull(this.tableAudit.U_BXPDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPDateNull() {
                this[this.tableAudit.U_BXPDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPMsgNull() {
                return this.IsNull(this.tableAudit.U_BXPMsgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPMsgNull() {
                this[this.tableAudit.U_BXPMsgColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPMsgTaNull() {
                return this.IsNull(this.tableAudit.U_BXPMsgTaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPMsgTaNull() {
                this[this.tableAudit.U_BXPMsgTaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPMsgTyNull() {
                return this.IsNull(this.tableAudit.U_BXPMsgTyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPMsgTyNull() {
                this[this.tableAudit.U_BXPMsgTyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPRowTyNull() {
                return this.IsNull(this.tableAudit.U_BXPRowTyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPRowTyNull() {
                this[this.tableAudit.U_BXPRowTyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPSeqNoNull() {
                return this.IsNull(this.tableAudit.U_BXPSeqNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPSeqNoNull() {
                this[this.tableAudit.U_BXPSeqNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPSrcNull() {
                return this.IsNull(this.tableAudit.U_BXPSrcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPSrcNull() {
                this[this.tableAudit.U_BXPSrcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPStackNull() {
                return this.IsNull(this.tableAudit.U_BXPStackColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPStackNull() {
                this[this.tableAudit.U_BXPStackColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTimeNull() {
                return this.IsNull(this.tableAudit.U_BXPTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTimeNull() {
                this[this.tableAudit.U_BXPTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTrxIDNull() {
                return this.IsNull(this.tableAudit.U_BXPTrxIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTrxIDNull() {
                this[this.tableAudit.U_BXPTrxIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTrxInNull() {
                return this.IsNull(this.tableAudit.U_BXPTrxInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTrxInNull() {
                this[this.tableAudit.U_BXPTrxInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTrxNmNull() {
                return this.IsNull(this.tableAudit.U_BXPTrxNmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTrxNmNull() {
                this[this.tableAudit.U_BXPTrxNmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTrxTyNull() {
                return this.IsNull(this.tableAudit.U_BXPTrxTyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTrxTyNull() {
                this[this.tableAudit.U_BXPTrxTyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPUsrNmNull() {
                return this.IsNull(this.tableAudit.U_BXPUsrNmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPUsrNmNull() {
                this[this.tableAudit.U_BXPUsrNmColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Explicit BxIDataRow implementation that forwards to DataRow.RowState, so both views
            /// report the same state.
            /// </summary>
            global::System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get { return this.RowState; }
            }
        }

	    /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
	    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public class ConfigurationDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable  {
				/// <summary>
				/// Both lists are created on first read of Indexes or AlterTableNeededColumns.
				/// Until then these fields are null, so code should go through the properties.
				/// </summary>
				protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
				protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;				
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnU_BXPDescr;
            private global::System.Data.DataColumn columnU_BXPValue;
            private global::System.Data.DataColumn columnU_BXPVType;

			/// <summary>
			/// Get the description columns definition.
			/// </summary>
			public System.Data.DataColumn DescriptionColumn { get {
				// Same column object as U_BXPDescrColumn, which is null until InitClass or
				// InitVars has run.
				return this.U_BXPDescrColumn;
			} }

			/// <summary>
			/// Get the value columns definition.
			/// </summary>
			public System.Data.DataColumn ValueColumn { get {
				return this.U_BXPValueColumn;
			} }

			/// <summary>
			/// Get the value type  columns definition.
			/// </summary>
			public System.Data.DataColumn ValueTypeColumn { get {
				return this.U_BXPVTypeColumn;
			} }

			/// <summary>
			/// Implements enumerator interface.
			/// Example: foreach (ConfigurationRow item in dataTable) {}
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Collections.Generic.IEnumerator<ConfigurationRow> GetEnumerator() {
				// Each row is cast, so a row of another type in Rows makes enumeration throw
				// InvalidCastException. Deleted rows are also yielded, and reading their current
				// values throws.
				foreach (ConfigurationRow item in this.Rows)
					yield return item;
			}

			/// <summary>
			/// Implement the additional variable initialization.
			/// </summary>
			public virtual void InitVarsBxx() {
			}

			/// <summary>
			/// Implement the class initialization.
			/// </summary>
			public virtual void InitClassBxx() {
				// Must run after the columns exist, because it reads CodeColumn and the other
				// column properties, which are null before InitClass creates them.
				// PropertyCollection.Add throws ArgumentException for a key already present, so
				// calling this twice on one table throws.
				this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
				this.ExtendedProperties.Add("BXDESCRIPTION", "Configuration");
				this.ExtendedProperties.Add("BXTABLEID", "BxConfiguration");
			
			
			
				// The list object itself is stored, so entries added to Indexes later are visible
				// through this property.
				this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
				this.ExtendedProperties.Add("BXALTERTABLENEEDED",  this.AlterTableNeededColumns);
				
				
				this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
				this.ExtendedProperties.Add("UT", "Y");
										
					// The edit sizes match the MaxLength values set in InitClass: 50 for Code, 100
					// for Name and Value, and 1 for the value type.
					this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
					this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
							
					this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
					this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
							
				this.ExtendedProperties.Add("BXTABLENAME", "BXPCONFIG");
							
					this.U_BXPDescrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
					this.U_BXPDescrColumn.ExtendedProperties.Add("BXATTRID", "Description");
					// Edit size 0 goes with the memo flags. InitClass sets no MaxLength on this
					// column.
					this.U_BXPDescrColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
					this.U_BXPDescrColumn.ExtendedProperties.Add("BXISMEMO", "Y");
					this.U_BXPDescrColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
							
					this.U_BXPValueColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
					this.U_BXPValueColumn.ExtendedProperties.Add("BXATTRID", "Value");
					this.U_BXPValueColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
							
					this.U_BXPVTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
					this.U_BXPVTypeColumn.ExtendedProperties.Add("BXATTRID", "ValueType");
					this.U_BXPVTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
					// The same converter whose ToEnum and ToString back the row's ValueType
					// property.
					this.U_BXPVTypeColumn.ExtendedProperties.Add("BXVVCLASSOBJ", TxDataSet.VVConfigurationValueTypes.Instance);
				
				
			}

			
			/// <summary>
			/// Created lazily, so the list exists whether or not InitClassBxx has run.
			/// </summary>
			public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes { get {
				if (this.myIndexes == null) {
					this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
				}
				return this.myIndexes;
			} }
			
			public System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns { get {
				if (this.myAlterTableNeededColumns == null) {
					this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
				}
				return this.myAlterTableNeededColumns;
			} }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationDataTable() {
                // BeginInit and EndInit bracket InitClass, so the column and constraint setup is
                // applied as one initialization.
                this.TableName = "Configuration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Copied only when it differs from the DataSet's value, so a table that matches
                // keeps following its DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names through ToString.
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
            protected ConfigurationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn U_BXPDescrColumn {
                get {
                    return this.columnU_BXPDescr;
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
                // Rows.Count includes rows marked Deleted until changes are accepted.
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow this[int index] {
                get {
                    return ((ConfigurationRow)(this.Rows[index]));
                }
            }

            public event ConfigurationRowChangeEventHandler ConfigurationRowChanging;

            public event ConfigurationRowChangeEventHandler ConfigurationRowChanged;

            public event ConfigurationRowChangeEventHandler ConfigurationRowDeleting;

            public event ConfigurationRowChangeEventHandler ConfigurationRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddConfigurationRow(ConfigurationRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow AddConfigurationRow(string Code, string Name, string U_BXPDescr, string U_BXPValue, string U_BXPVType) {
                ConfigurationRow rowConfigurationRow = ((ConfigurationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPDescr,
                        U_BXPValue,
                        U_BXPVType};
                rowConfigurationRow.ItemArray = columnValuesArray;
                // A Code already present in the table throws ConstraintException here, and the row
                // is not added.
                this.Rows.Add(rowConfigurationRow);
                return rowConfigurationRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow FindByCode(string Code) {
                return ((ConfigurationRow)(this.Rows.Find(new object[] {
                            Code})));
            }
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance. InitVars then rebinds the
                // column fields by name to the copy's own columns.
                ConfigurationDataTable cln = ((ConfigurationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Must return this typed table so that the copy made by Clone is a
                // ConfigurationDataTable and the cast in Clone holds.
                return new ConfigurationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPDescr = base.Columns["U_BXPDescr"];
                this.columnU_BXPValue = base.Columns["U_BXPValue"];
                this.columnU_BXPVType = base.Columns["U_BXPVType"];
				this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                // Columns are added in this order, which AddConfigurationRow's value array relies
                // on.
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPDescr = new global::System.Data.DataColumn("U_BXPDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDescr);
                this.columnU_BXPValue = new global::System.Data.DataColumn("U_BXPValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPValue);
                this.columnU_BXPVType = new global::System.Data.DataColumn("U_BXPVType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPVType);
                // The true argument makes Code the primary key, which FindByCode depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Configuration_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPDescr.Caption = "Description";
                this.columnU_BXPValue.Caption = "Value";
                this.columnU_BXPValue.MaxLength = 100;
                // DefaultValue "1" fills new rows, so the non-null rule holds when a caller never
                // sets the value type.
                this.columnU_BXPVType.AllowDBNull = false;
                this.columnU_BXPVType.Caption = "Value Type";
                this.columnU_BXPVType.DefaultValue = "1";
                this.columnU_BXPVType.MaxLength = 1;
				// Runs last because InitClassBxx reads the column properties assigned above.
				this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow NewConfigurationRow() {
                return ((ConfigurationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConfigurationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConfigurationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The typed events fire after the base DataTable events, for every change action.
                base.OnRowChanged(e);
                if ((this.ConfigurationRowChanged != null)) {
                    this.ConfigurationRowChanged(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ConfigurationRowChanging != null)) {
                    this.ConfigurationRowChanging(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ConfigurationRowDeleted != null)) {
                    this.ConfigurationRowDeleted(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ConfigurationRowDeleting != null)) {
                    this.ConfigurationRowDeleting(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveConfigurationRow(ConfigurationRow row) {
                // Rows.Remove deletes the row and accepts that change, so no Deleted row is left
                // behind for a later update.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh TxDataSet supplies the namespace and the schema, independent of any
                // loaded instance.
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue stands for an unbounded maxOccurs.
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
                attribute2.FixedValue = "ConfigurationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Adds dsSchema only when no schema already in xs for the same target namespace
                // passes the comparison below, so calling this for several tables does not
                // register the schema twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for each candidate, so it is truncated before being
                            // written.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas whose written lengths differ are skipped without comparing
                            // bytes.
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
                        // Runs on the early return too, so both streams are closed on every path.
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

	    /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		public partial class ConfigurationRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            private ConfigurationDataTable tableConfiguration;

			/// <summary>
			/// Implements the standard description property.
			/// </summary>
			public bool IsDescriptionNull() {
				return this.IsU_BXPDescrNull();
			}

			public bool IsDescriptionEmpty() {
				try {
					// The null test runs first, so Description is not read for DBNull. A
					// StrongTypingException still counts as empty.
					return this.IsNull(this.tableConfiguration.U_BXPDescrColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Description);
				} catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}

			public string Description {
				get {
					// Returns null for DBNull instead of letting U_BXPDescr throw.
					if (this.IsNull(this.tableConfiguration.U_BXPDescrColumn)) {
						return null;
					} else {
						return this.U_BXPDescr;
					}
				} set {
					this.U_BXPDescr = value;
				}
			}

			/// <summary>
			/// Implements the standard value property.
			/// </summary>
			public bool IsValueNull() {
				return this.IsU_BXPValueNull();
			}

			public bool IsValueEmpty() {
				try {
					return this.IsNull(this.tableConfiguration.U_BXPValueColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Value);
				} catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}

			public string Value {
				get {
					// Like Description, this returns null for DBNull rather than throwing.
					if (this.IsNull(this.tableConfiguration.U_BXPValueColumn)) {
						return null;
					} else {
						return this.U_BXPValue;
					}
				} set {
					this.U_BXPValue = value;
				}
			}

			/// <summary>
			/// Value type is mandatory.
			/// </summary>
			public bool IsValueTypeEmpty() {
				try {
					// A StrongTypingException from U_BXPVType on a DBNull cell is reported as
					// empty.
					return this.IsNull(this.tableConfiguration.U_BXPVTypeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ValueType);
				} catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}

			/// <summary>
			/// Get and set constant VVConfigurationValueTypesEnum.
			/// </summary>
			public TxDataSet.VVConfigurationValueTypesEnum ValueType { get {
					// Goes through U_BXPVType, so a DBNull value type throws StrongTypingException
					// before ToEnum sees it.
					return TxDataSet.VVConfigurationValueTypes.ToEnum(this.U_BXPVType);
				} set {
					this.U_BXPVType = TxDataSet.VVConfigurationValueTypes.ToString(value);
				}
			}


			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ConfigurationRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The row keeps a reference to its typed table. Building a ConfigurationRow for a
				// table of another type throws InvalidCastException here.
				this.tableConfiguration = ((ConfigurationDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Code {
				get {
					// Not wrapped in try/catch, so a DBNull Code surfaces as InvalidCastException
					// rather than StrongTypingException. InitClass makes Code and Name non-null.
					return ((string)(this[this.tableConfiguration.CodeColumn]));
				}
				set {
					this[this.tableConfiguration.CodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					return ((string)(this[this.tableConfiguration.NameColumn]));
				}
				set {
					this[this.tableConfiguration.NameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPDescr {
				get {
					try {
						return ((string)(this[this.tableConfiguration.U_BXPDescrColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDescr\' in table \'Configuration\' is DBNull.", e);
					}
				}
				set {
					this[this.tableConfiguration.U_BXPDescrColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPValue {
				get {
					try {
						return ((string)(this[this.tableConfiguration.U_BXPValueColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_BXPValue\' in table \'Configuration\' is DBNull.", e);
					}
				}
				set {
					this[this.tableConfiguration.U_BXPValueColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPVType {
				get {
					try {
						return ((string)(this[this.tableConfiguration.U_BXPVTypeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_BXPVType\' in table \'Configuration\' is DBNull.", e);
					}
				}
				set {
					this[this.tableConfiguration.U_BXPVTypeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPDescrNull() {
				return this.IsNull(this.tableConfiguration.U_BXPDescrColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPDescrNull() {
				this[this.tableConfiguration.U_BXPDescrColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPValueNull() {
				return this.IsNull(this.tableConfiguration.U_BXPValueColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPValueNull() {
				this[this.tableConfiguration.U_BXPValueColumn] = global::System.Convert.DBNull;
			}
			
		}

    }
}

#pragma warning restore 1591
