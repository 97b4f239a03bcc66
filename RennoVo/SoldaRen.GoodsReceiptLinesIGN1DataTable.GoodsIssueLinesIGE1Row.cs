namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GoodsReceiptLinesIGN1DataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnBaseEntry;
            
            private global::System.Data.DataColumn columnBaseLine;
            
            private global::System.Data.DataColumn columnBaseRef;
            
            private global::System.Data.DataColumn columnBaseType;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnLineNum;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnLineStatus;
            
            private global::System.Data.DataColumn columnObjType;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnVisOrder;
            
            private global::System.Data.DataColumn columnWhsCode;
            
            public global::System.Data.DataColumn BaseDocEntrySBOColumn {
                get {
                    return this.BaseEntryColumn;
                }
            }
            
            public global::System.Data.DataColumn BaseDocLineSBOColumn {
                get {
                    return this.BaseLineColumn;
                }
            }
            
            public global::System.Data.DataColumn BaseDocNumSBOColumn {
                get {
                    return this.BaseRefColumn;
                }
            }
            
            public global::System.Data.DataColumn BaseDocTypeSBOColumn {
                get {
                    return this.BaseTypeColumn;
                }
            }
            
            public global::System.Data.DataColumn DocEntrySBOColumn {
                get {
                    return this.DocEntryColumn;
                }
            }
            
            public global::System.Data.DataColumn DocLineNumSBOColumn {
                get {
                    return this.LineNumColumn;
                }
            }
            
            public global::System.Data.DataColumn ItemCodeSBOColumn {
                get {
                    return this.ItemCodeColumn;
                }
            }
            
            public global::System.Data.DataColumn LineStatusSBOColumn {
                get {
                    return this.LineStatusColumn;
                }
            }
            
            public global::System.Data.DataColumn ObjectTypeSBOColumn {
                get {
                    return this.ObjTypeColumn;
                }
            }
            
            public global::System.Data.DataColumn QuantitySBOColumn {
                get {
                    return this.QuantityColumn;
                }
            }
            
            public global::System.Data.DataColumn VisualOrderSBOColumn {
                get {
                    return this.VisOrderColumn;
                }
            }
            
            public global::System.Data.DataColumn WarehouseCodeSBOColumn {
                get {
                    return this.WhsCodeColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<GoodsReceiptLinesIGN1Row> GetEnumerator() {
                foreach (GoodsReceiptLinesIGN1Row record in this.Rows) {
                    yield return record;
                }
            }

            public virtual void InitVarsBxx() {
            }
            
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "GoodsReceiptLinesIGN1");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1GoodsReceiptLinesIGN1");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "IGN1");
                this.BaseEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BaseEntryColumn.ExtendedProperties.Add("BXATTRID", "BaseDocEntry");
                this.BaseEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.BaseEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.BaseEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BaseLineColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BaseLineColumn.ExtendedProperties.Add("BXATTRID", "BaseDocLine");
                this.BaseLineColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.BaseLineColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.BaseLineColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BaseRefColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BaseRefColumn.ExtendedProperties.Add("BXATTRID", "BaseDocNum");
                this.BaseRefColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.BaseRefColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BaseTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BaseTypeColumn.ExtendedProperties.Add("BXATTRID", "BaseDocType");
                this.BaseTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.BaseTypeColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.BaseTypeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LineNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineNumColumn.ExtendedProperties.Add("BXATTRID", "DocLineNum");
                this.LineNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.LineNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LineNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ItemCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItemCodeColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.ItemCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.ItemCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LineStatusColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineStatusColumn.ExtendedProperties.Add("BXATTRID", "LineStatus");
                this.LineStatusColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.LineStatusColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ObjTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjTypeColumn.ExtendedProperties.Add("BXATTRID", "ObjectType");
                this.ObjTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ObjTypeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.QuantityColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.QuantityColumn.ExtendedProperties.Add("BXATTRID", "Quantity");
                this.QuantityColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.QuantityColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.QuantityColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.QuantityColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.VisOrderColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.VisOrderColumn.ExtendedProperties.Add("BXATTRID", "VisualOrder");
                this.VisOrderColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.VisOrderColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.VisOrderColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.WhsCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.WhsCodeColumn.ExtendedProperties.Add("BXATTRID", "WarehouseCode");
                this.WhsCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.WhsCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsReceiptLinesIGN1DataTable() {
                this.TableName = "GoodsReceiptLinesIGN1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GoodsReceiptLinesIGN1DataTable(global::System.Data.DataTable table) {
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
            protected GoodsReceiptLinesIGN1DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseEntryColumn {
                get {
                    return this.columnBaseEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseLineColumn {
                get {
                    return this.columnBaseLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseRefColumn {
                get {
                    return this.columnBaseRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseTypeColumn {
                get {
                    return this.columnBaseType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineNumColumn {
                get {
                    return this.columnLineNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineStatusColumn {
                get {
                    return this.columnLineStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjTypeColumn {
                get {
                    return this.columnObjType;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GoodsIssueLinesIGE1Row : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GoodsIssueLinesIGE1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGoodsIssueLinesIGE1 = ((GoodsIssueLinesIGE1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int BaseEntry {
                get {
                    try  {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.BaseEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseEntry\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int BaseLine {
                get {
                    try  {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.BaseLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseLine\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string BaseRef {
                get {
                    try  {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.BaseRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseRef\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseRefColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int BaseType {
                get {
                    try  {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.BaseTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseType\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.BaseTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int DocEntry {
                get {
                    try  {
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
            internal int LineNum {
                get {
                    try  {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.LineNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineNum\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.LineNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ItemCode {
                get {
                    try  {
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
            internal string LineStatus {
                get {
                    try  {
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
            internal string ObjType {
                get {
                    try  {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.ObjTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjType\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.ObjTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal Quantity {
                get {
                    try  {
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
            internal int VisOrder {
                get {
                    try  {
                        return ((int)(this[this.tableGoodsIssueLinesIGE1.VisOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisOrder\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.VisOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string WhsCode {
                get {
                    try  {
                        return ((string)(this[this.tableGoodsIssueLinesIGE1.WhsCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WhsCode\' in table \'GoodsIssueLinesIGE1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsIssueLinesIGE1.WhsCodeColumn] = value;
                }
            }

            public int BaseDocEntrySBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.BaseEntryColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.BaseEntry;
                    }
                }
                set {
                    this.BaseEntry = value;
                }
            }
            
            public bool IsBaseDocLineSBONull() {
                return this.IsBaseLineNull();
            }
            
            public bool IsBaseDocLineSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.BaseLineColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.BaseDocLineSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int BaseDocLineSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.BaseLineColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.BaseLine;
                    }
                }
                set {
                    this.BaseLine = value;
                }
            }
            
            public bool IsBaseDocNumSBONull() {
                return this.IsBaseRefNull();
            }
            
            public bool IsBaseDocNumSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.BaseRefColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.BaseDocNumSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string BaseDocNumSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.BaseRefColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.BaseRef;
                    }
                }
                set {
                    this.BaseRef = value;
                }
            }
            
            public bool IsBaseDocTypeSBONull() {
                return this.IsBaseTypeNull();
            }
            
            public bool IsBaseDocTypeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.BaseTypeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.BaseDocTypeSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int BaseDocTypeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.BaseTypeColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.BaseType;
                    }
                }
                set {
                    this.BaseType = value;
                }
            }
            
            public bool IsDocEntrySBONull() {
                return this.IsDocEntryNull();
            }
            
            public bool IsDocEntrySBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.DocEntryColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DocEntrySBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int DocEntrySBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.DocEntryColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.DocEntry;
                    }
                }
                set {
                    this.DocEntry = value;
                }
            }
            
            public bool IsDocLineNumSBONull() {
                return this.IsLineNumNull();
            }
            
            public bool IsDocLineNumSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.LineNumColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DocLineNumSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int DocLineNumSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.LineNumColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.LineNum;
                    }
                }
                set {
                    this.LineNum = value;
                }
            }
            
            public bool IsItemCodeSBONull() {
                return this.IsItemCodeNull();
            }
            
            public bool IsItemCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.ItemCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ItemCodeSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string ItemCodeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.ItemCodeColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.ItemCode;
                    }
                }
                set {
                    this.ItemCode = value;
                }
            }
            
            public bool IsLineStatusSBONull() {
                return this.IsLineStatusNull();
            }
            
            public bool IsLineStatusSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.LineStatusColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.LineStatusSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string LineStatusSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.LineStatusColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.LineStatus;
                    }
                }
                set {
                    this.LineStatus = value;
                }
            }
            
            public bool IsObjectTypeSBONull() {
                return this.IsObjTypeNull();
            }
            
            public bool IsObjectTypeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.ObjTypeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ObjectTypeSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string ObjectTypeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.ObjTypeColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.ObjType;
                    }
                }
                set {
                    this.ObjType = value;
                }
            }
            
            public bool IsQuantitySBONull() {
                return this.IsQuantityNull();
            }
            
            public bool IsQuantitySBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.QuantityColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.QuantitySBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public decimal QuantitySBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.QuantityColumn) == true)) {
                        return 0;
                    }
                    else {
                        return this.Quantity;
                    }
                }
                set {
                    this.Quantity = value;
                }
            }
            
            public bool IsVisualOrderSBONull() {
                return this.IsVisOrderNull();
            }
            
            public bool IsVisualOrderSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.VisOrderColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.VisualOrderSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public int VisualOrderSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.VisOrderColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.VisOrder;
                    }
                }
                set {
                    this.VisOrder = value;
                }
            }
            
            public bool IsWarehouseCodeSBONull() {
                return this.IsWhsCodeNull();
            }
            
            public bool IsWarehouseCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableGoodsIssueLinesIGE1.WhsCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.WarehouseCodeSBO));
                }
                catch (System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string WarehouseCodeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsIssueLinesIGE1.WhsCodeColumn) == true)) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseEntryNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseEntryNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseLineNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseLineNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseRefNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseRefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseRefNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseRefColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseTypeNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.BaseTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseTypeNull() {
                this[this.tableGoodsIssueLinesIGE1.BaseTypeColumn] = global::System.Convert.DBNull;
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
            public bool IsLineNumNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.LineNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineNumNull() {
                this[this.tableGoodsIssueLinesIGE1.LineNumColumn] = global::System.Convert.DBNull;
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
            public bool IsObjTypeNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.ObjTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjTypeNull() {
                this[this.tableGoodsIssueLinesIGE1.ObjTypeColumn] = global::System.Convert.DBNull;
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
            public bool IsVisOrderNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.VisOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisOrderNull() {
                this[this.tableGoodsIssueLinesIGE1.VisOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWhsCodeNull() {
                return this.IsNull(this.tableGoodsIssueLinesIGE1.WhsCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWhsCodeNull() {
                this[this.tableGoodsIssueLinesIGE1.WhsCodeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
