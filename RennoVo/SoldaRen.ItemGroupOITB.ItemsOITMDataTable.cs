#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        public partial class GoodsReceiptLinesIGN1Row : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjTypeNull() {
                // This is true when the ObjType column holds DBNull for this row.
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.ObjTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjTypeNull() {
                // The column gets DBNull, not a typed default, so IsObjTypeNull reports true
                // afterwards.
                this[this.tableGoodsReceiptLinesIGN1.ObjTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                // This writes DBNull into Quantity, which IsQuantityNull then reports.
                this[this.tableGoodsReceiptLinesIGN1.QuantityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisOrderNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.VisOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisOrderNull() {
                this[this.tableGoodsReceiptLinesIGN1.VisOrderColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWhsCodeNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.WhsCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWhsCodeNull() {
                this[this.tableGoodsReceiptLinesIGN1.WhsCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ItemGroupOITBDataTable : global::System.Data.DataTable {
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;
            
            private global::System.Data.DataColumn columnItmsGrpNam;
            
            private global::System.Data.DataColumn columnItmsGrpCod;

            /// <summary>
            /// This is an alias for the ItmsGrpNam column under its SBO attribute name. It returns
            /// the same DataColumn object.
            /// </summary>
            public global::System.Data.DataColumn GroupNameSBOColumn {
                get {
                    return this.ItmsGrpNamColumn;
                }
            }
            /// <summary>
            /// This is an alias for the ItmsGrpCod column. The table marks this column with
            /// BXDBNUM.
            /// </summary>
            public global::System.Data.DataColumn NumberSBOColumn {
                get {
                    return this.ItmsGrpCodColumn;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<ItemGroupOITBRow> GetEnumerator() {
                // Each row is cast to ItemGroupOITBRow. This holds because the table only builds
                // rows of that type.
                foreach (ItemGroupOITBRow c in Rows) {
                    yield return c;
                }
            }


            /// <summary>
            /// This is an empty hook called at the end of InitVars. Overrides can rebind extra
            /// fields here.
            /// </summary>
            public virtual void InitVarsBxx() {
            }

            public virtual void InitClassBxx() {
                // Each key goes in through Add, which throws on a key already present. This method
                // must run only once per table instance; here that happens from InitClass in the
                // public constructor.
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ItemGroupOITB");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1ItemGroupOITB");
                // The live list objects are stored, not copies. Entries added to Indexes or
                // AlterTableNeededColumns later are visible through these properties.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OITB");
                this.ItmsGrpNamColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItmsGrpNamColumn.ExtendedProperties.Add("BXATTRID", "GroupName");
                // The edit size of 100 matches the MaxLength set on the same column in InitClass.
                // Keep the two in step.
                this.ItmsGrpNamColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ItmsGrpNamColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXATTRID", "Number");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                // BXDBNUM is set only on the code column, not on the name column.
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("SBOFIELD", "Y");

            }

            /// <summary>
            /// The list is created on first read, so this never returns null. InitClassBxx reads it
            /// during construction, which creates it then.
            /// </summary>
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if (this.myIndexes == null) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return myIndexes;
                }
            }
            
            public System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (this.myAlterTableNeededColumns == null) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemGroupOITBDataTable() {
                this.TableName = "ItemGroupOITB";
                this.BeginInit();
                // InitClass runs between BeginInit and EndInit, so columns and extended properties
                // are set up as one initialization.
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemGroupOITBDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Only settings that differ from the source's DataSet are copied; the rest are
                // left to follow the owning DataSet. The source table must belong to a DataSet, or
                // reading table.DataSet throws NullReferenceException.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, not by reference.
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
            protected ItemGroupOITBDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Columns come from the serialized data, so only InitVars runs to rebind the
                // fields by name. InitClass, and so InitClassBxx, is not run here.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItmsGrpNamColumn {
                get {
                    return this.columnItmsGrpNam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItmsGrpCodColumn {
                get {
                    return this.columnItmsGrpCod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // This counts every row in the collection, including rows marked deleted.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemGroupOITBRow this[int index] {
                get {
                    // The index is passed straight to Rows, which throws for an index outside 0 to
                    // Count minus one.
                    return ((ItemGroupOITBRow)(this.Rows[index]));
                }
            }
            
            public event ItemGroupOITBRowChangeEventHandler ItemGroupOITBRowChanging;

            public event ItemGroupOITBRowChangeEventHandler ItemGroupOITBRowChanged;

            public event ItemGroupOITBRowChangeEventHandler ItemGroupOITBRowDeleting;

            public event ItemGroupOITBRowChangeEventHandler ItemGroupOITBRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddItemGroupOITBRow(ItemGroupOITBRow row) {
                // Adding a row that already belongs to a table throws, as with
                // DataRowCollection.Add.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemGroupOITBRow AddItemGroupOITBRow(string ItmsGrpNam, int ItmsGrpCod) {
                ItemGroupOITBRow rowItemGroupOITBRow = ((ItemGroupOITBRow)(this.NewRow()));
                // The values must follow the column order from InitClass. ItmsGrpCod is an int
                // here, so this overload cannot create a row with a null code.
                object[] columnValuesArray = new object[] {
                        ItmsGrpNam,
                        ItmsGrpCod};
                rowItemGroupOITBRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowItemGroupOITBRow);
                return rowItemGroupOITBRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ItemGroupOITBDataTable cln = ((ItemGroupOITBDataTable)(base.Clone()));
                // The column fields are rebound by name to the clone's own Columns. Without this
                // the clone could keep fields that are null or point at another table's columns.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Base Clone builds the new instance through this method, which runs the full
                // public constructor.
                return new ItemGroupOITBDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // These lookup names must match the names given in InitClass. A mismatch leaves
                // the field null, and every row accessor using it then fails.
                this.columnItmsGrpNam = base.Columns["ItmsGrpNam"];
                this.columnItmsGrpCod = base.Columns["ItmsGrpCod"];
                // The hook runs after the fields are bound, so an override can rely on them.
                InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // The order in which columns are added fixes their ordinal positions.
                // AddItemGroupOITBRow fills ItemArray in this order: name first, then code.
                this.columnItmsGrpNam = new global::System.Data.DataColumn("ItmsGrpNam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItmsGrpNam);
                this.columnItmsGrpCod = new global::System.Data.DataColumn("ItmsGrpCod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItmsGrpCod);
                this.columnItmsGrpNam.Caption = "Group Name";
                this.columnItmsGrpNam.MaxLength = 100;
                this.columnItmsGrpCod.Caption = "Number";
                // The hook runs after the columns exist and before EndInit. Its column extended
                // properties need both columns already created.
                InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemGroupOITBRow NewItemGroupOITBRow() {
                // The row is created but not added; call AddItemGroupOITBRow to attach it.
                return ((ItemGroupOITBRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates is an ItemGroupOITBRow. That is what keeps the
                // casts in the indexer, the enumerator and the event handlers valid.
                return new ItemGroupOITBRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ItemGroupOITBRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first. The typed event fires only when a subscriber
                // exists, and it carries the same row and action.
                base.OnRowChanged(e);
                if ((this.ItemGroupOITBRowChanged != null)) {
                    this.ItemGroupOITBRowChanged(this, new ItemGroupOITBRowChangeEvent(((ItemGroupOITBRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ItemGroupOITBRowChanging != null)) {
                    this.ItemGroupOITBRowChanging(this, new ItemGroupOITBRowChangeEvent(((ItemGroupOITBRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ItemGroupOITBRowDeleted != null)) {
                    this.ItemGroupOITBRowDeleted(this, new ItemGroupOITBRowChangeEvent(((ItemGroupOITBRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ItemGroupOITBRowDeleting != null)) {
                    this.ItemGroupOITBRowDeleting(this, new ItemGroupOITBRowChangeEvent(((ItemGroupOITBRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveItemGroupOITBRow(ItemGroupOITBRow row) {
                // The row is removed from the collection outright rather than marked deleted.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // The first wildcard takes zero or more elements from the XML Schema namespace.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram wildcard requires at least one element, unlike the schema wildcard
                // above.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // This fixed value must equal the class name ItemGroupOITBDataTable. Renaming the
                // class without updating this string leaves the schema naming a type that no
                // longer exists.
                attribute2.FixedValue = "ItemGroupOITBDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // A fresh SoldaRen is built on each call just to obtain its schema and namespace.
                // Every call pays for a full dataset construction.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A schema for the same target namespace may already be in the set. It is
                // serialized and compared with each one there, so an identical schema is not added
                // twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Comparing lengths first skips the byte-by-byte walk for schemas that
                            // cannot match.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each ReadByte advances both streams by one byte. The loop stops
                                // at the end of s1 or after the first pair that differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    // A match returns the type without touching the set. The
                                    // schema stays as it was already registered.
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The streams are closed on every path, including the early return from
                        // inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when the namespace is absent or no existing schema in it passed
                // the comparison above.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ItemGroupOITBRow : global::System.Data.DataRow {
            
            private ItemGroupOITBDataTable tableItemGroupOITB;

            /// <summary>
            /// This delegates to IsItmsGrpNamNull, so both names report the same DBNull state.
            /// </summary>
            public bool IsGroupNameSBONull() {
                return IsItmsGrpNamNull();
            }
            /// <summary>
            /// A StrongTypingException is treated as empty. A DBNull name reports true before
            /// IsEmpty is consulted.
            /// </summary>
            public bool IsGroupNameSBOEmpty() {
                try {
                    return (IsNull(tableItemGroupOITB.ItmsGrpNamColumn)) 
                                || (BelvoTor.BxCoreUtility.IsEmpty(GroupNameSBO));
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string GroupNameSBO
            {
                get
                {
                    // DBNull is returned as null here, where ItmsGrpNam would throw
                    // StrongTypingException instead.
                    if (IsNull(tableItemGroupOITB.ItmsGrpNamColumn))
                    {
                        return null;
                    }
                    return ItmsGrpNam;
                }
                set
                {
                    ItmsGrpNam = value;
                }
            }
            /// <summary>
            /// This delegates to IsItmsGrpCodNull.
            /// </summary>
            public bool IsNumberSBONull() {
                return IsItmsGrpCodNull();
            }
            public bool IsNumberSBOEmpty() {
                try {
                    // As with the name, a DBNull code or a StrongTypingException reports empty.
                    return (IsNull(tableItemGroupOITB.ItmsGrpCodColumn)) 
                                || (BelvoTor.BxCoreUtility.IsEmpty(NumberSBO));
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            public int NumberSBO
            {
                get
                {
                    // DBNull is returned as NULL_Int instead of throwing. A stored value equal to
                    // NULL_Int therefore reads the same as DBNull; use IsNumberSBONull to tell
                    // them apart.
                    if (IsNull(tableItemGroupOITB.ItmsGrpCodColumn))
                    {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return ItmsGrpCod;
                }
                set
                {
                    ItmsGrpCod = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemGroupOITBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table is cached once at construction. Because rows come from
                // NewRowFromBuilder, Table is an ItemGroupOITBDataTable here.
                this.tableItemGroupOITB = ((ItemGroupOITBDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ItmsGrpNam {
                get {
                    try {
                        // Casting DBNull to string throws InvalidCastException, which is rethrown
                        // as StrongTypingException naming the column. Callers outside the assembly
                        // go through GroupNameSBO, which checks for null first.
                        return ((string)(this[this.tableItemGroupOITB.ItmsGrpNamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItmsGrpNam\' in table \'ItemGroupOITB\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemGroupOITB.ItmsGrpNamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int ItmsGrpCod {
                get {
                    try {
                        // Unboxing DBNull to int throws InvalidCastException, which is rethrown as
                        // StrongTypingException.
                        return ((int)(this[this.tableItemGroupOITB.ItmsGrpCodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItmsGrpCod\' in table \'ItemGroupOITB\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemGroupOITB.ItmsGrpCodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItmsGrpNamNull() {
                return this.IsNull(this.tableItemGroupOITB.ItmsGrpNamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItmsGrpNamNull() {
                // After this, ItmsGrpNam throws StrongTypingException and GroupNameSBO returns
                // null.
                this[this.tableItemGroupOITB.ItmsGrpNamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItmsGrpCodNull() {
                return this.IsNull(this.tableItemGroupOITB.ItmsGrpCodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItmsGrpCodNull() {
                // After this, ItmsGrpCod throws StrongTypingException and NumberSBO returns
                // NULL_Int.
                this[this.tableItemGroupOITB.ItmsGrpCodColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ItemsOITMDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The list fields are protected so a derived table can fill them before the lazy
            /// properties would create them.
            /// </summary>
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            
            protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;
            
            private global::System.Data.DataColumn columnAvgPrice;
            
            private global::System.Data.DataColumn columnDfltWH;
            
            private global::System.Data.DataColumn columnInvntItem;
            
            private global::System.Data.DataColumn columnInvntryUom;
            
            private global::System.Data.DataColumn columnPhantom;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnItemName;
            
            private global::System.Data.DataColumn columnItmsGrpCod;
            
            private global::System.Data.DataColumn columnLeadTime;
            
            private global::System.Data.DataColumn columnCardCode;
            
            private global::System.Data.DataColumn columnManBtchNum;
            
            private global::System.Data.DataColumn columnManSerNum;
            
            private global::System.Data.DataColumn columnManOutOnly;
            
            private global::System.Data.DataColumn columnByWh;
            
            private global::System.Data.DataColumn columnMaxLevel;
            
            private global::System.Data.DataColumn columnMinLevel;
            
            private global::System.Data.DataColumn columnMinOrdrQty;
            
            private global::System.Data.DataColumn columnLstEvlPric;
            
            private global::System.Data.DataColumn columnfrozenFor;
            
            private global::System.Data.DataColumn columnOrdrIntrvl;
            
            private global::System.Data.DataColumn columnOrdrMulti;
            
            private global::System.Data.DataColumn columnPicturName;
            
            private global::System.Data.DataColumn columnPrchseItem;
            
            private global::System.Data.DataColumn columnNumInBuy;
            
            private global::System.Data.DataColumn columnPurPackMsr;
            
            private global::System.Data.DataColumn columnPurPackUn;
            
            private global::System.Data.DataColumn columnBuyUnitMsr;
            
            private global::System.Data.DataColumn columnOnHand;
            
            private global::System.Data.DataColumn columnIsCommited;
            
            private global::System.Data.DataColumn columnOnOrder;
            
            private global::System.Data.DataColumn columnSellItem;
            
            private global::System.Data.DataColumn columnNumInSale;
            
            private global::System.Data.DataColumn columnSalPackMsr;
            
            private global::System.Data.DataColumn columnSalPackUn;
            
            private global::System.Data.DataColumn columnSalUnitMsr;
            
            private global::System.Data.DataColumn columnToleranDay;
            
            private global::System.Data.DataColumn columnUserText;

            public global::System.Data.DataColumn AvgStdPriceSBOColumn {
                get {
                    return this.AvgPriceColumn;
                }
            }
            public global::System.Data.DataColumn DefaultWarehouseSBOColumn {
                get {
                    return this.DfltWHColumn;
                }
            }
            public global::System.Data.DataColumn InventoryItemSBOColumn {
                get {
                    return this.InvntItemColumn;
                }
            }
            public global::System.Data.DataColumn InventoryUOMSBOColumn {
                get {
                    return this.InvntryUomColumn;
                }
            }
            public global::System.Data.DataColumn IsPhantomSBOColumn {
                get {
                    return this.PhantomColumn;
                }
            }
            public global::System.Data.DataColumn ItemCodeSBOColumn {
                get {
                    return this.ItemCodeColumn;
                }
            }
            public global::System.Data.DataColumn ItemNameSBOColumn {
                get {
                    return this.ItemNameColumn;
                }
            }
            /// <summary>
            /// The item-group code alias maps to this table's own ItmsGrpCod column, which has the
            /// same name as the code column in ItemGroupOITB.
            /// </summary>
            public global::System.Data.DataColumn ItemsGroupCodeSBOColumn {
                get {
                    return this.ItmsGrpCodColumn;
                }
            }
            public global::System.Data.DataColumn LeadTimeSBOColumn {
                get {
                    return this.LeadTimeColumn;
                }
            }
            /// <summary>
            /// The supplier alias maps to CardCode, not to a column named after suppliers.
            /// </summary>
            public global::System.Data.DataColumn MainsupplierSBOColumn {
                get {
                    return this.CardCodeColumn;
                }
            }
            public global::System.Data.DataColumn ManageBatchNumbersSBOColumn {
                get {
                    return this.ManBtchNumColumn;
                }
            }
            public global::System.Data.DataColumn ManageSerialNumbersSBOColumn {
                get {
                    return this.ManSerNumColumn;
                }
            }
            /// <summary>
            /// The release-only serial alias maps to ManOutOnly.
            /// </summary>
            public global::System.Data.DataColumn ManageSerialNumbersOnReleaseOnlySBOColumn {
                get {
                    return this.ManOutOnlyColumn;
                }
            }
            /// <summary>
            /// The by-warehouse stock alias maps to ByWh.
            /// </summary>
            public global::System.Data.DataColumn ManageStockByWarehouseSBOColumn {
                get {
                    return this.ByWhColumn;
                }
            }
            public global::System.Data.DataColumn MaxInventorySBOColumn {
                get {
                    return this.MaxLevelColumn;
                }
            }
            public global::System.Data.DataColumn MinInventorySBOColumn {
                get {
                    return this.MinLevelColumn;
                }
            }
            public global::System.Data.DataColumn MinOrderQuantitySBOColumn {
                get {
                    return this.MinOrdrQtyColumn;
                }
            }
            /// <summary>
            /// The moving-average alias maps to LstEvlPric, not to AvgPrice. AvgPrice sits behind
            /// AvgStdPriceSBOColumn.
            /// </summary>
            public global::System.Data.DataColumn MovingAveragePriceSBOColumn {
                get {
                    return this.LstEvlPricColumn;
                }
            }
            /// <summary>
            /// The on-hold alias maps to the frozenFor column.
            /// </summary>
            public global::System.Data.DataColumn OnHoldSBOColumn {
                get {
                    return this.frozenForColumn;
                }
            }
            public global::System.Data.DataColumn OrderIntervalsSBOColumn {
                get {
                    return this.OrdrIntrvlColumn;
                }
            }
            public global::System.Data.DataColumn OrderMultipleSBOColumn {
                get {
                    return this.OrdrMultiColumn;
                }
            }
            public global::System.Data.DataColumn PictureSBOColumn {
                get {
                    return this.PicturNameColumn;
                }
            }
            public global::System.Data.DataColumn PurchaseItemSBOColumn {
                get {
                    return this.PrchseItemColumn;
                }
            }
            /// <summary>
            /// The purchase items-per-unit alias maps to NumInBuy, and the sales counterpart maps
            /// to NumInSale.
            /// </summary>
            public global::System.Data.DataColumn PurchaseItemsPerUnitSBOColumn {
                get {
                    return this.NumInBuyColumn;
                }
            }
            public global::System.Data.DataColumn PurchasePackagingUnitSBOColumn {
                get {
                    return this.PurPackMsrColumn;
                }
            }
            /// <summary>
            /// The purchase quantity-per-pack alias maps to PurPackUn. PurPackMsr sits behind the
            /// packaging-unit alias just above.
            /// </summary>
            public global::System.Data.DataColumn PurchaseQtyPerPackUnitSBOColumn {
                get {
                    return this.PurPackUnColumn;
                }
            }
            public global::System.Data.DataColumn PurchaseUnitSBOColumn {
                get {
                    return this.BuyUnitMsrColumn;
                }
            }
            /// <summary>
            /// The on-stock quantity alias maps to OnHand.
            /// </summary>
            public global::System.Data.DataColumn QuantityOnStockSBOColumn {
                get {
                    return this.OnHandColumn;
                }
            }
            /// <summary>
            /// The customer-ordered quantity alias maps to IsCommited.
            /// </summary>
            public global::System.Data.DataColumn QuantityOrderedByCustomersSBOColumn {
                get {
                    return this.IsCommitedColumn;
                }
            }
            /// <summary>
            /// The vendor-ordered quantity alias maps to OnOrder.
            /// </summary>
            public global::System.Data.DataColumn QuantityOrderedFromVendorsSBOColumn {
                get {
                    return this.OnOrderColumn;
                }
            }
            public global::System.Data.DataColumn SalesItemSBOColumn {
                get {
                    return this.SellItemColumn;
                }
            }
            public global::System.Data.DataColumn SalesItemsPerUnitSBOColumn {
                get {
                    return this.NumInSaleColumn;
                }
            }
            public global::System.Data.DataColumn SalesPackagingUnitSBOColumn {
                get {
                    return this.SalPackMsrColumn;
                }
            }
            public global::System.Data.DataColumn SalesQtyPerPackUnitSBOColumn {
                get {
                    return this.SalPackUnColumn;
                }
            }
            public global::System.Data.DataColumn SalesUnitSBOColumn {
                get {
                    return this.SalUnitMsrColumn;
                }
            }
            public global::System.Data.DataColumn ToleranceDaysSBOColumn {
                get {
                    return this.ToleranDayColumn;
                }
            }
            public global::System.Data.DataColumn User_TextSBOColumn {
                get {
                    return this.UserTextColumn;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<ItemsOITMRow> GetEnumerator() {
                // Each row is cast to ItemsOITMRow as it is yielded.
                foreach (ItemsOITMRow c in Rows) {
                    yield return c;
                }
            }
            /// <summary>
            /// This is an empty hook for derived tables; it has no effect unless overridden.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
        }
    }
}

#pragma warning restore 1591
