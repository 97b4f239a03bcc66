#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestResultDetailsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Builds the schema of TestResultDetailsDataTable in two passes: first it creates and
            /// adds all thirty columns, then it sets constraints and captions on them. A column's
            /// type cannot be changed once the table holds data, so any type change belongs here
            /// and must match what the typed row accessors cast to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is created with a name, a CLR type, no computed expression (the
                // null) and MappingType.Element, so when the table is written as XML each value
                // becomes a child element of the row. The order of these Add calls is the column
                // order: Code is index 0, Name is 1, and so on up to UserName at 29. Reordering
                // them shifts every positional use of the row, such as ItemArray.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnBatchNumber = new global::System.Data.DataColumn("BatchNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchNumber);
                this.columnDecimals = new global::System.Data.DataColumn("Decimals", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecimals);
                this.columnDefaultBooleanValue = new global::System.Data.DataColumn("DefaultBooleanValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultBooleanValue);
                this.columnDefaultNumericValue = new global::System.Data.DataColumn("DefaultNumericValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultNumericValue);
                this.columnDefaultStringValue = new global::System.Data.DataColumn("DefaultStringValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultStringValue);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnFailPercentage = new global::System.Data.DataColumn("FailPercentage", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailPercentage);
                this.columnHeaderPassFail = new global::System.Data.DataColumn("HeaderPassFail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderPassFail);
                this.columnHeaderSupervisor = new global::System.Data.DataColumn("HeaderSupervisor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderSupervisor);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnLineId = new global::System.Data.DataColumn("LineId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineId);
                this.columnNumberOfFail = new global::System.Data.DataColumn("NumberOfFail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfFail);
                this.columnNumberOfPass = new global::System.Data.DataColumn("NumberOfPass", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfPass);
                this.columnNumberOfReadings = new global::System.Data.DataColumn("NumberOfReadings", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfReadings);
                this.columnParameterCode = new global::System.Data.DataColumn("ParameterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterCode);
                this.columnParameterName = new global::System.Data.DataColumn("ParameterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterName);
                this.columnPassed = new global::System.Data.DataColumn("Passed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassed);
                this.columnPassPercentage = new global::System.Data.DataColumn("PassPercentage", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassPercentage);
                this.columnQualityStatus = new global::System.Data.DataColumn("QualityStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQualityStatus);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnResult = new global::System.Data.DataColumn("Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResult);
                this.columnResultCategory = new global::System.Data.DataColumn("ResultCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResultCategory);
                this.columnTemplateCode = new global::System.Data.DataColumn("TemplateCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateCode);
                this.columnTransactionDate = new global::System.Data.DataColumn("TransactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransactionDate);
                this.columnTransactionTime = new global::System.Data.DataColumn("TransactionTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransactionTime);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnUoM = new global::System.Data.DataColumn("UoM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUoM);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                // Code and Name are the only columns here that reject DBNull, so a row added
                // without both raises an exception when it enters the table. MaxLength is checked
                // on each assignment: a 51-character Code fails, while one of 50 is accepted.
                this.columnCode.AllowDBNull = false;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                // Captions only change the display text that bound grids and similar controls
                // show. They do not change the column name used for lookups, for XML element names
                // or for expressions, which stays "BatchNumber".
                this.columnBatchNumber.Caption = "Batch Number";
                this.columnBatchNumber.MaxLength = 100;
                this.columnDefaultBooleanValue.Caption = "Default Boolean Value";
                // A MaxLength of 1 allows a single character, so this column and HeaderPassFail
                // and Passed hold one-letter flags rather than words such as "true". Columns that
                // get no MaxLength here, for example Remark, keep the default of no limit.
                this.columnDefaultBooleanValue.MaxLength = 1;
                this.columnDefaultNumericValue.Caption = "Default Numeric Value";
                this.columnDefaultStringValue.Caption = "Default String Value";
                this.columnDefaultStringValue.MaxLength = 100;
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnFailPercentage.Caption = "Fail Percentage";
                this.columnHeaderPassFail.Caption = "Header Pass Fail";
                this.columnHeaderPassFail.MaxLength = 1;
                this.columnHeaderSupervisor.Caption = "Header Supervisor";
                this.columnHeaderSupervisor.MaxLength = 100;
                this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 100;
                this.columnLineId.Caption = "Line Id";
                this.columnNumberOfFail.Caption = "Number Of Fail";
                this.columnNumberOfPass.Caption = "Number Of Pass";
                this.columnNumberOfReadings.Caption = "Number Of Readings";
                this.columnParameterCode.Caption = "Parameter Code";
                this.columnParameterCode.MaxLength = 100;
                this.columnParameterName.Caption = "Parameter Name";
                this.columnParameterName.MaxLength = 100;
                this.columnPassed.MaxLength = 1;
                this.columnPassPercentage.Caption = "Pass Percentage";
                this.columnQualityStatus.Caption = "Quality Status";
                this.columnQualityStatus.MaxLength = 100;
                this.columnResult.MaxLength = 100;
                this.columnResultCategory.Caption = "Result Category";
                this.columnResultCategory.MaxLength = 100;
                this.columnTemplateCode.Caption = "Template Code";
                this.columnTemplateCode.MaxLength = 100;
                this.columnTransactionDate.Caption = "Transaction Date";
                this.columnTransactionTime.Caption = "Transaction Time";
                this.columnType.MaxLength = 100;
                this.columnUoM.MaxLength = 100;
                this.columnUserName.Caption = "User Name";
                this.columnUserName.MaxLength = 100;
            }
            
            /// <summary>
            /// Returns a detached row that already has this table's schema. It is not in Rows until
            /// it is added to the table, so its values can be filled in first. The cast holds
            /// because NewRow builds its row through NewRowFromBuilder below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRow NewTestResultDetailsRow() {
                return ((TestResultDetailsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new row object, including for NewRow and
            /// when loading data. Returning TestResultDetailsRow here is what makes every row of
            /// this table the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestResultDetailsRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base table, which uses it when it builds arrays
            /// of rows, so those arrays can hold TestResultDetailsRow elements.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TestResultDetailsRow);
            }
            
            /// <summary>
            /// Runs the base handler first so that subscribers to the plain RowChanged event see
            /// the change before subscribers to the typed event. It then raises the typed event
            /// with the same row and action, but only when someone has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TestResultDetailsRowChanged != null)) {
                    this.TestResultDetailsRowChanged(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. The base RowChanging handlers run first, then
            /// the typed ones, and both receive the same row and DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TestResultDetailsRowChanging != null)) {
                    this.TestResultDetailsRowChanging(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted. The row passed on is in the Deleted state, so reading
            /// its current values from a handler fails. Only its original version can still be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TestResultDetailsRowDeleted != null)) {
                    this.TestResultDetailsRowDeleted(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a deletion takes effect, while the row's values are still readable.
            /// The base event is raised before the typed one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TestResultDetailsRowDeleting != null)) {
                    this.TestResultDetailsRowDeleting(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table entirely instead of marking it Deleted,
            /// so no pending deletion is left for a later save to act on. To record a deletion that
            /// a save should apply, call Delete on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestResultDetailsRow(TestResultDetailsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider used for XML serialization. It returns a complex type that describes
            /// the table as lax wildcard content plus two fixed attributes, and as a side effect it
            /// makes sure the whole data set's schema is in xs. The set is changed only when none
            /// of the schemas already in it under the same target namespace passes the byte
            /// comparison below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh, empty data set is created only to read its namespace and its
                // serializable schema. Its data is never used.
                SoldaRenModel ds = new SoldaRenModel();
                // First wildcard: any number of elements, from zero upward, from the XML Schema
                // namespace, validated laxly, so an inline schema may appear or be left out.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: elements from the diffgram namespace with MinOccurs 1 and the
                // default MaxOccurs of 1. This is where the row data travels in diffgram form.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attribute that ties the type to the data set's namespace, so a reader can
                // match the serialized table to the right schema.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixed attribute that names the table class, so a reader can tell which typed
                // table the serialized content belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TestResultDetailsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The data set schema whose presence in xs is checked below. It holds the
                // definitions for all tables of SoldaRenModel, not only this one.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The byte comparison is needed only when xs already has some schema under this
                // target namespace. Otherwise the code goes straight to adding dsSchema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both streams are created before the try block, so the finally clause closes
                    // them on every path out, including the early return from inside the loop.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The candidate schema is serialized once into s1. Each existing schema in
                        // xs with the same target namespace is then serialized into s2 in turn and
                        // compared with it.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write stops bytes left over from a longer
                            // earlier schema from trailing the next one and affecting the
                            // comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths are skipped without a byte scan. For
                            // example, a 4,000-byte s1 against a 3,998-byte s2 moves straight on
                            // to the next schema.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both positions are reset, then the loop reads one byte from each
                                // stream in step and stops when s1 is used up or a pair of bytes
                                // differs. The loop body is empty because the reads in the
                                // condition do all the work.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 was read to its end, the existing schema is taken as
                                // matching. The method returns the type without adding dsSchema,
                                // which keeps xs from holding two schemas for the same namespace.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Each stream is closed here on every way out of the try block.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for the target namespace or none of them passed
                // the comparison. The data set schema is added, then the same table type is
                // returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestResultsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Each of these fields holds one column of the TestResults table. The fields are read
            /// through the matching *Column properties below and must refer to the columns actually
            /// present in Rows' table, or those properties hand out stale objects.
            /// </summary>
            private global::System.Data.DataColumn columnBatchNumber;
            
            private global::System.Data.DataColumn columnBinLoc;

            private global::System.Data.DataColumn columnCalculatedPassFail;
            
            private global::System.Data.DataColumn columnCapturedByEmp;
            
            private global::System.Data.DataColumn columnCapturedByPerson;
            
            private global::System.Data.DataColumn columnContainerNumber;
            
            private global::System.Data.DataColumn columnDateCaptured;
            
            private global::System.Data.DataColumn columnDigSign;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnDocLineNumber;
            
            private global::System.Data.DataColumn columnFixAssetCode;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnItemGroupCode;
            
            private global::System.Data.DataColumn columnLaborEmp;
            
            private global::System.Data.DataColumn columnLineId;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnNumValue;
            
            private global::System.Data.DataColumn columnObject;
            
            private global::System.Data.DataColumn columnParamName;
            
            private global::System.Data.DataColumn columnPassed;
            
            private global::System.Data.DataColumn columnProductionLine;
            
            private global::System.Data.DataColumn columnQtyInspected;
            
            private global::System.Data.DataColumn columnQualityStatusCode;
            
            private global::System.Data.DataColumn columnReasonCode;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnResourceCode;
            
            private global::System.Data.DataColumn columnResourceGroupCode;
            
            private global::System.Data.DataColumn columnResultCategory;
            
            private global::System.Data.DataColumn columnSAPDocEntry;
            
            private global::System.Data.DataColumn columnSAPDocType;
            
            private global::System.Data.DataColumn columnSerialNumber;
            
            private global::System.Data.DataColumn columnSSCCNumber;
            
            private global::System.Data.DataColumn columnStrValue;
            
            private global::System.Data.DataColumn columnSupervisor;
            
            private global::System.Data.DataColumn columnSupplierCode;
            
            private global::System.Data.DataColumn columnSupplierGroupCode;
            
            private global::System.Data.DataColumn columnTemplateCode;
            
            private global::System.Data.DataColumn columnTimeCaptured;
            
            private global::System.Data.DataColumn columnUoM;
            
            private global::System.Data.DataColumn columnUserName;
            
            private global::System.Data.DataColumn columnValueType;
            
            private global::System.Data.DataColumn columnVisOrder;
            
            private global::System.Data.DataColumn columnWarehouse;
            
            private global::System.Data.DataColumn columnWMSDocType;
            
            private global::System.Data.DataColumn columnWMSLogUnit;
            
            private global::System.Data.DataColumn columnWMSSerNumber;
            
            private global::System.Data.DataColumn columnWMSWorkflowEvent;
            
            private global::System.Data.DataColumn columnFailureReason;
            
            private global::System.Data.DataColumn columnParamCode;
            
            /// <summary>
            /// Public constructor. It names the table "TestResults" and builds its columns. The
            /// name is what the table is known by inside the data set and in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsDataTable() {
                this.TableName = "TestResults";
                // BeginInit and EndInit bracket InitClass, so the column setup counts as
                // initialization and is finished off in one step by EndInit. EndInit must follow
                // InitClass for the table to leave that state.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds a TestResultsDataTable that takes its settings from an existing table. Unlike
            /// the public constructor, it adds no columns and does not call BeginInit or EndInit.
            /// The source table must belong to a DataSet, because that data set's settings are read
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestResultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where the source table
                // overrides its data set's value. Otherwise the new table keeps inheriting them
                // from whichever data set it later joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their ToString names, so two CultureInfo objects
                // for the same culture count as equal and no override is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any condition, because they are
                // not inherited from the data set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Constructor used by binary deserialization. The base class restores the table's
            /// schema and rows from info, then InitVars is run on the restored table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TestResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Exposes the column object itself rather than a value. It can be used as an indexer
            /// key on any row of this table or to read the column's settings. Each property below
            /// follows the same pattern for its own field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchNumberColumn {
                get {
                    return this.columnBatchNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BinLocColumn {
                get {
                    return this.columnBinLoc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalculatedPassFailColumn {
                get {
                    return this.columnCalculatedPassFail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapturedByEmpColumn {
                get {
                    return this.columnCapturedByEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapturedByPersonColumn {
                get {
                    return this.columnCapturedByPerson;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContainerNumberColumn {
                get {
                    return this.columnContainerNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateCapturedColumn {
                get {
                    return this.columnDateCaptured;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DigSignColumn {
                get {
                    return this.columnDigSign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocLineNumberColumn {
                get {
                    return this.columnDocLineNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FixAssetCodeColumn {
                get {
                    return this.columnFixAssetCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemGroupCodeColumn {
                get {
                    return this.columnItemGroupCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LaborEmpColumn {
                get {
                    return this.columnLaborEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIdColumn {
                get {
                    return this.columnLineId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumValueColumn {
                get {
                    return this.columnNumValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParamNameColumn {
                get {
                    return this.columnParamName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PassedColumn {
                get {
                    return this.columnPassed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductionLineColumn {
                get {
                    return this.columnProductionLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyInspectedColumn {
                get {
                    return this.columnQtyInspected;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QualityStatusCodeColumn {
                get {
                    return this.columnQualityStatusCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonCodeColumn {
                get {
                    return this.columnReasonCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResourceCodeColumn {
                get {
                    return this.columnResourceCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResourceGroupCodeColumn {
                get {
                    return this.columnResourceGroupCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResultCategoryColumn {
                get {
                    return this.columnResultCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAPDocEntryColumn {
                get {
                    return this.columnSAPDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAPDocTypeColumn {
                get {
                    return this.columnSAPDocType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialNumberColumn {
                get {
                    return this.columnSerialNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SSCCNumberColumn {
                get {
                    return this.columnSSCCNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrValueColumn {
                get {
                    return this.columnStrValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupervisorColumn {
                get {
                    return this.columnSupervisor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupplierCodeColumn {
                get {
                    return this.columnSupplierCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupplierGroupCodeColumn {
                get {
                    return this.columnSupplierGroupCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateCodeColumn {
                get {
                    return this.columnTemplateCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeCapturedColumn {
                get {
                    return this.columnTimeCaptured;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValueTypeColumn {
                get {
                    return this.columnValueType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisOrderColumn {
                get {
                    return this.columnVisOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseColumn {
                get {
                    return this.columnWarehouse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSDocTypeColumn {
                get {
                    return this.columnWMSDocType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSLogUnitColumn {
                get {
                    return this.columnWMSLogUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSSerNumberColumn {
                get {
                    return this.columnWMSSerNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSWorkflowEventColumn {
                get {
                    return this.columnWMSWorkflowEvent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FailureReasonColumn {
                get {
                    return this.columnFailureReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParamCodeColumn {
                get {
                    return this.columnParamCode;
                }
            }
            
            /// <summary>
            /// Row count taken straight from Rows, with deleted rows that are not yet accepted
            /// still counted. Browsable(false) keeps it out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access. An index outside 0 to Count - 1 raises an exception from
            /// Rows, and the cast assumes every row in the collection is a TestResultsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRow this[int index] {
                get {
                    return ((TestResultsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events. Handlers receive TestResultsRow objects
            /// directly instead of casting e.Row themselves.
            /// </summary>
            public event TestResultsRowChangeEventHandler TestResultsRowChanging;
            
            public event TestResultsRowChangeEventHandler TestResultsRowChanged;
            
            public event TestResultsRowChangeEventHandler TestResultsRowDeleting;
            
            public event TestResultsRowChangeEventHandler TestResultsRowDeleted;
            
            /// <summary>
            /// Adds a row made by this table's NewRow. Rows.Add rejects a row that already belongs
            /// to a table, and any constraints on the columns are checked at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestResultsRow(TestResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and appends a row in one call. The value-type parameters (int,
            /// decimal, DateTime, short) cannot be null, so this overload always stores a real
            /// value in those columns. To leave one of them as DBNull, build the row by hand
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRow AddTestResultsRow(string BatchNumber, string BinLoc, string CalculatedPassFail, int CapturedByEmp, string CapturedByPerson, string ContainerNumber, System.DateTime DateCaptured, string DigSign, int DocEntry, int DocLineNumber, string FixAssetCode, string ItemCode, string ItemGroupCode, int LaborEmp, int LineId, int LogInst, decimal NumValue, string Object, string ParamName, string Passed, string ProductionLine, decimal QtyInspected, string QualityStatusCode, string ReasonCode, string Remark, string ResourceCode, string ResourceGroupCode, string ResultCategory, int SAPDocEntry, int SAPDocType, int SerialNumber, string SSCCNumber, string StrValue, int Supervisor, string SupplierCode, string SupplierGroupCode, string TemplateCode, short TimeCaptured, string UoM, string UserName, string ValueType, int VisOrder, string Warehouse, int WMSDocType, string WMSLogUnit, string WMSSerNumber, string WMSWorkflowEvent, string FailureReason, string ParamCode) {
                TestResultsRow rowTestResultsRow = ((TestResultsRow)(this.NewRow()));
                // The 49 values are placed by position, not by name, so the order of this array
                // must match the order in which the table's columns were added. If two parameters
                // of the same type were swapped, the values would land in each other's columns
                // without any error. For example, CapturedByEmp is the fourth entry and so goes to
                // the fourth column.
                object[] columnValuesArray = new object[] {
                        BatchNumber,
                        BinLoc,
                        CalculatedPassFail,
                        CapturedByEmp,
                        CapturedByPerson,
                        ContainerNumber,
                        DateCaptured,
                        DigSign,
                        DocEntry,
                        DocLineNumber,
                        FixAssetCode,
                        ItemCode,
                        ItemGroupCode,
                        LaborEmp,
                        LineId,
                        LogInst,
                        NumValue,
                        Object,
                        ParamName,
                        Passed,
                        ProductionLine,
                        QtyInspected,
                        QualityStatusCode,
                        ReasonCode,
                        Remark,
                        ResourceCode,
                        ResourceGroupCode,
                        ResultCategory,
                        SAPDocEntry,
                        SAPDocType,
                        SerialNumber,
                        SSCCNumber,
                        StrValue,
                        Supervisor,
                        SupplierCode,
                        SupplierGroupCode,
                        TemplateCode,
                        TimeCaptured,
                        UoM,
                        UserName,
                        ValueType,
                        VisOrder,
                        Warehouse,
                        WMSDocType,
                        WMSLogUnit,
                        WMSSerNumber,
                        WMSWorkflowEvent,
                        FailureReason,
                        ParamCode};
                // Setting ItemArray converts each value to its column's type and checks the column
                // limits. A value that cannot be converted or that breaks a limit raises an
                // exception before the row is added.
                rowTestResultsRow.ItemArray = columnValuesArray;
                // The row is added only after all its values are set, so RowChanging and
                // RowChanged handlers see a fully populated row.
                this.Rows.Add(rowTestResultsRow);
                return rowTestResultsRow;
            }

            /// <summary>
            /// The base Clone copies the schema but not the rows. It gets its new object from
            /// CreateInstance, which is why the cast to TestResultsDataTable holds. InitVars is
            /// then run on the copy, as the serialization constructor does after its restore.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TestResultsDataTable cln = ((TestResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory the base class uses whenever it needs a new table of the same kind, for
            /// example in Clone and Copy. Returning the typed class keeps copies typed, with the
            /// public constructor's table name and columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TestResultsDataTable();
            }
        }
    }
}

#pragma warning restore 1591
