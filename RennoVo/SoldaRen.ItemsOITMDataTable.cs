namespace RennoVo {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ItemsOITMDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Every entry uses Add, and ExtendedProperties rejects a key it already holds, so
            /// calling this twice on one table throws ArgumentException. The column fields must
            /// already be set by InitClass or InitVars, or the first column line throws
            /// NullReferenceException.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ItemsOITM");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1ItemsOITM");
                // The list object itself is stored, not a copy of its contents, so indexes added
                // to Indexes later are seen through this property. Reading Indexes here also
                // creates the list if it does not exist yet.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // Stored by reference like BXINDEXES, so columns added to AlterTableNeededColumns
                // after this call are seen through this property.
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                // BXTABLENAME is OITM, while the table's own TableName and BXDESCRIPTION are
                // ItemsOITM, so the two names are not interchangeable.
                this.ExtendedProperties.Add("BXTABLENAME", "OITM");
                // The columns follow fixed patterns. Flag columns use edit size 1 with BXISBOOL
                // and the shared BelvoTor.BxYesNo.Me object. Price and quantity columns use edit
                // size 18 with BXDBFLOAT and BXSTQUANTITY. Whole-number columns use edit size 8
                // with BXDBNUM.
                this.AvgPriceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.AvgPriceColumn.ExtendedProperties.Add("BXATTRID", "AvgStdPrice");
                // Edit sizes are stored as boxed ints while the markers are the string "Y", so a
                // reader must cast each key to its own type.
                this.AvgPriceColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.AvgPriceColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.AvgPriceColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.AvgPriceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DfltWHColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DfltWHColumn.ExtendedProperties.Add("BXATTRID", "DefaultWarehouse");
                this.DfltWHColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.DfltWHColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.InvntItemColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.InvntItemColumn.ExtendedProperties.Add("BXATTRID", "InventoryItem");
                this.InvntItemColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.InvntItemColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.InvntItemColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.InvntItemColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.InvntryUomColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.InvntryUomColumn.ExtendedProperties.Add("BXATTRID", "InventoryUOM");
                this.InvntryUomColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.InvntryUomColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // Only InvntryUom, PrchseItem, PurPackMsr, BuyUnitMsr, SalPackMsr and SalUnitMsr
                // carry SBOALTCOLNAME. Other columns have no such key, and the collection indexer
                // returns null for a missing key, so a lookup must allow for its absence.
                this.InvntryUomColumn.ExtendedProperties.Add("SBOALTCOLNAME", "InvUoM");
                this.PhantomColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PhantomColumn.ExtendedProperties.Add("BXATTRID", "IsPhantom");
                this.PhantomColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.PhantomColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.PhantomColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PhantomColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.ItemCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItemCodeColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.ItemCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.ItemCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ItemNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItemNameColumn.ExtendedProperties.Add("BXATTRID", "ItemName");
                this.ItemNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ItemNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXATTRID", "ItemsGroupCode");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.ItmsGrpCodColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.ItmsGrpCodColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LeadTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LeadTimeColumn.ExtendedProperties.Add("BXATTRID", "LeadTime");
                this.LeadTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.LeadTimeColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LeadTimeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CardCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CardCodeColumn.ExtendedProperties.Add("BXATTRID", "Mainsupplier");
                this.CardCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.CardCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ManBtchNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ManBtchNumColumn.ExtendedProperties.Add("BXATTRID", "ManageBatchNumbers");
                this.ManBtchNumColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.ManBtchNumColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.ManBtchNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ManBtchNumColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.ManSerNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ManSerNumColumn.ExtendedProperties.Add("BXATTRID", "ManageSerialNumbers");
                this.ManSerNumColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.ManSerNumColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.ManSerNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ManSerNumColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.ManOutOnlyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ManOutOnlyColumn.ExtendedProperties.Add("BXATTRID", "ManageSerialNumbersOnReleaseOnly");
                this.ManOutOnlyColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.ManOutOnlyColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.ManOutOnlyColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ManOutOnlyColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.ByWhColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ByWhColumn.ExtendedProperties.Add("BXATTRID", "ManageStockByWarehouse");
                this.ByWhColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.ByWhColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.ByWhColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ByWhColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.MaxLevelColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.MaxLevelColumn.ExtendedProperties.Add("BXATTRID", "MaxInventory");
                this.MaxLevelColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.MaxLevelColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.MaxLevelColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.MaxLevelColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.MinLevelColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.MinLevelColumn.ExtendedProperties.Add("BXATTRID", "MinInventory");
                this.MinLevelColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.MinLevelColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.MinLevelColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.MinLevelColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.MinOrdrQtyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.MinOrdrQtyColumn.ExtendedProperties.Add("BXATTRID", "MinOrderQuantity");
                this.MinOrdrQtyColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.MinOrdrQtyColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.MinOrdrQtyColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.MinOrdrQtyColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LstEvlPricColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LstEvlPricColumn.ExtendedProperties.Add("BXATTRID", "MovingAveragePrice");
                this.LstEvlPricColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.LstEvlPricColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.LstEvlPricColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.LstEvlPricColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.frozenForColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.frozenForColumn.ExtendedProperties.Add("BXATTRID", "OnHold");
                this.frozenForColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.frozenForColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.frozenForColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.frozenForColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.OrdrIntrvlColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.OrdrIntrvlColumn.ExtendedProperties.Add("BXATTRID", "OrderIntervals");
                this.OrdrIntrvlColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.OrdrIntrvlColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.OrdrIntrvlColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.OrdrMultiColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.OrdrMultiColumn.ExtendedProperties.Add("BXATTRID", "OrderMultiple");
                this.OrdrMultiColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.OrdrMultiColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.OrdrMultiColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.OrdrMultiColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PicturNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PicturNameColumn.ExtendedProperties.Add("BXATTRID", "Picture");
                this.PicturNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.PicturNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PrchseItemColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PrchseItemColumn.ExtendedProperties.Add("BXATTRID", "PurchaseItem");
                this.PrchseItemColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.PrchseItemColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.PrchseItemColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PrchseItemColumn.ExtendedProperties.Add("SBOALTCOLNAME", "PrchItem");
                this.PrchseItemColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.NumInBuyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.NumInBuyColumn.ExtendedProperties.Add("BXATTRID", "PurchaseItemsPerUnit");
                this.NumInBuyColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.NumInBuyColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.NumInBuyColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.NumInBuyColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PurPackMsrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PurPackMsrColumn.ExtendedProperties.Add("BXATTRID", "PurchasePackagingUnit");
                this.PurPackMsrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.PurPackMsrColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.PurPackMsrColumn.ExtendedProperties.Add("SBOALTCOLNAME", "PurPkMsr");
                this.PurPackUnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PurPackUnColumn.ExtendedProperties.Add("BXATTRID", "PurchaseQtyPerPackUnit");
                this.PurPackUnColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.PurPackUnColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.PurPackUnColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.PurPackUnColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BuyUnitMsrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BuyUnitMsrColumn.ExtendedProperties.Add("BXATTRID", "PurchaseUnit");
                this.BuyUnitMsrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.BuyUnitMsrColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BuyUnitMsrColumn.ExtendedProperties.Add("SBOALTCOLNAME", "BuyMsr");
                this.OnHandColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.OnHandColumn.ExtendedProperties.Add("BXATTRID", "QuantityOnStock");
                this.OnHandColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.OnHandColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.OnHandColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.OnHandColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.IsCommitedColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.IsCommitedColumn.ExtendedProperties.Add("BXATTRID", "QuantityOrderedByCustomers");
                this.IsCommitedColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.IsCommitedColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.IsCommitedColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.IsCommitedColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.OnOrderColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.OnOrderColumn.ExtendedProperties.Add("BXATTRID", "QuantityOrderedFromVendors");
                this.OnOrderColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.OnOrderColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.OnOrderColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.OnOrderColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.SellItemColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.SellItemColumn.ExtendedProperties.Add("BXATTRID", "SalesItem");
                this.SellItemColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.SellItemColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.SellItemColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.SellItemColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.NumInSaleColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.NumInSaleColumn.ExtendedProperties.Add("BXATTRID", "SalesItemsPerUnit");
                this.NumInSaleColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.NumInSaleColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.NumInSaleColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.NumInSaleColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.SalPackMsrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.SalPackMsrColumn.ExtendedProperties.Add("BXATTRID", "SalesPackagingUnit");
                this.SalPackMsrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.SalPackMsrColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.SalPackMsrColumn.ExtendedProperties.Add("SBOALTCOLNAME", "SalPkMsr");
                this.SalPackUnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.SalPackUnColumn.ExtendedProperties.Add("BXATTRID", "SalesQtyPerPackUnit");
                this.SalPackUnColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.SalPackUnColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.SalPackUnColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.SalPackUnColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.SalUnitMsrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.SalUnitMsrColumn.ExtendedProperties.Add("BXATTRID", "SalesUnit");
                this.SalUnitMsrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.SalUnitMsrColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.SalUnitMsrColumn.ExtendedProperties.Add("SBOALTCOLNAME", "SalMsr");
                this.ToleranDayColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ToleranDayColumn.ExtendedProperties.Add("BXATTRID", "ToleranceDays");
                this.ToleranDayColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.ToleranDayColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.ToleranDayColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserTextColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UserTextColumn.ExtendedProperties.Add("BXATTRID", "User_Text");
                // This memo column is the only one with edit size 0. It is marked by BXISMEMO and
                // BXDBMEMO instead of a length.
                this.UserTextColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.UserTextColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.UserTextColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.UserTextColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    // The list is created on first read and reused after that, so this never
                    // returns null and every caller shares one list.
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    // This uses the same lazy pattern as Indexes: it is never null, and there is
                    // one shared list per table.
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMDataTable() {
                this.TableName = "ItemsOITM";
                // InitClass runs between BeginInit and EndInit, so the table is in its
                // initializing state while the columns are set up.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemsOITMDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet is read without a null check, so the source table must belong to a
                // DataSet. Case sensitivity, locale and namespace are copied only where the source
                // differs from its DataSet; otherwise this table keeps its own defaults.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two separate CultureInfo
                // objects for the same culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // Only table settings are copied. No columns, rows or extended properties come
                // across, and neither InitClass nor InitVars runs, so the column properties stay
                // null after this constructor.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ItemsOITMDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor has already rebuilt columns and rows from the serialized
                // data, so InitClass is not run again. InitVars sets the column fields for the
                // restored table.
                this.InitVars();
            }
            
            /// <summary>
            /// Each column property returns the field set by InitClass or InitVars. Before either
            /// runs, and after the internal constructor alone, it returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgPriceColumn {
                get {
                    return this.columnAvgPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DfltWHColumn {
                get {
                    return this.columnDfltWH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvntItemColumn {
                get {
                    return this.columnInvntItem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvntryUomColumn {
                get {
                    return this.columnInvntryUom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhantomColumn {
                get {
                    return this.columnPhantom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNameColumn {
                get {
                    return this.columnItemName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItmsGrpCodColumn {
                get {
                    return this.columnItmsGrpCod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeadTimeColumn {
                get {
                    return this.columnLeadTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardCodeColumn {
                get {
                    return this.columnCardCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManBtchNumColumn {
                get {
                    return this.columnManBtchNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManSerNumColumn {
                get {
                    return this.columnManSerNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManOutOnlyColumn {
                get {
                    return this.columnManOutOnly;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ByWhColumn {
                get {
                    return this.columnByWh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxLevelColumn {
                get {
                    return this.columnMaxLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinLevelColumn {
                get {
                    return this.columnMinLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinOrdrQtyColumn {
                get {
                    return this.columnMinOrdrQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LstEvlPricColumn {
                get {
                    return this.columnLstEvlPric;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn frozenForColumn {
                get {
                    return this.columnfrozenFor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrdrIntrvlColumn {
                get {
                    return this.columnOrdrIntrvl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrdrMultiColumn {
                get {
                    return this.columnOrdrMulti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PicturNameColumn {
                get {
                    return this.columnPicturName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrchseItemColumn {
                get {
                    return this.columnPrchseItem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumInBuyColumn {
                get {
                    return this.columnNumInBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurPackMsrColumn {
                get {
                    return this.columnPurPackMsr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurPackUnColumn {
                get {
                    return this.columnPurPackUn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyUnitMsrColumn {
                get {
                    return this.columnBuyUnitMsr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnHandColumn {
                get {
                    return this.columnOnHand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsCommitedColumn {
                get {
                    return this.columnIsCommited;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnOrderColumn {
                get {
                    return this.columnOnOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellItemColumn {
                get {
                    return this.columnSellItem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumInSaleColumn {
                get {
                    return this.columnNumInSale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalPackMsrColumn {
                get {
                    return this.columnSalPackMsr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalPackUnColumn {
                get {
                    return this.columnSalPackUn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalUnitMsrColumn {
                get {
                    return this.columnSalUnitMsr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToleranDayColumn {
                get {
                    return this.columnToleranDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserTextColumn {
                get {
                    return this.columnUserText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Rows.Count includes rows marked Deleted until AcceptChanges removes them, so
                    // a table with 10 rows, 2 of them deleted, returns 10.
                    return this.Rows.Count;
                }
            }
        }
    }
}

#pragma warning restore 1591
