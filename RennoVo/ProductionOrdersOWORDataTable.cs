/*
 * Defines a typed DataTable for production-order rows with six columns, keyed uniquely by
 * DocEntry, and tags the table and its columns with extended properties. Normal construction runs
 * InitClass, which builds the columns and the constraint and then calls InitClassBxx to attach
 * those properties. Clones and deserialized tables skip InitClass and instead rebind the column
 * fields by name through InitVars, which ends with the InitVarsBxx hook. Base row events are
 * re-raised as typed events after the base handlers run. Typed helpers add, find, enumerate and
 * remove rows as ProductionOrdersOWORRow instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using BelvoTor;

namespace RennoVo {
    public partial class SoldaRen {
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProductionOrdersOWORDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Created on the first read of Indexes. InitClassBxx stores this same list object in
            /// ExtendedProperties, so entries added to Indexes later also show through BXINDEXES,
            /// as long as this field is not reassigned.
            /// </summary>
            protected System.Collections.Generic.List<BxIndexData> myIndexes;
            
            /// <summary>
            /// Lazily created like myIndexes and published by reference under BXALTERTABLENEEDED.
            /// </summary>
            protected System.Collections.Generic.List<DataColumn> myAlterTableNeededColumns;

            /// <summary>
            /// The column fields are set by InitClass on normal construction and re-read by name in
            /// InitVars. They stay null after the internal copy constructor until InitVars runs.
            /// </summary>
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnCardCode;
            
            private global::System.Data.DataColumn columnDocNum;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnWarehouse;

            private global::System.Data.DataColumn columnT_TORDENIAPrdLn;

            /// <summary>
            /// Each alias returns the same DataColumn object as its column getter, so it is null
            /// whenever the backing field is.
            /// </summary>
            public DataColumn AbsoluteEntrySBOColumn => DocEntryColumn;

            public DataColumn BusinessPartnerCodeSBOColumn => CardCodeColumn;

            public DataColumn DocumentNumberSBOColumn => DocNumColumn;

            public DataColumn MainProductItemCodeSBOColumn => ItemCodeColumn;

            public DataColumn WarehouseSBOColumn => WarehouseColumn;

            /// <summary>
            /// Maps to the only column that InitClassBxx marks BXTRANSIENT and does not mark
            /// SBOFIELD.
            /// </summary>
            public DataColumn WMSProductionLineTransColumn => T_TORDENIAPrdLnColumn;

            /// <summary>
            /// A public GetEnumerator lets foreach run over the table itself, which a plain
            /// DataTable does not allow. Each row is cast to ProductionOrdersOWORRow; the cast
            /// holds because NewRowFromBuilder creates every row this table makes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<ProductionOrdersOWORRow> GetEnumerator()
            {
                foreach (ProductionOrdersOWORRow row in Rows)
                {
                    yield return row;
                }
            }

            /// <summary>
            /// Empty hook that InitVars calls last. An override can rebind extra fields after the
            /// six standard columns have been looked up.
            /// </summary>
            public virtual void InitVarsBxx()
            {
            }

            /// <summary>
            /// Called at the end of InitClass, after all six columns exist, because it writes to
            /// each column's ExtendedProperties. Those collections are Hashtable-based and their
            /// Add throws on a key already present, so running this twice on the same table fails
            /// instead of overwriting.
            /// </summary>
            public virtual void InitClassBxx()
            {
                ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                ExtendedProperties.Add("BXDESCRIPTION", "ProductionOrdersOWOR");
                ExtendedProperties.Add("BXTABLEID", "SAPB1ProductionOrdersOWOR");
                // Reading the properties here creates the lists if needed. The list objects
                // themselves are stored, not copies.
                ExtendedProperties.Add("BXINDEXES", Indexes);
                ExtendedProperties.Add("BXALTERTABLENEEDED", AlterTableNeededColumns);
                ExtendedProperties.Add("SBO", "Y");
                ExtendedProperties.Add("BXTABLENAME", "OWOR");
                // Only DocEntry and DocNum, the two int columns, get BXDBNUM and an edit size of
                // 8. The string columns use 100, matching the MaxLength that InitClass sets on
                // them.
                DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                DocEntryColumn.ExtendedProperties.Add("BXATTRID", "AbsoluteEntry");
                DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                CardCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                CardCodeColumn.ExtendedProperties.Add("BXATTRID", "BusinessPartnerCode");
                CardCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                CardCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                DocNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                DocNumColumn.ExtendedProperties.Add("BXATTRID", "DocumentNumber");
                DocNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                DocNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                DocNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                ItemCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                ItemCodeColumn.ExtendedProperties.Add("BXATTRID", "MainProductItemCode");
                ItemCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                ItemCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                WarehouseColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                WarehouseColumn.ExtendedProperties.Add("BXATTRID", "Warehouse");
                WarehouseColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                WarehouseColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                T_TORDENIAPrdLnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                T_TORDENIAPrdLnColumn.ExtendedProperties.Add("BXATTRID", "WMSProductionLine");
                T_TORDENIAPrdLnColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                T_TORDENIAPrdLnColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
            }

            /// <summary>
            /// Creates the list once, then returns that same instance. Callers may therefore add to
            /// it before or after InitClassBxx has published it.
            /// </summary>
            public System.Collections.Generic.List<BxIndexData> Indexes
            {
                get
                {
                    if ((myIndexes == null))
                    {
                        myIndexes = new System.Collections.Generic.List<BxIndexData>();
                    }
                    return myIndexes;
                }
            }

            public System.Collections.Generic.List<DataColumn> AlterTableNeededColumns
            {
                get
                {
                    if ((myAlterTableNeededColumns == null))
                    {
                        myAlterTableNeededColumns = new System.Collections.Generic.List<DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }
            
            /// <summary>
            /// TableName is set first. BeginInit and EndInit bracket InitClass so that the column
            /// and constraint setup is applied as one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductionOrdersOWORDataTable() {
                this.TableName = "ProductionOrdersOWOR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies name and sizing settings from an existing table. CaseSensitive, Locale and
            /// Namespace are copied only when they differ from the source's DataSet, so otherwise
            /// this table keeps inheriting them. The source table must belong to a DataSet, because
            /// table.DataSet is dereferenced. No columns are created, and neither InitClass nor
            /// InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductionOrdersOWORDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, for example "en-US" against "en-US",
                // not by object identity.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns from serialized data. InitClass does not
            /// run on this path, so InitVars must point the column fields at those columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProductionOrdersOWORDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardCodeColumn {
                get {
                    return this.columnCardCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocNumColumn {
                get {
                    return this.columnDocNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseColumn {
                get {
                    return this.columnWarehouse;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAPrdLnColumn {
                get {
                    return this.columnT_TORDENIAPrdLn;
                }
            }
            
            /// <summary>
            /// Returns Rows.Count, which includes rows marked Deleted whose changes have not yet
            /// been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductionOrdersOWORRow this[int index] {
                get {
                    return ((ProductionOrdersOWORRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised from the OnRow overrides, after the base DataTable
            /// events, and carry the row already cast.
            /// </summary>
            public event ProductionOrdersOWORRowChangeEventHandler ProductionOrdersOWORRowChanging;
            
            public event ProductionOrdersOWORRowChangeEventHandler ProductionOrdersOWORRowChanged;
            
            public event ProductionOrdersOWORRowChangeEventHandler ProductionOrdersOWORRowDeleting;
            
            public event ProductionOrdersOWORRowChangeEventHandler ProductionOrdersOWORRowDeleted;
            
            /// <summary>
            /// The row must come from this table's NewRow or NewProductionOrdersOWORRow. If its
            /// DocEntry already exists, the unique constraint makes Rows.Add throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductionOrdersOWORRow(ProductionOrdersOWORRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Values are placed by position, so their order must match the column order that
            /// InitClass creates: DocEntry, CardCode, DocNum, ItemCode, Warehouse, T_TORDENIAPrdLn.
            /// For example, adding DocEntry 5 when a row with DocEntry 5 already exists throws a
            /// ConstraintException at Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductionOrdersOWORRow AddProductionOrdersOWORRow(int DocEntry, string CardCode, int DocNum, string ItemCode, string Warehouse, string T_TORDENIAPrdLn) {
                ProductionOrdersOWORRow rowProductionOrdersOWORRow = ((ProductionOrdersOWORRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DocEntry,
                        CardCode,
                        DocNum,
                        ItemCode,
                        Warehouse,
                        T_TORDENIAPrdLn};
                rowProductionOrdersOWORRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProductionOrdersOWORRow);
                return rowProductionOrdersOWORRow;
            }
            
            /// <summary>
            /// Rows.Find searches the primary key, which InitClass sets to DocEntry through the
            /// unique constraint. It returns null when no row has that DocEntry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductionOrdersOWORRow FindByDocEntry(int DocEntry) {
                return ((ProductionOrdersOWORRow)(this.Rows.Find(new object[] {
                            DocEntry})));
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance. InitVars then points the copy's
            /// column fields at the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductionOrdersOWORDataTable cln = ((ProductionOrdersOWORDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations such as Clone create this typed table instead of a
            /// plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductionOrdersOWORDataTable();
            }
            
            /// <summary>
            /// Columns are looked up by name, so a column missing from the current schema leaves
            /// its field null. InitVarsBxx runs last, so an override sees the fields already set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnCardCode = base.Columns["CardCode"];
                this.columnDocNum = base.Columns["DocNum"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnWarehouse = base.Columns["Warehouse"];
                this.columnT_TORDENIAPrdLn = base.Columns["T_TORDENIAPrdLn"];
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// The order in which columns are added here fixes the ItemArray positions that
            /// AddProductionOrdersOWORRow uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnCardCode = new global::System.Data.DataColumn("CardCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardCode);
                this.columnDocNum = new global::System.Data.DataColumn("DocNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocNum);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnWarehouse = new global::System.Data.DataColumn("Warehouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouse);
                this.columnT_TORDENIAPrdLn = new global::System.Data.DataColumn("T_TORDENIAPrdLn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAPrdLn);
                // The true argument makes this constraint the primary key, which FindByDocEntry
                // relies on. AllowDBNull and Unique below state the same rule on the column
                // itself.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ProductionOrdersOWOR_1", new global::System.Data.DataColumn[] {
                                this.columnDocEntry}, true));
                this.columnDocEntry.AllowDBNull = false;
                this.columnDocEntry.Unique = true;
                this.columnDocEntry.Caption = "Pr. Ord. ID";
                this.columnCardCode.Caption = "Business Partner Code";
                // With MaxLength 100, a longer string stored in CardCode, ItemCode, Warehouse or
                // T_TORDENIAPrdLn is rejected. Warehouse gets no caption, so it shows its column
                // name.
                this.columnCardCode.MaxLength = 100;
                this.columnDocNum.Caption = "Pr. Ord. No";
                this.columnItemCode.Caption = "Main Product Item Code";
                this.columnItemCode.MaxLength = 100;
                this.columnWarehouse.MaxLength = 100;
                this.columnT_TORDENIAPrdLn.Caption = "WMS Production Line";
                this.columnT_TORDENIAPrdLn.MaxLength = 100;
                // Runs only after every column has been configured, because it writes to each
                // column's ExtendedProperties.
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductionOrdersOWORRow NewProductionOrdersOWORRow() {
                return ((ProductionOrdersOWORRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the table creates comes through here, which is why the typed casts
            /// elsewhere in this class hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductionOrdersOWORRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductionOrdersOWORRow);
            }
            
            /// <summary>
            /// Each override calls the base first, so untyped handlers run before typed ones. The
            /// null check skips building event args when no one has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProductionOrdersOWORRowChanged != null)) {
                    this.ProductionOrdersOWORRowChanged(this, new ProductionOrdersOWORRowChangeEvent(((ProductionOrdersOWORRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProductionOrdersOWORRowChanging != null)) {
                    this.ProductionOrdersOWORRowChanging(this, new ProductionOrdersOWORRowChangeEvent(((ProductionOrdersOWORRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProductionOrdersOWORRowDeleted != null)) {
                    this.ProductionOrdersOWORRowDeleted(this, new ProductionOrdersOWORRowChangeEvent(((ProductionOrdersOWORRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProductionOrdersOWORRowDeleting != null)) {
                    this.ProductionOrdersOWORRowDeleting(this, new ProductionOrdersOWORRowChangeEvent(((ProductionOrdersOWORRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// it does not remain as a pending deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProductionOrdersOWORRow(ProductionOrdersOWORRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
