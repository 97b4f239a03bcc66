namespace RennoVo {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestTemplateDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            
            /// <summary>
            /// Raises the typed TestTemplateRowChanged event after the base DataTable has done its
            /// own RowChanged handling. The cast of e.Row to TestTemplateRow throws
            /// InvalidCastException if a row of another type reaches this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base runs first, so the untyped RowChanged event fires before the typed one.
                // Swapping the order changes which listeners see the change first.
                base.OnRowChanged(e);
                // When no handler is attached, the event args object is not built.
                if ((this.TestTemplateRowChanged != null)) {
                    this.TestTemplateRowChanged(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the changing phase. If a handler of the untyped RowChanging event
            /// throws, the typed event never fires, because base runs first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TestTemplateRowChanging != null)) {
                    this.TestTemplateRowChanging(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted phase. The row passed on is the same row object. A handler that reads its
            /// current column values gets DeletedRowInaccessibleException while the row is in the
            /// Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TestTemplateRowDeleted != null)) {
                    this.TestTemplateRowDeleted(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting phase. It runs before the row leaves its current state, so handlers here
            /// can still read its values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TestTemplateRowDeleting != null)) {
                    this.TestTemplateRowDeleting(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and drops it from the collection in one step. Unlike
            /// DataRow.Delete, no Deleted row is left behind for a later adapter update. A row that
            /// does not belong to this table makes the call throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestTemplateRow(TestTemplateRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type that describes this table when it is serialized on its
            /// own. It also registers the schema of the whole SoldaRen dataset in xs, unless a
            /// matching copy is already there. Both paths return the same type; they differ only in
            /// whether xs gets the schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset instance is created only to read its Namespace and its schema.
                // No rows are involved.
                SoldaRen ds = new SoldaRen();
                // First particle: zero to unbounded elements from the XML Schema namespace,
                // validated laxly. Setting MaxOccurs to decimal.MaxValue is how XmlSchemaParticle
                // expresses maxOccurs="unbounded".
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: the diffgram payload. MinOccurs is 1 and MaxOccurs keeps its
                // default of 1, so exactly one diffgram element is expected.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes tie the XML to this dataset's namespace and to the table type
                // name. The name is a string literal, so it does not follow a rename of the class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TestTemplateDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is compared with the schemas already in xs under the same
                // target namespace. If none of them counts as a match, it is added at the end.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If the namespace is not in xs yet, there is nothing to compare, and the schema
                // goes straight to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Schemas are serialized into memory and compared as bytes, because XmlSchema
                    // objects have no value equality.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written once. Each candidate from xs is written to
                        // s2 and compared against it.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Clears the previous candidate's bytes. Without this, s2 would keep
                            // growing across iterations and its length could never equal that of
                            // s1 for later candidates.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A candidate of a different length is ruled out without reading any
                            // bytes.
                            if ((s1.Length == s2.Length)) {
                                // Write leaves both streams positioned at their end, so both are
                                // rewound before the byte scan.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams in step until s1 reaches its end or a byte
                                // pair differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // s1 at its end counts as a match. The type is returned, and the
                                // dataset schema is not added to xs again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs on every path, including the early return from inside the loop, so
                        // both memory streams are always closed.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no candidate counted as a match or the namespace was absent.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestTemplateRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Owning table. Its column objects drive every IsNull check below. The friendly
            /// properties in this class map a database null to a fixed default: null for strings,
            /// false for flags, BxCoreUtility.NULL_Int for integers, BxCoreUtility.NULL_Date for
            /// dates, 0 for decimals and a default BxTime for times. For value types the setters
            /// write the given value as is. Reading a null column and writing the result back
            /// therefore stores the default value instead of a null.
            /// </summary>
            private TestTemplateDataTable tableTestTemplate;

            /// <summary>
            /// True only for a database null. IsBatchNumberEmpty also counts any value that
            /// BxCoreUtility.IsEmpty reports as empty.
            /// </summary>
            public bool IsBatchNumberNull() {
                return this.IsU_TORDENIABatchNumNull();
            }
            /// <summary>
            /// Returns true for a null column, for a value BxCoreUtility.IsEmpty reports as empty,
            /// and when the read throws StrongTypingException, so callers never see that exception
            /// from here. Every Is...Empty method in this class follows the same pattern.
            /// </summary>
            public bool IsBatchNumberEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIABatchNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BatchNumber));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// The IsNull guard keeps U_TORDENIABatchNum from being read when the column holds no
            /// value. A null column reads as null here.
            /// </summary>
            public string BatchNumber {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIABatchNumColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIABatchNum;
                    }
                }
                set {
                    this.U_TORDENIABatchNum = value;
                }
            }
            public bool IsBinLocNull() {
                return this.IsU_TORDENIABinLocNull();
            }
            public bool IsBinLocEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIABinLocColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BinLoc));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string BinLoc {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIABinLocColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIABinLoc;
                    }
                }
                set {
                    this.U_TORDENIABinLoc = value;
                }
            }
            public bool IsBPCodeNull() {
                return this.IsU_PMXBPCdNull();
            }
            public bool IsBPCodeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_PMXBPCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BPCode));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string BPCode {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_PMXBPCdColumn)) {
                        return null;
                    } else {
                        return this.U_PMXBPCd;
                    }
                }
                set {
                    this.U_PMXBPCd = value;
                }
            }
            public bool IsBPGroupNull() {
                return this.IsU_PMXBPGroupNull();
            }
            public bool IsBPGroupEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_PMXBPGroupColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BPGroup));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string BPGroup {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_PMXBPGroupColumn)) {
                        return null;
                    } else {
                        return this.U_PMXBPGroup;
                    }
                }
                set {
                    this.U_PMXBPGroup = value;
                }
            }
            public bool IsBranchCodeNull() {
                return this.IsU_TORDENIABranchCodeNull();
            }
            public bool IsBranchCodeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIABranchCodeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BranchCode));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string BranchCode {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIABranchCodeColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIABranchCode;
                    }
                }
                set {
                    this.U_TORDENIABranchCode = value;
                }
            }
            /// <summary>
            /// There is no IsCanceledSBONull method. Through CanceledSBO a null column reads as
            /// false, the same as a stored false. Only a direct IsNull check on CanceledColumn
            /// tells the two apart.
            /// </summary>
            public bool IsCanceledSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.CanceledColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CanceledSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// The Canceled column holds the flag as text. BoolParse reads it and BoolToString
            /// writes it, so both directions depend on the same BxCoreUtility text convention.
            /// </summary>
            public bool CanceledSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.CanceledColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.Canceled);
                    }
                }
                set {
                    this.Canceled = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.CodeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CodeSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string CodeSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.CodeColumn)) {
                        return null;
                    } else {
                        return this.Code;
                    }
                }
                set {
                    this.Code = value;
                }
            }
            public bool IsCreateDateSBONull() {
                return this.IsCreateDateNull();
            }
            public bool IsCreateDateSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.CreateDateColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CreateDateSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column reads as BxCoreUtility.NULL_Date. Writing that value back stores it as
            /// a real date, not as a null.
            /// </summary>
            public System.DateTime CreateDateSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.CreateDateColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Date;
                    } else {
                        return this.CreateDate;
                    }
                }
                set {
                    this.CreateDate = value;
                }
            }
            public bool IsCreateTimeSBONull() {
                return this.IsCreateTimeNull();
            }
            public bool IsCreateTimeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.CreateTimeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CreateTimeSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column reads as a default-constructed BxTime. The column holds a number: the
            /// getter casts it to int for the BxTime constructor, and the setter stores
            /// value.SBOInternalFormatShortInteger. Both ends rely on that one numeric form of
            /// BxTime.
            /// </summary>
            public BelvoTor.BxTime CreateTimeSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.CreateTimeColumn)) {
                        return new BelvoTor.BxTime();
                    } else {
                        return new BelvoTor.BxTime(((int)(this.CreateTime)));
                    }
                }
                set {
                    this.CreateTime = value.SBOInternalFormatShortInteger;
                }
            }
            public bool IsDataSourceSBONull() {
                return this.IsDataSourceNull();
            }
            public bool IsDataSourceSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.DataSourceColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DataSourceSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string DataSourceSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.DataSourceColumn)) {
                        return null;
                    } else {
                        return this.DataSource;
                    }
                }
                set {
                    this.DataSource = value;
                }
            }
            public bool IsDocEntrySBONull() {
                return this.IsDocEntryNull();
            }
            public bool IsDocEntrySBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.DocEntryColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocEntrySBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column reads as BxCoreUtility.NULL_Int. Call IsDocEntrySBONull when that
            /// sentinel could also be a stored value.
            /// </summary>
            public int DocEntrySBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.DocEntryColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.DocEntry;
                    }
                }
                set {
                    this.DocEntry = value;
                }
            }
            /// <summary>
            /// Checks U_TORDENIALineNum, the column behind DocLineNumber.
            /// </summary>
            public bool IsDocLineNumberNull() {
                return this.IsU_TORDENIALineNumNull();
            }
            public bool IsDocLineNumberEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIALineNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocLineNumber));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null line number reads as BxCoreUtility.NULL_Int, not 0.
            /// </summary>
            public int DocLineNumber {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIALineNumColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_TORDENIALineNum;
                    }
                }
                set {
                    this.U_TORDENIALineNum = value;
                }
            }
            public bool IsDocNumNull() {
                return this.IsU_TORDENIADocNumNull();
            }
            public bool IsDocNumEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIADocNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocNum));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public int DocNum {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIADocNumColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_TORDENIADocNum;
                    }
                }
                set {
                    this.U_TORDENIADocNum = value;
                }
            }
            public bool IsEmployeeNull() {
                return this.IsU_TORDENIAEmployeeNull();
            }
            public bool IsEmployeeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAEmployeeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Employee));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public int Employee {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAEmployeeColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_TORDENIAEmployee;
                    }
                }
                set {
                    this.U_TORDENIAEmployee = value;
                }
            }
            public bool IsIncludeBatchNumbersEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAInBatchColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IncludeBatchNumbers));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// Text-backed flag like CanceledSBO. A null column reads as false, and no Is...Null
            /// method exists for it.
            /// </summary>
            public bool IncludeBatchNumbers {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAInBatchColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAInBatch);
                    }
                }
                set {
                    this.U_TORDENIAInBatch = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsIncludeItemGroupsEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAInItmGrpColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IncludeItemGroups));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public bool IncludeItemGroups {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAInItmGrpColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAInItmGrp);
                    }
                }
                set {
                    this.U_TORDENIAInItmGrp = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsIncludeItemsEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAInItemColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IncludeItems));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public bool IncludeItems {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAInItemColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAInItem);
                    }
                }
                set {
                    this.U_TORDENIAInItem = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsIncludeResourceGroupsEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAInResGrpColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IncludeResourceGroups));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public bool IncludeResourceGroups {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAInResGrpColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAInResGrp);
                    }
                }
                set {
                    this.U_TORDENIAInResGrp = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsIncludeResourcesEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAInResrcColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IncludeResources));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public bool IncludeResources {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAInResrcColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAInResrc);
                    }
                }
                set {
                    this.U_TORDENIAInResrc = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsIncludeSupplierGroupsEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAInSupGrpColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IncludeSupplierGroups));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public bool IncludeSupplierGroups {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAInSupGrpColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAInSupGrp);
                    }
                }
                set {
                    this.U_TORDENIAInSupGrp = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsIncludeSuppliersEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAInSupplrColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IncludeSuppliers));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public bool IncludeSuppliers {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAInSupplrColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAInSupplr);
                    }
                }
                set {
                    this.U_TORDENIAInSupplr = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsInLineTestTimeOutInMinutesNull() {
                return this.IsU_TORDENIATestTimeOutNull();
            }
            public bool IsInLineTestTimeOutInMinutesEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIATestTimeOutColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.InLineTestTimeOutInMinutes));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column and a stored 0 both read as 0; IsInLineTestTimeOutInMinutesNull tells
            /// them apart. The value passes through unchanged in both directions, with no unit
            /// conversion.
            /// </summary>
            public decimal InLineTestTimeOutInMinutes {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIATestTimeOutColumn)) {
                        return ((decimal)(0));
                    } else {
                        return this.U_TORDENIATestTimeOut;
                    }
                }
                set {
                    this.U_TORDENIATestTimeOut = value;
                }
            }
            public bool IsIsActiveEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAIsActiveColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IsActive));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column reads as false, so a row with no stored flag looks inactive.
            /// </summary>
            public bool IsActive {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAIsActiveColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAIsActive);
                    }
                }
                set {
                    this.U_TORDENIAIsActive = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsIsInLineQCActionEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAIsInLineActColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IsInLineQCAction));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public bool IsInLineQCAction {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAIsInLineActColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAIsInLineAct);
                    }
                }
                set {
                    this.U_TORDENIAIsInLineAct = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            public bool IsItemCodeNull() {
                return this.IsU_TORDENIAItmCdNull();
            }
            public bool IsItemCodeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAItmCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ItemCode));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string ItemCode {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAItmCdColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIAItmCd;
                    }
                }
                set {
                    this.U_TORDENIAItmCd = value;
                }
            }
            public bool IsItemGroupCodeNull() {
                return this.IsU_TORDENIAItmGrpNull();
            }
            public bool IsItemGroupCodeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAItmGrpColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ItemGroupCode));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string ItemGroupCode {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAItmGrpColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIAItmGrp;
                    }
                }
                set {
                    this.U_TORDENIAItmGrp = value;
                }
            }
            public bool IsLogInstSBONull() {
                return this.IsLogInstNull();
            }
            public bool IsLogInstSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.LogInstColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LogInstSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public int LogInstSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.LogInstColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.LogInst;
                    }
                }
                set {
                    this.LogInst = value;
                }
            }
            public bool IsMinWeightNull() {
                return this.IsU_TORDENIAMinWeightNull();
            }
            public bool IsMinWeightEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAMinWeightColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MinWeight));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column and a stored 0 both read as 0; IsMinWeightNull tells them apart.
            /// </summary>
            public decimal MinWeight {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAMinWeightColumn)) {
                        return ((decimal)(0));
                    } else {
                        return this.U_TORDENIAMinWeight;
                    }
                }
                set {
                    this.U_TORDENIAMinWeight = value;
                }
            }
            public bool IsNameSBONull() {
                return this.IsNameNull();
            }
            public bool IsNameSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.NameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NameSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string NameSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.NameColumn)) {
                        return null;
                    } else {
                        return this.Name;
                    }
                }
                set {
                    this.Name = value;
                }
            }
            public bool IsNumberOfTestsNull() {
                return this.IsU_TORDENIANumTestsNull();
            }
            public bool IsNumberOfTestsEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIANumTestsColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NumberOfTests));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column reads as BxCoreUtility.NULL_Int, so check IsNumberOfTestsNull before
            /// using the value as a count.
            /// </summary>
            public int NumberOfTests {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIANumTestsColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_TORDENIANumTests;
                    }
                }
                set {
                    this.U_TORDENIANumTests = value;
                }
            }
            public bool IsObjectSBONull() {
                return this.IsObjectNull();
            }
            public bool IsObjectSBOEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.ObjectColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ObjectSBO));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string ObjectSBO {
                get {
                    if (this.IsNull(this.tableTestTemplate.ObjectColumn)) {
                        return null;
                    } else {
                        return this.Object;
                    }
                }
                set {
                    this.Object = value;
                }
            }
            public bool IsQtyToTestNull() {
                return this.IsU_TORDENIATestQtyNull();
            }
            public bool IsQtyToTestEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIATestQtyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.QtyToTest));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// A null column and a stored 0 both read as 0; IsQtyToTestNull tells them apart.
            /// </summary>
            public decimal QtyToTest {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIATestQtyColumn)) {
                        return ((decimal)(0));
                    } else {
                        return this.U_TORDENIATestQty;
                    }
                }
                set {
                    this.U_TORDENIATestQty = value;
                }
            }
            public bool IsQualityStatusCodeNull() {
                return this.IsU_TORDENIAQualStCdNull();
            }
            public bool IsQualityStatusCodeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAQualStCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.QualityStatusCode));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string QualityStatusCode {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAQualStCdColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIAQualStCd;
                    }
                }
                set {
                    this.U_TORDENIAQualStCd = value;
                }
            }
            public bool IsRemarkNull() {
                return this.IsU_TORDENIARemarkNull();
            }
            public bool IsRemarkEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIARemarkColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Remark));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string Remark {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIARemarkColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIARemark;
                    }
                }
                set {
                    this.U_TORDENIARemark = value;
                }
            }
            public bool IsResourceCodeNull() {
                return this.IsU_TORDENIAResrcCdNull();
            }
            public bool IsResourceCodeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAResrcCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ResourceCode));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string ResourceCode {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAResrcCdColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIAResrcCd;
                    }
                }
                set {
                    this.U_TORDENIAResrcCd = value;
                }
            }
            public bool IsResourceGroupCodeNull() {
                return this.IsU_TORDENIAResGrpCdNull();
            }
            public bool IsResourceGroupCodeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIAResGrpCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ResourceGroupCode));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public string ResourceGroupCode {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIAResGrpCdColumn)) {
                        return null;
                    } else {
                        return this.U_TORDENIAResGrpCd;
                    }
                }
                set {
                    this.U_TORDENIAResGrpCd = value;
                }
            }
            /// <summary>
            /// Checks U_PMXSAPDocEntry, the column behind SAPDocEntry.
            /// </summary>
            public bool IsSAPDocEntryNull() {
                return this.IsU_PMXSAPDocEntryNull();
            }
            public bool IsSAPDocEntryEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_PMXSAPDocEntryColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SAPDocEntry));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public int SAPDocEntry {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_PMXSAPDocEntryColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_PMXSAPDocEntry;
                    }
                }
                set {
                    this.U_PMXSAPDocEntry = value;
                }
            }
            /// <summary>
            /// Checks U_TORDENIADocTy, the column behind SAPDocType. It is a U_TORDENIA column,
            /// unlike the U_PMX columns behind SAPDocEntry and SAPUser.
            /// </summary>
            public bool IsSAPDocTypeNull() {
                return this.IsU_TORDENIADocTyNull();
            }
            public bool IsSAPDocTypeEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIADocTyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SAPDocType));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public int SAPDocType {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIADocTyColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_TORDENIADocTy;
                    }
                }
                set {
                    this.U_TORDENIADocTy = value;
                }
            }
            public bool IsSAPUserNull() {
                return this.IsU_PMXSAPUserNull();
            }
            public bool IsSAPUserEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_PMXSAPUserColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SAPUser));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            public int SAPUser {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_PMXSAPUserColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_PMXSAPUser;
                    }
                }
                set {
                    this.U_PMXSAPUser = value;
                }
            }
            public bool IsSelectFixAssetEmpty() {
                try {
                    return (this.IsNull(this.tableTestTemplate.U_TORDENIASelectFixAssetColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SelectFixAsset));
                } catch (System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// Text-backed flag like CanceledSBO. A null column reads as false, and no Is...Null
            /// method exists for it.
            /// </summary>
            public bool SelectFixAsset {
                get {
                    if (this.IsNull(this.tableTestTemplate.U_TORDENIASelectFixAssetColumn)) {
                        return false;
                    } else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIASelectFixAsset);
                    }
                }
                set {
                    this.U_TORDENIASelectFixAsset = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
        }
    }
}
