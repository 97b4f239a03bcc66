namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GoodsReceiptLinesIGN1DataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisOrderColumn {
                get {
                    return this.columnVisOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WhsCodeColumn {
                get {
                    return this.columnWhsCode;
                }
            }

            /// <summary>
            /// This is hidden from designers. It is the same value as Rows.Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// A negative or out-of-range index throws. Each row comes back already cast to the
            /// typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsReceiptLinesIGN1Row this[int index] {
                get {
                    return ((GoodsReceiptLinesIGN1Row)(this.Rows[index]));
                }
            }
            
            public event GoodsReceiptLinesIGN1RowChangeEventHandler GoodsReceiptLinesIGN1RowChanging;
            
            public event GoodsReceiptLinesIGN1RowChangeEventHandler GoodsReceiptLinesIGN1RowChanged;
            
            public event GoodsReceiptLinesIGN1RowChangeEventHandler GoodsReceiptLinesIGN1RowDeleting;
            
            public event GoodsReceiptLinesIGN1RowChangeEventHandler GoodsReceiptLinesIGN1RowDeleted;
            
            /// <summary>
            /// Adding a row that already belongs to a table throws. The row must come from
            /// NewGoodsReceiptLinesIGN1Row of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGoodsReceiptLinesIGN1Row(GoodsReceiptLinesIGN1Row row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The values are assigned by position through ItemArray. Their order must match the
            /// order in which InitClass adds the columns, and a reordered column would silently
            /// receive the wrong value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsReceiptLinesIGN1Row AddGoodsReceiptLinesIGN1Row(int BaseEntry, int BaseLine, string BaseRef, int BaseType, int DocEntry, int LineNum, string ItemCode, string LineStatus, string ObjType, decimal Quantity, int VisOrder, string WhsCode) {
                GoodsReceiptLinesIGN1Row rowGoodsReceiptLinesIGN1Row = ((GoodsReceiptLinesIGN1Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BaseEntry,
                        BaseLine,
                        BaseRef,
                        BaseType,
                        DocEntry,
                        LineNum,
                        ItemCode,
                        LineStatus,
                        ObjType,
                        Quantity,
                        VisOrder,
                        WhsCode};
                // ItemArray checks each value against its column type and MaxLength. A string that
                // is too long throws here, before the row is added.
                rowGoodsReceiptLinesIGN1Row.ItemArray = columnValuesArray;
                // Adding the row raises the changing and changed events, so handlers see it only
                // once all values are set.
                this.Rows.Add(rowGoodsReceiptLinesIGN1Row);
                return rowGoodsReceiptLinesIGN1Row;
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema. InitVars
            /// then points the cached column fields at the clone's own columns, so the clone does
            /// not keep referring to this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GoodsReceiptLinesIGN1DataTable cln = ((GoodsReceiptLinesIGN1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GoodsReceiptLinesIGN1DataTable();
            }
            
            /// <summary>
            /// Columns are found by name. A name missing from the collection leaves its field null,
            /// and any accessor using that column would then fail. InitVarsBxx runs last, so it can
            /// rely on every field above being bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnBaseEntry = base.Columns["BaseEntry"];
                this.columnBaseLine = base.Columns["BaseLine"];
                this.columnBaseRef = base.Columns["BaseRef"];
                this.columnBaseType = base.Columns["BaseType"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnLineNum = base.Columns["LineNum"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnLineStatus = base.Columns["LineStatus"];
                this.columnObjType = base.Columns["ObjType"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnVisOrder = base.Columns["VisOrder"];
                this.columnWhsCode = base.Columns["WhsCode"];
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// The order in which columns are added fixes their positions in ItemArray and must
            /// stay aligned with AddGoodsReceiptLinesIGN1Row. InitClassBxx runs after all columns
            /// and their settings exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnBaseEntry = new global::System.Data.DataColumn("BaseEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseEntry);
                this.columnBaseLine = new global::System.Data.DataColumn("BaseLine", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseLine);
                this.columnBaseRef = new global::System.Data.DataColumn("BaseRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseRef);
                this.columnBaseType = new global::System.Data.DataColumn("BaseType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseType);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnLineNum = new global::System.Data.DataColumn("LineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineNum);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnLineStatus = new global::System.Data.DataColumn("LineStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineStatus);
                this.columnObjType = new global::System.Data.DataColumn("ObjType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjType);
                // Quantity is stored as decimal, so fractional quantities keep their exact value.
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnVisOrder = new global::System.Data.DataColumn("VisOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisOrder);
                this.columnWhsCode = new global::System.Data.DataColumn("WhsCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWhsCode);
                // Captions are display text only. Code elsewhere looks columns up by their names,
                // not by these captions.
                this.columnBaseEntry.Caption = "Base Doc Entry";
                this.columnBaseLine.Caption = "Base Doc Line";
                this.columnBaseRef.Caption = "Base Doc Num";
                // Setting a BaseRef longer than 100 characters throws. ItemCode is limited to 50,
                // and the other string columns to 100.
                this.columnBaseRef.MaxLength = 100;
                this.columnBaseType.Caption = "Base Doc Type";
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnLineNum.Caption = "Doc Line Num";
                this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 50;
                this.columnLineStatus.Caption = "Line Status";
                this.columnLineStatus.MaxLength = 100;
                this.columnObjType.Caption = "Object Type";
                this.columnObjType.MaxLength = 100;
                this.columnVisOrder.Caption = "Visual Order";
                this.columnWhsCode.Caption = "Warehouse Code";
                this.columnWhsCode.MaxLength = 100;
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsReceiptLinesIGN1Row NewGoodsReceiptLinesIGN1Row() {
                return ((GoodsReceiptLinesIGN1Row)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding this makes NewRow and loading create the typed row. The casts to
            /// GoodsReceiptLinesIGN1Row in this class depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GoodsReceiptLinesIGN1Row(builder);
            }
            
            /// <summary>
            /// This reports the typed row class to the DataTable base, which uses it when it
            /// creates row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GoodsReceiptLinesIGN1Row);
            }
            
            /// <summary>
            /// The base handler runs first, and the typed event follows only if it has subscribers.
            /// The cast is valid because every row in this table comes from NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GoodsReceiptLinesIGN1RowChanged != null)) {
                    this.GoodsReceiptLinesIGN1RowChanged(this, new GoodsReceiptLinesIGN1RowChangeEvent(((GoodsReceiptLinesIGN1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This is raised before the change is applied. A handler that throws here stops the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GoodsReceiptLinesIGN1RowChanging != null)) {
                    this.GoodsReceiptLinesIGN1RowChanging(this, new GoodsReceiptLinesIGN1RowChangeEvent(((GoodsReceiptLinesIGN1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// After deletion the row's current values can no longer be read, so handlers should
            /// use the original version or only the action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GoodsReceiptLinesIGN1RowDeleted != null)) {
                    this.GoodsReceiptLinesIGN1RowDeleted(this, new GoodsReceiptLinesIGN1RowChangeEvent(((GoodsReceiptLinesIGN1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This is raised before the row is removed, while its values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GoodsReceiptLinesIGN1RowDeleting != null)) {
                    this.GoodsReceiptLinesIGN1RowDeleting(this, new GoodsReceiptLinesIGN1RowChangeEvent(((GoodsReceiptLinesIGN1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely. It is not left in the
            /// deleted state, so a later update will not see it as a deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGoodsReceiptLinesIGN1Row(GoodsReceiptLinesIGN1Row row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// This builds the XML schema type that describes this table when it appears on its
            /// own. As a side effect, it makes sure the schema of the whole data set is present in
            /// xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh data set is created only to read its namespace and serializable schema.
                // No rows are involved.
                SoldaRen ds = new SoldaRen();
                // The first particle accepts any number of elements from the XML Schema namespace,
                // from zero to unbounded. This lets an inline schema come before the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second particle requires at least one element from the diffgram namespace,
                // where the row data itself travels.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The namespace attribute is fixed to the data set's namespace, so a reader can
                // match the table to the right schema.
                attribute1.Name = "namespace";
                // The fixed value is taken from a fresh data set, so it follows whatever namespace
                // that data set is given.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GoodsReceiptLinesIGN1DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // An identical copy of the data set schema may already be in the set, for example
                // when several typed tables from the same data set are exported together. The code
                // below looks for such a copy so that the same schema is not added twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The data set schema is written out once into s1, and every candidate
                        // schema in the set is compared with it byte for byte.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for each candidate, so it is truncated first. Otherwise
                            // the bytes of an earlier candidate would stay in front of the current
                            // one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal length is a cheap first filter. Candidates of a different size
                            // are skipped without any byte reads.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // ReadByte advances both streams together. The loop stops when s1
                                // is used up or when a pair of bytes differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The type is returned
                                // at once, and the schema is not added to the set.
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
                // This is reached when no candidate matched, or when the set had no schema for
                // this target namespace.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GoodsReceiptLinesIGN1Row : global::System.Data.DataRow {
            
            private GoodsReceiptLinesIGN1DataTable tableGoodsReceiptLinesIGN1;

            /// <summary>
            /// This only checks for DBNull, while the matching Empty method also applies the
            /// helper's emptiness rule.
            /// </summary>
            public bool IsBaseDocEntrySBONull() {
                return this.IsBaseEntryNull();
            }
            
            /// <summary>
            /// This counts a value as empty when the column is DBNull or when the helper reports it
            /// as empty. Any strong typing failure is also treated as empty, so this method does
            /// not throw for a missing value. The same pattern repeats for every column below.
            /// </summary>
            public bool IsBaseDocEntrySBOEmpty() {
                try {
                    // IsNull is checked first, and the short circuit keeps the helper from ever
                    // seeing a DBNull column.
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseEntryColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.BaseDocEntrySBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            /// <summary>
            /// This reads DBNull as the NULL_Int sentinel instead of throwing. Callers that compare
            /// against that value need no null check. The setter writes straight through and never
            /// stores the sentinel as DBNull.
            /// </summary>
            public int BaseDocEntrySBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseEntryColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseLineColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.BaseDocLineSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public int BaseDocLineSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseLineColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        // The column was checked for DBNull just above, so this read does not
                        // throw for a missing value.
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseRefColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.BaseDocNumSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            /// <summary>
            /// A DBNull value is returned as a null string instead of throwing. The same rule
            /// applies to the other string wrappers.
            /// </summary>
            public string BaseDocNumSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseRefColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseTypeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.BaseDocTypeSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public int BaseDocTypeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseTypeColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.DocEntryColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.DocEntrySBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public int DocEntrySBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.DocEntryColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.LineNumColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.DocLineNumSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public int DocLineNumSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.LineNumColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.ItemCodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ItemCodeSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public string ItemCodeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.ItemCodeColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.LineStatusColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.LineStatusSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public string LineStatusSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.LineStatusColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.ObjTypeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ObjectTypeSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public string ObjectTypeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.ObjTypeColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.QuantityColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.QuantitySBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            /// <summary>
            /// A DBNull quantity is reported as 0, so this getter cannot tell a missing quantity
            /// from a zero one. IsQuantitySBONull keeps that difference.
            /// </summary>
            public decimal QuantitySBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.QuantityColumn) == true)) {
                        return 0M;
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.VisOrderColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.VisualOrderSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public int VisualOrderSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.VisOrderColumn) == true)) {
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
                    return (this.IsNull(this.tableGoodsReceiptLinesIGN1.WhsCodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.WarehouseCodeSBO));
                }
                catch (global::System.Data.StrongTypingException /* ex */) {
                    return true;
                }
            }
            
            public string WarehouseCodeSBO {
                get {
                    if ((this.IsNull(this.tableGoodsReceiptLinesIGN1.WhsCodeColumn) == true)) {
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
            /// The table reference is cached once here. Every accessor in this row depends on it,
            /// so rows must come from NewRowFromBuilder and not from another table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GoodsReceiptLinesIGN1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGoodsReceiptLinesIGN1 = ((GoodsReceiptLinesIGN1DataTable)(this.Table));
            }
            
            /// <summary>
            /// Any failed cast is reported as the DBNull message, including DBNull itself. Code
            /// that reads this directly must check IsBaseEntryNull first or use the SBO wrapper.
            /// The other internal accessors follow the same rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int BaseEntry {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.BaseEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is kept as the inner exception, so the
                        // underlying cause is still available.
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseEntry\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int BaseLine {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.BaseLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseLine\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string BaseRef {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.BaseRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseRef\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseRefColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int BaseType {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.BaseTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseType\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.BaseTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int DocEntry {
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
            internal int LineNum {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.LineNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineNum\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.LineNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ItemCode {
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
            internal string LineStatus {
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
            internal string ObjType {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.ObjTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjType\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.ObjTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal Quantity {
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
            internal int VisOrder {
                get {
                    try {
                        return ((int)(this[this.tableGoodsReceiptLinesIGN1.VisOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisOrder\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.VisOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string WhsCode {
                get {
                    try {
                        return ((string)(this[this.tableGoodsReceiptLinesIGN1.WhsCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WhsCode\' in table \'GoodsReceiptLinesIGN1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGoodsReceiptLinesIGN1.WhsCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseEntryNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseEntryColumn);
            }
            
            /// <summary>
            /// This stores DBNull in the column. IsBaseEntryNull then returns true, and
            /// BaseDocEntrySBO returns the NULL_Int sentinel.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseEntryNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseLineNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseLineNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseRefNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseRefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseRefNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseRefColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseTypeNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.BaseTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseTypeNull() {
                this[this.tableGoodsReceiptLinesIGN1.BaseTypeColumn] = global::System.Convert.DBNull;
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
            public bool IsLineNumNull() {
                return this.IsNull(this.tableGoodsReceiptLinesIGN1.LineNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineNumNull() {
                this[this.tableGoodsReceiptLinesIGN1.LineNumColumn] = global::System.Convert.DBNull;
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
        }
    }
}

#pragma warning restore 1591
