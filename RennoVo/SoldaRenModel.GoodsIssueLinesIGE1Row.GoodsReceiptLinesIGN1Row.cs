namespace RennoVo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EmployeesOHEMRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableEmployeesOHEM.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull() {
                this[this.tableEmployeesOHEM.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiddleNameNull() {
                return this.IsNull(this.tableEmployeesOHEM.MiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiddleNameNull() {
                this[this.tableEmployeesOHEM.MiddleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPictureNull() {
                return this.IsNull(this.tableEmployeesOHEM.PictureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPictureNull() {
                this[this.tableEmployeesOHEM.PictureColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EmployeeTeamOHTMRow : global::System.Data.DataRow {
            private EmployeeTeamOHTMDataTable tableEmployeeTeamOHTM;
          
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmployeeTeamOHTMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmployeeTeamOHTM = ((EmployeeTeamOHTMDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeamName {
                get {
                    try {
                        return ((string)(this[this.tableEmployeeTeamOHTM.TeamNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeamName\' in table \'EmployeeTeamOHTM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeTeamOHTM.TeamNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeamNameNull() {
                return this.IsNull(this.tableEmployeeTeamOHTM.TeamNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeamNameNull() {
                this[this.tableEmployeeTeamOHTM.TeamNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GoodsIssueLinesIGE1Row : global::System.Data.DataRow {
            private GoodsIssueLinesIGE1DataTable tableGoodsIssueLinesIGE1;
         
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GoodsIssueLinesIGE1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGoodsIssueLinesIGE1 = ((GoodsIssueLinesIGE1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BaseDocEntry {
                get {
                    try {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.BaseDocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocEntry\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseDocEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BaseDocLine {
                get {
                    try {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.BaseDocLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocLine\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseDocLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BaseDocNum {
                get {
                    try {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.BaseDocNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocNum\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseDocNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BaseDocType {
                get {
                    try {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.BaseDocTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocType\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseDocTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocEntry {
                get {
                    try {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.DocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.DocEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocLineNum {
                get {
                    try {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.DocLineNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocLineNum\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.DocLineNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.ItemCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LineStatus {
                get {
                    try {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.LineStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineStatus\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.LineStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ObjectType {
                get {
                    try {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.ObjectTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjectType\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.ObjectTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Quantity {
                get {
                    try {
                        return ((decimal)(this[this.tableGoodsIssueLinesIGE1.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VisualOrder {
                get {
                    try {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.VisualOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisualOrder\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.VisualOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WarehouseCode {
                get {
                    try {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.WarehouseCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WarehouseCode\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.WarehouseCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocEntryNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseDocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocEntryNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseDocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocLineNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseDocLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocLineNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseDocLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocNumNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseDocNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocNumNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseDocNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocTypeNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseDocTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocTypeNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseDocTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[this.tableGoodsIssueLinesIGE1.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocLineNumNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.DocLineNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocLineNumNull() {
                this[this.tableGoodsIssueLinesIGE1.DocLineNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.ItemCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableGoodsIssueLinesIGE1.ItemCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineStatusNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.LineStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineStatusNull() {
                this[this.tableGoodsIssueLinesIGE1.LineStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectTypeNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.ObjectTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectTypeNull() {
                this[this.tableGoodsIssueLinesIGE1.ObjectTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableGoodsIssueLinesIGE1.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisualOrderNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.VisualOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisualOrderNull() {
                this[this.tableGoodsIssueLinesIGE1.VisualOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWarehouseCodeNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.WarehouseCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWarehouseCodeNull() {
                this[this.tableGoodsIssueLinesIGE1.WarehouseCodeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GoodsReceiptLinesIGN1Row : global::System.Data.DataRow {
            private GoodsReceiptLinesIGN1DataTable tableGoodsReceiptLinesIGN1;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GoodsReceiptLinesIGN1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGoodsReceiptLinesIGN1 = ((GoodsReceiptLinesIGN1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BaseDocEntry {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.BaseDocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocEntry\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseDocEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BaseDocLine {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.BaseDocLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocLine\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseDocLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BaseDocNum {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.BaseDocNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocNum\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseDocNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BaseDocType {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.BaseDocTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseDocType\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseDocTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocEntry {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.DocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.DocEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocLineNum {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.DocLineNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocLineNum\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.DocLineNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.ItemCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LineStatus {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.LineStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineStatus\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.LineStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ObjectType {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.ObjectTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjectType\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.ObjectTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Quantity {
                get {
                    try {
                        return ((decimal)(this[this.tableGoodsReceiptLinesIGN1.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VisualOrder {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.VisualOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisualOrder\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.VisualOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WarehouseCode {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.WarehouseCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WarehouseCode\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.WarehouseCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocEntryNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseDocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocEntryNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseDocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocLineNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseDocLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocLineNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseDocLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocNumNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseDocNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocNumNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseDocNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseDocTypeNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseDocTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseDocTypeNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseDocTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[this.tableGoodsReceiptLinesIGN1.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocLineNumNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.DocLineNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocLineNumNull() {
                this[this.tableGoodsReceiptLinesIGN1.DocLineNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.ItemCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableGoodsReceiptLinesIGN1.ItemCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineStatusNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.LineStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineStatusNull() {
                this[this.tableGoodsReceiptLinesIGN1.LineStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectTypeNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.ObjectTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectTypeNull() {
                this[this.tableGoodsReceiptLinesIGN1.ObjectTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableGoodsReceiptLinesIGN1.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisualOrderNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.VisualOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisualOrderNull() {
                this[this.tableGoodsReceiptLinesIGN1.VisualOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWarehouseCodeNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.WarehouseCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWarehouseCodeNull() {
                this[this.tableGoodsReceiptLinesIGN1.WarehouseCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ItemGroupOITBRow : global::System.Data.DataRow {
            private ItemGroupOITBDataTable tableItemGroupOITB;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemGroupOITBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItemGroupOITB = ((ItemGroupOITBDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableItemGroupOITB.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'ItemGroupOITB\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemGroupOITB.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Number {
                get {
                    try {
                        return ((int)(this[this.tableItemGroupOITB.NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Number\' in table \'ItemGroupOITB\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemGroupOITB.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableItemGroupOITB.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableItemGroupOITB.GroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tableItemGroupOITB.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tableItemGroupOITB.NumberColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ItemsOITMRow : global::System.Data.DataRow {
            private ItemsOITMDataTable tableItemsOITM;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemsOITMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItemsOITM = ((ItemsOITMDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AvgStdPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableItemsOITM.AvgStdPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgStdPrice\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.AvgStdPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefaultWarehouse {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.DefaultWarehouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultWarehouse\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.DefaultWarehouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InventoryItem {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.InventoryItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InventoryItem\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.InventoryItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InventoryUOM {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.InventoryUOMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InventoryUOM\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.InventoryUOMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsPhantom {
                get {
                    try {
                        return ((string)(this[this.tableItemsOITM.IsPhantomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPhantom\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemsOITM.IsPhantomColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
