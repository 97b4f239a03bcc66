/*
 * Two strongly typed ADO.NET tables nested in the SoldaRenModel DataSet: one holds test event
 * header records, the other holds per-parameter test result details. Each table keeps one cached
 * DataColumn field per column. Those fields are set when the columns are built, and InitVars binds
 * them again by column name after cloning or deserialization. Rows are made through the base
 * NewRow, which NewRowFromBuilder turns into the typed row class, and the Add...Row overloads fill
 * every column by position through ItemArray. The event table passes base row notifications on to
 * its typed events after the base handler runs, and its GetTypedTableSchema supplies the XML
 * schema used when the table is serialized on its own.
 */
namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestEventsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached references to the table's columns, one field per column, returned by the
            /// ...Column properties. They stay null until InitClass creates the columns or InitVars
            /// looks them up by name, so any code that reads them earlier gets null.
            /// </summary>
            private global::System.Data.DataColumn columnBatchNumber;
            
            private global::System.Data.DataColumn columnCanceled;
            
            private global::System.Data.DataColumn columnCapturedByUser;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            /// <summary>
            /// The create time is stored as a short (range -32768 to 32767), apart from the
            /// DateTime in CreateDate. AddTestEventsRow takes it as a short, so a caller holding an
            /// int must narrow it first.
            /// </summary>
            private global::System.Data.DataColumn columnCreateTime;
            
            private global::System.Data.DataColumn columnDataSource;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnDocNum;
            
            private global::System.Data.DataColumn columnDocumentType;
            
            private global::System.Data.DataColumn columnHandwritten;
            
            private global::System.Data.DataColumn columnInstance;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnObject;
            
            private global::System.Data.DataColumn columnPassed;
            
            private global::System.Data.DataColumn columnPeriod;
            
            private global::System.Data.DataColumn columnQualityStatusCode;
            
            private global::System.Data.DataColumn columnReasonCode;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnSAPDocEntry;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnSupervisorUser;
            
            private global::System.Data.DataColumn columnTransferred;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUserSign;

            /// <summary>
            /// Each column accessor returns its cached field and does no lookup, so on an instance
            /// whose fields were never bound it returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupervisorUserColumn {
                get {
                    return this.columnSupervisorUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferredColumn {
                get {
                    return this.columnTransferred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpdateDateColumn {
                get {
                    return this.columnUpdateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserSignColumn {
                get {
                    return this.columnUserSign;
                }
            }

            /// <summary>
            /// Reads Rows.Count, which still counts rows marked Deleted until AcceptChanges removes
            /// them. After Delete on one of 5 rows, Count stays 5 until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access. The cast succeeds because NewRowFromBuilder builds every
            /// row as a TestEventsRow, and an index outside 0..Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRow this[int index] {
                get {
                    return ((TestEventsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row events carrying a TestEventsRow and the DataRowAction. The OnRow...
            /// overrides below raise them right after the base DataTable raises its untyped events.
            /// </summary>
            public event TestEventsRowChangeEventHandler TestEventsRowChanging;

            public event TestEventsRowChangeEventHandler TestEventsRowChanged;

            public event TestEventsRowChangeEventHandler TestEventsRowDeleting;

            public event TestEventsRowChangeEventHandler TestEventsRowDeleted;

            /// <summary>
            /// Adds a row obtained from NewTestEventsRow. Rows.Add throws if the row already
            /// belongs to a table or if a non-nullable column still holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestEventsRow(TestEventsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. Its 26 parameters map by position to the
            /// columns in the order InitClass adds them, so BatchNumber lands in column 0,
            /// CreateTime in column 4 and UserSign in column 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRow AddTestEventsRow(string BatchNumber, string Canceled, string CapturedByUser, System.DateTime CreateDate, short CreateTime, string DataSource, int DocEntry, int DocNum, int DocumentType, string Handwritten, int Instance, string ItemCode, int LogInst, string Object, string Passed, int Period, string QualityStatusCode, string ReasonCode, string Remark, int SAPDocEntry, int Series, string Status, string SupervisorUser, string Transferred, System.DateTime UpdateDate, int UserSign) {
                TestEventsRow rowTestEventsRow = ((TestEventsRow)(this.NewRow()));
                // The array order must match the column order exactly. Swapping two parameters of
                // the same type, such as DocEntry and DocNum, would store each value in the
                // other's column with no error. A string longer than its column's MaxLength, for
                // example a three-letter value for the one-character Passed column, makes the
                // ItemArray assignment throw.
                object[] columnValuesArray = new object[] {
                        BatchNumber,
                        Canceled,
                        CapturedByUser,
                        CreateDate,
                        CreateTime,
                        DataSource,
                        DocEntry,
                        DocNum,
                        DocumentType,
                        Handwritten,
                        Instance,
                        ItemCode,
                        LogInst,
                        Object,
                        Passed,
                        Period,
                        QualityStatusCode,
                        ReasonCode,
                        Remark,
                        SAPDocEntry,
                        Series,
                        Status,
                        SupervisorUser,
                        Transferred,
                        UpdateDate,
                        UserSign};
                // Setting ItemArray writes all 26 columns in one step and converts each value to
                // its column's type. The row is still detached at this point.
                rowTestEventsRow.ItemArray = columnValuesArray;
                // Adding attaches the row in the Added state and runs the RowChanging/RowChanged
                // pair with the Add action. That pair reaches the typed events through the
                // overrides below, and it is also where the AllowDBNull rules are checked.
                this.Rows.Add(rowTestEventsRow);
                return rowTestEventsRow;
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema but no rows.
            /// InitVars then points the copy's cached fields at the copy's own Columns entries, so
            /// its accessors do not return null or the columns of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TestEventsDataTable cln = ((TestEventsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone and Copy produce this typed class rather than a
            /// plain DataTable, and the cast in Clone depends on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TestEventsDataTable();
            }
            
            /// <summary>
            /// Binds every cached column field again by name. A name missing from Columns yields
            /// null for that field rather than an error, so a column renamed in InitClass must be
            /// renamed here as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBatchNumber = base.Columns["BatchNumber"];
                this.columnCanceled = base.Columns["Canceled"];
                this.columnCapturedByUser = base.Columns["CapturedByUser"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateTime = base.Columns["CreateTime"];
                this.columnDataSource = base.Columns["DataSource"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnDocNum = base.Columns["DocNum"];
                this.columnDocumentType = base.Columns["DocumentType"];
                this.columnHandwritten = base.Columns["Handwritten"];
                this.columnInstance = base.Columns["Instance"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnObject = base.Columns["Object"];
                this.columnPassed = base.Columns["Passed"];
                this.columnPeriod = base.Columns["Period"];
                this.columnQualityStatusCode = base.Columns["QualityStatusCode"];
                this.columnReasonCode = base.Columns["ReasonCode"];
                this.columnRemark = base.Columns["Remark"];
                this.columnSAPDocEntry = base.Columns["SAPDocEntry"];
                this.columnSeries = base.Columns["Series"];
                this.columnStatus = base.Columns["Status"];
                this.columnSupervisorUser = base.Columns["SupervisorUser"];
                this.columnTransferred = base.Columns["Transferred"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUserSign = base.Columns["UserSign"];
            }
            
            /// <summary>
            /// Builds the 26 columns in a fixed order, then applies captions, length limits and
            /// null rules. AddTestEventsRow relies on this order for ItemArray. MappingType.Element
            /// writes each column as an XML child element when the table is serialized.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBatchNumber = new global::System.Data.DataColumn("BatchNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchNumber);
                this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceled);
                this.columnCapturedByUser = new global::System.Data.DataColumn("CapturedByUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapturedByUser);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnDocNum = new global::System.Data.DataColumn("DocNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocNum);
                this.columnDocumentType = new global::System.Data.DataColumn("DocumentType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentType);
                this.columnHandwritten = new global::System.Data.DataColumn("Handwritten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHandwritten);
                this.columnInstance = new global::System.Data.DataColumn("Instance", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstance);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnPassed = new global::System.Data.DataColumn("Passed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassed);
                this.columnPeriod = new global::System.Data.DataColumn("Period", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriod);
                this.columnQualityStatusCode = new global::System.Data.DataColumn("QualityStatusCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQualityStatusCode);
                this.columnReasonCode = new global::System.Data.DataColumn("ReasonCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonCode);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnSAPDocEntry = new global::System.Data.DataColumn("SAPDocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSAPDocEntry);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnSupervisorUser = new global::System.Data.DataColumn("SupervisorUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupervisorUser);
                this.columnTransferred = new global::System.Data.DataColumn("Transferred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransferred);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                // Captions change only the display text. MaxLength limits string length, so the
                // six one-character columns (Canceled, DataSource, Handwritten, Passed, Status,
                // Transferred) accept only single-character values.
                this.columnBatchNumber.Caption = "Batch Number";
                this.columnBatchNumber.MaxLength = 100;
                // AllowDBNull = false makes nine columns mandatory: Canceled, DocNum, Handwritten,
                // Instance, Passed, Period, Series, Status and Transferred. Adding a row with
                // DBNull in any of them throws NoNullAllowedException, and every other column
                // stays nullable.
                this.columnCanceled.AllowDBNull = false;
                this.columnCanceled.MaxLength = 1;
                this.columnCapturedByUser.Caption = "Captured By User";
                this.columnCapturedByUser.MaxLength = 50;
                this.columnCreateDate.Caption = "Create Date";
                this.columnCreateTime.Caption = "Create Time";
                this.columnDataSource.Caption = "Data Source";
                this.columnDataSource.MaxLength = 1;
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnDocNum.AllowDBNull = false;
                this.columnDocumentType.Caption = "Document Type";
                this.columnHandwritten.AllowDBNull = false;
                this.columnHandwritten.MaxLength = 1;
                this.columnInstance.AllowDBNull = false;
                this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 50;
                // Object is limited to 20 characters and gets no Caption, so its caption stays the
                // column name, as with every other column not given one here.
                this.columnObject.MaxLength = 20;
                this.columnPassed.AllowDBNull = false;
                this.columnPassed.MaxLength = 1;
                this.columnPeriod.AllowDBNull = false;
                this.columnQualityStatusCode.Caption = "Quality Status Code";
                this.columnQualityStatusCode.MaxLength = 50;
                this.columnReasonCode.Caption = "Reason Code";
                this.columnReasonCode.MaxLength = 50;
                // Remark sits between ReasonCode and SAPDocEntry but gets no settings, so it stays
                // nullable with no length limit, unlike the other string columns.
                this.columnSAPDocEntry.Caption = "SAP Doc Entry";
                this.columnSeries.AllowDBNull = false;
                this.columnStatus.AllowDBNull = false;
                this.columnStatus.MaxLength = 1;
                this.columnSupervisorUser.Caption = "Supervisor User";
                this.columnSupervisorUser.MaxLength = 50;
                this.columnTransferred.AllowDBNull = false;
                this.columnTransferred.MaxLength = 1;
                this.columnUpdateDate.Caption = "Update Date";
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema and default values. It is not part
            /// of Rows until it is filled and passed to AddTestEventsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRow NewTestEventsRow() {
                return ((TestEventsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow path calls this to build each row object, which is why casts of new
            /// or stored rows to TestEventsRow succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestEventsRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base DataTable for the places where it needs the
            /// row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TestEventsRow);
            }
            
            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers see the change before
            /// typed ones. The typed event is raised only when it has subscribers, and it wraps the
            /// row and its action (Add, Change, Commit and so on).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TestEventsRowChanged != null)) {
                    this.TestEventsRowChanged(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied. An exception thrown by a typed handler propagates
            /// to the caller of the operation that triggered it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TestEventsRowChanging != null)) {
                    this.TestEventsRowChanging(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after Delete has marked the row. e.Row is now in the Deleted state, so
            /// reading its current values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TestEventsRowDeleted != null)) {
                    this.TestEventsRowDeleted(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the row is marked deleted, while handlers can still read its current
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TestEventsRowDeleting != null)) {
                    this.TestEventsRowDeleting(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove detaches the row outright instead of marking it Deleted, so no pending
            /// delete is left for a data adapter to send. row.Delete is the call that keeps that
            /// pending change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestEventsRow(TestEventsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type for this table, which the XmlSchemaProvider attribute
            /// points to. The type is a sequence that accepts any XML Schema content plus one
            /// diffgram element, and it is tagged with the dataset namespace and this table's type
            /// name. The method also makes sure the full dataset schema is in xs, adding it unless
            /// an identical one is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new SoldaRenModel is created only to read its Namespace and its serialized
                // schema.
                SoldaRenModel ds = new SoldaRenModel();
                // First particle: zero or more elements from the W3C XML Schema namespace, where
                // decimal.MaxValue for MaxOccurs stands for unbounded. Lax processing validates
                // them only where a schema is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: a required element from the DataSet diffgram namespace, which
                // carries the row data. MaxOccurs is left at its default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed-value attributes identify the dataset namespace and the
                // TestEventsDataTable type name in the produced schema.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TestEventsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // A schema with the same target namespace may already be in xs. To avoid adding an
                // equal one a second time, the candidates are compared by their serialized bytes.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds this dataset's schema written once. s2 is emptied with SetLength(0)
                    // and refilled for each candidate schema.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only candidates of the same byte length are compared. The loop stops
                            // at the first unequal pair or at the end of s1, and Position reaching
                            // Length counts as a match, which returns the type without adding
                            // anything.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams whether the method returns early
                        // from inside the loop or an exception escapes.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent from xs or no candidate matched, so the
                // dataset schema is added and the type returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestResultDetailsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached column references, one per column, declared in the same order as the
            /// AddTestResultDetailsRow parameters. InitVars binds them again by name.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnBatchNumber;
            
            private global::System.Data.DataColumn columnDecimals;
            
            private global::System.Data.DataColumn columnDefaultBooleanValue;
            
            private global::System.Data.DataColumn columnDefaultNumericValue;
            
            private global::System.Data.DataColumn columnDefaultStringValue;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnFailPercentage;
            
            private global::System.Data.DataColumn columnHeaderPassFail;
            
            private global::System.Data.DataColumn columnHeaderSupervisor;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnLineId;
            
            private global::System.Data.DataColumn columnNumberOfFail;
            
            private global::System.Data.DataColumn columnNumberOfPass;
            
            private global::System.Data.DataColumn columnNumberOfReadings;
            
            private global::System.Data.DataColumn columnParameterCode;
            
            private global::System.Data.DataColumn columnParameterName;
            
            private global::System.Data.DataColumn columnPassed;
            
            private global::System.Data.DataColumn columnPassPercentage;
            
            private global::System.Data.DataColumn columnQualityStatus;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnResult;
            
            private global::System.Data.DataColumn columnResultCategory;
            
            private global::System.Data.DataColumn columnTemplateCode;
            
            private global::System.Data.DataColumn columnTransactionDate;
            
            private global::System.Data.DataColumn columnTransactionTime;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnUoM;
            
            private global::System.Data.DataColumn columnUserName;
            
            /// <summary>
            /// Sets the table name first, then builds the columns between BeginInit and EndInit.
            /// That defers initialization work on the table, such as constraint setup, until the
            /// whole schema is in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsDataTable() {
                this.TableName = "TestResultDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table but no columns or rows.
            /// CaseSensitive, Locale and Namespace are overridden only where the source differs
            /// from its DataSet, so settings that match keep following the DataSet. table.DataSet
            /// is dereferenced here, so the source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestResultDetailsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, which is the culture name. A table and
                // dataset both at "en-US" compare equal and Locale is left alone.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they differ, unlike the
                // three settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. The base restores the schema and rows from info, and
            /// InitVars then binds the cached column fields, which would otherwise stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TestResultDetailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column accessors return cached fields without a lookup, so they are only as current
            /// as the last binding of those fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchNumberColumn {
                get {
                    return this.columnBatchNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DecimalsColumn {
                get {
                    return this.columnDecimals;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultBooleanValueColumn {
                get {
                    return this.columnDefaultBooleanValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultNumericValueColumn {
                get {
                    return this.columnDefaultNumericValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultStringValueColumn {
                get {
                    return this.columnDefaultStringValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            /// <summary>
            /// AddTestResultDetailsRow takes FailPercentage as a decimal, as it does PassPercentage
            /// and DefaultNumericValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FailPercentageColumn {
                get {
                    return this.columnFailPercentage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeaderPassFailColumn {
                get {
                    return this.columnHeaderPassFail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeaderSupervisorColumn {
                get {
                    return this.columnHeaderSupervisor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIdColumn {
                get {
                    return this.columnLineId;
                }
            }
            
            /// <summary>
            /// AddTestResultDetailsRow takes NumberOfFail, NumberOfPass and NumberOfReadings as
            /// separate ints, and nothing in this class checks that they agree with each other or
            /// with the percentage columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfFailColumn {
                get {
                    return this.columnNumberOfFail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfPassColumn {
                get {
                    return this.columnNumberOfPass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfReadingsColumn {
                get {
                    return this.columnNumberOfReadings;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterCodeColumn {
                get {
                    return this.columnParameterCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterNameColumn {
                get {
                    return this.columnParameterName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PassedColumn {
                get {
                    return this.columnPassed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PassPercentageColumn {
                get {
                    return this.columnPassPercentage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QualityStatusColumn {
                get {
                    return this.columnQualityStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResultCategoryColumn {
                get {
                    return this.columnResultCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateCodeColumn {
                get {
                    return this.columnTemplateCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransactionDateColumn {
                get {
                    return this.columnTransactionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransactionTimeColumn {
                get {
                    return this.columnTransactionTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UoMColumn {
                get {
                    return this.columnUoM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            /// <summary>
            /// Same as Rows.Count, so rows marked Deleted but not yet accepted are included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access. An index outside 0..Count-1 throws from Rows, and the cast
            /// expects every stored row to be a TestResultDetailsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRow this[int index] {
                get {
                    return ((TestResultDetailsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events, carrying a TestResultDetailsRow and the
            /// DataRowAction.
            /// </summary>
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowChanging;
            
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowChanged;
            
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowDeleting;
            
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowDeleted;
            
            /// <summary>
            /// Adds a row built earlier from this table's schema. Rows.Add throws if the row
            /// already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestResultDetailsRow(TestResultDetailsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row from 30 values. ItemArray assigns value i to the
            /// table's column i, so the parameter order must match the order the columns were built
            /// in. Here Code is value 0, LineId value 12 and UserName value 29.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRow AddTestResultDetailsRow(string Code, string Name, string BatchNumber, int Decimals, string DefaultBooleanValue, decimal DefaultNumericValue, string DefaultStringValue, int DocEntry, decimal FailPercentage, string HeaderPassFail, string HeaderSupervisor, string ItemCode, int LineId, int NumberOfFail, int NumberOfPass, int NumberOfReadings, string ParameterCode, string ParameterName, string Passed, decimal PassPercentage, string QualityStatus, string Remark, string Result, string ResultCategory, string TemplateCode, System.DateTime TransactionDate, short TransactionTime, string Type, string UoM, string UserName) {
                TestResultDetailsRow rowTestResultDetailsRow = ((TestResultDetailsRow)(this.NewRow()));
                // Any string longer than its column's MaxLength, or any value that cannot convert
                // to its column's type, makes the ItemArray assignment below throw before the row
                // is added.
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        BatchNumber,
                        Decimals,
                        DefaultBooleanValue,
                        DefaultNumericValue,
                        DefaultStringValue,
                        DocEntry,
                        FailPercentage,
                        HeaderPassFail,
                        HeaderSupervisor,
                        ItemCode,
                        LineId,
                        NumberOfFail,
                        NumberOfPass,
                        NumberOfReadings,
                        ParameterCode,
                        ParameterName,
                        Passed,
                        PassPercentage,
                        QualityStatus,
                        Remark,
                        Result,
                        ResultCategory,
                        TemplateCode,
                        TransactionDate,
                        TransactionTime,
                        Type,
                        UoM,
                        UserName};
                // All 30 values are written in one assignment while the row is still detached.
                rowTestResultDetailsRow.ItemArray = columnValuesArray;
                // Attaching the row sets its state to Added and raises the base RowChanging and
                // RowChanged notifications with the Add action.
                this.Rows.Add(rowTestResultDetailsRow);
                return rowTestResultDetailsRow;
            }
            
            /// <summary>
            /// The copy gets the schema but no rows. InitVars then binds the copy's cached fields
            /// to its own Columns entries instead of leaving them unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TestResultDetailsDataTable cln = ((TestResultDetailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base Clone and Copy create this typed class, which the cast in Clone requires.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TestResultDetailsDataTable();
            }
            
            /// <summary>
            /// Binds all 30 cached fields by column name. A name absent from Columns leaves that
            /// field null, so names here must match the names the columns are created with.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnBatchNumber = base.Columns["BatchNumber"];
                this.columnDecimals = base.Columns["Decimals"];
                this.columnDefaultBooleanValue = base.Columns["DefaultBooleanValue"];
                this.columnDefaultNumericValue = base.Columns["DefaultNumericValue"];
                this.columnDefaultStringValue = base.Columns["DefaultStringValue"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnFailPercentage = base.Columns["FailPercentage"];
                this.columnHeaderPassFail = base.Columns["HeaderPassFail"];
                this.columnHeaderSupervisor = base.Columns["HeaderSupervisor"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnLineId = base.Columns["LineId"];
                this.columnNumberOfFail = base.Columns["NumberOfFail"];
                this.columnNumberOfPass = base.Columns["NumberOfPass"];
                this.columnNumberOfReadings = base.Columns["NumberOfReadings"];
                this.columnParameterCode = base.Columns["ParameterCode"];
                this.columnParameterName = base.Columns["ParameterName"];
                this.columnPassed = base.Columns["Passed"];
                this.columnPassPercentage = base.Columns["PassPercentage"];
                this.columnQualityStatus = base.Columns["QualityStatus"];
                this.columnRemark = base.Columns["Remark"];
                this.columnResult = base.Columns["Result"];
                this.columnResultCategory = base.Columns["ResultCategory"];
                this.columnTemplateCode = base.Columns["TemplateCode"];
                this.columnTransactionDate = base.Columns["TransactionDate"];
                this.columnTransactionTime = base.Columns["TransactionTime"];
                this.columnType = base.Columns["Type"];
                this.columnUoM = base.Columns["UoM"];
                this.columnUserName = base.Columns["UserName"];
            }
        }
    }
}
#pragma warning restore 1591
