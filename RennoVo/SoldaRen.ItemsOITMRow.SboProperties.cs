#pragma warning disable 1591

namespace RennoVo {
    
    
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {


        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ItemsOITMRow : global::System.Data.DataRow {

            #region INTERNAL

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal AvgPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.AvgPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgPrice\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.AvgPriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string DfltWH {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.DfltWHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DfltWH\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.DfltWHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string InvntItem {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.InvntItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvntItem\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.InvntItemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string InvntryUom {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.InvntryUomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvntryUom\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.InvntryUomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string Phantom {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PhantomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phantom\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PhantomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string ItemCode {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string ItemName {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal int ItmsGrpCod {
                get {
                    try {
                        return ((int)(this[this.tableItemsOITM.ItmsGrpCodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItmsGrpCod\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ItmsGrpCodColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal int LeadTime {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string CardCode {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.CardCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardCode\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.CardCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string ManBtchNum {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ManBtchNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManBtchNum\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ManBtchNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string ManSerNum {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ManSerNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManSerNum\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ManSerNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string ManOutOnly {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ManOutOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManOutOnly\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ManOutOnlyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string ByWh {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.ByWhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ByWh\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.ByWhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal MaxLevel {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.MaxLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxLevel\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MaxLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal MinLevel {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.MinLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinLevel\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MinLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal MinOrdrQty {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.MinOrdrQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOrdrQty\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.MinOrdrQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal LstEvlPric {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.LstEvlPricColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LstEvlPric\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.LstEvlPricColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string frozenFor {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.frozenForColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frozenFor\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.frozenForColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal int OrdrIntrvl {
                get {
                    try {
                        return ((int)(this[this.tableItemsOITM.OrdrIntrvlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrdrIntrvl\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.OrdrIntrvlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal OrdrMulti {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.OrdrMultiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrdrMulti\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.OrdrMultiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string PicturName {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PicturNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PicturName\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PicturNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string PrchseItem {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PrchseItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrchseItem\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PrchseItemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal NumInBuy {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.NumInBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumInBuy\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.NumInBuyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string PurPackMsr {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.PurPackMsrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurPackMsr\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PurPackMsrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal PurPackUn {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.PurPackUnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurPackUn\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.PurPackUnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string BuyUnitMsr {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.BuyUnitMsrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyUnitMsr\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.BuyUnitMsrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal OnHand {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.OnHandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnHand\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.OnHandColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal IsCommited {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.IsCommitedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCommited\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.IsCommitedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal OnOrder {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.OnOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnOrder\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.OnOrderColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string SellItem {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.SellItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellItem\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SellItemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal NumInSale {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.NumInSaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumInSale\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.NumInSaleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string SalPackMsr {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.SalPackMsrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalPackMsr\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SalPackMsrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
             global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal decimal SalPackUn {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.SalPackUnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalPackUn\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.SalPackUnColumn] = value;
                }
            }

            #endregion

            /// <summary>
            /// Represents field MinLevel from table ItemsOITM.
            /// </summary>
            public bool IsMinInventorySBONull () {
                return this.IsMinLevelNull();
            }

            /// <summary>
            /// Determines if field MinLevel from table ItemsOITM is empty.
            /// </summary>
            public bool IsMinInventorySBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.MinLevelColumn) || BelvoTor.BxCoreUtility.IsEmpty(MinInventorySBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field MinLevel.
            /// </summary>
            public decimal MinInventorySBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.MinLevelColumn)) {
                        return 0M;
                    } else {
                        return this.MinLevel;
                    }
                }
                set {
                    this.MinLevel = value;
                }
            }

            /// <summary>
            /// Represents field MinOrdrQty from table ItemsOITM.
            /// </summary>
            public bool IsMinOrderQuantitySBONull () {
                return this.IsMinOrdrQtyNull();
            }

            /// <summary>
            /// Determines if field MinOrdrQty from table ItemsOITM is empty.
            /// </summary>
            public bool IsMinOrderQuantitySBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.MinOrdrQtyColumn) || BelvoTor.BxCoreUtility.IsEmpty(MinOrderQuantitySBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field MinOrdrQty.
            /// </summary>
            public decimal MinOrderQuantitySBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.MinOrdrQtyColumn)) {
                        return 0M;
                    } else {
                        return this.MinOrdrQty;
                    }
                }
                set {
                    this.MinOrdrQty = value;
                }
            }

            /// <summary>
            /// Represents field LstEvlPric from table ItemsOITM.
            /// </summary>
            public bool IsMovingAveragePriceSBONull () {
                return this.IsLstEvlPricNull();
            }

            /// <summary>
            /// Determines if field LstEvlPric from table ItemsOITM is empty.
            /// </summary>
            public bool IsMovingAveragePriceSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.LstEvlPricColumn) || BelvoTor.BxCoreUtility.IsEmpty(MovingAveragePriceSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field LstEvlPric.
            /// </summary>
            public decimal MovingAveragePriceSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.LstEvlPricColumn)) {
                        return 0M;
                    } else {
                        return this.LstEvlPric;
                    }
                }
                set {
                    this.LstEvlPric = value;
                }
            }

            /// <summary>
            /// Determines if field frozenFor from table ItemsOITM is empty.
            /// </summary>
            public bool IsOnHoldSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.frozenForColumn) || BelvoTor.BxCoreUtility.IsEmpty(OnHoldSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field frozenFor.
            /// </summary>
            public bool OnHoldSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.frozenForColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.frozenFor);
                    }
                }
                set {
                    this.frozenFor = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Represents field OrdrIntrvl from table ItemsOITM.
            /// </summary>
            public bool IsOrderIntervalsSBONull () {
                return this.IsOrdrIntrvlNull();
            }

            /// <summary>
            /// Determines if field OrdrIntrvl from table ItemsOITM is empty.
            /// </summary>
            public bool IsOrderIntervalsSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.OrdrIntrvlColumn) || BelvoTor.BxCoreUtility.IsEmpty(OrderIntervalsSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field OrdrIntrvl.
            /// </summary>
            public int OrderIntervalsSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.OrdrIntrvlColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.OrdrIntrvl;
                    }
                }
                set {
                    this.OrdrIntrvl = value;
                }
            }

            /// <summary>
            /// Represents field OrdrMulti from table ItemsOITM.
            /// </summary>
            public bool IsOrderMultipleSBONull () {
                return this.IsOrdrMultiNull();
            }

            /// <summary>
            /// Determines if field OrdrMulti from table ItemsOITM is empty.
            /// </summary>
            public bool IsOrderMultipleSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.OrdrMultiColumn) || BelvoTor.BxCoreUtility.IsEmpty(OrderMultipleSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field OrdrMulti.
            /// </summary>
            public decimal OrderMultipleSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.OrdrMultiColumn)) {
                        return 0M;
                    } else {
                        return this.OrdrMulti;
                    }
                }
                set {
                    this.OrdrMulti = value;
                }
            }

            /// <summary>
            /// Represents field PicturName from table ItemsOITM.
            /// </summary>
            public bool IsPictureSBONull () {
                return this.IsPicturNameNull();
            }

            /// <summary>
            /// Determines if field PicturName from table ItemsOITM is empty.
            /// </summary>
            public bool IsPictureSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.PicturNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(PictureSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field PicturName.
            /// </summary>
            public string PictureSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.PicturNameColumn)) {
                        return null;
                    } else {
                        return this.PicturName;
                    }
                }
                set {
                    this.PicturName = value;
                }
            }

            /// <summary>
            /// Determines if field PrchseItem from table ItemsOITM is empty.
            /// </summary>
            public bool IsPurchaseItemSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.PrchseItemColumn) || BelvoTor.BxCoreUtility.IsEmpty(PurchaseItemSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field PrchseItem.
            /// </summary>
            public bool PurchaseItemSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.PrchseItemColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.PrchseItem);
                    }
                }
                set {
                    this.PrchseItem = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Represents field NumInBuy from table ItemsOITM.
            /// </summary>
            public bool IsPurchaseItemsPerUnitSBONull () {
                return this.IsNumInBuyNull();
            }

            /// <summary>
            /// Determines if field NumInBuy from table ItemsOITM is empty.
            /// </summary>
            public bool IsPurchaseItemsPerUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.NumInBuyColumn) || BelvoTor.BxCoreUtility.IsEmpty(PurchaseItemsPerUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field NumInBuy.
            /// </summary>
            public decimal PurchaseItemsPerUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.NumInBuyColumn)) {
                        return 0M;
                    } else {
                        return this.NumInBuy;
                    }
                }
                set {
                    this.NumInBuy = value;
                }
            }

            /// <summary>
            /// Represents field PurPackMsr from table ItemsOITM.
            /// </summary>
            public bool IsPurchasePackagingUnitSBONull () {
                return this.IsPurPackMsrNull();
            }

            /// <summary>
            /// Determines if field PurPackMsr from table ItemsOITM is empty.
            /// </summary>
            public bool IsPurchasePackagingUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.PurPackMsrColumn) || BelvoTor.BxCoreUtility.IsEmpty(PurchasePackagingUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field PurPackMsr.
            /// </summary>
            public string PurchasePackagingUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.PurPackMsrColumn)) {
                        return null;
                    } else {
                        return this.PurPackMsr;
                    }
                }
                set {
                    this.PurPackMsr = value;
                }
            }

            /// <summary>
            /// Represents field PurPackUn from table ItemsOITM.
            /// </summary>
            public bool IsPurchaseQtyPerPackUnitSBONull () {
                return this.IsPurPackUnNull();
            }

            /// <summary>
            /// Determines if field PurPackUn from table ItemsOITM is empty.
            /// </summary>
            public bool IsPurchaseQtyPerPackUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.PurPackUnColumn) || BelvoTor.BxCoreUtility.IsEmpty(PurchaseQtyPerPackUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field PurPackUn.
            /// </summary>
            public decimal PurchaseQtyPerPackUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.PurPackUnColumn)) {
                        return 0M;
                    } else {
                        return this.PurPackUn;
                    }
                }
                set {
                    this.PurPackUn = value;
                }
            }

            /// <summary>
            /// Represents field BuyUnitMsr from table ItemsOITM.
            /// </summary>
            public bool IsPurchaseUnitSBONull () {
                return this.IsBuyUnitMsrNull();
            }

            /// <summary>
            /// Determines if field BuyUnitMsr from table ItemsOITM is empty.
            /// </summary>
            public bool IsPurchaseUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.BuyUnitMsrColumn) || BelvoTor.BxCoreUtility.IsEmpty(PurchaseUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field BuyUnitMsr.
            /// </summary>
            public string PurchaseUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.BuyUnitMsrColumn)) {
                        return null;
                    } else {
                        return this.BuyUnitMsr;
                    }
                }
                set {
                    this.BuyUnitMsr = value;
                }
            }

            /// <summary>
            /// Represents field OnHand from table ItemsOITM.
            /// </summary>
            public bool IsQuantityOnStockSBONull () {
                return this.IsOnHandNull();
            }

            /// <summary>
            /// Determines if field OnHand from table ItemsOITM is empty.
            /// </summary>
            public bool IsQuantityOnStockSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.OnHandColumn) || BelvoTor.BxCoreUtility.IsEmpty(QuantityOnStockSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field OnHand.
            /// </summary>
            public decimal QuantityOnStockSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.OnHandColumn)) {
                        return 0M;
                    } else {
                        return this.OnHand;
                    }
                }
                set {
                    this.OnHand = value;
                }
            }

            /// <summary>
            /// Represents field IsCommited from table ItemsOITM.
            /// </summary>
            public bool IsQuantityOrderedByCustomersSBONull () {
                return this.IsIsCommitedNull();
            }

            /// <summary>
            /// Determines if field IsCommited from table ItemsOITM is empty.
            /// </summary>
            public bool IsQuantityOrderedByCustomersSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.IsCommitedColumn) || BelvoTor.BxCoreUtility.IsEmpty(QuantityOrderedByCustomersSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field IsCommited.
            /// </summary>
            public decimal QuantityOrderedByCustomersSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.IsCommitedColumn)) {
                        return 0M;
                    } else {
                        return this.IsCommited;
                    }
                }
                set {
                    this.IsCommited = value;
                }
            }

            /// <summary>
            /// Represents field OnOrder from table ItemsOITM.
            /// </summary>
            public bool IsQuantityOrderedFromVendorsSBONull () {
                return this.IsOnOrderNull();
            }

            /// <summary>
            /// Determines if field OnOrder from table ItemsOITM is empty.
            /// </summary>
            public bool IsQuantityOrderedFromVendorsSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.OnOrderColumn) || BelvoTor.BxCoreUtility.IsEmpty(QuantityOrderedFromVendorsSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field OnOrder.
            /// </summary>
            public decimal QuantityOrderedFromVendorsSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.OnOrderColumn)) {
                        return 0M;
                    } else {
                        return this.OnOrder;
                    }
                }
                set {
                    this.OnOrder = value;
                }
            }

            /// <summary>
            /// Determines if field SellItem from table ItemsOITM is empty.
            /// </summary>
            public bool IsSalesItemSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.SellItemColumn) || BelvoTor.BxCoreUtility.IsEmpty(SalesItemSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field SellItem.
            /// </summary>
            public bool SalesItemSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.SellItemColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.SellItem);
                    }
                }
                set {
                    this.SellItem = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Represents field NumInSale from table ItemsOITM.
            /// </summary>
            public bool IsSalesItemsPerUnitSBONull () {
                return this.IsNumInSaleNull();
            }

            /// <summary>
            /// Determines if field NumInSale from table ItemsOITM is empty.
            /// </summary>
            public bool IsSalesItemsPerUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.NumInSaleColumn) || BelvoTor.BxCoreUtility.IsEmpty(SalesItemsPerUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field NumInSale.
            /// </summary>
            public decimal SalesItemsPerUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.NumInSaleColumn)) {
                        return 0M;
                    } else {
                        return this.NumInSale;
                    }
                }
                set {
                    this.NumInSale = value;
                }
            }

            /// <summary>
            /// Represents field SalPackMsr from table ItemsOITM.
            /// </summary>
            public bool IsSalesPackagingUnitSBONull () {
                return this.IsSalPackMsrNull();
            }

            /// <summary>
            /// Determines if field SalPackMsr from table ItemsOITM is empty.
            /// </summary>
            public bool IsSalesPackagingUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.SalPackMsrColumn) || BelvoTor.BxCoreUtility.IsEmpty(SalesPackagingUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field SalPackMsr.
            /// </summary>
            public string SalesPackagingUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.SalPackMsrColumn)) {
                        return null;
                    } else {
                        return this.SalPackMsr;
                    }
                }
                set {
                    this.SalPackMsr = value;
                }
            }

            /// <summary>
            /// Represents field SalPackUn from table ItemsOITM.
            /// </summary>
            public bool IsSalesQtyPerPackUnitSBONull () {
                return this.IsSalPackUnNull();
            }

            /// <summary>
            /// Determines if field SalPackUn from table ItemsOITM is empty.
            /// </summary>
            public bool IsSalesQtyPerPackUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.SalPackUnColumn) || BelvoTor.BxCoreUtility.IsEmpty(SalesQtyPerPackUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field SalPackUn.
            /// </summary>
            public decimal SalesQtyPerPackUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.SalPackUnColumn)) {
                        return 0M;
                    } else {
                        return this.SalPackUn;
                    }
                }
                set {
                    this.SalPackUn = value;
                }
            }

            /// <summary>
            /// Represents field SalUnitMsr from table ItemsOITM.
            /// </summary>
            public bool IsSalesUnitSBONull () {
                return this.IsSalUnitMsrNull();
            }

            /// <summary>
            /// Determines if field SalUnitMsr from table ItemsOITM is empty.
            /// </summary>
            public bool IsSalesUnitSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.SalUnitMsrColumn) || BelvoTor.BxCoreUtility.IsEmpty(SalesUnitSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field SalUnitMsr.
            /// </summary>
            public string SalesUnitSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.SalUnitMsrColumn)) {
                        return null;
                    } else {
                        return this.SalUnitMsr;
                    }
                }
                set {
                    this.SalUnitMsr = value;
                }
            }

            /// <summary>
            /// Represents field ToleranDay from table ItemsOITM.
            /// </summary>
            public bool IsToleranceDaysSBONull () {
                return this.IsToleranDayNull();
            }

            /// <summary>
            /// Determines if field ToleranDay from table ItemsOITM is empty.
            /// </summary>
            public bool IsToleranceDaysSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.ToleranDayColumn) || BelvoTor.BxCoreUtility.IsEmpty(ToleranceDaysSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field ToleranDay.
            /// </summary>
            public int ToleranceDaysSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.ToleranDayColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.ToleranDay;
                    }
                }
                set {
                    this.ToleranDay = value;
                }
            }

            /// <summary>
            /// Represents field UserText from table ItemsOITM.
            /// </summary>
            public bool IsUser_TextSBONull () {
                return this.IsUserTextNull();
            }

            /// <summary>
            /// Determines if field UserText from table ItemsOITM is empty.
            /// </summary>
            public bool IsUser_TextSBOEmpty () {
                try {
                    return this.IsNull(this.tableItemsOITM.UserTextColumn) || BelvoTor.BxCoreUtility.IsEmpty(User_TextSBO);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/sets field UserText.
            /// </summary>
            public string User_TextSBO {
                get {
                    if (this.IsNull(this.tableItemsOITM.UserTextColumn)) {
                        return null;
                    } else {
                        return this.UserText;
                    }
                }
                set {
                    this.UserText = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemsOITMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItemsOITM = ((ItemsOITMDataTable)(this.Table));
            }
        }
    }
}
#pragma warning restore 1591
