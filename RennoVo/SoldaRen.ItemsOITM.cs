namespace RennoVo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ItemsOITMDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Each typed event is raised right after its untyped counterpart. Changing and
            /// Deleting fire before the change is applied; Changed and Deleted fire after it.
            /// </summary>
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowChanging;
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowChanged;
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowDeleting;
            public event ItemsOITMRowChangeEventHandler ItemsOITMRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow this[int index] {
                get {
                    // The cast always succeeds because rows are created through NewRowFromBuilder.
                    // An index outside the row count throws.
                    return ((ItemsOITMRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddItemsOITMRow(ItemsOITMRow row) {
                // The row must be a detached row created by this table. A row that already belongs
                // to a table is rejected with an exception.
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow AddItemsOITMRow(decimal AvgPrice, string DfltWH, string InvntItem, string InvntryUom, string Phantom, string ItemCode, string ItemName, int ItmsGrpCod, int LeadTime, string CardCode, string ManBtchNum, string ManSerNum, string ManOutOnly, string ByWh, decimal MaxLevel, decimal MinLevel, decimal MinOrdrQty, decimal LstEvlPric, string frozenFor, int OrdrIntrvl, decimal OrdrMulti, string PicturName, string PrchseItem, decimal NumInBuy, string PurPackMsr, decimal PurPackUn, string BuyUnitMsr, decimal OnHand, decimal IsCommited, decimal OnOrder, string SellItem, decimal NumInSale, string SalPackMsr, decimal SalPackUn, string SalUnitMsr, int ToleranDay, string UserText) {
                ItemsOITMRow rowItemsOITMRow = ((ItemsOITMRow)(this.NewRow()));
                // The values must follow the column order set in InitClass; see the note there.
                object[] columnValuesArray = new object[] {
                        AvgPrice,
                        DfltWH,
                        InvntItem,
                        InvntryUom,
                        Phantom,
                        ItemCode,
                        ItemName,
                        ItmsGrpCod,
                        LeadTime,
                        CardCode,
                        ManBtchNum,
                        ManSerNum,
                        ManOutOnly,
                        ByWh,
                        MaxLevel,
                        MinLevel,
                        MinOrdrQty,
                        LstEvlPric,
                        frozenFor,
                        OrdrIntrvl,
                        OrdrMulti,
                        PicturName,
                        PrchseItem,
                        NumInBuy,
                        PurPackMsr,
                        PurPackUn,
                        BuyUnitMsr,
                        OnHand,
                        IsCommited,
                        OnOrder,
                        SellItem,
                        NumInSale,
                        SalPackMsr,
                        SalPackUn,
                        SalUnitMsr,
                        ToleranDay,
                        UserText};
                rowItemsOITMRow.ItemArray = columnValuesArray;
                // Rows.Add enforces the primary key and the non-null columns. On a duplicate
                // ItemCode or a missing flag it throws, and the row is not added.
                this.Rows.Add(rowItemsOITMRow);
                return rowItemsOITMRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow FindByItemCode(string ItemCode) {
                // Searches by primary key and returns null when no row has this code.
                return ((ItemsOITMRow)(this.Rows.Find(new object[] {
                            ItemCode})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies the columns, but
                // not these typed fields. InitVars rebinds them so the clone's accessors point to
                // the clone's own columns rather than staying null.
                ItemsOITMDataTable cln = ((ItemsOITMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Clone and similar operations create the new table through this method. Without
                // it the cast to ItemsOITMDataTable in Clone would fail.
                return new ItemsOITMDataTable();
            }

           [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Columns are looked up by name, and an unknown name yields a null field instead
                // of an exception. Every name here must match the name given in InitClass.
                this.columnAvgPrice = base.Columns["AvgPrice"];
                this.columnDfltWH = base.Columns["DfltWH"];
                this.columnInvntItem = base.Columns["InvntItem"];
                this.columnInvntryUom = base.Columns["InvntryUom"];
                this.columnPhantom = base.Columns["Phantom"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnItemName = base.Columns["ItemName"];
                this.columnItmsGrpCod = base.Columns["ItmsGrpCod"];
                this.columnLeadTime = base.Columns["LeadTime"];
                this.columnCardCode = base.Columns["CardCode"];
                this.columnManBtchNum = base.Columns["ManBtchNum"];
                this.columnManSerNum = base.Columns["ManSerNum"];
                this.columnManOutOnly = base.Columns["ManOutOnly"];
                this.columnByWh = base.Columns["ByWh"];
                this.columnMaxLevel = base.Columns["MaxLevel"];
                this.columnMinLevel = base.Columns["MinLevel"];
                this.columnMinOrdrQty = base.Columns["MinOrdrQty"];
                this.columnLstEvlPric = base.Columns["LstEvlPric"];
                this.columnfrozenFor = base.Columns["frozenFor"];
                this.columnOrdrIntrvl = base.Columns["OrdrIntrvl"];
                this.columnOrdrMulti = base.Columns["OrdrMulti"];
                this.columnPicturName = base.Columns["PicturName"];
                this.columnPrchseItem = base.Columns["PrchseItem"];
                this.columnNumInBuy = base.Columns["NumInBuy"];
                this.columnPurPackMsr = base.Columns["PurPackMsr"];
                this.columnPurPackUn = base.Columns["PurPackUn"];
                this.columnBuyUnitMsr = base.Columns["BuyUnitMsr"];
                this.columnOnHand = base.Columns["OnHand"];
                this.columnIsCommited = base.Columns["IsCommited"];
                this.columnOnOrder = base.Columns["OnOrder"];
                this.columnSellItem = base.Columns["SellItem"];
                this.columnNumInSale = base.Columns["NumInSale"];
                this.columnSalPackMsr = base.Columns["SalPackMsr"];
                this.columnSalPackUn = base.Columns["SalPackUn"];
                this.columnSalUnitMsr = base.Columns["SalUnitMsr"];
                this.columnToleranDay = base.Columns["ToleranDay"];
                this.columnUserText = base.Columns["UserText"];

                // The hook runs after every column field has been rebound, so it can rely on them.
                InitVarsBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // The order in which columns are added here is the ItemArray order. The value
                // array in AddItemsOITMRow must list its 37 values in exactly this sequence, or
                // values land in the wrong columns or fail type conversion.
                this.columnAvgPrice = new global::System.Data.DataColumn("AvgPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgPrice);
                this.columnDfltWH = new global::System.Data.DataColumn("DfltWH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDfltWH);
                this.columnInvntItem = new global::System.Data.DataColumn("InvntItem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvntItem);
                this.columnInvntryUom = new global::System.Data.DataColumn("InvntryUom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvntryUom);
                this.columnPhantom = new global::System.Data.DataColumn("Phantom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhantom);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnItmsGrpCod = new global::System.Data.DataColumn("ItmsGrpCod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItmsGrpCod);
                this.columnLeadTime = new global::System.Data.DataColumn("LeadTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadTime);
                this.columnCardCode = new global::System.Data.DataColumn("CardCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardCode);
                this.columnManBtchNum = new global::System.Data.DataColumn("ManBtchNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManBtchNum);
                this.columnManSerNum = new global::System.Data.DataColumn("ManSerNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManSerNum);
                this.columnManOutOnly = new global::System.Data.DataColumn("ManOutOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManOutOnly);
                this.columnByWh = new global::System.Data.DataColumn("ByWh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnByWh);
                this.columnMaxLevel = new global::System.Data.DataColumn("MaxLevel", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLevel);
                this.columnMinLevel = new global::System.Data.DataColumn("MinLevel", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLevel);
                this.columnMinOrdrQty = new global::System.Data.DataColumn("MinOrdrQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOrdrQty);
                this.columnLstEvlPric = new global::System.Data.DataColumn("LstEvlPric", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLstEvlPric);
                this.columnfrozenFor = new global::System.Data.DataColumn("frozenFor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfrozenFor);
                this.columnOrdrIntrvl = new global::System.Data.DataColumn("OrdrIntrvl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrdrIntrvl);
                this.columnOrdrMulti = new global::System.Data.DataColumn("OrdrMulti", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrdrMulti);
                this.columnPicturName = new global::System.Data.DataColumn("PicturName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicturName);
                this.columnPrchseItem = new global::System.Data.DataColumn("PrchseItem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrchseItem);
                this.columnNumInBuy = new global::System.Data.DataColumn("NumInBuy", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumInBuy);
                this.columnPurPackMsr = new global::System.Data.DataColumn("PurPackMsr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurPackMsr);
                this.columnPurPackUn = new global::System.Data.DataColumn("PurPackUn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurPackUn);
                this.columnBuyUnitMsr = new global::System.Data.DataColumn("BuyUnitMsr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyUnitMsr);
                this.columnOnHand = new global::System.Data.DataColumn("OnHand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHand);
                this.columnIsCommited = new global::System.Data.DataColumn("IsCommited", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCommited);
                this.columnOnOrder = new global::System.Data.DataColumn("OnOrder", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnOrder);
                this.columnSellItem = new global::System.Data.DataColumn("SellItem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellItem);
                this.columnNumInSale = new global::System.Data.DataColumn("NumInSale", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumInSale);
                this.columnSalPackMsr = new global::System.Data.DataColumn("SalPackMsr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalPackMsr);
                this.columnSalPackUn = new global::System.Data.DataColumn("SalPackUn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalPackUn);
                this.columnSalUnitMsr = new global::System.Data.DataColumn("SalUnitMsr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalUnitMsr);
                this.columnToleranDay = new global::System.Data.DataColumn("ToleranDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToleranDay);
                this.columnUserText = new global::System.Data.DataColumn("UserText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserText);
                // Passing true makes ItemCode the table's primary key, not just a unique column.
                // FindByItemCode depends on it, because Rows.Find throws
                // MissingPrimaryKeyException when a table has no primary key. Adding a second row
                // with an existing ItemCode throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ItemsOITM_1", new global::System.Data.DataColumn[] {
                                this.columnItemCode}, true));
                              
                this.columnAvgPrice.Caption = "Avg Std Price";
                this.columnDfltWH.Caption = "Default Warehouse";
                this.columnDfltWH.MaxLength = 100;
                // InvntItem, Phantom, ItemCode, ManBtchNum, ManSerNum, ManOutOnly, ByWh,
                // frozenFor, PrchseItem and SellItem reject DBNull. A row missing any of them is
                // refused when it is added to the table.
                this.columnInvntItem.AllowDBNull = false;
                this.columnInvntItem.Caption = "Inventory Item";
                // Flag columns are limited to one character. Assigning a longer string to them
                // throws, so every value written there, including BoolToString output, must be a
                // single character.
                this.columnInvntItem.MaxLength = 1;
                this.columnInvntryUom.Caption = "InventoryUOM";
                this.columnInvntryUom.MaxLength = 100;
                this.columnPhantom.AllowDBNull = false;
                this.columnPhantom.Caption = "Is Phantom";
                this.columnPhantom.MaxLength = 1;
                this.columnItemCode.AllowDBNull = false;
                this.columnItemCode.Unique = true;
                this.columnItemCode.Caption = "Item Code";
                // ItemCode is limited to 50 characters, while the other text columns allow 100.
                this.columnItemCode.MaxLength = 50;
                this.columnItemName.Caption = "Item Name";
                this.columnItemName.MaxLength = 100;
                this.columnItmsGrpCod.Caption = "Items Group Code";
                this.columnLeadTime.Caption = "Lead Time";
                this.columnCardCode.Caption = "Mainsupplier";
                this.columnCardCode.MaxLength = 100;
                this.columnManBtchNum.AllowDBNull = false;
                this.columnManBtchNum.Caption = "Manage Batch Numbers";
                this.columnManBtchNum.MaxLength = 1;
                this.columnManSerNum.AllowDBNull = false;
                this.columnManSerNum.Caption = "Manage Serial Numbers";
                this.columnManSerNum.MaxLength = 1;
                this.columnManOutOnly.AllowDBNull = false;
                this.columnManOutOnly.Caption = "ManageSerialNumOnReleaseOnly";
                this.columnManOutOnly.MaxLength = 1;
                this.columnByWh.AllowDBNull = false;
                this.columnByWh.Caption = "Manage Stock By Warehouse";
                this.columnByWh.MaxLength = 1;
                this.columnMaxLevel.Caption = "Max Inventory";
                this.columnMinLevel.Caption = "Min Inventory";
                this.columnMinOrdrQty.Caption = "Min Order Quantity";
                this.columnLstEvlPric.Caption = "Moving Average Price";
                this.columnfrozenFor.AllowDBNull = false;
                this.columnfrozenFor.Caption = "On Hold";
                this.columnfrozenFor.MaxLength = 1;
                this.columnOrdrIntrvl.Caption = "Order Intervals";
                this.columnOrdrMulti.Caption = "Order Multiple";
                this.columnPicturName.Caption = "Picture";
                this.columnPicturName.MaxLength = 100;
                this.columnPrchseItem.AllowDBNull = false;
                this.columnPrchseItem.Caption = "Purchase Item";
                this.columnPrchseItem.MaxLength = 1;
                this.columnNumInBuy.Caption = "Purchase Items Per Unit";
                this.columnPurPackMsr.Caption = "Purchase Packaging Unit";
                this.columnPurPackMsr.MaxLength = 100;
                this.columnPurPackUn.Caption = "Purchase Qty Per Pack Unit";
                this.columnBuyUnitMsr.Caption = "Purchase Unit";
                this.columnBuyUnitMsr.MaxLength = 100;
                this.columnOnHand.Caption = "Quantity On Stock";
                this.columnIsCommited.Caption = "Quantity Ordered By Customers";
                this.columnOnOrder.Caption = "Quantity Ordered From Vendors";
                this.columnSellItem.AllowDBNull = false;
                this.columnSellItem.Caption = "Sales Item";
                this.columnSellItem.MaxLength = 1;
                this.columnNumInSale.Caption = "Sales Items Per Unit";
                this.columnSalPackMsr.Caption = "Sales Packaging Unit";
                this.columnSalPackMsr.MaxLength = 100;
                this.columnSalPackUn.Caption = "Sales Qty Per Pack Unit";
                this.columnSalUnitMsr.Caption = "Sales Unit";
                this.columnSalUnitMsr.MaxLength = 100;
                this.columnToleranDay.Caption = "Tolerance Days";
                this.columnUserText.Caption = "User_ Text";

                // The hook runs last, so it sees every column, the primary key and all captions
                // already in place.
                InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow NewItemsOITMRow() {
                return ((ItemsOITMRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow builds rows through this override. It is what lets the casts in
                // NewItemsOITMRow, the indexer and AddItemsOITMRow succeed.
                return new ItemsOITMRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base class which element type to use when it creates row arrays for
                // this table.
                return typeof(ItemsOITMRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so the untyped RowChanged event fires before the
                // typed one. The typed event is raised only when a handler is attached.
                base.OnRowChanged(e);
                if ((this.ItemsOITMRowChanged != null)) {
                    this.ItemsOITMRowChanged(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ItemsOITMRowChanging != null)) {
                    this.ItemsOITMRowChanging(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ItemsOITMRowDeleted != null)) {
                    this.ItemsOITMRowDeleted(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ItemsOITMRowDeleting != null)) {
                    this.ItemsOITMRowDeleting(this, new ItemsOITMRowChangeEvent(((ItemsOITMRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveItemsOITMRow(ItemsOITMRow row) {
                // Rows.Remove takes the row out at once rather than leaving it marked Deleted. The
                // removal is therefore not seen as a pending deletion by later change tracking.
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh SoldaRen is built only to read its Namespace and its serializable
                // schema.
                SoldaRen ds = new SoldaRen();
                // The first wildcard accepts any number of XML Schema elements: MinOccurs 0, and
                // decimal.MaxValue stands for unbounded. The second requires at least one element
                // from the diffgram namespace.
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
                // The fixed namespace and tableTypeName attributes carry the data set namespace
                // and this table's type name inside the generated type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ItemsOITMDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Before adding the data set schema, look for a schema already registered under
                // the same target namespace, so that several typed tables building their types
                // against one set do not register the same schema twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both streams are closed in the finally block, including on the early return
                    // inside the loop.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each schema already in that namespace is serialized into s2 and compared
                        // byte for byte with the data set schema in s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            // Truncating s2 clears the bytes of the previous candidate, so a
                            // shorter schema is not compared against leftovers from a longer one.
                            s2.SetLength(0);
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            schema.Write(s2);
                            // Streams of different length cannot match, so the byte loop only runs
                            // when the lengths agree.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty because the condition does the work. It
                                // reads one byte from each stream and stops at the end of s1 or at
                                // the first unequal pair.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 ends at its last byte, the code counts the candidate as
                                // a match. It returns the type without adding the schema again.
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
                // This is reached when the namespace is absent or no candidate matched, so the
                // schema is added here. The same type object is returned on both paths.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ItemsOITMRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Every SBO member reads its column through this field, and each column maps to one
            /// property pair.
            /// </summary>
            private ItemsOITMDataTable tableItemsOITM;

            public bool IsAvgStdPriceSBONull() {
                return this.IsAvgPriceNull();
            }
            
            public bool IsAvgStdPriceSBOEmpty() {
                // A StrongTypingException thrown while reading the value counts as empty, so this
                // check never throws for it.
                try {
                    return (this.IsNull(this.tableItemsOITM.AvgPriceColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.AvgStdPriceSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public decimal AvgStdPriceSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.AvgPriceColumn))) {
                        // A null price reads as 0, since converting 0.0 to decimal gives 0m. A
                        // stored 0 and DBNull then look the same, and only IsAvgStdPriceSBONull
                        // tells them apart.
                        return ((decimal)(global::System.Convert.ChangeType(((double)(0)), typeof(decimal))));
                    }
                    else {
                        return this.AvgPrice;
                    }
                }
                set {
                    this.AvgPrice = value;
                }
            }

            public bool IsDefaultWarehouseSBONull() {
                return this.IsDfltWHNull();
            }
            
            public bool IsDefaultWarehouseSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.DfltWHColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.DefaultWarehouseSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string DefaultWarehouseSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.DfltWHColumn))) {
                        // DBNull is returned as null instead of letting the typed accessor throw.
                        return null;
                    }
                    else {
                        return this.DfltWH;
                    }
                }
                set {
                    this.DfltWH = value;
                }
            }
            
            public bool IsInventoryItemSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.InvntItemColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.InventoryItemSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public bool InventoryItemSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.InvntItemColumn))) {
                        // A null flag reads as false, so null and an explicit false cannot be told
                        // apart here. The column itself rejects null once the row is in the table.
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.InvntItem);
                    }
                }
                set {
                    // The stored text comes from BoolToString and must fit the one-character limit
                    // on this column.
                    this.InvntItem = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsInventoryUOMSBONull() {
                return this.IsInvntryUomNull();
            }
            
            public bool IsInventoryUOMSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.InvntryUomColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.InventoryUOMSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string InventoryUOMSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.InvntryUomColumn))) {
                        return null;
                    }
                    else {
                        return this.InvntryUom;
                    }
                }
                set {
                    this.InvntryUom = value;
                }
            }
            
            public bool IsIsPhantomSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.PhantomColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.IsPhantomSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public bool IsPhantomSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.PhantomColumn))) {
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.Phantom);
                    }
                }
                set {
                    this.Phantom = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsItemCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.ItemCodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ItemCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string ItemCodeSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.ItemCodeColumn))) {
                        return null;
                    }
                    else {
                        return this.ItemCode;
                    }
                }
                set {
                    // ItemCode is the primary key. Setting a code that another row in the table
                    // already has throws ConstraintException.
                    this.ItemCode = value;
                }
            }

            public bool IsItemNameSBONull() {
                return this.IsItemNameNull();
            }
            
            public bool IsItemNameSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.ItemNameColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ItemNameSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string ItemNameSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.ItemNameColumn))) {
                        return null;
                    }
                    else {
                        return this.ItemName;
                    }
                }
                set {
                    this.ItemName = value;
                }
            }

            public bool IsItemsGroupCodeSBONull() {
                return this.IsItmsGrpCodNull();
            }
            
            public bool IsItemsGroupCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.ItmsGrpCodColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ItemsGroupCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public int ItemsGroupCodeSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.ItmsGrpCodColumn))) {
                        // A null group code reads as the NULL_Int sentinel rather than 0. Callers
                        // should compare against that sentinel instead of testing for zero.
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.ItmsGrpCod;
                    }
                }
                set {
                    this.ItmsGrpCod = value;
                }
            }

            public bool IsLeadTimeSBONull() {
                return this.IsLeadTimeNull();
            }
            
            public bool IsLeadTimeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.LeadTimeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.LeadTimeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public int LeadTimeSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.LeadTimeColumn))) {
                        // A null lead time also maps to the NULL_Int sentinel, which keeps it
                        // apart from a stored lead time of 0.
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.LeadTime;
                    }
                }
                set {
                    this.LeadTime = value;
                }
            }

            public bool IsMainsupplierSBONull() {
                return this.IsCardCodeNull();
            }
            
            public bool IsMainsupplierSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.CardCodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.MainsupplierSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string MainsupplierSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.CardCodeColumn))) {
                        return null;
                    }
                    else {
                        return this.CardCode;
                    }
                }
                set {
                    this.CardCode = value;
                }
            }
            
            public bool IsManageBatchNumbersSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.ManBtchNumColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ManageBatchNumbersSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public bool ManageBatchNumbersSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.ManBtchNumColumn))) {
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.ManBtchNum);
                    }
                }
                set {
                    this.ManBtchNum = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsManageSerialNumbersSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.ManSerNumColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ManageSerialNumbersSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public bool ManageSerialNumbersSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.ManSerNumColumn))) {
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.ManSerNum);
                    }
                }
                set {
                    this.ManSerNum = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsManageSerialNumbersOnReleaseOnlySBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.ManOutOnlyColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ManageSerialNumbersOnReleaseOnlySBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public bool ManageSerialNumbersOnReleaseOnlySBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.ManOutOnlyColumn))) {
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.ManOutOnly);
                    }
                }
                set {
                    this.ManOutOnly = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsManageStockByWarehouseSBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.ByWhColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ManageStockByWarehouseSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public bool ManageStockByWarehouseSBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.ByWhColumn))) {
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.ByWh);
                    }
                }
                set {
                    this.ByWh = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsMaxInventorySBONull() {
                return this.IsMaxLevelNull();
            }
            
            public bool IsMaxInventorySBOEmpty() {
                try {
                    return (this.IsNull(this.tableItemsOITM.MaxLevelColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.MaxInventorySBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public decimal MaxInventorySBO {
                get {
                    if ((this.IsNull(this.tableItemsOITM.MaxLevelColumn))) {
                        // As with the price, a null maximum reads as 0m. Use IsMaxInventorySBONull
                        // to tell a missing level from a real 0.
                        return ((decimal)(global::System.Convert.ChangeType(((double)(0)), typeof(decimal))));
                    }
                    else {
                        return this.MaxLevel;
                    }
                }
                set {
                    this.MaxLevel = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
