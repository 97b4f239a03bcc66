/*
 * Defines typed ADO.NET table and row classes for a warehouse table and a resource row, plus value
 * lists that map enum members to stored codes. WarehousesOWHSDataTable builds three string columns
 * in InitClass and makes WhsCode the primary key. InitClassBxx then attaches BelvoTor metadata as
 * extended properties, and InitVars binds the cached column fields by name again after cloning or
 * deserialization. WarehousesOWHSRow and ResourceORSCRow read and write through those cached
 * column objects, and the warehouse row adds bool and null-tolerant SBO wrappers over its string
 * accessors. BoActivities, QCDocumentTypes and QCLanguageCodes register code and key pairs in
 * their constructors; the first two also hand out one shared instance through Me.
 */
namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ResourceORSCRow : global::System.Data.DataRow {
            /// <summary>
            /// The typed table, taken once in the constructor so that every accessor reaches its
            /// DataColumn objects without casting Table again.
            /// </summary>
            private ResourceORSCDataTable tableResourceORSC;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourceORSCRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // DataRowBuilder has already attached the row to its table, so Table is set here.
                // The cast throws InvalidCastException if that table is not a
                // ResourceORSCDataTable.
                this.tableResourceORSC = ((ResourceORSCDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Deleted {
                get {
                    try {
                        // A DBNull cell cannot be cast to string, so the InvalidCastException
                        // becomes a StrongTypingException that names the column. Call
                        // IsDeletedNull first to read safely.
                        return ((string)(this[this.tableResourceORSC.DeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deleted\' in table \'ResourceORSC\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceORSC.DeletedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ResCode {
                get {
                    try {
                        // Same DBNull rule as Deleted: check IsResCodeNull before reading, or
                        // handle StrongTypingException.
                        return ((string)(this[this.tableResourceORSC.ResCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResCode\' in table \'ResourceORSC\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceORSC.ResCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ResGrpCod {
                get {
                    try {
                        return ((string)(this[this.tableResourceORSC.ResGrpCodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResGrpCod\' in table \'ResourceORSC\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceORSC.ResGrpCodColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ResName {
                get {
                    try {
                        return ((string)(this[this.tableResourceORSC.ResNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResName\' in table \'ResourceORSC\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceORSC.ResNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeletedNull() {
                return this.IsNull(this.tableResourceORSC.DeletedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeletedNull() {
                // Convert.DBNull is DBNull.Value. Writing it is the only way to clear the cell,
                // because the typed setter stores the string it is given.
                this[this.tableResourceORSC.DeletedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResCodeNull() {
                return this.IsNull(this.tableResourceORSC.ResCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResCodeNull() {
                this[this.tableResourceORSC.ResCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResGrpCodNull() {
                return this.IsNull(this.tableResourceORSC.ResGrpCodColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResGrpCodNull() {
                this[this.tableResourceORSC.ResGrpCodColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResNameNull() {
                return this.IsNull(this.tableResourceORSC.ResNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResNameNull() {
                this[this.tableResourceORSC.ResNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class WarehousesOWHSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Created lazily by Indexes. The same list instance is stored under BXINDEXES in
            /// InitClassBxx, so entries added later through Indexes can also be seen through
            /// ExtendedProperties.
            /// </summary>
            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            
            /// <summary>
            /// Same lazy pattern as myIndexes. The list returned by AlterTableNeededColumns is the
            /// object stored under BXALTERTABLENEEDED.
            /// </summary>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            
            /// <summary>
            /// InitClass sets the column fields when a table is built, and InitVars sets them after
            /// Clone or deserialization. The internal copy constructor sets neither, so they stay
            /// null there until InitVars runs.
            /// </summary>
            private global::System.Data.DataColumn columnDropShip;
            
            private global::System.Data.DataColumn columnWhsCode;
            
            private global::System.Data.DataColumn columnWhsName;

            /// <summary>
            /// The SBO-named aliases return the same DataColumn objects as the plain accessors, so
            /// either name works for lookups, binding or extended properties.
            /// </summary>
            public global::System.Data.DataColumn DropShipSBOColumn {
                get {
                    return this.DropShipColumn;
                }
            }

            public global::System.Data.DataColumn WarehouseCodeSBOColumn {
                get {
                    return this.WhsCodeColumn;
                }
            }

            public global::System.Data.DataColumn WarehouseNameSBOColumn {
                get {
                    return this.WhsNameColumn;
                }
            }

            /// <summary>
            /// A public GetEnumerator lets foreach walk the table directly by the C# pattern. Each
            /// DataRow in Rows order is cast to WarehousesOWHSRow, and rows are produced lazily as
            /// the caller advances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<WarehousesOWHSRow> GetEnumerator() {
                foreach (var r in this.Rows) {
                    yield return ((WarehousesOWHSRow)(r));
                }
            }
            
            /// <summary>
            /// Empty hook run as the last step of InitVars, after the column fields are bound
            /// again. Overrides can bind fields of their own at that point.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
            
            /// <summary>
            /// Runs as the last step of InitClass because it writes into the ExtendedProperties of
            /// columns that must already exist. ExtendedProperties is a Hashtable-based
            /// PropertyCollection, so calling this a second time on the same table throws
            /// ArgumentException on the first duplicate key.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "WarehousesOWHS");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1WarehousesOWHS");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OWHS");
                // For each column, BXEDITSIZE equals the MaxLength set in InitClass: DropShip 1,
                // WhsCode 8, WhsName 100.
                this.DropShipColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DropShipColumn.ExtendedProperties.Add("BXATTRID", "DropShip");
                this.DropShipColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.DropShipColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.DropShipColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // DropShip is flagged BXISBOOL and linked to the shared BxYesNo.Me list. The row
                // exposes the same cell as a bool through DropShipSBO.
                this.DropShipColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.WhsCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.WhsCodeColumn.ExtendedProperties.Add("BXATTRID", "WarehouseCode");
                this.WhsCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.WhsCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.WhsNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.WhsNameColumn.ExtendedProperties.Add("BXATTRID", "WarehouseName");
                this.WhsNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.WhsNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }
            
            /// <summary>
            /// Creates the list on first access and then keeps returning that one instance, so
            /// callers never get null.
            /// </summary>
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
            public WarehousesOWHSDataTable() {
                // The name is set before BeginInit. InitClass runs between BeginInit and EndInit,
                // so column and constraint setup is handled as one initialization.
                this.TableName = "WarehousesOWHS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WarehousesOWHSDataTable(global::System.Data.DataTable table) {
                // Copies only table-level settings from an untyped table. It creates no columns
                // and does not call InitVars.
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source's DataSet, so otherwise they keep following the DataSet. Because
                // table.DataSet is dereferenced, the source table must belong to a DataSet or a
                // NullReferenceException follows.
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
            protected WarehousesOWHSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns and rows, and InitVars then binds the
                // typed column fields to them by name.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DropShipColumn {
                get {
                    return this.columnDropShip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WhsCodeColumn {
                get {
                    return this.columnWhsCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WhsNameColumn {
                get {
                    return this.columnWhsName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Rows.Count also counts rows marked Deleted until their changes are accepted.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarehousesOWHSRow this[int index] {
                get {
                    // Casts the row at that position. An index outside 0 to Count-1 throws from
                    // the row collection.
                    return ((WarehousesOWHSRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the On... overrides below, each after the base
            /// DataTable handler has run.
            /// </summary>
            public event WarehousesOWHSRowChangeEventHandler WarehousesOWHSRowChanging;
            
            public event WarehousesOWHSRowChangeEventHandler WarehousesOWHSRowChanged;
            
            public event WarehousesOWHSRowChangeEventHandler WarehousesOWHSRowDeleting;
            
            public event WarehousesOWHSRowChangeEventHandler WarehousesOWHSRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWarehousesOWHSRow(WarehousesOWHSRow row) {
                // Rows.Add enforces the InitClass rules. A DBNull DropShip or WhsCode, or a
                // WhsCode already in the table, throws, and the row is not added.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarehousesOWHSRow AddWarehousesOWHSRow(string DropShip, string WhsCode, string WhsName) {
                // NewRow goes through NewRowFromBuilder, so the cast to WarehousesOWHSRow holds.
                WarehousesOWHSRow rowWarehousesOWHSRow = ((WarehousesOWHSRow)(this.NewRow()));
                // The array order must match the column order in InitClass. For example, ("Y",
                // "W01", "Main") fills DropShip, WhsCode and WhsName in that order. A value longer
                // than a column's MaxLength makes the ItemArray assignment throw.
                object[] columnValuesArray = new object[] {
                        DropShip,
                        WhsCode,
                        WhsName};
                rowWarehousesOWHSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowWarehousesOWHSRow);
                return rowWarehousesOWHSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarehousesOWHSRow FindByWhsCode(string WhsCode) {
                // Find uses the primary key made by the WarehousesOWHS_1 constraint in InitClass.
                // It returns null when no row has that code.
                return ((WarehousesOWHSRow)(this.Rows.Find(new object[] {
                            WhsCode})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The base Clone creates its copy through CreateInstance, so the cast holds.
                // InitVars then binds the column fields to the clone's own columns by name.
                WarehousesOWHSDataTable cln = ((WarehousesOWHSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets the framework's clone and copy paths produce this typed class instead of a
                // plain DataTable.
                return new WarehousesOWHSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // The name indexer returns null for a missing column, so a table without one of
                // these columns ends up with a null field rather than an exception here.
                this.columnDropShip = base.Columns["DropShip"];
                this.columnWhsCode = base.Columns["WhsCode"];
                this.columnWhsName = base.Columns["WhsName"];
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnDropShip = new global::System.Data.DataColumn("DropShip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDropShip);
                this.columnWhsCode = new global::System.Data.DataColumn("WhsCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWhsCode);
                this.columnWhsName = new global::System.Data.DataColumn("WhsName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWhsName);
                // The constraint is created with isPrimaryKey set to true. That makes WhsCode the
                // primary key, which FindByWhsCode needs.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("WarehousesOWHS_1", new global::System.Data.DataColumn[] {
                                this.columnWhsCode}, true));
                // DropShip and WhsCode refuse DBNull. Assigning a string longer than a column's
                // MaxLength throws ArgumentException.
                this.columnDropShip.AllowDBNull = false;
                this.columnDropShip.Caption = "Drop Ship";
                this.columnDropShip.MaxLength = 1;
                this.columnWhsCode.AllowDBNull = false;
                this.columnWhsCode.Unique = true;
                this.columnWhsCode.Caption = "Warehouse Code";
                this.columnWhsCode.MaxLength = 8;
                this.columnWhsName.Caption = "Warehouse Name";
                this.columnWhsName.MaxLength = 100;
                // Extended metadata is attached last because it references the column fields
                // created above.
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarehousesOWHSRow NewWarehousesOWHSRow() {
                return ((WarehousesOWHSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // This is the only place rows are made, so every row this table creates is a
                // WarehousesOWHSRow.
                return new WarehousesOWHSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WarehousesOWHSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, and the typed event then passes the same row cast
                // to WarehousesOWHSRow along with the action. When there are no subscribers,
                // nothing extra is allocated.
                base.OnRowChanged(e);
                if ((this.WarehousesOWHSRowChanged != null)) {
                    this.WarehousesOWHSRowChanged(this, new WarehousesOWHSRowChangeEvent(((WarehousesOWHSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.WarehousesOWHSRowChanging != null)) {
                    this.WarehousesOWHSRowChanging(this, new WarehousesOWHSRowChangeEvent(((WarehousesOWHSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.WarehousesOWHSRowDeleted != null)) {
                    this.WarehousesOWHSRowDeleted(this, new WarehousesOWHSRowChangeEvent(((WarehousesOWHSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.WarehousesOWHSRowDeleting != null)) {
                    this.WarehousesOWHSRowDeleting(this, new WarehousesOWHSRowChangeEvent(((WarehousesOWHSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveWarehousesOWHSRow(WarehousesOWHSRow row) {
                // Rows.Remove deletes the row and accepts the change at once, so the row becomes
                // detached instead of staying in Rows as Deleted.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new SoldaRen is built only to read its Namespace and serializable schema.
                SoldaRen ds = new SoldaRen();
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
                attribute2.FixedValue = "WarehousesOWHSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The DataSet schema is added to xs unless a schema already registered for the
                // same target namespace serializes to the same bytes.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // s1 holds the DataSet schema bytes. For each candidate, s2 is truncated
                        // to zero and rewritten, so it never mixes two schemas.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Lengths are compared first so that only equal-length candidates get
                            // the byte walk. The walk reads paired bytes while they match, and if
                            // it reaches the end of s1, the type is returned without adding
                            // anything to xs.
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
                        // The finally block closes both streams on the early return too.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for this namespace or no candidate matched, so the
                // DataSet schema is registered exactly here.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class WarehousesOWHSRow : global::System.Data.DataRow {
            /// <summary>
            /// The typed table, cached by the constructor below and used by every accessor of this
            /// row.
            /// </summary>
            private WarehousesOWHSDataTable tableWarehousesOWHS;

            /// <summary>
            /// Returns true when the cell is DBNull or when BxCoreUtility.IsEmpty reports
            /// DropShipSBO empty. A StrongTypingException during the check also counts as empty.
            /// </summary>
            public bool IsDropShipSBOEmpty() {
                try  {
                    return (this.IsNull(this.tableWarehousesOWHS.DropShipColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DropShipSBO));
                } 
                catch  (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull cell reads as false instead of throwing; otherwise the stored string goes
            /// through BoolParse. The setter stores BoolToString's result, which must fit
            /// DropShip's MaxLength of 1 or the assignment throws.
            /// </summary>
            public bool DropShipSBO {
                get {
                    if (this.IsNull(this.tableWarehousesOWHS.DropShipColumn)) {
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.DropShip);
                    }
                }
                set {
                    this.DropShip = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Same pattern as IsDropShipSBOEmpty, applied to the warehouse code string.
            /// </summary>
            public bool IsWarehouseCodeSBOEmpty() {
                try  {
                    return (this.IsNull(this.tableWarehousesOWHS.WhsCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.WarehouseCodeSBO));
                } 
                catch  (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns null for a DBNull cell instead of the StrongTypingException that WhsCode
            /// would throw. The setter passes straight through, so the non-null, unique and
            /// 8-character rules still apply.
            /// </summary>
            public string WarehouseCodeSBO {
                get {
                    if (this.IsNull(this.tableWarehousesOWHS.WhsCodeColumn)) {
                        return null;
                    }
                    else {
                        return this.WhsCode;
                    }
                }
                set {
                    this.WhsCode = value;
                }
            }

            /// <summary>
            /// Delegates to the generated null check so the SBO-named API has a matching test.
            /// </summary>
            public bool IsWarehouseNameSBONull() {
                return this.IsWhsNameNull();
            }

            public bool IsWarehouseNameSBOEmpty() {
                try  {
                    return (this.IsNull(this.tableWarehousesOWHS.WhsNameColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.WarehouseNameSBO));
                } 
                catch  (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Like WarehouseCodeSBO: null for DBNull on read, and the 100-character MaxLength
            /// still applies on write.
            /// </summary>
            public string WarehouseNameSBO {
                get {
                    if (this.IsNull(this.tableWarehousesOWHS.WhsNameColumn)) {
                        return null;
                    }
                    else {
                        return this.WhsName;
                    }
                }
                set {
                    this.WhsName = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WarehousesOWHSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same cast as in ResourceORSCRow. The cached table supplies every column used by
                // this row's accessors.
                this.tableWarehousesOWHS = ((WarehousesOWHSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string DropShip {
                get {
                    try {
                        // A DBNull cell fails the string cast and is rethrown as
                        // StrongTypingException. DropShipSBO and IsDropShipNull avoid this.
                        return ((string)(this[this.tableWarehousesOWHS.DropShipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DropShip\' in table \'WarehousesOWHS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarehousesOWHS.DropShipColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string WhsCode {
                get {
                    try {
                        // Same DBNull rule as DropShip; use WarehouseCodeSBO or IsWhsCodeNull to
                        // read without an exception.
                        return ((string)(this[this.tableWarehousesOWHS.WhsCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WhsCode\' in table \'WarehousesOWHS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarehousesOWHS.WhsCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string WhsName {
                get {
                    try {
                        // WhsName is the only one of the three columns that allows DBNull, so this
                        // throw is the one most likely to be met.
                        return ((string)(this[this.tableWarehousesOWHS.WhsNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WhsName\' in table \'WarehousesOWHS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarehousesOWHS.WhsNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDropShipNull() {
                return this.IsNull(this.tableWarehousesOWHS.DropShipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDropShipNull() {
                this[this.tableWarehousesOWHS.DropShipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWhsCodeNull() {
                return this.IsNull(this.tableWarehousesOWHS.WhsCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWhsCodeNull() {
                this[this.tableWarehousesOWHS.WhsCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWhsNameNull() {
                return this.IsNull(this.tableWarehousesOWHS.WhsNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWhsNameNull() {
                // Writes DBNull.Value. WarehouseNameSBO then reads null and
                // IsWarehouseNameSBOEmpty returns true.
                this[this.tableWarehousesOWHS.WhsNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Value list keyed by the int value of each BoActivitiesEnum member, with one entry per
        /// member shown. Me returns a single shared instance.
        /// </summary>
        public class BoActivities : BelvoTor.BxValidValues {
			
            /// <summary>
            /// Holds the instance created on the first read of Me and reused after that.
            /// </summary>
            protected static BoActivities mySelf;

            protected BoActivities() : base(){
                // Each member is registered with its resource key, in the order written.
                Add(BoActivitiesEnum.cn_Campaign, "BoActivities_cn_Campaign");
                Add(BoActivitiesEnum.cn_Conversation, "BoActivities_cn_Conversation");
                Add(BoActivitiesEnum.cn_Meeting, "BoActivities_cn_Meeting");
                Add(BoActivitiesEnum.cn_Note, "BoActivities_cn_Note");
                Add(BoActivitiesEnum.cn_Other, "BoActivities_cn_Other");
                Add(BoActivitiesEnum.cn_Task, "BoActivities_cn_Task");
			}

			/// <summary>
			/// Casts the enum to its underlying int and calls the base Add(int, string), so the
			/// list's keys are int codes, not enum values.
			/// </summary>
			protected void Add (BoActivitiesEnum e,  string val) {
				Add((int)e,  val);
			}

            public System.Type EnumType {
                get
                {
                    // Any member would do here: GetType on it returns BoActivitiesEnum's Type,
                    // which pairs this list with its enum.
                    BoActivitiesEnum e = BoActivitiesEnum.cn_Campaign;
                    return e.GetType();
                }
            }

			public static int ToInt (BoActivitiesEnum e) {
				return (int)e;
			}
			
			public static BoActivitiesEnum ToEnum (int i) {
				// A plain cast with no range check, so an int that matches no member still gives
				// an enum value with that number.
				return (BoActivitiesEnum)i;
			}
			
			public static BoActivities Me {
				get {
					// The first read constructs the list and later reads reuse it.
					if (mySelf == null)	{
						mySelf = new BoActivities();
					}
					return mySelf;
				}
			}
		}

        public class QCDocumentTypes : BelvoTor.BxValidValues {
            /// <summary>
            /// The codes are const strings so they can serve as switch case labels in ToString and
            /// ToEnum.
            /// </summary>
            public const string VSTR_Batch = "10000044";

            public const string VSTR_GoodsReceiptPO = "20";

            public const string VSTR_None = "0";

            public const string VSTR_ProductionOrder = "202";

            public const string VSTR_Resource = "290";

            protected static QCDocumentTypes mySelf;

            protected QCDocumentTypes() : base(){
				// Each code is registered with its resource key; codes are stored as strings, not
				// ints.
				Add(VSTR_Batch,  "QCDocumentTypes_Batch");
				Add(VSTR_GoodsReceiptPO,  "QCDocumentTypes_GoodsReceiptPO");
				Add(VSTR_None,  "QCDocumentTypes_None");
				Add(VSTR_ProductionOrder,  "QCDocumentTypes_ProductionOrder");
				Add(VSTR_Resource,  "QCDocumentTypes_Resource");
			}

            public System.Type EnumType {
                get
                {
                    // Returns QCDocumentTypesEnum's Type by way of a sample member, the same as
                    // BoActivities.EnumType.
                    QCDocumentTypesEnum e = QCDocumentTypesEnum.Batch;
                    return e.GetType();
                }
            }

			public static string ToString (QCDocumentTypesEnum e) {
				// Maps each member to its code; for example, Resource returns "290". Any other
				// value throws System.Exception with the value in the message.
				switch (e) {
					case QCDocumentTypesEnum.Batch: return VSTR_Batch;
					case QCDocumentTypesEnum.GoodsReceiptPO: return VSTR_GoodsReceiptPO;
					case QCDocumentTypesEnum.None: return VSTR_None;
					case QCDocumentTypesEnum.ProductionOrder: return VSTR_ProductionOrder;
					case QCDocumentTypesEnum.Resource: return VSTR_Resource;
					default: throw new System.Exception("Unknown QCDocumentTypesEnum value " + e);
				}
			}
			
			public static QCDocumentTypesEnum ToEnum (string s) {
				// A null string maps to Batch instead of throwing. An empty string is not null, so
				// it falls to the default case and throws.
				if (s == null)	{
					
                    return QCDocumentTypesEnum.Batch;
                }
				
				// Exact, case-sensitive match against the constants; for example, "202" returns
				// ProductionOrder. This is the inverse of ToString for every code listed.
				switch (s) {
					case VSTR_Batch: return QCDocumentTypesEnum.Batch;
					case VSTR_GoodsReceiptPO: return QCDocumentTypesEnum.GoodsReceiptPO;
					case VSTR_None: return QCDocumentTypesEnum.None;
					case VSTR_ProductionOrder: return QCDocumentTypesEnum.ProductionOrder;
					case VSTR_Resource: return QCDocumentTypesEnum.Resource;
					default: throw new System.Exception("Unknown string values for QCDocumentTypesEnum " + s);
				}
			}
			
			public static QCDocumentTypes Me {
				get {
					// The first read builds the list and registers the five codes; later reads
					// return the same object.
					if (mySelf == null)	{
						mySelf = new QCDocumentTypes();
					}
					return mySelf;
				}
			}
		}

        public partial class QCLanguageCodes : BelvoTor.BxValidValues {
            /// <summary>
            /// The codes are not in the same order as the member names. The constructor below
            /// registers them by name, so iteration order follows names, not code values.
            /// </summary>
            public const string VSTR_ln_Chinese = "2";

            public const string VSTR_ln_Dutch = "3";

            public const string VSTR_ln_English = "4";

            public const string VSTR_ln_French = "6";

            public const string VSTR_ln_German = "1";

            public const string VSTR_ln_Japanese = "7";

            public const string VSTR_ln_Spanish = "8";

            /// <summary>
            /// Holds the shared instance of this list.
            /// </summary>
            protected static QCLanguageCodes mySelf;

            protected QCLanguageCodes() : base(){
				// Each language code is registered with its resource key, one Add per constant
				// above.
				Add(VSTR_ln_Chinese,  "QCLanguageCodes_ln_Chinese");
				Add(VSTR_ln_Dutch,  "QCLanguageCodes_ln_Dutch");
				Add(VSTR_ln_English,  "QCLanguageCodes_ln_English");
				Add(VSTR_ln_French,  "QCLanguageCodes_ln_French");
				Add(VSTR_ln_German,  "QCLanguageCodes_ln_German");
				Add(VSTR_ln_Japanese,  "QCLanguageCodes_ln_Japanese");
				Add(VSTR_ln_Spanish,  "QCLanguageCodes_ln_Spanish");
			}

            public System.Type EnumType {
                get
                {
                    // Returns QCLanguageCodesEnum's Type by way of a sample member, as in the
                    // other lists.
                    QCLanguageCodesEnum e = QCLanguageCodesEnum.ln_Chinese;
                    return e.GetType();
                }
            }

			public static string ToString (QCLanguageCodesEnum e) {
				// Maps each member to its code; for example, ln_English returns "4". An unlisted
				// value throws System.Exception with the value in the message.
				switch (e) {
					case QCLanguageCodesEnum.ln_Chinese: return VSTR_ln_Chinese;
					case QCLanguageCodesEnum.ln_Dutch: return VSTR_ln_Dutch;
					case QCLanguageCodesEnum.ln_English: return VSTR_ln_English;
					case QCLanguageCodesEnum.ln_French: return VSTR_ln_French;
					case QCLanguageCodesEnum.ln_German: return VSTR_ln_German;
					case QCLanguageCodesEnum.ln_Japanese: return VSTR_ln_Japanese;
					case QCLanguageCodesEnum.ln_Spanish: return VSTR_ln_Spanish;
					default: throw new System.Exception("Unknown QCLanguageCodesEnum value " + e);
				}
			}
		}
    }
}
