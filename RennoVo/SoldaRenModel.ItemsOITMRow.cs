namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ItemsOITMRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ItemCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ItemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemName\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ItemNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ItemsGroupCode {
                get {
                    try {
                        return ((int)(this[this.tableItemsOITM.ItemsGroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemsGroupCode\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ItemsGroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeadTime {
                get {
                    try {
                        return ((int)(this[this.tableItemsOITM.LeadTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadTime\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.LeadTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mainsupplier {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.MainsupplierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mainsupplier\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MainsupplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManageBatchNumbers {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ManageBatchNumbersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManageBatchNumbers\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ManageBatchNumbersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManageSerialNumbers {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ManageSerialNumbersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManageSerialNumbers\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ManageSerialNumbersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManageSerialNumbersOnReleaseOnly {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ManageSerialNumbersOnReleaseOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManageSerialNumbersOnReleaseOnly\' in table \'ItemsOITM\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ManageSerialNumbersOnReleaseOnlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManageStockByWarehouse {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ManageStockByWarehouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManageStockByWarehouse\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ManageStockByWarehouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MaxInventory {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.MaxInventoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxInventory\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MaxInventoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MinInventory {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.MinInventoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinInventory\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MinInventoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MinOrderQuantity {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.MinOrderQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOrderQuantity\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MinOrderQuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MovingAveragePrice {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.MovingAveragePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MovingAveragePrice\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MovingAveragePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OnHold {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.OnHoldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnHold\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.OnHoldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderIntervals {
                get {
                    try {
                        return ((int)(this[this.tableItemsOITM.OrderIntervalsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderIntervals\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.OrderIntervalsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OrderMultiple {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.OrderMultipleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderMultiple\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.OrderMultipleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Picture {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PictureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Picture\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PictureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseItem {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PurchaseItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseItem\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PurchaseItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PurchaseItemsPerUnit {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.PurchaseItemsPerUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseItemsPerUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PurchaseItemsPerUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchasePackagingUnit {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PurchasePackagingUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchasePackagingUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PurchasePackagingUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PurchaseQtyPerPackUnit {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.PurchaseQtyPerPackUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseQtyPerPackUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PurchaseQtyPerPackUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseUnit {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PurchaseUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PurchaseUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QuantityOnStock {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.QuantityOnStockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnStock\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.QuantityOnStockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QuantityOrderedByCustomers {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.QuantityOrderedByCustomersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOrderedByCustomers\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.QuantityOrderedByCustomersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QuantityOrderedFromVendors {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.QuantityOrderedFromVendorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOrderedFromVendors\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.QuantityOrderedFromVendorsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesItem {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.SalesItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesItem\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SalesItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesItemsPerUnit {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.SalesItemsPerUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesItemsPerUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SalesItemsPerUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesPackagingUnit {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.SalesPackagingUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesPackagingUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SalesPackagingUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesQtyPerPackUnit {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.SalesQtyPerPackUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesQtyPerPackUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SalesQtyPerPackUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesUnit {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.SalesUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesUnit\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SalesUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ToleranceDays {
                get {
                    try {
                        return ((int)(this[this.tableItemsOITM.ToleranceDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToleranceDays\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ToleranceDaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string User_Text {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.User_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'User_Text\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.User_TextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgStdPriceNull() {
                return this.IsNull(this.tableItemsOITM.AvgStdPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgStdPriceNull() {
                this[this.tableItemsOITM.AvgStdPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultWarehouseNull() {
                return this.IsNull(this.tableItemsOITM.DefaultWarehouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultWarehouseNull() {
                this[this.tableItemsOITM.DefaultWarehouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInventoryItemNull() {
                return this.IsNull(this.tableItemsOITM.InventoryItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInventoryItemNull() {
                this[this.tableItemsOITM.InventoryItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInventoryUOMNull() {
                return this.IsNull(this.tableItemsOITM.InventoryUOMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInventoryUOMNull() {
                this[this.tableItemsOITM.InventoryUOMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPhantomNull() {
                return this.IsNull(this.tableItemsOITM.IsPhantomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPhantomNull() {
                this[this.tableItemsOITM.IsPhantomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableItemsOITM.ItemCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableItemsOITM.ItemCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemNameNull() {
                return this.IsNull(this.tableItemsOITM.ItemNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemNameNull() {
                this[this.tableItemsOITM.ItemNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemsGroupCodeNull() {
                return this.IsNull(this.tableItemsOITM.ItemsGroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemsGroupCodeNull() {
                this[this.tableItemsOITM.ItemsGroupCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeadTimeNull() {
                return this.IsNull(this.tableItemsOITM.LeadTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeadTimeNull() {
                this[this.tableItemsOITM.LeadTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMainsupplierNull() {
                return this.IsNull(this.tableItemsOITM.MainsupplierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMainsupplierNull() {
                this[this.tableItemsOITM.MainsupplierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManageBatchNumbersNull() {
                return this.IsNull(this.tableItemsOITM.ManageBatchNumbersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManageBatchNumbersNull() {
                this[this.tableItemsOITM.ManageBatchNumbersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManageSerialNumbersNull() {
                return this.IsNull(this.tableItemsOITM.ManageSerialNumbersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManageSerialNumbersNull() {
                this[this.tableItemsOITM.ManageSerialNumbersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManageSerialNumbersOnReleaseOnlyNull() {
                return this.IsNull(this.tableItemsOITM.ManageSerialNumbersOnReleaseOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManageSerialNumbersOnReleaseOnlyNull() {
                this[this.tableItemsOITM.ManageSerialNumbersOnReleaseOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManageStockByWarehouseNull() {
                return this.IsNull(this.tableItemsOITM.ManageStockByWarehouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManageStockByWarehouseNull() {
                this[this.tableItemsOITM.ManageStockByWarehouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxInventoryNull() {
                return this.IsNull(this.tableItemsOITM.MaxInventoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxInventoryNull() {
                this[this.tableItemsOITM.MaxInventoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinInventoryNull() {
                return this.IsNull(this.tableItemsOITM.MinInventoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinInventoryNull() {
                this[this.tableItemsOITM.MinInventoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinOrderQuantityNull() {
                return this.IsNull(this.tableItemsOITM.MinOrderQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinOrderQuantityNull() {
                this[this.tableItemsOITM.MinOrderQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovingAveragePriceNull() {
                return this.IsNull(this.tableItemsOITM.MovingAveragePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMovingAveragePriceNull() {
                this[this.tableItemsOITM.MovingAveragePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnHoldNull() {
                return this.IsNull(this.tableItemsOITM.OnHoldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnHoldNull() {
                this[this.tableItemsOITM.OnHoldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIntervalsNull() {
                return this.IsNull(this.tableItemsOITM.OrderIntervalsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIntervalsNull() {
                this[this.tableItemsOITM.OrderIntervalsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderMultipleNull() {
                return this.IsNull(this.tableItemsOITM.OrderMultipleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderMultipleNull() {
                this[this.tableItemsOITM.OrderMultipleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPictureNull() {
                return this.IsNull(this.tableItemsOITM.PictureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPictureNull() {
                this[this.tableItemsOITM.PictureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseItemNull() {
                return this.IsNull(this.tableItemsOITM.PurchaseItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseItemNull() {
                this[this.tableItemsOITM.PurchaseItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseItemsPerUnitNull() {
                return this.IsNull(this.tableItemsOITM.PurchaseItemsPerUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseItemsPerUnitNull() {
                this[this.tableItemsOITM.PurchaseItemsPerUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchasePackagingUnitNull() {
                return this.IsNull(this.tableItemsOITM.PurchasePackagingUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchasePackagingUnitNull() {
                this[this.tableItemsOITM.PurchasePackagingUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseQtyPerPackUnitNull() {
                return this.IsNull(this.tableItemsOITM.PurchaseQtyPerPackUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseQtyPerPackUnitNull() {
                this[this.tableItemsOITM.PurchaseQtyPerPackUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseUnitNull() {
                return this.IsNull(this.tableItemsOITM.PurchaseUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseUnitNull() {
                this[this.tableItemsOITM.PurchaseUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnStockNull() {
                return this.IsNull(this.tableItemsOITM.QuantityOnStockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnStockNull() {
                this[this.tableItemsOITM.QuantityOnStockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOrderedByCustomersNull() {
                return this.IsNull(this.tableItemsOITM.QuantityOrderedByCustomersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOrderedByCustomersNull() {
                this[this.tableItemsOITM.QuantityOrderedByCustomersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOrderedFromVendorsNull() {
                return this.IsNull(this.tableItemsOITM.QuantityOrderedFromVendorsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOrderedFromVendorsNull() {
                this[this.tableItemsOITM.QuantityOrderedFromVendorsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesItemNull() {
                return this.IsNull(this.tableItemsOITM.SalesItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesItemNull() {
                this[this.tableItemsOITM.SalesItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesItemsPerUnitNull() {
                return this.IsNull(this.tableItemsOITM.SalesItemsPerUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesItemsPerUnitNull() {
                this[this.tableItemsOITM.SalesItemsPerUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPackagingUnitNull() {
                return this.IsNull(this.tableItemsOITM.SalesPackagingUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPackagingUnitNull() {
                this[this.tableItemsOITM.SalesPackagingUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesQtyPerPackUnitNull() {
                return this.IsNull(this.tableItemsOITM.SalesQtyPerPackUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesQtyPerPackUnitNull() {
                this[this.tableItemsOITM.SalesQtyPerPackUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesUnitNull() {
                return this.IsNull(this.tableItemsOITM.SalesUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesUnitNull() {
                this[this.tableItemsOITM.SalesUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToleranceDaysNull() {
                return this.IsNull(this.tableItemsOITM.ToleranceDaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToleranceDaysNull() {
                this[this.tableItemsOITM.ToleranceDaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUser_TextNull() {
                return this.IsNull(this.tableItemsOITM.User_TextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUser_TextNull() {
                this[this.tableItemsOITM.User_TextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductionOrdersOWORRow : global::System.Data.DataRow {
            private ProductionOrdersOWORDataTable tableProductionOrdersOWOR;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductionOrdersOWORRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductionOrdersOWOR = ((ProductionOrdersOWORDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AbsoluteEntry {
                get {
                    try {
                        return ((int)(this[this.tableProductionOrdersOWOR.AbsoluteEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsoluteEntry\' in table \'ProductionOrdersOWOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductionOrdersOWOR.AbsoluteEntryColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
