/*
 * Defines two typed DataTable classes nested in the SoldaRenModel DataSet,
 * ProductionOrdersOWORDataTable and ItemsOITMDataTable, which expose their columns as DataColumn
 * properties and their rows as typed objects. For ItemsOITMDataTable, InitClass builds 37 columns
 * in a fixed order, with types, captions, length limits and null rules. InitVars later points the
 * cached column fields back at columns found by name after Clone. Rows are made through
 * NewRowFromBuilder, so each row is an ItemsOITMRow, which the indexer, FindByItemCode and the
 * four row-event overrides rely on when they cast. GetTypedTableSchema describes the table for XML
 * schema export and adds the dataset's schema to the caller's schema set unless an identical copy
 * is already there.
 */
namespace RennoVo {
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Defines a collection of ProductionOrders Header Data for Quality Application.
        ///ProductionOrders OWOR </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProductionOrdersOWORDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached references to this table's DataColumn objects, returned as they are by the
            /// Column properties. They must point at the columns actually held in base.Columns,
            /// which is why the serialization constructor calls InitVars after the base has
            /// restored the columns.
            /// </summary>
            private global::System.Data.DataColumn columnAbsoluteEntry;
            
            private global::System.Data.DataColumn columnBusinessPartnerCode;
            
            private global::System.Data.DataColumn columnDocumentNumber;

            private global::System.Data.DataColumn columnMainProductItemCode;

            private global::System.Data.DataColumn columnWarehouse;
            
            private global::System.Data.DataColumn columnWMSProductionLine;
            
            /// <summary>
            /// Builds an empty table. The name is set first, then InitClass creates and configures
            /// the columns between BeginInit and EndInit, so the column setup completes as one
            /// initialization at EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductionOrdersOWORDataTable() {
                this.TableName = "ProductionOrdersOWOR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Creates an empty table that takes its name and settings from an existing table but
            /// adds no columns of its own. CaseSensitive, Locale and Namespace are set only when
            /// the source table's value differs from its DataSet's, so a value that merely follows
            /// the DataSet is not fixed on this table. The source table must belong to a DataSet,
            /// because table.DataSet is dereferenced in each comparison. Example: a source with
            /// CaseSensitive true inside a DataSet with CaseSensitive false gets CaseSensitive true
            /// set explicitly here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductionOrdersOWORDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locale is compared through ToString, which gives the culture name, so two
                // CultureInfo objects for the same culture count as equal and no override is set.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whatever their values. MinimumCapacity
                // only presizes storage and does not cap how many rows the table can hold.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Restores a table from serialized state. The base constructor rebuilds columns and
            /// rows from info but knows nothing of this class's column fields, so InitVars runs
            /// afterwards. Without it the fields keep their default null and every Column property
            /// returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProductionOrdersOWORDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Returns the cached column object instead of looking it up by name. It is null until
            /// the column fields have been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbsoluteEntryColumn {
                get {
                    return this.columnAbsoluteEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BusinessPartnerCodeColumn {
                get {
                    return this.columnBusinessPartnerCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentNumberColumn {
                get {
                    return this.columnDocumentNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainProductItemCodeColumn {
                get {
                    return this.columnMainProductItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseColumn {
                get {
                    return this.columnWarehouse;
                }
            }            
        }
        
        public partial class ItemsOITMDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The item table's Column properties hand out the fields assigned in InitClass or
            /// InitVars. After a Clone, the clone's properties refer to the clone's own columns,
            /// not the source's, because Clone runs InitVars on the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeadTimeColumn {
                get {
                    return this.columnLeadTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainsupplierColumn {
                get {
                    return this.columnMainsupplier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManageBatchNumbersColumn {
                get {
                    return this.columnManageBatchNumbers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManageSerialNumbersColumn {
                get {
                    return this.columnManageSerialNumbers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManageSerialNumbersOnReleaseOnlyColumn {
                get {
                    return this.columnManageSerialNumbersOnReleaseOnly;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManageStockByWarehouseColumn {
                get {
                    return this.columnManageStockByWarehouse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxInventoryColumn {
                get {
                    return this.columnMaxInventory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinInventoryColumn {
                get {
                    return this.columnMinInventory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinOrderQuantityColumn {
                get {
                    return this.columnMinOrderQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MovingAveragePriceColumn {
                get {
                    return this.columnMovingAveragePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnHoldColumn {
                get {
                    return this.columnOnHold;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderIntervalsColumn {
                get {
                    return this.columnOrderIntervals;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderMultipleColumn {
                get {
                    return this.columnOrderMultiple;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PictureColumn {
                get {
                    return this.columnPicture;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchaseItemColumn {
                get {
                    return this.columnPurchaseItem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchaseItemsPerUnitColumn {
                get {
                    return this.columnPurchaseItemsPerUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchasePackagingUnitColumn {
                get {
                    return this.columnPurchasePackagingUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchaseQtyPerPackUnitColumn {
                get {
                    return this.columnPurchaseQtyPerPackUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchaseUnitColumn {
                get {
                    return this.columnPurchaseUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnStockColumn {
                get {
                    return this.columnQuantityOnStock;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOrderedByCustomersColumn {
                get {
                    return this.columnQuantityOrderedByCustomers;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOrderedFromVendorsColumn {
                get {
                    return this.columnQuantityOrderedFromVendors;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesItemColumn {
                get {
                    return this.columnSalesItem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesItemsPerUnitColumn {
                get {
                    return this.columnSalesItemsPerUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPackagingUnitColumn {
                get {
                    return this.columnSalesPackagingUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesQtyPerPackUnitColumn {
                get {
                    return this.columnSalesQtyPerPackUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesUnitColumn {
                get {
                    return this.columnSalesUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToleranceDaysColumn {
                get {
                    return this.columnToleranceDays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn User_TextColumn {
                get {
                    return this.columnUser_Text;
                }
            }
            
            /// <summary>
            /// Row count read straight from Rows. It includes rows in the Deleted state, which stay
            /// in the collection until changes are accepted. Browsable(false) hides the property
            /// from property grids and designers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access that casts the stored DataRow to ItemsOITMRow. The cast holds
            /// because NewRowFromBuilder makes each row of this table an ItemsOITMRow. An index
            /// outside 0 to Count minus 1 throws from the Rows indexer; for example, with 3 rows
            /// this[2] is the last row and this[3] throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow this[int index] {
                get {
                    return ((ItemsOITMRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. The
            /// overrides below raise each one right after the base event, passing the row already
            /// cast and the DataRowAction from the original arguments.
            /// </summary>
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowChanging;
            
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowChanged;
            
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowDeleting;
            
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowDeleted;
            
            /// <summary>
            /// Attaches a row made by NewItemsOITMRow. Rows.Add throws if the row already belongs
            /// to a table. It also throws if the row breaks a constraint, such as DBNull in one of
            /// the ten columns marked AllowDBNull false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddItemsOITMRow(ItemsOITMRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and attaches a row in one call. The values are packed in parameter order and
            /// assigned through ItemArray, which maps purely by position, so the parameter order
            /// must match the column order in InitClass. For example, AvgStdPrice goes to column 0,
            /// ItemCode to column 5 and User_Text to column 36 of 37. If the columns in InitClass
            /// are reordered and this array is not, values land in the wrong columns without error,
            /// or fail when a value cannot be converted to its new column's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow AddItemsOITMRow(decimal AvgStdPrice, string DefaultWarehouse, string InventoryItem, string InventoryUOM, string IsPhantom, string ItemCode, string ItemName, int ItemsGroupCode, int LeadTime, string Mainsupplier, string ManageBatchNumbers, string ManageSerialNumbers, string ManageSerialNumbersOnReleaseOnly, string ManageStockByWarehouse, decimal MaxInventory, decimal MinInventory, decimal MinOrderQuantity, decimal MovingAveragePrice, string OnHold, int OrderIntervals, decimal OrderMultiple, string Picture, string PurchaseItem, decimal PurchaseItemsPerUnit, string PurchasePackagingUnit, decimal PurchaseQtyPerPackUnit, string PurchaseUnit, decimal QuantityOnStock, decimal QuantityOrderedByCustomers, decimal QuantityOrderedFromVendors, string SalesItem, decimal SalesItemsPerUnit, string SalesPackagingUnit, decimal SalesQtyPerPackUnit, string SalesUnit, int ToleranceDays, string User_Text) {
                // NewRow returns a detached row of this table's type. It is filled completely
                // before being attached, so the table sees one Add with all values in place rather
                // than a change per column.
                ItemsOITMRow rowItemsOITMRow = ((ItemsOITMRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        AvgStdPrice,
                        DefaultWarehouse,
                        InventoryItem,
                        InventoryUOM,
                        IsPhantom,
                        ItemCode,
                        ItemName,
                        ItemsGroupCode,
                        LeadTime,
                        Mainsupplier,
                        ManageBatchNumbers,
                        ManageSerialNumbers,
                        ManageSerialNumbersOnReleaseOnly,
                        ManageStockByWarehouse,
                        MaxInventory,
                        MinInventory,
                        MinOrderQuantity,
                        MovingAveragePrice,
                        OnHold,
                        OrderIntervals,
                        OrderMultiple,
                        Picture,
                        PurchaseItem,
                        PurchaseItemsPerUnit,
                        PurchasePackagingUnit,
                        PurchaseQtyPerPackUnit,
                        PurchaseUnit,
                        QuantityOnStock,
                        QuantityOrderedByCustomers,
                        QuantityOrderedFromVendors,
                        SalesItem,
                        SalesItemsPerUnit,
                        SalesPackagingUnit,
                        SalesQtyPerPackUnit,
                        SalesUnit,
                        ToleranceDays,
                        User_Text};
                // A string longer than its column's MaxLength is rejected with an exception rather
                // than truncated, and the row is then not added. Examples are "AB" for
                // InventoryItem (limit 1) or a 51-character ItemCode (limit 50).
                rowItemsOITMRow.ItemArray = columnValuesArray;
                // Adding raises RowChanging and RowChanged with DataRowAction.Add. The overrides
                // below pass these on to ItemsOITMRowChanging and ItemsOITMRowChanged.
                this.Rows.Add(rowItemsOITMRow);
                return rowItemsOITMRow;
            }
            
            /// <summary>
            /// Looks up one row through Rows.Find, which searches the table's PrimaryKey. The
            /// one-element key array means the key must be a single column. Returns null when no
            /// row has that key value, and throws MissingPrimaryKeyException if the table has no
            /// primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow FindByItemCode(string ItemCode) {
                // Find uses the primary key index rather than a scan. String keys are compared
                // under the table's CaseSensitive setting, so with it false, "abc" and "ABC" find
                // the same row.
                return ((ItemsOITMRow)(this.Rows.Find(new object[] {
                            ItemCode})));
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and gives it this table's schema
            /// without any rows. The copy's column fields are then re-read by InitVars, so its
            /// Column properties refer to the copy's own columns rather than to objects it does not
            /// hold. The result can be cast back to ItemsOITMDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ItemsOITMDataTable cln = ((ItemsOITMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable create instances of the right type during Clone and similar
            /// operations. The new instance runs the public constructor, so it starts out with the
            /// columns from InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ItemsOITMDataTable();
            }

            /// <summary>
            /// Points each column field at the column of the same name already in base.Columns. The
            /// string indexer returns null for an unknown name, so a column renamed in InitClass
            /// but not here leaves its field and Column property null after Clone, with no error
            /// raised. The 37 lookups match the 37 columns InitClass creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAvgStdPrice = base.Columns["AvgStdPrice"];
                this.columnDefaultWarehouse = base.Columns["DefaultWarehouse"];
                this.columnInventoryItem = base.Columns["InventoryItem"];
                this.columnInventoryUOM = base.Columns["InventoryUOM"];
                this.columnIsPhantom = base.Columns["IsPhantom"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnItemName = base.Columns["ItemName"];
                this.columnItemsGroupCode = base.Columns["ItemsGroupCode"];
                this.columnLeadTime = base.Columns["LeadTime"];
                this.columnMainsupplier = base.Columns["Mainsupplier"];
                this.columnManageBatchNumbers = base.Columns["ManageBatchNumbers"];
                this.columnManageSerialNumbers = base.Columns["ManageSerialNumbers"];
                this.columnManageSerialNumbersOnReleaseOnly = base.Columns["ManageSerialNumbersOnReleaseOnly"];
                this.columnManageStockByWarehouse = base.Columns["ManageStockByWarehouse"];
                this.columnMaxInventory = base.Columns["MaxInventory"];
                this.columnMinInventory = base.Columns["MinInventory"];
                this.columnMinOrderQuantity = base.Columns["MinOrderQuantity"];
                this.columnMovingAveragePrice = base.Columns["MovingAveragePrice"];
                this.columnOnHold = base.Columns["OnHold"];
                this.columnOrderIntervals = base.Columns["OrderIntervals"];
                this.columnOrderMultiple = base.Columns["OrderMultiple"];
                this.columnPicture = base.Columns["Picture"];
                this.columnPurchaseItem = base.Columns["PurchaseItem"];
                this.columnPurchaseItemsPerUnit = base.Columns["PurchaseItemsPerUnit"];
                this.columnPurchasePackagingUnit = base.Columns["PurchasePackagingUnit"];
                this.columnPurchaseQtyPerPackUnit = base.Columns["PurchaseQtyPerPackUnit"];
                this.columnPurchaseUnit = base.Columns["PurchaseUnit"];
                this.columnQuantityOnStock = base.Columns["QuantityOnStock"];
                this.columnQuantityOrderedByCustomers = base.Columns["QuantityOrderedByCustomers"];
                this.columnQuantityOrderedFromVendors = base.Columns["QuantityOrderedFromVendors"];
                this.columnSalesItem = base.Columns["SalesItem"];
                this.columnSalesItemsPerUnit = base.Columns["SalesItemsPerUnit"];
                this.columnSalesPackagingUnit = base.Columns["SalesPackagingUnit"];
                this.columnSalesQtyPerPackUnit = base.Columns["SalesQtyPerPackUnit"];
                this.columnSalesUnit = base.Columns["SalesUnit"];
                this.columnToleranceDays = base.Columns["ToleranceDays"];
                this.columnUser_Text = base.Columns["User_Text"];
            }

            /// <summary>
            /// Creates the 37 columns and adds them in order, then sets captions, length limits and
            /// null rules. The add order fixes each column's ordinal, which the value array in
            /// AddItemsOITMRow depends on. MappingType.Element makes each column serialize as a
            /// child element in XML rather than as an attribute or text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The types are 13 decimal columns, four int columns (ItemsGroupCode, LeadTime,
                // OrderIntervals, ToleranceDays) and 20 string columns. A value stored in a row is
                // converted to its column's type or rejected.
                this.columnAvgStdPrice = new global::System.Data.DataColumn("AvgStdPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgStdPrice);
                this.columnDefaultWarehouse = new global::System.Data.DataColumn("DefaultWarehouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultWarehouse);
                this.columnInventoryItem = new global::System.Data.DataColumn("InventoryItem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInventoryItem);
                this.columnInventoryUOM = new global::System.Data.DataColumn("InventoryUOM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInventoryUOM);
                this.columnIsPhantom = new global::System.Data.DataColumn("IsPhantom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPhantom);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnItemsGroupCode = new global::System.Data.DataColumn("ItemsGroupCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsGroupCode);
                this.columnLeadTime = new global::System.Data.DataColumn("LeadTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadTime);
                this.columnMainsupplier = new global::System.Data.DataColumn("Mainsupplier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainsupplier);
                this.columnManageBatchNumbers = new global::System.Data.DataColumn("ManageBatchNumbers", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManageBatchNumbers);
                this.columnManageSerialNumbers = new global::System.Data.DataColumn("ManageSerialNumbers", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManageSerialNumbers);
                this.columnManageSerialNumbersOnReleaseOnly = new global::System.Data.DataColumn("ManageSerialNumbersOnReleaseOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManageSerialNumbersOnReleaseOnly);
                this.columnManageStockByWarehouse = new global::System.Data.DataColumn("ManageStockByWarehouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManageStockByWarehouse);
                this.columnMaxInventory = new global::System.Data.DataColumn("MaxInventory", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxInventory);
                this.columnMinInventory = new global::System.Data.DataColumn("MinInventory", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinInventory);
                this.columnMinOrderQuantity = new global::System.Data.DataColumn("MinOrderQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOrderQuantity);
                this.columnMovingAveragePrice = new global::System.Data.DataColumn("MovingAveragePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovingAveragePrice);
                this.columnOnHold = new global::System.Data.DataColumn("OnHold", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHold);
                this.columnOrderIntervals = new global::System.Data.DataColumn("OrderIntervals", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderIntervals);
                this.columnOrderMultiple = new global::System.Data.DataColumn("OrderMultiple", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderMultiple);
                this.columnPicture = new global::System.Data.DataColumn("Picture", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicture);
                this.columnPurchaseItem = new global::System.Data.DataColumn("PurchaseItem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseItem);
                this.columnPurchaseItemsPerUnit = new global::System.Data.DataColumn("PurchaseItemsPerUnit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseItemsPerUnit);
                this.columnPurchasePackagingUnit = new global::System.Data.DataColumn("PurchasePackagingUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchasePackagingUnit);
                this.columnPurchaseQtyPerPackUnit = new global::System.Data.DataColumn("PurchaseQtyPerPackUnit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseQtyPerPackUnit);
                this.columnPurchaseUnit = new global::System.Data.DataColumn("PurchaseUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseUnit);
                this.columnQuantityOnStock = new global::System.Data.DataColumn("QuantityOnStock", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnStock);
                this.columnQuantityOrderedByCustomers = new global::System.Data.DataColumn("QuantityOrderedByCustomers", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOrderedByCustomers);
                this.columnQuantityOrderedFromVendors = new global::System.Data.DataColumn("QuantityOrderedFromVendors", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOrderedFromVendors);
                this.columnSalesItem = new global::System.Data.DataColumn("SalesItem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesItem);
                this.columnSalesItemsPerUnit = new global::System.Data.DataColumn("SalesItemsPerUnit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesItemsPerUnit);
                this.columnSalesPackagingUnit = new global::System.Data.DataColumn("SalesPackagingUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPackagingUnit);
                this.columnSalesQtyPerPackUnit = new global::System.Data.DataColumn("SalesQtyPerPackUnit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesQtyPerPackUnit);
                this.columnSalesUnit = new global::System.Data.DataColumn("SalesUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesUnit);
                this.columnToleranceDays = new global::System.Data.DataColumn("ToleranceDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToleranceDays);
                this.columnUser_Text = new global::System.Data.DataColumn("User_Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_Text);
                // Captions are display text only; lookups, InitVars and ItemArray go by ColumnName
                // or position, so captions such as "User_ Text" or the shortened one on
                // ManageSerialNumbersOnReleaseOnly do not affect code. Columns given no caption,
                // such as InventoryUOM, Mainsupplier and Picture, show their ColumnName.
                this.columnAvgStdPrice.Caption = "Avg Std Price";
                this.columnDefaultWarehouse.Caption = "Default Warehouse";
                // Every string column but User_Text gets a length limit. Nine are limited to 100
                // characters, ItemCode to 50, and nine to a single character. User_Text keeps the
                // default MaxLength of -1, meaning no limit.
                this.columnDefaultWarehouse.MaxLength = 100;
                // Ten columns reject DBNull: ItemCode and the nine single-character columns. A row
                // lacking any of them fails with NoNullAllowedException when it is added. The
                // other 27 columns accept DBNull, which is what a column holds when no value is
                // given.
                this.columnInventoryItem.AllowDBNull = false;
                this.columnInventoryItem.Caption = "Inventory Item";
                this.columnInventoryItem.MaxLength = 1;
                this.columnInventoryUOM.MaxLength = 100;
                this.columnIsPhantom.AllowDBNull = false;
                this.columnIsPhantom.Caption = "Is Phantom";
                this.columnIsPhantom.MaxLength = 1;
                // ItemCode is non-nullable and capped at 50 characters, so that is the longest
                // code the table accepts.
                this.columnItemCode.AllowDBNull = false;
                this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 50;
                this.columnItemName.Caption = "Item Name";
                this.columnItemName.MaxLength = 100;
                this.columnItemsGroupCode.Caption = "Items Group Code";
                this.columnLeadTime.Caption = "Lead Time";
                this.columnMainsupplier.MaxLength = 100;
                this.columnManageBatchNumbers.AllowDBNull = false;
                this.columnManageBatchNumbers.Caption = "Manage Batch Numbers";
                this.columnManageBatchNumbers.MaxLength = 1;
                this.columnManageSerialNumbers.AllowDBNull = false;
                this.columnManageSerialNumbers.Caption = "Manage Serial Numbers";
                this.columnManageSerialNumbers.MaxLength = 1;
                this.columnManageSerialNumbersOnReleaseOnly.AllowDBNull = false;
                this.columnManageSerialNumbersOnReleaseOnly.Caption = "ManageSerialNumOnReleaseOnly";
                this.columnManageSerialNumbersOnReleaseOnly.MaxLength = 1;
                this.columnManageStockByWarehouse.AllowDBNull = false;
                this.columnManageStockByWarehouse.Caption = "Manage Stock By Warehouse";
                this.columnManageStockByWarehouse.MaxLength = 1;
                this.columnMaxInventory.Caption = "Max Inventory";
                this.columnMinInventory.Caption = "Min Inventory";
                this.columnMinOrderQuantity.Caption = "Min Order Quantity";
                this.columnMovingAveragePrice.Caption = "Moving Average Price";
                this.columnOnHold.AllowDBNull = false;
                this.columnOnHold.Caption = "On Hold";
                this.columnOnHold.MaxLength = 1;
                this.columnOrderIntervals.Caption = "Order Intervals";
                this.columnOrderMultiple.Caption = "Order Multiple";
                this.columnPicture.MaxLength = 100;
                this.columnPurchaseItem.AllowDBNull = false;
                this.columnPurchaseItem.Caption = "Purchase Item";
                this.columnPurchaseItem.MaxLength = 1;
                this.columnPurchaseItemsPerUnit.Caption = "Purchase Items Per Unit";
                this.columnPurchasePackagingUnit.Caption = "Purchase Packaging Unit";
                this.columnPurchasePackagingUnit.MaxLength = 100;
                this.columnPurchaseQtyPerPackUnit.Caption = "Purchase Qty Per Pack Unit";
                this.columnPurchaseUnit.Caption = "Purchase Unit";
                this.columnPurchaseUnit.MaxLength = 100;
                this.columnQuantityOnStock.Caption = "Quantity On Stock";
                this.columnQuantityOrderedByCustomers.Caption = "Quantity Ordered By Customers";
                this.columnQuantityOrderedFromVendors.Caption = "Quantity Ordered From Vendors";
                this.columnSalesItem.AllowDBNull = false;
                this.columnSalesItem.Caption = "Sales Item";
                this.columnSalesItem.MaxLength = 1;
                this.columnSalesItemsPerUnit.Caption = "Sales Items Per Unit";
                this.columnSalesPackagingUnit.Caption = "Sales Packaging Unit";
                this.columnSalesPackagingUnit.MaxLength = 100;
                this.columnSalesQtyPerPackUnit.Caption = "Sales Qty Per Pack Unit";
                this.columnSalesUnit.Caption = "Sales Unit";
                this.columnSalesUnit.MaxLength = 100;
                this.columnToleranceDays.Caption = "Tolerance Days";
                this.columnUser_Text.Caption = "User_ Text";
            }
            
            /// <summary>
            /// Returns a new detached ItemsOITMRow with this table's columns. It is not in Rows
            /// until passed to AddItemsOITMRow, so Count, the indexer and FindByItemCode do not see
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow NewItemsOITMRow() {
                return ((ItemsOITMRow)(this.NewRow()));
            }
            /// <summary>
            /// Called by NewRow for each row the table creates. Returning ItemsOITMRow here is what
            /// makes the casts in the indexer, FindByItemCode and the event overrides hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemsOITMRow(builder);
            }
            /// <summary>
            /// Tells DataTable which row class this table uses, so it can build row arrays with the
            /// right element type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ItemsOITMRow);
            }
            
            /// <summary>
            /// Runs the base handler first, so RowChanged subscribers are notified before
            /// ItemsOITMRowChanged. The null check skips building the event object when no one is
            /// subscribed. The cast of e.Row holds because each row comes from NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ItemsOITMRowChanged != null)) {
                    this.ItemsOITMRowChanged(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied. A RowChanging or ItemsOITMRowChanging handler
            /// that throws stops the change, so this typed event can be used to check values before
            /// they are stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ItemsOITMRowChanging != null)) {
                    this.ItemsOITMRowChanging(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the row has been deleted. Its current values may no longer be readable
            /// at this point, so handlers here should rely on the row's state rather than its data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ItemsOITMRowDeleted != null)) {
                    this.ItemsOITMRowDeleted(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a deletion takes effect, while the row's values can still be read. A
            /// handler that throws stops the delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ItemsOITMRowDeleting != null)) {
                    this.ItemsOITMRowDeleting(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once, so no Deleted row
            /// remains for a later update to act on. By contrast, row.Delete leaves a Deleted row
            /// until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveItemsOITMRow(ItemsOITMRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type for this table, a sequence of lax wildcards plus two
            /// fixed attributes, and makes sure the caller's schema set holds the full dataset
            /// schema. A fresh SoldaRenModel is created on each call to read its Namespace and
            /// schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRenModel ds = new SoldaRenModel();
                // The first wildcard allows any number of elements from the XML Schema namespace,
                // from zero up to unbounded (expressed as decimal.MaxValue), validated laxly,
                // which leaves room for an inline schema.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the DataSet diffgram
                // namespace, since MinOccurs is 1 and MaxOccurs keeps its default of 1. This is
                // the element that carries the table's data.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace and tableTypeName attributes let a reader tie the serialized
                // content to this dataset's namespace and to the ItemsOITMDataTable type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ItemsOITMDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is added to xs only when no schema with the same target
                // namespace and identical content is already there. This way, calls made for
                // several tables of the same dataset do not register it more than once.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // The new schema and each candidate are written to memory streams and compared
                    // as bytes. The finally block closes both streams on every exit, including the
                    // early return on a match.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate is written, so bytes from an
                            // earlier, longer schema cannot remain in the stream and skew the
                            // comparison.
                            s2.SetLength(0);
                            current.Write(s2);
                            // Lengths are compared first, so a candidate of a different size is
                            // skipped without reading any bytes. Both positions are reset to 0
                            // because writing left them at the end of their streams.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty; all the work is in the condition, which
                                // reads one byte from each stream per pass. Example: two identical
                                // 4-byte streams move s1.Position through 1, 2, 3 and 4, and the
                                // loop stops when it reaches Length.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte compared equal, so the
                                // schema already in xs is kept and only the type is returned.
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
                // Reached when the namespace was absent from xs or no candidate matched, so the
                // dataset schema is added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
