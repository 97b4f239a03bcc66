/*
 * Defines, inside the SoldaRen DataSet, a typed batch table with four columns and its row class,
 * and a typed business-partner table with nine columns. Each table keeps its DataColumn objects in
 * fields. InitVars re-binds those fields by column name whenever the table's column set is
 * rebuilt, as after Clone or deserialization. The batch row reads values through casts that turn
 * DBNull into StrongTypingException, while its SBO-suffixed accessors test for null first and
 * return null or a BxCoreUtility value instead. DataTable row notifications are forwarded to typed
 * events after the base handlers run. The business-partner table records extended properties on
 * itself and its columns, and lazily creates the index and alter-table lists it publishes there.
 */
namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        #pragma warning disable 1591

        #pragma warning restore 1591
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BatchNumbersOBTNDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Typed counterparts of the DataTable row events. Each is raised from the matching
            /// OnRow override after the base class has notified its own handlers, with e.Row
            /// already cast to BatchNumbersOBTNRow.
            /// </summary>
            public event BatchNumbersOBTNRowChangeEventHandler BatchNumbersOBTNRowChanging;

            public event BatchNumbersOBTNRowChangeEventHandler BatchNumbersOBTNRowChanged;

            public event BatchNumbersOBTNRowChangeEventHandler BatchNumbersOBTNRowDeleting;

            public event BatchNumbersOBTNRowChangeEventHandler BatchNumbersOBTNRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBatchNumbersOBTNRow(BatchNumbersOBTNRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchNumbersOBTNRow AddBatchNumbersOBTNRow(int AbsEntry, string DistNumber, System.DateTime ExpDate, string ItemCode) {
                BatchNumbersOBTNRow rowBatchNumbersOBTNRow = ((BatchNumbersOBTNRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        AbsEntry,
                        DistNumber,
                        ExpDate,
                        ItemCode};
                // The values are written while the row is still detached, so a value the column
                // rejects, such as a DistNumber over 100 characters, throws before anything is
                // added to Rows.
                rowBatchNumbersOBTNRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBatchNumbersOBTNRow);
                return rowBatchNumbersOBTNRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BatchNumbersOBTNDataTable cln = ((BatchNumbersOBTNDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BatchNumbersOBTNDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnAbsEntry = base.Columns["AbsEntry"];
                this.columnDistNumber = base.Columns["DistNumber"];
                this.columnExpDate = base.Columns["ExpDate"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnAbsEntry = new global::System.Data.DataColumn("AbsEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsEntry);
                this.columnDistNumber = new global::System.Data.DataColumn("DistNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistNumber);
                this.columnExpDate = new global::System.Data.DataColumn("ExpDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpDate);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnAbsEntry.Caption = "Abs Entry";
                this.columnDistNumber.Caption = "Batch Number";
                this.columnDistNumber.MaxLength = 100;
                this.columnExpDate.Caption = "Expiry Date";
                this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 100;
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchNumbersOBTNRow NewBatchNumbersOBTNRow() {
                return ((BatchNumbersOBTNRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchNumbersOBTNRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BatchNumbersOBTNRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BatchNumbersOBTNRowChanged != null)) {
                    this.BatchNumbersOBTNRowChanged(this, new BatchNumbersOBTNRowChangeEvent(((BatchNumbersOBTNRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BatchNumbersOBTNRowChanging != null)) {
                    this.BatchNumbersOBTNRowChanging(this, new BatchNumbersOBTNRowChangeEvent(((BatchNumbersOBTNRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BatchNumbersOBTNRowDeleted != null)) {
                    this.BatchNumbersOBTNRowDeleted(this, new BatchNumbersOBTNRowChangeEvent(((BatchNumbersOBTNRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BatchNumbersOBTNRowDeleting != null)) {
                    this.BatchNumbersOBTNRowDeleting(this, new BatchNumbersOBTNRowChangeEvent(((BatchNumbersOBTNRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBatchNumbersOBTNRow(BatchNumbersOBTNRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // This dataset instance is only used to read the namespace and the serializable
                // schema.
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaAny expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with no MaxOccurs set makes the diffgram element required exactly
                // once.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BatchNumbersOBTNDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already holds schemas for this target namespace is a comparison
                // needed; otherwise execution falls through to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The dataset schema is serialized once into s1, and each candidate schema
                        // is serialized into s2 for comparison.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate, so it is truncated before each
                            // write.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length are skipped without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step; the loop stops when s1 reaches its
                                // end or a pair of read bytes differs. Both positions are rewound
                                // first, because the writes left them at the end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching s1's end is taken as a match, and the type is returned
                                // without adding the schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit, including the early
                        // return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no candidate matched.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class BatchNumbersOBTNRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached once so that each property can reach the column objects
            /// without casting Table again.
            /// </summary>
            private BatchNumbersOBTNDataTable tableBatchNumbersOBTN;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchNumbersOBTNRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is set by the row builder, so the cast throws InvalidCastException if
                // the builder belongs to a table of another type.
                this.tableBatchNumbersOBTN = ((BatchNumbersOBTNDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int AbsEntry {
                get {
                    try {
                        return ((int)(this[this.tableBatchNumbersOBTN.AbsEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsEntry\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.AbsEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string DistNumber {
                get {
                    try {
                        return ((string)(this[this.tableBatchNumbersOBTN.DistNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistNumber\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.DistNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime ExpDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBatchNumbersOBTN.ExpDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpDate\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.ExpDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableBatchNumbersOBTN.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.ItemCodeColumn] = value;
                }
            }

            /// <summary>
            /// Tests the same column as IsAbsEntryNull and gives the same result.
            /// </summary>
            public bool IsAbsEntrySBONull() {
                return IsAbsEntryNull();
            }

            /// <summary>
            /// IsNull short-circuits, so the value is read only when the cell is not DBNull. That
            /// value is then judged by BxCoreUtility.IsEmpty. A StrongTypingException raised while
            /// reading is reported as empty.
            /// </summary>
            public bool IsAbsEntrySBOEmpty() {
                try {
                    return (this.IsNull(this.tableBatchNumbersOBTN.AbsEntryColumn) || BelvoTor.BxCoreUtility.IsEmpty(AbsEntrySBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Unlike AbsEntry, the getter never throws for DBNull: it returns
            /// BxCoreUtility.NULL_Int instead. Callers therefore cannot tell a stored value equal
            /// to that constant from a null cell without IsAbsEntrySBONull. The setter goes through
            /// AbsEntry.
            /// </summary>
            public int AbsEntrySBO {
                get {
                    if (IsNull(tableBatchNumbersOBTN.AbsEntryColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    return AbsEntry;
                }
                set {
                    this.AbsEntry = value;
                }
            }

            /// <summary>
            /// Maps the BatchNumber name used in this API to the DistNumber column.
            /// </summary>
            public bool IsBatchNumberSBONull() {
                return IsDistNumberNull();
            }

            /// <summary>
            /// Same rule as IsAbsEntrySBOEmpty, applied to DistNumber.
            /// </summary>
            public bool IsBatchNumberSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBatchNumbersOBTN.DistNumberColumn) || BelvoTor.BxCoreUtility.IsEmpty(BatchNumberSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Returns null for a DBNull cell instead of throwing; otherwise returns the stored
            /// DistNumber.
            /// </summary>
            public string BatchNumberSBO {
                get {
                    if (IsNull(tableBatchNumbersOBTN.DistNumberColumn))
                        return null;
                    return DistNumber;
                }
                set {
                    this.DistNumber = value;
                }
            }

            /// <summary>
            /// Maps the ExpiryDate name to the ExpDate column.
            /// </summary>
            public bool IsExpiryDateSBONull() {
                return IsExpDateNull();
            }

            /// <summary>
            /// Same rule as IsAbsEntrySBOEmpty, applied to ExpDate.
            /// </summary>
            public bool IsExpiryDateSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBatchNumbersOBTN.ExpDateColumn) || BelvoTor.BxCoreUtility.IsEmpty(ExpiryDateSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Returns BxCoreUtility.NULL_Date for a DBNull cell instead of throwing. As with
            /// AbsEntrySBO, use IsExpiryDateSBONull to tell that apart from a stored date.
            /// </summary>
            public System.DateTime ExpiryDateSBO {
                get {
                    if (IsNull(tableBatchNumbersOBTN.ExpDateColumn))
                        return BelvoTor.BxCoreUtility.NULL_Date;
                    return ExpDate;
                }
                set {
                    this.ExpDate = value;
                }
            }

            /// <summary>
            /// Same test as IsItemCodeNull.
            /// </summary>
            public bool IsItemCodeSBONull() {
                return IsItemCodeNull();
            }

            /// <summary>
            /// Same rule as IsAbsEntrySBOEmpty, applied to ItemCode.
            /// </summary>
            public bool IsItemCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBatchNumbersOBTN.ItemCodeColumn) || BelvoTor.BxCoreUtility.IsEmpty(ItemCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Returns null for a DBNull cell, otherwise the stored ItemCode.
            /// </summary>
            public string ItemCodeSBO {
                get {
                    if (IsNull(tableBatchNumbersOBTN.ItemCodeColumn))
                        return null;
                    return ItemCode;
                }
                set {
                    this.ItemCode = value;
                }
            }
            
            /// <summary>
            /// True when the cell holds DBNull; this is the check that keeps the typed AbsEntry
            /// getter from throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsEntryNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.AbsEntryColumn);
            }
            
            /// <summary>
            /// Stores DBNull; afterwards AbsEntry throws StrongTypingException and AbsEntrySBO
            /// returns BxCoreUtility.NULL_Int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsEntryNull() {
                this[this.tableBatchNumbersOBTN.AbsEntryColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistNumberNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.DistNumberColumn);
            }

            /// <summary>
            /// After this, DistNumber throws and BatchNumberSBO returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistNumberNull() {
                this[this.tableBatchNumbersOBTN.DistNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpDateNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.ExpDateColumn);
            }
            
            /// <summary>
            /// After this, ExpDate throws and ExpiryDateSBO returns BxCoreUtility.NULL_Date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpDateNull() {
                this[this.tableBatchNumbersOBTN.ExpDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.ItemCodeColumn);
            }

            /// <summary>
            /// After this, ItemCode throws and ItemCodeSBO returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableBatchNumbersOBTN.ItemCodeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BusinessPartnersOCRDDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Created on first read of Indexes. The same list object is then stored under
            /// BXINDEXES, so later additions through Indexes are visible there.
            /// </summary>
            protected global::System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;

            /// <summary>
            /// Created on first read of AlterTableNeededColumns and published under
            /// BXALTERTABLENEEDED, like myIndexes.
            /// </summary>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            /// <summary>
            /// The column fields stay null until InitVars, or the table's own column setup, assigns
            /// them; every typed accessor returns whatever they hold.
            /// </summary>
            private global::System.Data.DataColumn columnGroupCode;

            private global::System.Data.DataColumn columnCardCode;
            
            private global::System.Data.DataColumn columnCardName;
            
            private global::System.Data.DataColumn columnCardType;

            private global::System.Data.DataColumn columnCurrency;

            private global::System.Data.DataColumn columnBalance;

            private global::System.Data.DataColumn columnHldCode;

            private global::System.Data.DataColumn columnListNum;

            private global::System.Data.DataColumn columnShipToDef;

            /// <summary>
            /// The SBO-named column properties are aliases whose names match the BXATTRID values in
            /// InitClassBxx, for example GroupCodeColumn carries BXATTRID BPGroupCode.
            /// </summary>
            public global::System.Data.DataColumn BPGroupCodeSBOColumn {
                get {
                    return this.GroupCodeColumn;
                }
            }
            
            public global::System.Data.DataColumn CardCodeSBOColumn {
                get {
                    return this.CardCodeColumn;
                }
            }
            
            public global::System.Data.DataColumn CardNameSBOColumn {
                get {
                    return this.CardNameColumn;
                }
            }
            
            public global::System.Data.DataColumn CardTypeSBOColumn {
                get {
                    return this.CardTypeColumn;
                }
            }
            
            public global::System.Data.DataColumn CurrencySBOColumn {
                get {
                    return this.CurrencyColumn;
                }
            }
            
            /// <summary>
            /// The alias name differs from the column name here: BalanceColumn carries BXATTRID
            /// CurrentAccountBalance.
            /// </summary>
            public global::System.Data.DataColumn CurrentAccountBalanceSBOColumn {
                get {
                    return this.BalanceColumn;
                }
            }
            
            /// <summary>
            /// HldCodeColumn carries BXATTRID HolidaysName.
            /// </summary>
            public global::System.Data.DataColumn HolidaysNameSBOColumn {
                get {
                    return this.HldCodeColumn;
                }
            }
            
            /// <summary>
            /// ListNumColumn carries BXATTRID PriceListNum.
            /// </summary>
            public global::System.Data.DataColumn PriceListNumSBOColumn {
                get {
                    return this.ListNumColumn;
                }
            }
            
            public global::System.Data.DataColumn ShipToDefaultSBOColumn {
                get {
                    return this.ShipToDefColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<BusinessPartnersOCRDRow> GetEnumerator() {
                foreach (BusinessPartnersOCRDRow rowItem in this.Rows)
                {
                    yield return rowItem;
                }
            }

            /// <summary>
            /// Called as the last step of InitVars; it does nothing in this table.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
            
            /// <summary>
            /// Adds table-level and column-level extended properties. PropertyCollection is a
            /// Hashtable, so a second call on the same instance throws ArgumentException on the
            /// first duplicate key. It reads the column fields, so they must already be set, or a
            /// NullReferenceException follows.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "BusinessPartnersOCRD");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1BusinessPartnersOCRD");
                // Reading Indexes and AlterTableNeededColumns here creates the lists if needed, so
                // both keys always receive a non-null list.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OCRD");

                // Every column gets BXCOLHEADDESCRIPTION, BXATTRID, BXEDITSIZE and SBOFIELD.
                // BXEDITSIZE is 100 except for CardCode at 15, Balance at 18 and ListNum at 8.
                this.GroupCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.GroupCodeColumn.ExtendedProperties.Add("BXATTRID", "BPGroupCode");
                this.GroupCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.GroupCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CardCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CardCodeColumn.ExtendedProperties.Add("BXATTRID", "CardCode");
                this.CardCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 15);
                this.CardCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CardNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CardNameColumn.ExtendedProperties.Add("BXATTRID", "CardName");
                this.CardNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.CardNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CardTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CardTypeColumn.ExtendedProperties.Add("BXATTRID", "CardType");
                this.CardTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.CardTypeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CurrencyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CurrencyColumn.ExtendedProperties.Add("BXATTRID", "Currency");
                this.CurrencyColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.CurrencyColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BalanceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BalanceColumn.ExtendedProperties.Add("BXATTRID", "CurrentAccountBalance");
                this.BalanceColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                // Balance is the only column given BXDBFLOAT and BXSTQUANTITY, as ListNum is the
                // only one given BXDBNUM.
                this.BalanceColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.BalanceColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.BalanceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.HldCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.HldCodeColumn.ExtendedProperties.Add("BXATTRID", "HolidaysName");
                this.HldCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.HldCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ListNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ListNumColumn.ExtendedProperties.Add("BXATTRID", "PriceListNum");
                this.ListNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.ListNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.ListNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ShipToDefColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ShipToDefColumn.ExtendedProperties.Add("BXATTRID", "ShipToDefault");
                this.ShipToDefColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ShipToDefColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            /// <summary>
            /// Lazily creates and then keeps returning the same list, which InitClassBxx publishes
            /// under BXINDEXES.
            /// </summary>
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if (myIndexes == null)
                        myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    return myIndexes;
                }
            }

            /// <summary>
            /// Same lazy pattern as Indexes, published under BXALTERTABLENEEDED.
            /// </summary>
            public System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (myAlterTableNeededColumns == null)
                        myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    return myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BusinessPartnersOCRDDataTable() {
                this.TableName = "BusinessPartnersOCRD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BusinessPartnersOCRDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only where the source table
                // overrides its DataSet; otherwise the new table keeps inheriting them.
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
            protected BusinessPartnersOCRDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupCodeColumn {
                get {
                    return this.columnGroupCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardCodeColumn {
                get {
                    return this.columnCardCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNameColumn {
                get {
                    return this.columnCardName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardTypeColumn {
                get {
                    return this.columnCardType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyColumn {
                get {
                    return this.columnCurrency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BalanceColumn {
                get {
                    return this.columnBalance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HldCodeColumn {
                get {
                    return this.columnHldCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListNumColumn {
                get {
                    return this.columnListNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShipToDefColumn {
                get {
                    return this.columnShipToDef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BusinessPartnersOCRDRow this[int index] {
                get {
                    return ((BusinessPartnersOCRDRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row events for this table, used the same way as the BatchNumbersOBTN events.
            /// </summary>
            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowChanging;
            
            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowChanged;
            
            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowDeleting;
            
            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBusinessPartnersOCRDRow(BusinessPartnersOCRDRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BusinessPartnersOCRDRow AddBusinessPartnersOCRDRow(string GroupCode, string CardCode, string CardName, string CardType, string Currency, decimal Balance, string HldCode, int ListNum, string ShipToDef) {
                BusinessPartnersOCRDRow rowBusinessPartnersOCRDRow = ((BusinessPartnersOCRDRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GroupCode,
                        CardCode,
                        CardName,
                        CardType,
                        Currency,
                        Balance,
                        HldCode,
                        ListNum,
                        ShipToDef};
                rowBusinessPartnersOCRDRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBusinessPartnersOCRDRow);
                return rowBusinessPartnersOCRDRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BusinessPartnersOCRDRow FindByCardCode(string CardCode) {
                return ((BusinessPartnersOCRDRow)(this.Rows.Find(new object[] {
                            CardCode})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BusinessPartnersOCRDDataTable cln = ((BusinessPartnersOCRDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BusinessPartnersOCRDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnGroupCode = base.Columns["GroupCode"];
                this.columnCardCode = base.Columns["CardCode"];
                this.columnCardName = base.Columns["CardName"];
                this.columnCardType = base.Columns["CardType"];
                this.columnCurrency = base.Columns["Currency"];
                this.columnBalance = base.Columns["Balance"];
                this.columnHldCode = base.Columns["HldCode"];
                this.columnListNum = base.Columns["ListNum"];
                this.columnShipToDef = base.Columns["ShipToDef"];
                this.InitVarsBxx();
            }
        }
    }
}
#pragma warning restore 1591
