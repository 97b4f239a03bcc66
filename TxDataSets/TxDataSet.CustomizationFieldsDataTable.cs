namespace TxDataSets {
    using System;
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        public partial class ControlPreferencesRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPVindx {
                get {
                    try {
                        return ((int)(this[this.tableControlPreferences.U_BXPVindxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPVindx\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPVindxColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPWidth {
                get {
                    try {
                        return ((int)(this[this.tableControlPreferences.U_BXPWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPWidth\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPWidthColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPCaptNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPCaptColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPCaptNull() {
                this[this.tableControlPreferences.U_BXPCaptColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPColIDNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPColIDColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPColIDNull() {
                this[this.tableControlPreferences.U_BXPColIDColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPFrmIDNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPFrmIDColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPFrmIDNull() {
                this[this.tableControlPreferences.U_BXPFrmIDColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPIsVisNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPIsVisColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPIsVisNull() {
                this[this.tableControlPreferences.U_BXPIsVisColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPItmIDNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPItmIDColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPItmIDNull() {
                this[this.tableControlPreferences.U_BXPItmIDColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPUserNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPUserColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPUserNull() {
                this[this.tableControlPreferences.U_BXPUserColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPVindxNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPVindxColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPVindxNull() {
                this[this.tableControlPreferences.U_BXPVindxColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPWidthNull() {
                return this.IsNull(this.tableControlPreferences.U_BXPWidthColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPWidthNull() {
                this[this.tableControlPreferences.U_BXPWidthColumn] = global::System.Convert.DBNull;
            }
            global::System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CustomizationFieldsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnU_BXPDREP;
            private global::System.Data.DataColumn columnU_BXPDecP;
            private global::System.Data.DataColumn columnU_BXPDEF;
            private global::System.Data.DataColumn columnU_BXPESIZE;
            private global::System.Data.DataColumn columnU_BXPFDTyp;
            private global::System.Data.DataColumn columnU_BXPFName;
            private global::System.Data.DataColumn columnU_BXPFType;
            private global::System.Data.DataColumn columnU_BXPFold;
            private global::System.Data.DataColumn columnU_BXPLBL;
            private global::System.Data.DataColumn columnU_BXPLang;
            private global::System.Data.DataColumn columnU_BXPMod;
            private global::System.Data.DataColumn columnU_BXPOnExt;
            private global::System.Data.DataColumn columnU_BXPPOSD;
            private global::System.Data.DataColumn columnU_BXPPROT;
            private global::System.Data.DataColumn columnU_BXPROnly;
            private global::System.Data.DataColumn columnU_BXPScr;
            private global::System.Data.DataColumn columnU_BXPOrder;
            private global::System.Data.DataColumn columnU_BXPTable;
            private global::System.Data.DataColumn columnU_BXPVVS;
            private global::System.Data.DataColumn columnU_BXPVis;
            public global::System.Data.DataColumn DataRepeaterColumn {
                get {
                    return this.U_BXPDREPColumn;
                }
            }
            public global::System.Data.DataColumn DecimalPlacesColumn {
                get {
                    return this.U_BXPDecPColumn;
                }
            }
            public global::System.Data.DataColumn DefaultValueColumn {
                get {
                    return this.U_BXPDEFColumn;
                }
            }
            public global::System.Data.DataColumn EditSizeColumn {
                get {
                    return this.U_BXPESIZEColumn;
                }
            }
            public global::System.Data.DataColumn FieldDisplayTypeColumn {
                get {
                    return this.U_BXPFDTypColumn;
                }
            }
            public global::System.Data.DataColumn FieldNameColumn {
                get {
                    return this.U_BXPFNameColumn;
                }
            }
            public global::System.Data.DataColumn FieldTypeColumn {
                get {
                    return this.U_BXPFTypeColumn;
                }
            }
            public global::System.Data.DataColumn FolderNameColumn {
                get {
                    return this.U_BXPFoldColumn;
                }
            }
            public global::System.Data.DataColumn LabelColumn {
                get {
                    return this.U_BXPLBLColumn;
                }
            }
            public global::System.Data.DataColumn LanguageCodeColumn {
                get {
                    return this.U_BXPLangColumn;
                }
            }
            public global::System.Data.DataColumn ModuleColumn {
                get {
                    return this.U_BXPModColumn;
                }
            }
            public global::System.Data.DataColumn OnExternalFormColumn {
                get {
                    return this.U_BXPOnExtColumn;
                }
            }
            public global::System.Data.DataColumn PositionDataColumn {
                get {
                    return this.U_BXPPOSDColumn;
                }
            }
            public global::System.Data.DataColumn ProtectedColumn {
                get {
                    return this.U_BXPPROTColumn;
                }
            }
            public global::System.Data.DataColumn ReadOnlyColumn {
                get {
                    return this.U_BXPROnlyColumn;
                }
            }
            public global::System.Data.DataColumn ScreenColumn {
                get {
                    return this.U_BXPScrColumn;
                }
            }
            public global::System.Data.DataColumn SortOrderColumn {
                get {
                    return this.U_BXPOrderColumn;
                }
            }
            public global::System.Data.DataColumn TableNameColumn {
                get {
                    return this.U_BXPTableColumn;
                }
            }
            public global::System.Data.DataColumn ValidValuesColumn {
                get {
                    return this.U_BXPVVSColumn;
                }
            }
            public global::System.Data.DataColumn VisibleColumn {
                get {
                    return this.U_BXPVisColumn;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<CustomizationFieldsRow> GetEnumerator() {
                foreach(CustomizationFieldsRow x in this.Rows) {
                    yield return x;
                }
            }
            public virtual void InitVarsBxx() {
                
            }
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "CustomizationFields");
                this.ExtendedProperties.Add("BXTABLEID", "BxCustomizationFields");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPCUSTFD");
                this.U_BXPDREPColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDREPColumn.ExtendedProperties.Add("BXATTRID", "DataRepeater");
                this.U_BXPDREPColumn.ExtendedProperties.Add("BXEDITSIZE", 32);
                this.U_BXPDecPColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDecPColumn.ExtendedProperties.Add("BXATTRID", "DecimalPlaces");
                this.U_BXPDecPColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPDecPColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPDEFColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDEFColumn.ExtendedProperties.Add("BXATTRID", "DefaultValue");
                this.U_BXPDEFColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPESIZEColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPESIZEColumn.ExtendedProperties.Add("BXATTRID", "EditSize");
                this.U_BXPESIZEColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPESIZEColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPFDTypColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFDTypColumn.ExtendedProperties.Add("BXATTRID", "FieldDisplayType");
                this.U_BXPFDTypColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.U_BXPFDTypColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPFDTypColumn.ExtendedProperties.Add("BXVVCLASSOBJ", VVCustomFieldDisplayTypes.Instance);
                this.U_BXPFNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFNameColumn.ExtendedProperties.Add("BXATTRID", "FieldName");
                this.U_BXPFNameColumn.ExtendedProperties.Add("BXEDITSIZE", 32);
                this.U_BXPFTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFTypeColumn.ExtendedProperties.Add("BXATTRID", "FieldType");
                this.U_BXPFTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.U_BXPFTypeColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPFTypeColumn.ExtendedProperties.Add("BXVVCLASSOBJ", VVCustomFieldTypes.Instance);
                this.U_BXPFoldColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFoldColumn.ExtendedProperties.Add("BXATTRID", "FolderName");
                this.U_BXPFoldColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPLBLColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLBLColumn.ExtendedProperties.Add("BXATTRID", "Label");
                this.U_BXPLBLColumn.ExtendedProperties.Add("BXEDITSIZE", 250);
                this.U_BXPLangColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLangColumn.ExtendedProperties.Add("BXATTRID", "LanguageCode");
                this.U_BXPLangColumn.ExtendedProperties.Add("BXEDITSIZE", 16);
                this.U_BXPModColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPModColumn.ExtendedProperties.Add("BXATTRID", "Module");
                this.U_BXPModColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPOnExtColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPOnExtColumn.ExtendedProperties.Add("BXATTRID", "OnExternalForm");
                this.U_BXPOnExtColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPOnExtColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_BXPOnExtColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_BXPPOSDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPPOSDColumn.ExtendedProperties.Add("BXATTRID", "PositionData");
                this.U_BXPPOSDColumn.ExtendedProperties.Add("BXEDITSIZE", 250);
                this.U_BXPPROTColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPPROTColumn.ExtendedProperties.Add("BXATTRID", "Protected");
                this.U_BXPPROTColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPPROTColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_BXPPROTColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_BXPROnlyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPROnlyColumn.ExtendedProperties.Add("BXATTRID", "ReadOnly");
                this.U_BXPROnlyColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPROnlyColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_BXPROnlyColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_BXPScrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPScrColumn.ExtendedProperties.Add("BXATTRID", "Screen");
                this.U_BXPScrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPOrderColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPOrderColumn.ExtendedProperties.Add("BXATTRID", "SortOrder");
                this.U_BXPOrderColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPOrderColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPTableColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTableColumn.ExtendedProperties.Add("BXATTRID", "TableName");
                this.U_BXPTableColumn.ExtendedProperties.Add("BXEDITSIZE", 32);
                this.U_BXPVVSColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPVVSColumn.ExtendedProperties.Add("BXATTRID", "ValidValues");
                this.U_BXPVVSColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_BXPVVSColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPVVSColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.U_BXPVisColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPVisColumn.ExtendedProperties.Add("BXATTRID", "Visible");
                this.U_BXPVisColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPVisColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_BXPVisColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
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
            public CustomizationFieldsDataTable() {
                this.TableName = "CustomizationFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomizationFieldsDataTable(global::System.Data.DataTable table) {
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
            protected CustomizationFieldsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn U_BXPDREPColumn {
                get {
                    return this.columnU_BXPDREP;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDecPColumn {
                get {
                    return this.columnU_BXPDecP;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDEFColumn {
                get {
                    return this.columnU_BXPDEF;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPESIZEColumn {
                get {
                    return this.columnU_BXPESIZE;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFDTypColumn {
                get {
                    return this.columnU_BXPFDTyp;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFNameColumn {
                get {
                    return this.columnU_BXPFName;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFTypeColumn {
                get {
                    return this.columnU_BXPFType;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFoldColumn {
                get {
                    return this.columnU_BXPFold;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLBLColumn {
                get {
                    return this.columnU_BXPLBL;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLangColumn {
                get {
                    return this.columnU_BXPLang;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPModColumn {
                get {
                    return this.columnU_BXPMod;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPOnExtColumn {
                get {
                    return this.columnU_BXPOnExt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPPOSDColumn {
                get {
                    return this.columnU_BXPPOSD;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPPROTColumn {
                get {
                    return this.columnU_BXPPROT;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPROnlyColumn {
                get {
                    return this.columnU_BXPROnly;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPScrColumn {
                get {
                    return this.columnU_BXPScr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPOrderColumn {
                get {
                    return this.columnU_BXPOrder;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTableColumn {
                get {
                    return this.columnU_BXPTable;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPVVSColumn {
                get {
                    return this.columnU_BXPVVS;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPVisColumn {
                get {
                    return this.columnU_BXPVis;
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
            public CustomizationFieldsRow this[int index] {
                get {
                    return ((CustomizationFieldsRow)(this.Rows[index]));
                }
            }
            public event CustomizationFieldsRowChangeEventHandler CustomizationFieldsRowChanging;
            public event CustomizationFieldsRowChangeEventHandler CustomizationFieldsRowChanged;
            public event CustomizationFieldsRowChangeEventHandler CustomizationFieldsRowDeleting;
            public event CustomizationFieldsRowChangeEventHandler CustomizationFieldsRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomizationFieldsRow(CustomizationFieldsRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomizationFieldsRow AddCustomizationFieldsRow(string Code, string Name, string U_BXPDREP, int U_BXPDecP, string U_BXPDEF, int U_BXPESIZE, int U_BXPFDTyp, string U_BXPFName, int U_BXPFType, string U_BXPFold, string U_BXPLBL, string U_BXPLang, string U_BXPMod, string U_BXPOnExt, string U_BXPPOSD, string U_BXPPROT, string U_BXPROnly, string U_BXPScr, int U_BXPOrder, string U_BXPTable, string U_BXPVVS, string U_BXPVis) {
                CustomizationFieldsRow rowCustomizationFieldsRow = ((CustomizationFieldsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPDREP,
                        U_BXPDecP,
                        U_BXPDEF,
                        U_BXPESIZE,
                        U_BXPFDTyp,
                        U_BXPFName,
                        U_BXPFType,
                        U_BXPFold,
                        U_BXPLBL,
                        U_BXPLang,
                        U_BXPMod,
                        U_BXPOnExt,
                        U_BXPPOSD,
                        U_BXPPROT,
                        U_BXPROnly,
                        U_BXPScr,
                        U_BXPOrder,
                        U_BXPTable,
                        U_BXPVVS,
                        U_BXPVis};
                rowCustomizationFieldsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomizationFieldsRow);
                return rowCustomizationFieldsRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomizationFieldsRow FindByCode(string Code) {
                return ((CustomizationFieldsRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomizationFieldsDataTable cln = ((CustomizationFieldsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomizationFieldsDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPDREP = base.Columns["U_BXPDREP"];
                this.columnU_BXPDecP = base.Columns["U_BXPDecP"];
                this.columnU_BXPDEF = base.Columns["U_BXPDEF"];
                this.columnU_BXPESIZE = base.Columns["U_BXPESIZE"];
                this.columnU_BXPFDTyp = base.Columns["U_BXPFDTyp"];
                this.columnU_BXPFName = base.Columns["U_BXPFName"];
                this.columnU_BXPFType = base.Columns["U_BXPFType"];
                this.columnU_BXPFold = base.Columns["U_BXPFold"];
                this.columnU_BXPLBL = base.Columns["U_BXPLBL"];
                this.columnU_BXPLang = base.Columns["U_BXPLang"];
                this.columnU_BXPMod = base.Columns["U_BXPMod"];
                this.columnU_BXPOnExt = base.Columns["U_BXPOnExt"];
                this.columnU_BXPPOSD = base.Columns["U_BXPPOSD"];
                this.columnU_BXPPROT = base.Columns["U_BXPPROT"];
                this.columnU_BXPROnly = base.Columns["U_BXPROnly"];
                this.columnU_BXPScr = base.Columns["U_BXPScr"];
                this.columnU_BXPOrder = base.Columns["U_BXPOrder"];
                this.columnU_BXPTable = base.Columns["U_BXPTable"];
                this.columnU_BXPVVS = base.Columns["U_BXPVVS"];
                this.columnU_BXPVis = base.Columns["U_BXPVis"];
                this.InitVarsBxx();
            }
        }
    }
}
