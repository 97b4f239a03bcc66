namespace TxDataSets {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LogRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPPriceNull() {
                this[this.tableLog.U_BXPPriceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPQtyNull() {
                return this.IsNull(this.tableLog.U_BXPQtyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPQtyNull() {
                this[this.tableLog.U_BXPQtyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPResNull() {
                return this.IsNull(this.tableLog.U_BXPResColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPResNull() {
                this[this.tableLog.U_BXPResColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPSecNull() {
                return this.IsNull(this.tableLog.U_BXPSecColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPSecNull() {
                this[this.tableLog.U_BXPSecColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPStackNull() {
                return this.IsNull(this.tableLog.U_BXPStackColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPStackNull() {
                this[this.tableLog.U_BXPStackColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTimeNull() {
                return this.IsNull(this.tableLog.U_BXPTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTimeNull() {
                this[this.tableLog.U_BXPTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTypeNull() {
                return this.IsNull(this.tableLog.U_BXPTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTypeNull() {
                this[this.tableLog.U_BXPTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPUsrNmNull() {
                return this.IsNull(this.tableLog.U_BXPUsrNmColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPUsrNmNull() {
                this[this.tableLog.U_BXPUsrNmColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState BelvoTor.BxIDataRow.RowState { get { return RowState; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class MultiLanguageTranslationDataTable : global::System.Data.DataTable {

            protected global::System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnDataSource;

            private global::System.Data.DataColumn columnFieldAlias;

            private global::System.Data.DataColumn columnTranEntry;

            private global::System.Data.DataColumn columnPK;

            private global::System.Data.DataColumn columnTableName;

            private global::System.Data.DataColumn columnUserSign;

            /// <summary>
            ///Represents alias for the “DataSource” column.
            ///</summary>
            public global::System.Data.DataColumn DataSourceSBOColumn {
                get {return this.DataSourceColumn;}
            }

            /// <summary>
            ///Represents alias for the “FieldAlias” column.
            ///</summary>
            public global::System.Data.DataColumn FieldAliasSBOColumn {
                get {return this.FieldAliasColumn;}
            }

            /// <summary>
            ///Represents alias for the “TranEntry” column.
            ///</summary>
            public global::System.Data.DataColumn NumeratorSBOColumn {
                get {return this.TranEntryColumn;}
            }

            /// <summary>
            ///Represents alias for the “PK” column.
            ///</summary>
            public global::System.Data.DataColumn PrimaryKeyofobjectSBOColumn {
                get {return this.PKColumn;}
            }

            /// <summary>
            ///Represents alias for the “TableName” column.
            ///</summary>
            public global::System.Data.DataColumn TableNameSBOColumn {
                get {return this.TableNameColumn;}
            }

            /// <summary>
            ///Represents alias for the “UserSign” column.
            ///</summary>
            public global::System.Data.DataColumn UserSignSBOColumn {
                get {return this.UserSignColumn;}
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<MultiLanguageTranslationRow> GetEnumerator() {
                foreach (MultiLanguageTranslationRow dataRow in this.Rows) {
                    yield return dataRow;
                }
            }

            /// <summary>
            ///Method left to be implemented in the partial class.
            ///</summary>
            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "MultiLanguageTranslation");
                this.ExtendedProperties.Add("BXTABLEID", "BxMultiLanguageTranslation");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OMLT");
                this.DataSourceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DataSourceColumn.ExtendedProperties.Add("BXATTRID", "DataSource");
                this.DataSourceColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.DataSourceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.FieldAliasColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.FieldAliasColumn.ExtendedProperties.Add("BXATTRID", "FieldAlias");
                this.FieldAliasColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.FieldAliasColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.TranEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.TranEntryColumn.ExtendedProperties.Add("BXATTRID", "Numerator");
                this.TranEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.TranEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.TranEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PKColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PKColumn.ExtendedProperties.Add("BXATTRID", "PrimaryKeyofobject");
                this.PKColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.PKColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.TableNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.TableNameColumn.ExtendedProperties.Add("BXATTRID", "TableName");
                this.TableNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.TableNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UserSignColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.UserSignColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.UserSignColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.UserSignColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            /// <summary>
            ///Gets Indexes of the BxIBxxTable
            ///</summary>
            public global::System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            /// <summary>
            ///Gets AlterTableNeededColumns of the BxIBxxTable
            ///</summary>
            public global::System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiLanguageTranslationDataTable() {
                this.TableName = "MultiLanguageTranslation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MultiLanguageTranslationDataTable(global::System.Data.DataTable table) {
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
            protected MultiLanguageTranslationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceColumn {
                get {
                    return this.columnDataSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldAliasColumn {
                get {
                    return this.columnFieldAlias;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranEntryColumn {
                get {
                    return this.columnTranEntry;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PKColumn {
                get {
                    return this.columnPK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TableNameColumn {
                get {
                    return this.columnTableName;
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
            public MultiLanguageTranslationRow this[int index] {
                get {
                    return ((MultiLanguageTranslationRow)(this.Rows[index]));
                }
            }

            public event MultiLanguageTranslationRowChangeEventHandler MultiLanguageTranslationRowChanging;

            public event MultiLanguageTranslationRowChangeEventHandler MultiLanguageTranslationRowChanged;

            public event MultiLanguageTranslationRowChangeEventHandler MultiLanguageTranslationRowDeleting;

            public event MultiLanguageTranslationRowChangeEventHandler MultiLanguageTranslationRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMultiLanguageTranslationRow(MultiLanguageTranslationRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiLanguageTranslationRow AddMultiLanguageTranslationRow(string DataSource, string FieldAlias, int TranEntry, string PK, string TableName, int UserSign) {
                MultiLanguageTranslationRow rowMultiLanguageTranslationRow = ((MultiLanguageTranslationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DataSource,
                        FieldAlias,
                        TranEntry,
                        PK,
                        TableName,
                        UserSign};
                rowMultiLanguageTranslationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMultiLanguageTranslationRow);
                return rowMultiLanguageTranslationRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiLanguageTranslationRow FindByTranEntry(int TranEntry) {
                return ((MultiLanguageTranslationRow)(this.Rows.Find(new object[] {
                            TranEntry})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MultiLanguageTranslationDataTable cln = ((MultiLanguageTranslationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MultiLanguageTranslationDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnDataSource = base.Columns["DataSource"];
                this.columnFieldAlias = base.Columns["FieldAlias"];
                this.columnTranEntry = base.Columns["TranEntry"];
                this.columnPK = base.Columns["PK"];
                this.columnTableName = base.Columns["TableName"];
                this.columnUserSign = base.Columns["UserSign"];
                this.InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnFieldAlias = new global::System.Data.DataColumn("FieldAlias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFieldAlias);
                this.columnTranEntry = new global::System.Data.DataColumn("TranEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranEntry);
                this.columnPK = new global::System.Data.DataColumn("PK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("MultiLanguageTranslation_1", new global::System.Data.DataColumn[] {
                                this.columnTranEntry}, true));
                this.columnDataSource.Caption = "Data Source";
                this.columnDataSource.MaxLength = 1;
                this.columnFieldAlias.Caption = "Field Alias";
                this.columnFieldAlias.MaxLength = 100;
                this.columnTranEntry.AllowDBNull = false;
                this.columnTranEntry.Unique = true;
                this.columnTranEntry.Caption = "Numerator";
                this.columnPK.Caption = "Primary Keyofobject";
                this.columnPK.MaxLength = 254;
                this.columnTableName.Caption = "Table Name";
                this.columnTableName.MaxLength = 100;
                this.columnUserSign.Caption = "User Sign";
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiLanguageTranslationRow NewMultiLanguageTranslationRow() {
                return ((MultiLanguageTranslationRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MultiLanguageTranslationRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MultiLanguageTranslationRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MultiLanguageTranslationRowChanged != null)) {
                    this.MultiLanguageTranslationRowChanged(this, new MultiLanguageTranslationRowChangeEvent(((MultiLanguageTranslationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MultiLanguageTranslationRowChanging != null)) {
                    this.MultiLanguageTranslationRowChanging(this, new MultiLanguageTranslationRowChangeEvent(((MultiLanguageTranslationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MultiLanguageTranslationRowDeleted != null)) {
                    this.MultiLanguageTranslationRowDeleted(this, new MultiLanguageTranslationRowChangeEvent(((MultiLanguageTranslationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MultiLanguageTranslationRowDeleting != null)) {
                    this.MultiLanguageTranslationRowDeleting(this, new MultiLanguageTranslationRowChangeEvent(((MultiLanguageTranslationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMultiLanguageTranslationRow(MultiLanguageTranslationRow row) {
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
                attribute2.FixedValue = "MultiLanguageTranslationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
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

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class MultiLanguageTranslationRow : global::System.Data.DataRow {

            private MultiLanguageTranslationDataTable tableMultiLanguageTranslation;

            public bool IsDataSourceSBONull() {
                return this.IsDataSourceNull();
            }

            public bool IsDataSourceSBOEmpty() {
                try {
                    return (this.IsNull(this.tableMultiLanguageTranslation.DataSourceColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DataSourceSBO));
                }
                catch (global::System.Data.StrongTypingException ) {
                    return true;
                }
            }

            /// <summary>
            ///Represents alias property for the “DataSource” column.
            ///</summary>
            public string DataSourceSBO {
                get {
                    if ((this.IsNull(this.tableMultiLanguageTranslation.DataSourceColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.DataSource;
                    }
                }
                set {
                    this.DataSource = value;
                }
            }

            public bool IsFieldAliasSBONull() {
                return this.IsFieldAliasNull();
            }

            public bool IsFieldAliasSBOEmpty() {
                try {
                    return (this.IsNull(this.tableMultiLanguageTranslation.FieldAliasColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FieldAliasSBO));
                }
                catch (global::System.Data.StrongTypingException ) {
                    return true;
                }
            }

            /// <summary>
            ///Represents alias property for the “FieldAlias” column.
            ///</summary>
            public string FieldAliasSBO {
                get {
                    if ((this.IsNull(this.tableMultiLanguageTranslation.FieldAliasColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.FieldAlias;
                    }
                }
                set {
                    this.FieldAlias = value;
                }
            }

            public bool IsNumeratorSBOEmpty() {
                try {
                    return (this.IsNull(this.tableMultiLanguageTranslation.TranEntryColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NumeratorSBO));
                }
                catch (global::System.Data.StrongTypingException ) {
                    return true;
                }
            }

            /// <summary>
            ///Represents alias property for the “TranEntry” column.
            ///</summary>
            public int NumeratorSBO {
                get {
                    if ((this.IsNull(this.tableMultiLanguageTranslation.TranEntryColumn) == true)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.TranEntry;
                    }
                }
                set {
                    this.TranEntry = value;
                }
            }

            public bool IsPrimaryKeyofobjectSBONull() {
                return this.IsPKNull();
            }

            public bool IsPrimaryKeyofobjectSBOEmpty() {
                try {
                    return (this.IsNull(this.tableMultiLanguageTranslation.PKColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.PrimaryKeyofobjectSBO));
                }
                catch (global::System.Data.StrongTypingException ) {
                    return true;
                }
            }

            /// <summary>
            ///Represents alias property for the “PK” column.
            ///</summary>
            public string PrimaryKeyofobjectSBO {
                get {
                    if ((this.IsNull(this.tableMultiLanguageTranslation.PKColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.PK;
                    }
                }
                set {
                    this.PK = value;
                }
            }

            public bool IsTableNameSBONull() {
                return this.IsTableNameNull();
            }

            public bool IsTableNameSBOEmpty() {
                try {
                    return (this.IsNull(this.tableMultiLanguageTranslation.TableNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TableNameSBO));
                }
                catch (global::System.Data.StrongTypingException ) {
                    return true;
                }
            }

            /// <summary>
            ///Represents alias property for the “TableName” column.
            ///</summary>
            public string TableNameSBO {
                get {
                    if ((this.IsNull(this.tableMultiLanguageTranslation.TableNameColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.TableName;
                    }
                }
                set {
                    this.TableName = value;
                }
            }

            public bool IsUserSignSBONull() {
                return this.IsUserSignNull();
            }

            public bool IsUserSignSBOEmpty() {
                try {
                    return (this.IsNull(this.tableMultiLanguageTranslation.UserSignColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UserSignSBO));
                }
                catch (global::System.Data.StrongTypingException ) {
                    return true;
                }
            }

            /// <summary>
            ///Represents alias property for the “UserSign” column.
            ///</summary>
            public int UserSignSBO {
                get {
                    if ((this.IsNull(this.tableMultiLanguageTranslation.UserSignColumn) == true)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.UserSign;
                    }
                }
                set {
                    this.UserSign = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MultiLanguageTranslationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMultiLanguageTranslation = ((MultiLanguageTranslationDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string DataSource {
                get {
                    try {
                        return ((string)(this[this.tableMultiLanguageTranslation.DataSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataSource\' in table \'MultiLanguageTranslation\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMultiLanguageTranslation.DataSourceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string FieldAlias {
                get {
                    try {
                        return ((string)(this[this.tableMultiLanguageTranslation.FieldAliasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FieldAlias\' in table \'MultiLanguageTranslation\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMultiLanguageTranslation.FieldAliasColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int TranEntry {
                get {
                    try {
                        return ((int)(this[this.tableMultiLanguageTranslation.TranEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TranEntry\' in table \'MultiLanguageTranslation\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableMultiLanguageTranslation.TranEntryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string PK {
                get {
                    try {
                        return ((string)(this[this.tableMultiLanguageTranslation.PKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PK\' in table \'MultiLanguageTranslation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiLanguageTranslation.PKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string TableName {
                get {
                    try {
                        return ((string)(this[this.tableMultiLanguageTranslation.TableNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TableName\' in table \'MultiLanguageTranslation\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMultiLanguageTranslation.TableNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int UserSign {
                get {
                    try {
                        return ((int)(this[this.tableMultiLanguageTranslation.UserSignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserSign\' in table \'MultiLanguageTranslation\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableMultiLanguageTranslation.UserSignColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceNull() {
                return this.IsNull(this.tableMultiLanguageTranslation.DataSourceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceNull() {
                this[this.tableMultiLanguageTranslation.DataSourceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFieldAliasNull() {
                return this.IsNull(this.tableMultiLanguageTranslation.FieldAliasColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFieldAliasNull() {
                this[this.tableMultiLanguageTranslation.FieldAliasColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTranEntryNull() {
                return this.IsNull(this.tableMultiLanguageTranslation.TranEntryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranEntryNull() {
                this[this.tableMultiLanguageTranslation.TranEntryColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPKNull() {
                return this.IsNull(this.tableMultiLanguageTranslation.PKColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPKNull() {
                this[this.tableMultiLanguageTranslation.PKColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTableNameNull() {
                return this.IsNull(this.tableMultiLanguageTranslation.TableNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTableNameNull() {
                this[this.tableMultiLanguageTranslation.TableNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserSignNull() {
                return this.IsNull(this.tableMultiLanguageTranslation.UserSignColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserSignNull() {
                this[this.tableMultiLanguageTranslation.UserSignColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReportLayoutPrefDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPLayCd;

            private global::System.Data.DataColumn columnU_BXPRptCd;

            private global::System.Data.DataColumn columnU_BXPUsrID;

            /// <summary>
            ///Represents alias for the “U_BXPLayCd” column.
            ///</summary>
            public global::System.Data.DataColumn LayoutCodeColumn {
                get {return this.U_BXPLayCdColumn;}
            }

            /// <summary>
            ///Represents alias for the “U_BXPRptCd” column.
            ///</summary>
            public global::System.Data.DataColumn RtpCodeColumn {
                get {return this.U_BXPRptCdColumn;}
            }

            /// <summary>
            ///Represents alias for the “U_BXPUsrID” column.
            ///</summary>
            public global::System.Data.DataColumn UserIDColumn {
                get {return this.U_BXPUsrIDColumn;}
            }
        }
    }
}
