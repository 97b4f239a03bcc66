namespace TxDataSets {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        #region ConfigurationDataTable.ConfigurationRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConfigurationRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPVTypeNull() {
                return this.IsNull(this.tableConfiguration.U_BXPVTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPVTypeNull() {
                this[this.tableConfiguration.U_BXPVTypeColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get { return this.RowState; }
            }
        }
        #endregion
        
        #region ControlPreferencesDataTable
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ControlPreferencesDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            
            /// <summary>
            /// Represents the column that is global::BelvoTor.BxIUserTable.Code
            /// </summary>
            private global::System.Data.DataColumn columnCode;

            /// <summary>
            /// Represents the column that is global::BelvoTor.BxIUserTable.Name
            /// </summary>
            private global::System.Data.DataColumn columnName;

            /// <summary>
            /// Represents the column that is Caption
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPCapt;

            /// <summary>
            /// Represents the column that is ColumnID
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPColID;

            /// <summary>
            /// Represents the column that is FormID
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPFrmID;

            /// <summary>
            /// Represents the column that is IsVisible
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPIsVis;

            /// <summary>
            /// Represents the column that is ItemID
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPItmID;

            /// <summary>
            /// Represents the column that is global::BelvoTor.BxIUserTable.UserSign
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPUser;

            /// <summary>
            /// Represents the column that is VisualIndex
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPVindx;

            /// <summary>
            /// Represents the column that is Width
            /// </summary>
            private global::System.Data.DataColumn columnU_BXPWidth;

            /// <summary>
            /// Represents the Caption caption element
            /// </summary>
            public global::System.Data.DataColumn CaptionColumn {
                get {
                    return this.U_BXPCaptColumn;
                }
            }

            /// <summary>
            /// Represents the ColumnID caption element
            /// </summary>
            public global::System.Data.DataColumn ColumnIDColumn {
                get {
                    return this.U_BXPColIDColumn;
                }
            }

            /// <summary>
            /// Represents the FormID caption element
            /// </summary>
            public global::System.Data.DataColumn FormIDColumn {
                get {
                    return this.U_BXPFrmIDColumn;
                }
            }

            /// <summary>
            /// Represents the IsVisible caption element
            /// </summary>
            public global::System.Data.DataColumn IsVisibleColumn {
                get {
                    return this.U_BXPIsVisColumn;
                }
            }

            /// <summary>
            /// Represents the ItemID caption element
            /// </summary>
            public global::System.Data.DataColumn ItemIDColumn {
                get {
                    return this.U_BXPItmIDColumn;
                }
            }

            /// <summary>
            /// Represents the global::BelvoTor.BxIUserTable.UserSign caption element
            /// </summary>
            public global::System.Data.DataColumn UserSignColumn {
                get {
                    return this.U_BXPUserColumn;
                }
            }

            /// <summary>
            /// Represents the VisualIndex caption element
            /// </summary>
            public global::System.Data.DataColumn VisualIndexColumn {
                get {
                    return this.U_BXPVindxColumn;
                }
            }

            /// <summary>
            /// Represents the Width caption element
            /// </summary>
            public global::System.Data.DataColumn WidthColumn {
                get {
                    return this.U_BXPWidthColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<ControlPreferencesRow> GetEnumerator() {
                foreach (ControlPreferencesRow obj in this.Rows) {
                    yield return obj;
                }
            }
            
            public virtual void InitVarsBxx() {
            }
            
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ControlPreferences");
                this.ExtendedProperties.Add("BXTABLEID", "BxControlPreferences");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ExtendedProperties.Add("BXTABLENAME", "BXPCTRLPREFS");
                this.U_BXPCaptColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCaptColumn.ExtendedProperties.Add("BXATTRID", "Caption");
                this.U_BXPCaptColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPColIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPColIDColumn.ExtendedProperties.Add("BXATTRID", "ColumnID");
                this.U_BXPColIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPFrmIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPFrmIDColumn.ExtendedProperties.Add("BXATTRID", "FormID");
                this.U_BXPFrmIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPIsVisColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPIsVisColumn.ExtendedProperties.Add("BXATTRID", "IsVisible");
                this.U_BXPIsVisColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPIsVisColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_BXPIsVisColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_BXPItmIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPItmIDColumn.ExtendedProperties.Add("BXATTRID", "ItemID");
                this.U_BXPItmIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPUserColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPUserColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.U_BXPUserColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPUserColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPVindxColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPVindxColumn.ExtendedProperties.Add("BXATTRID", "VisualIndex");
                this.U_BXPVindxColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPVindxColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_BXPWidthColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPWidthColumn.ExtendedProperties.Add("BXATTRID", "Width");
                this.U_BXPWidthColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPWidthColumn.ExtendedProperties.Add("BXDBNUM", "Y");
            }
            
            protected List<global::BelvoTor.BxIndexData> myIndexes;
            
            public List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((myIndexes == null)) {
                        myIndexes = new List<global::BelvoTor.BxIndexData>();
                    }
                    return myIndexes;
                }
            }

            protected List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            public List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((myAlterTableNeededColumns == null)) {
                        myAlterTableNeededColumns = new List<global::System.Data.DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlPreferencesDataTable() {
                this.TableName = "ControlPreferences";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlPreferencesDataTable(global::System.Data.DataTable table) {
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
            protected ControlPreferencesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn U_BXPCaptColumn {
                get {
                    return this.columnU_BXPCapt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPColIDColumn {
                get {
                    return this.columnU_BXPColID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPFrmIDColumn {
                get {
                    return this.columnU_BXPFrmID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPIsVisColumn {
                get {
                    return this.columnU_BXPIsVis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPItmIDColumn {
                get {
                    return this.columnU_BXPItmID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPUserColumn {
                get {
                    return this.columnU_BXPUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPVindxColumn {
                get {
                    return this.columnU_BXPVindx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPWidthColumn {
                get {
                    return this.columnU_BXPWidth;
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
            public ControlPreferencesRow this[int index] {
                get {
                    return ((ControlPreferencesRow)(this.Rows[index]));
                }
            }
            
            public event ControlPreferencesRowChangeEventHandler ControlPreferencesRowChanging;
            
            public event ControlPreferencesRowChangeEventHandler ControlPreferencesRowChanged;
            
            public event ControlPreferencesRowChangeEventHandler ControlPreferencesRowDeleting;
            
            public event ControlPreferencesRowChangeEventHandler ControlPreferencesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddControlPreferencesRow(ControlPreferencesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlPreferencesRow AddControlPreferencesRow(string Code, string Name, string U_BXPCapt, string U_BXPColID, string U_BXPFrmID, string U_BXPIsVis, string U_BXPItmID, int U_BXPUser, int U_BXPVindx, int U_BXPWidth) {
                ControlPreferencesRow rowControlPreferencesRow = ((ControlPreferencesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPCapt,
                        U_BXPColID,
                        U_BXPFrmID,
                        U_BXPIsVis,
                        U_BXPItmID,
                        U_BXPUser,
                        U_BXPVindx,
                        U_BXPWidth};
                rowControlPreferencesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowControlPreferencesRow);
                return rowControlPreferencesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlPreferencesRow FindByCode(string Code) {
                return ((ControlPreferencesRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ControlPreferencesDataTable cln = ((ControlPreferencesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ControlPreferencesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPCapt = base.Columns["U_BXPCapt"];
                this.columnU_BXPColID = base.Columns["U_BXPColID"];
                this.columnU_BXPFrmID = base.Columns["U_BXPFrmID"];
                this.columnU_BXPIsVis = base.Columns["U_BXPIsVis"];
                this.columnU_BXPItmID = base.Columns["U_BXPItmID"];
                this.columnU_BXPUser = base.Columns["U_BXPUser"];
                this.columnU_BXPVindx = base.Columns["U_BXPVindx"];
                this.columnU_BXPWidth = base.Columns["U_BXPWidth"];
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPCapt = new global::System.Data.DataColumn("U_BXPCapt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPCapt);
                this.columnU_BXPColID = new global::System.Data.DataColumn("U_BXPColID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPColID);
                this.columnU_BXPFrmID = new global::System.Data.DataColumn("U_BXPFrmID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPFrmID);
                this.columnU_BXPIsVis = new global::System.Data.DataColumn("U_BXPIsVis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPIsVis);
                this.columnU_BXPItmID = new global::System.Data.DataColumn("U_BXPItmID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPItmID);
                this.columnU_BXPUser = new global::System.Data.DataColumn("U_BXPUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPUser);
                this.columnU_BXPVindx = new global::System.Data.DataColumn("U_BXPVindx", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPVindx);
                this.columnU_BXPWidth = new global::System.Data.DataColumn("U_BXPWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPWidth);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ControlPreferences_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPCapt.Caption = "Caption";
                this.columnU_BXPCapt.MaxLength = 100;
                this.columnU_BXPColID.Caption = "ColumnID";
                this.columnU_BXPColID.MaxLength = 100;
                this.columnU_BXPFrmID.Caption = "FormID";
                this.columnU_BXPFrmID.MaxLength = 100;
                this.columnU_BXPIsVis.AllowDBNull = false;
                this.columnU_BXPIsVis.Caption = "Is Visible";
                this.columnU_BXPIsVis.DefaultValue = "N";
                this.columnU_BXPIsVis.MaxLength = 1;
                this.columnU_BXPItmID.Caption = "ItemID";
                this.columnU_BXPItmID.MaxLength = 100;
                this.columnU_BXPUser.Caption = "User Sign";
                this.columnU_BXPVindx.Caption = "Visual Index";
                this.columnU_BXPWidth.Caption = "Width";
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlPreferencesRow NewControlPreferencesRow() {
                return ((ControlPreferencesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ControlPreferencesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ControlPreferencesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ControlPreferencesRowChanged != null)) {
                    this.ControlPreferencesRowChanged(this, new ControlPreferencesRowChangeEvent(((ControlPreferencesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ControlPreferencesRowChanging != null)) {
                    this.ControlPreferencesRowChanging(this, new ControlPreferencesRowChangeEvent(((ControlPreferencesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ControlPreferencesRowDeleted != null)) {
                    this.ControlPreferencesRowDeleted(this, new ControlPreferencesRowChangeEvent(((ControlPreferencesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ControlPreferencesRowDeleting != null)) {
                    this.ControlPreferencesRowDeleting(this, new ControlPreferencesRowChangeEvent(((ControlPreferencesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveControlPreferencesRow(ControlPreferencesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) 
            {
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
                attribute2.FixedValue = "ControlPreferencesDataTable";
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
        #endregion
        
        #region ControlPreferencesRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ControlPreferencesRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            private ControlPreferencesDataTable tableControlPreferences;

            /// <summary>
            /// Return true if Caption is null in the database else deliver false
            /// </summary>
            public bool IsCaptionNull() {return IsU_BXPCaptNull();}

            /// <summary>
            /// Return true if Caption is empty in the database else deliver false
            /// </summary>
            public bool IsCaptionEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPCaptColumn) || BelvoTor.BxCoreUtility.IsEmpty(Caption);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets Caption as string. If Caption is not set get null.
            /// </summary>
            public string Caption {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPCaptColumn)) return null;
                    return this.U_BXPCapt;
                }
                set {
                    this.U_BXPCapt = value;
                }
            }

            /// <summary>
            /// Return true if ColumnID is null in the database else deliver false
            /// </summary>
            public bool IsColumnIDNull() {return IsU_BXPColIDNull();}

            /// <summary>
            /// Return true if ColumnID is empty in the database else deliver false
            /// </summary>
            public bool IsColumnIDEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPColIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(ColumnID);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets ColumnID as string. If ColumnID is not set get null.
            /// </summary>
            public string ColumnID {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPColIDColumn)) return null;
                    return this.U_BXPColID;
                }
                set {
                    this.U_BXPColID = value;
                }
            }

            /// <summary>
            /// Return true if FormID is null in the database else deliver false
            /// </summary>
            public bool IsFormIDNull() {return IsU_BXPFrmIDNull();}

            /// <summary>
            /// Return true if FormID is empty in the database else deliver false
            /// </summary>
            public bool IsFormIDEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPFrmIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(FormID);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets FormID as string. If FormID is not set get null.
            /// </summary>
            public string FormID {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPFrmIDColumn)) return null;
                    return this.U_BXPFrmID;
                }
                set {
                    this.U_BXPFrmID = value;
                }
            }

            /// <summary>
            /// Return true if IsVisible is empty in the database else deliver false
            /// </summary>
            public bool IsIsVisibleEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPIsVisColumn) || BelvoTor.BxCoreUtility.IsEmpty(IsVisible);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets IsVisible as bool. If IsVisible is not set get false.
            /// </summary>
            public bool IsVisible {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPIsVisColumn)) return false;
                    return BelvoTor.BxCoreUtility.BoolParse(U_BXPIsVis);
                }
                set {
                    this.U_BXPIsVis = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Return true if ItemID is null in the database else deliver false
            /// </summary>
            public bool IsItemIDNull() {return IsU_BXPItmIDNull();}

            /// <summary>
            /// Return true if ItemID is empty in the database else deliver false
            /// </summary>
            public bool IsItemIDEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPItmIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(ItemID);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets ItemID as string. If ItemID is not set get null.
            /// </summary>
            public string ItemID {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPItmIDColumn)) return null;
                    return this.U_BXPItmID;
                }
                set {
                    this.U_BXPItmID = value;
                }
            }

            /// <summary>
            /// Return true if UserSign is null in the database else deliver false
            /// </summary>
            public bool IsUserSignNull() {return IsU_BXPUserNull();}

            /// <summary>
            /// Return true if UserSign is empty in the database else deliver false
            /// </summary>
            public bool IsUserSignEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPUserColumn) || BelvoTor.BxCoreUtility.IsEmpty(UserSign);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets UserSign as int. If UserSign is not set get NULL_Int.
            /// </summary>
            public int UserSign {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPUserColumn)) return BelvoTor.BxCoreUtility.NULL_Int;
                    return this.U_BXPUser;
                }
                set {
                    this.U_BXPUser = value;
                }
            }

            /// <summary>
            /// Return true if VisualIndex is null in the database else deliver false
            /// </summary>
            public bool IsVisualIndexNull() {return IsU_BXPVindxNull();}

            /// <summary>
            /// Return true if VisualIndex is empty in the database else deliver false
            /// </summary>
            public bool IsVisualIndexEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPVindxColumn) || BelvoTor.BxCoreUtility.IsEmpty(VisualIndex);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets VisualIndex as int. If VisualIndex is not set get NULL_Int.
            /// </summary>
            public int VisualIndex {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPVindxColumn)) return BelvoTor.BxCoreUtility.NULL_Int;
                    return this.U_BXPVindx;
                }
                set {
                    this.U_BXPVindx = value;
                }
            }

            /// <summary>
            /// Return true if Width is null in the database else deliver false
            /// </summary>
            public bool IsWidthNull() {return IsU_BXPWidthNull();}

            /// <summary>
            /// Return true if Width is empty in the database else deliver false
            /// </summary>
            public bool IsWidthEmpty() {
                try {
                    return this.IsNull(this.tableControlPreferences.U_BXPWidthColumn) || BelvoTor.BxCoreUtility.IsEmpty(Width);
                } catch (global::System.Data.StrongTypingException) {
                  return true;
                }
            }

            /// <summary>
            /// Gets or sets Width as int. If Width is not set get NULL_Int.
            /// </summary>
            public int Width {
                get {
                    if (this.IsNull(this.tableControlPreferences.U_BXPWidthColumn)) return BelvoTor.BxCoreUtility.NULL_Int;
                    return this.U_BXPWidth;
                }
                set {
                    this.U_BXPWidth = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlPreferencesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlPreferences = ((ControlPreferencesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableControlPreferences.CodeColumn]));
                }
                set {
                    this[this.tableControlPreferences.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableControlPreferences.NameColumn]));
                }
                set {
                    this[this.tableControlPreferences.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPCapt {
                get {
                    try {
                        return ((string)(this[this.tableControlPreferences.U_BXPCaptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPCapt\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPCaptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPColID {
                get {
                    try {
                        return ((string)(this[this.tableControlPreferences.U_BXPColIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPColID\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPColIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFrmID {
                get {
                    try {
                        return ((string)(this[this.tableControlPreferences.U_BXPFrmIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFrmID\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPFrmIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPIsVis {
                get {
                    try {
                        return ((string)(this[this.tableControlPreferences.U_BXPIsVisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPIsVis\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPIsVisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPItmID {
                get {
                    try {
                        return ((string)(this[this.tableControlPreferences.U_BXPItmIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPItmID\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPItmIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPUser {
                get {
                    try {
                        return ((int)(this[this.tableControlPreferences.U_BXPUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPUser\' in table \'ControlPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlPreferences.U_BXPUserColumn] = value;
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
