namespace TxDataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomizationFieldsRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            /// <summary>
            /// The getters below all follow the same rule. A stored DBNull cannot be cast to the
            /// property's type, so the InvalidCastException is rethrown as StrongTypingException
            /// naming the column. Callers that can meet an empty value should check the matching
            /// IsU_...Null method first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPMod {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPModColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message says DBNull because the only value a string column can hold
                        // that fails a string cast is DBNull.
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPMod\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                // Whatever is assigned is stored through the DataRow indexer. The table's column
                // type and MaxLength checks apply there, not here.
                set {
                    this[this.tableCustomizationFields.U_BXPModColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPOnExt {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPOnExtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPOnExt\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPOnExtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPPOSD {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPPOSDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPPOSD\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPPOSDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPPROT {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPPROTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPPROT\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPPROTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPROnly {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPROnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPROnly\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPROnlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPScr {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPScrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPScr\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPScrColumn] = value;
                }
            }
            
            /// <summary>
            /// This is the only value-typed property in this part. A null value cannot be returned
            /// as int, so a row with no order throws instead of yielding 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPOrder {
                get {
                    try {
                        // The unboxing cast needs a boxed int. Any DBNull in the column ends up in
                        // the catch below.
                        return ((int)(this[this.tableCustomizationFields.U_BXPOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPOrder\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPTable {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPTableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTable\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPTableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPVVS {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPVVSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPVVS\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPVVSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPVis {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPVisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPVis\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPVisColumn] = value;
                }
            }

            /// <summary>
            /// The IsU_...Null / SetU_...Null pairs below exist because the typed getters throw on
            /// DBNull. Test with the Is method before reading, and use the Set method rather than
            /// assigning null to mark a value as empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPDREPNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPDREPColumn);
            }
            
            /// <summary>
            /// Writing Convert.DBNull marks the value empty. Afterwards, the typed getter for the
            /// same column throws until a real value is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPDREPNull() {
                this[this.tableCustomizationFields.U_BXPDREPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPDecPNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPDecPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPDecPNull() {
                this[this.tableCustomizationFields.U_BXPDecPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPDEFNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPDEFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPDEFNull() {
                this[this.tableCustomizationFields.U_BXPDEFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPESIZENull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPESIZEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPESIZENull() {
                this[this.tableCustomizationFields.U_BXPESIZEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFDTypNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPFDTypColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFDTypNull() {
                this[this.tableCustomizationFields.U_BXPFDTypColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFNameNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPFNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFNameNull() {
                this[this.tableCustomizationFields.U_BXPFNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFTypeNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPFTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFTypeNull() {
                this[this.tableCustomizationFields.U_BXPFTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFoldNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPFoldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFoldNull() {
                this[this.tableCustomizationFields.U_BXPFoldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLBLNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPLBLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLBLNull() {
                this[this.tableCustomizationFields.U_BXPLBLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLangNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPLangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLangNull() {
                this[this.tableCustomizationFields.U_BXPLangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPModNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPModColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPModNull() {
                this[this.tableCustomizationFields.U_BXPModColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPOnExtNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPOnExtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPOnExtNull() {
                this[this.tableCustomizationFields.U_BXPOnExtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPPOSDNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPPOSDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPPOSDNull() {
                this[this.tableCustomizationFields.U_BXPPOSDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPPROTNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPPROTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPPROTNull() {
                this[this.tableCustomizationFields.U_BXPPROTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPROnlyNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPROnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPROnlyNull() {
                this[this.tableCustomizationFields.U_BXPROnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPScrNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPScrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPScrNull() {
                this[this.tableCustomizationFields.U_BXPScrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPOrderNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPOrderNull() {
                this[this.tableCustomizationFields.U_BXPOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTableNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPTableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTableNull() {
                this[this.tableCustomizationFields.U_BXPTableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPVVSNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPVVSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPVVSNull() {
                this[this.tableCustomizationFields.U_BXPVVSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPVisNull() {
                return this.IsNull(this.tableCustomizationFields.U_BXPVisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPVisNull() {
                this[this.tableCustomizationFields.U_BXPVisColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The interface member forwards to DataRow.RowState, so callers through BxIDataRow see
            /// the same Added, Modified, Deleted or Detached state as the DataSet.
            /// </summary>
            global::System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get {
                    return RowState;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CustSortingMethodDefinitionsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            /// <summary>
            /// This holds the lazily created backing list for Indexes. It is null until Indexes is
            /// first read.
            /// </summary>
            protected System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            
            /// <summary>
            /// This holds the lazily created backing list for AlterTableNeededColumns. It is null
            /// until that property is first read.
            /// </summary>
            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnU_BXPDREP;
            
            private global::System.Data.DataColumn columnU_BXPDes;
            
            private global::System.Data.DataColumn columnU_BXPFl1;
            
            private global::System.Data.DataColumn columnU_BXPFl2;
            
            private global::System.Data.DataColumn columnU_BXPFl3;
            
            private global::System.Data.DataColumn columnU_BXPFl4;
            
            private global::System.Data.DataColumn columnU_BXPInd;
            
            private global::System.Data.DataColumn columnU_BXPSoM;
            
            private global::System.Data.DataColumn columnU_BXPMod;
            
            private global::System.Data.DataColumn columnU_BXPScr;

            /// <summary>
            /// Each row is cast to the typed row class as it is enumerated, so a row of any other
            /// class in Rows would throw InvalidCastException mid-loop. An empty table yields
            /// nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<CustSortingMethodDefinitionsRow> GetEnumerator() {
                foreach (CustSortingMethodDefinitionsRow c in this.Rows) {
                    yield return c;
                }
            }
            
            
            /// <summary>
            /// The named column properties below are aliases. Each returns the same DataColumn
            /// object as the matching U_BXP...Column property, and they are null whenever those
            /// are.
            /// </summary>
            public System.Data.DataColumn DataRepeaterColumn {
                get {
                    return this.U_BXPDREPColumn;
                }
            }

            public System.Data.DataColumn DescriptionColumn {
                get {
                    return this.U_BXPDesColumn;
                }
            }
            
            public System.Data.DataColumn Field1Column {
                get {
                    return this.U_BXPFl1Column;
                }
            }
            
            public System.Data.DataColumn Field2Column {
                get {
                    return this.U_BXPFl2Column;
                }
            }
            
            public System.Data.DataColumn Field3Column {
                get {
                    return this.U_BXPFl3Column;
                }
            }
            
            public System.Data.DataColumn Field4Column {
                get {
                    return this.U_BXPFl4Column;
                }
            }

            public System.Data.DataColumn IndexColumn {
                get {
                    return this.U_BXPIndColumn;
                }
            }

            public System.Data.DataColumn ModeColumn {
                get {
                    return this.U_BXPSoMColumn;
                }
            }
            
            public System.Data.DataColumn ModuleColumn {
                get {
                    return this.U_BXPModColumn;
                }
            }
            
            public System.Data.DataColumn ScreenColumn {
                get {
                    return this.U_BXPScrColumn;
                }
            }

            /// <summary>
            /// This is a hook called at the end of InitVars, after every column field has been
            /// rebound. Overrides can rely on the column fields, which are null only when a column
            /// of that name is absent.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
            
            /// <summary>
            /// This is a hook called as the last step of InitClass, so every column already exists
            /// when it runs. Because ExtendedProperties.Add throws ArgumentException on a duplicate
            /// key, it must run only once per table instance.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "CustSortingMethodDefinitions");
                this.ExtendedProperties.Add("BXTABLEID", "BxCustSortingMethodDefinitions");
                // The list object itself is stored, not a copy of its contents. Entries added to
                // Indexes later are therefore seen by anything reading BXINDEXES. Reading Indexes
                // here also creates the list.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // As with BXINDEXES, the live list is stored, so later additions to
                // AlterTableNeededColumns show through this key.
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                // The BXEDITSIZE values set here match the MaxLength values set in InitClass: Code
                // 50, Name 100, Data Repeater 32, Description 64, Field1 to Field4 100, Mode 1,
                // Module 100, Screen 100. Changing a length in one place and not the other leaves
                // the two disagreeing.
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPCUSTSORTDEF");
                this.U_BXPDREPColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDREPColumn.ExtendedProperties.Add("BXATTRID", "DataRepeater");
                this.U_BXPDREPColumn.ExtendedProperties.Add("BXEDITSIZE", 32);
                this.U_BXPDesColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDesColumn.ExtendedProperties.Add("BXATTRID", "Description");
                this.U_BXPDesColumn.ExtendedProperties.Add("BXEDITSIZE", 64);
                this.U_BXPFl1Column.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFl1Column.ExtendedProperties.Add("BXATTRID", "Field1");
                this.U_BXPFl1Column.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPFl2Column.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFl2Column.ExtendedProperties.Add("BXATTRID", "Field2");
                this.U_BXPFl2Column.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPFl3Column.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFl3Column.ExtendedProperties.Add("BXATTRID", "Field3");
                this.U_BXPFl3Column.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPFl4Column.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFl4Column.ExtendedProperties.Add("BXATTRID", "Field4");
                this.U_BXPFl4Column.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPIndColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPIndColumn.ExtendedProperties.Add("BXATTRID", "Index");
                this.U_BXPIndColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // Index is the only int column, so it has no MaxLength in InitClass. The edit size
                // of 8 is carried only here, next to the BXDBNUM flag.
                this.U_BXPIndColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPSoMColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPSoMColumn.ExtendedProperties.Add("BXATTRID", "Mode");
                this.U_BXPSoMColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                // The Instance object itself is attached to the Mode column, not a copy or a name.
                this.U_BXPSoMColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::TxDataSets.TxDataSet.VVCustomSortingModes.Instance);
                this.U_BXPModColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPModColumn.ExtendedProperties.Add("BXATTRID", "Module");
                this.U_BXPModColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPScrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPScrColumn.ExtendedProperties.Add("BXATTRID", "Screen");
                this.U_BXPScrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
            }

			/// <summary>
			/// The list is created on first read and the same list is returned on every later read.
			/// It is never null to callers.
			/// </summary>
			public System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
				get {
					if (this.myIndexes == null) {
						this.myIndexes = new System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
					}
				
					return this.myIndexes;
				}
			}
			
			/// <summary>
			/// This uses the same lazy pattern as Indexes. The first read creates the list, and
			/// every read returns that one instance.
			/// </summary>
			public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
				get {
					if (this.myAlterTableNeededColumns == null) {
						this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
					}
				
					return this.myAlterTableNeededColumns;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustSortingMethodDefinitionsDataTable() {
                // The name is set before InitClass runs, so the table already carries its name
                // while columns and extended properties are added.
                this.TableName = "CustSortingMethodDefinitions";
                // BeginInit and EndInit bracket the schema setup, so the table treats the column
                // and constraint additions in InitClass as one initialization.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This constructor copies only table-level settings. It adds no columns and calls
            /// neither InitClass nor InitVars, so the column fields stay null until InitVars is
            /// run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustSortingMethodDefinitionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet is read unguarded. A source table that belongs to no DataSet
                // throws NullReferenceException here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names rather than by reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CustSortingMethodDefinitionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Deserialization restores the columns by name. Only InitVars is run here, not
                // InitClass, so InitClassBxx does not add its extended properties again on this
                // path.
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
            public global::System.Data.DataColumn U_BXPDREPColumn {
                get {
                    return this.columnU_BXPDREP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDesColumn {
                get {
                    return this.columnU_BXPDes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFl1Column {
                get {
                    return this.columnU_BXPFl1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFl2Column {
                get {
                    return this.columnU_BXPFl2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFl3Column {
                get {
                    return this.columnU_BXPFl3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFl4Column {
                get {
                    return this.columnU_BXPFl4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPIndColumn {
                get {
                    return this.columnU_BXPInd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPSoMColumn {
                get {
                    return this.columnU_BXPSoM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPModColumn {
                get {
                    return this.columnU_BXPMod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPScrColumn {
                get {
                    return this.columnU_BXPScr;
                }
            }
            
            /// <summary>
            /// Count is a plain pass-through to Rows.Count, which includes rows marked Deleted that
            /// have not yet been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// This indexer casts the row at that position. An index outside 0 to Count - 1 throws
            /// from the DataRowCollection indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustSortingMethodDefinitionsRow this[int index] {
                get {
                    return ((CustSortingMethodDefinitionsRow)(this.Rows[index]));
                }
            }
            
            public event CustSortingMethodDefinitionsRowChangeEventHandler CustSortingMethodDefinitionsRowChanging;
            
            public event CustSortingMethodDefinitionsRowChangeEventHandler CustSortingMethodDefinitionsRowChanged;
            
            public event CustSortingMethodDefinitionsRowChangeEventHandler CustSortingMethodDefinitionsRowDeleting;
            
            public event CustSortingMethodDefinitionsRowChangeEventHandler CustSortingMethodDefinitionsRowDeleted;

            /// <summary>
            /// The row must have been created by this table's NewRow and not already be in a table.
            /// Otherwise Rows.Add throws. A Code that is null or already present fails the
            /// constraints set in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustSortingMethodDefinitionsRow(CustSortingMethodDefinitionsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The values are placed by position, so the parameter order must match the column
            /// order in InitClass. A null Code, Name or U_BXPSoM is rejected because those columns
            /// do not allow DBNull. A U_BXPSoM longer than 1 character also fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustSortingMethodDefinitionsRow AddCustSortingMethodDefinitionsRow(string Code, string Name, string U_BXPDREP, string U_BXPDes, string U_BXPFl1, string U_BXPFl2, string U_BXPFl3, string U_BXPFl4, int U_BXPInd, string U_BXPSoM, string U_BXPMod, string U_BXPScr) {
                CustSortingMethodDefinitionsRow rowCustSortingMethodDefinitionsRow = ((CustSortingMethodDefinitionsRow)(this.NewRow()));
                // The twelve entries map one to one onto the twelve columns: Code, Name, Data
                // Repeater, Description, Field1 to Field4, Index, Mode, Module and Screen.
                // Inserting or moving a column in InitClass without changing this array shifts
                // every value after it.
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPDREP,
                        U_BXPDes,
                        U_BXPFl1,
                        U_BXPFl2,
                        U_BXPFl3,
                        U_BXPFl4,
                        U_BXPInd,
                        U_BXPSoM,
                        U_BXPMod,
                        U_BXPScr};
                // Assigning ItemArray checks each value against its column's type and MaxLength
                // before the row is added. A failure here leaves the row detached and the table
                // unchanged.
                rowCustSortingMethodDefinitionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustSortingMethodDefinitionsRow);
                return rowCustSortingMethodDefinitionsRow;
            }
            
            /// <summary>
            /// Rows.Find needs a primary key, which is the Code column made primary by the
            /// UniqueConstraint in InitClass. When no row has that Code, the result is null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustSortingMethodDefinitionsRow FindByCode(string Code) {
                return ((CustSortingMethodDefinitionsRow)(this.Rows.Find(new object[] {
                            Code})));
            }

			/// <summary>
			/// base.Clone builds the copy through CreateInstance, so the result is always this
			/// typed class and the cast holds.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustSortingMethodDefinitionsDataTable cln = ((CustSortingMethodDefinitionsDataTable)(base.Clone()));
                // The column fields are rebound to the clone's own columns by name. Without this
                // step, the clone's typed accessors would not be guaranteed to point at its own
                // columns.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new table of the same kind, as in Clone.
            /// Returning the typed class keeps copies strongly typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustSortingMethodDefinitionsDataTable();
	        }
            
            /// <summary>
            /// This rebinds every column field by name. The string indexer of DataColumnCollection
            /// returns null for an unknown name, so a missing column leaves its field null instead
            /// of throwing here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPDREP = base.Columns["U_BXPDREP"];
                this.columnU_BXPDes = base.Columns["U_BXPDes"];
                this.columnU_BXPFl1 = base.Columns["U_BXPFl1"];
                this.columnU_BXPFl2 = base.Columns["U_BXPFl2"];
                this.columnU_BXPFl3 = base.Columns["U_BXPFl3"];
                this.columnU_BXPFl4 = base.Columns["U_BXPFl4"];
                this.columnU_BXPInd = base.Columns["U_BXPInd"];
                this.columnU_BXPSoM = base.Columns["U_BXPSoM"];
                this.columnU_BXPMod = base.Columns["U_BXPMod"];
                this.columnU_BXPScr = base.Columns["U_BXPScr"];

                // The hook runs last so that overrides see every field already rebound.
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// This builds the schema for a newly constructed table. Column order here defines
            /// ItemArray positions, which AddCustSortingMethodDefinitionsRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPDREP = new global::System.Data.DataColumn("U_BXPDREP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDREP);
                this.columnU_BXPDes = new global::System.Data.DataColumn("U_BXPDes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDes);
                this.columnU_BXPFl1 = new global::System.Data.DataColumn("U_BXPFl1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPFl1);
                this.columnU_BXPFl2 = new global::System.Data.DataColumn("U_BXPFl2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPFl2);
                this.columnU_BXPFl3 = new global::System.Data.DataColumn("U_BXPFl3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPFl3);
                this.columnU_BXPFl4 = new global::System.Data.DataColumn("U_BXPFl4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPFl4);
                // Index is stored as int while every other column is a string. Its value passes
                // through AddCustSortingMethodDefinitionsRow as an int and is never null there.
                this.columnU_BXPInd = new global::System.Data.DataColumn("U_BXPInd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPInd);
                this.columnU_BXPSoM = new global::System.Data.DataColumn("U_BXPSoM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPSoM);
                this.columnU_BXPMod = new global::System.Data.DataColumn("U_BXPMod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMod);
                this.columnU_BXPScr = new global::System.Data.DataColumn("U_BXPScr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPScr);
                // The final true makes this constraint the table's primary key on Code, which
                // FindByCode and Rows.Find depend on. A duplicate Code then throws
                // ConstraintException when a row is added or changed.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CustSortingMethodDefinitions_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Code and Name must always be set, and a row with either left as DBNull is
                // rejected.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                // Longer strings are rejected when assigned, not truncated. Code accepts at most
                // 50 characters and Name at most 100.
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPDREP.Caption = "Data Repeater";
                this.columnU_BXPDREP.MaxLength = 32;
                this.columnU_BXPDes.Caption = "Description";
                this.columnU_BXPDes.MaxLength = 64;
                this.columnU_BXPFl1.Caption = "Field1";
                this.columnU_BXPFl1.MaxLength = 100;
                this.columnU_BXPFl2.Caption = "Field2";
                this.columnU_BXPFl2.MaxLength = 100;
                this.columnU_BXPFl3.Caption = "Field3";
                this.columnU_BXPFl3.MaxLength = 100;
                this.columnU_BXPFl4.Caption = "Field4";
                this.columnU_BXPFl4.MaxLength = 100;
                this.columnU_BXPInd.Caption = "Index";
                // Mode is required and limited to a single character. Any longer value, or a
                // missing one, is rejected when the row is built.
                this.columnU_BXPSoM.AllowDBNull = false;
                this.columnU_BXPSoM.Caption = "Mode";
                this.columnU_BXPSoM.MaxLength = 1;
                this.columnU_BXPMod.Caption = "Module";
                this.columnU_BXPMod.MaxLength = 100;
                this.columnU_BXPScr.Caption = "Screen";
                this.columnU_BXPScr.MaxLength = 100;

                // The extended properties are added after every column exists and every MaxLength
                // is set. Moving this call earlier would reach null column fields.
                this.InitClassBxx();
            }

			/// <summary>
			/// The new row is detached. It does not count toward Count and is not found by
			/// FindByCode until it is added through AddCustSortingMethodDefinitionsRow or Rows.Add.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustSortingMethodDefinitionsRow NewCustSortingMethodDefinitionsRow() {
                return ((CustSortingMethodDefinitionsRow)(this.NewRow()));
            }
        }
    }
}

#pragma warning restore 1591
