#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestResultDetailsDataTable : global::System.Data.DataTable {
                        
            /// <summary>
            /// Builds the column set. Columns are added in the order below, which fixes their
            /// ordinal positions. Captions and constraints are applied only after every column
            /// exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // Code and Name are the only columns that reject DBNull. Every other column may
                // stay null and is read through the null-aware ...Trans accessors on the row.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnT_TORDENIABatchNum = new global::System.Data.DataColumn("T_TORDENIABatchNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIABatchNum);
                this.columnT_TORDENIADecimals = new global::System.Data.DataColumn("T_TORDENIADecimals", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIADecimals);
                this.columnT_TORDENIADefValBool = new global::System.Data.DataColumn("T_TORDENIADefValBool", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIADefValBool);
                this.columnT_TORDENIADefValNum = new global::System.Data.DataColumn("T_TORDENIADefValNum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIADefValNum);
                this.columnT_TORDENIADefValStr = new global::System.Data.DataColumn("T_TORDENIADefValStr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIADefValStr);
                this.columnT_TORDENIADocEntry = new global::System.Data.DataColumn("T_TORDENIADocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIADocEntry);
                this.columnT_TORDENIAFailPerct = new global::System.Data.DataColumn("T_TORDENIAFailPerct", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAFailPerct);
                this.columnT_TORDENIAHdPassFail = new global::System.Data.DataColumn("T_TORDENIAHdPassFail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAHdPassFail);
                this.columnT_TORDENIAHdSprvsr = new global::System.Data.DataColumn("T_TORDENIAHdSprvsr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAHdSprvsr);
                this.columnT_TORDENIAItemCode = new global::System.Data.DataColumn("T_TORDENIAItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAItemCode);
                this.columnT_TORDENIALineId = new global::System.Data.DataColumn("T_TORDENIALineId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIALineId);
                this.columnT_TORDENIANoOfFail = new global::System.Data.DataColumn("T_TORDENIANoOfFail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIANoOfFail);
                this.columnT_TORDENIANoOfPass = new global::System.Data.DataColumn("T_TORDENIANoOfPass", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIANoOfPass);
                this.columnT_TORDENIANoOfReads = new global::System.Data.DataColumn("T_TORDENIANoOfReads", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIANoOfReads);
                this.columnT_TORDENIAParamCode = new global::System.Data.DataColumn("T_TORDENIAParamCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAParamCode);
                this.columnT_TORDENIAParamName = new global::System.Data.DataColumn("T_TORDENIAParamName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAParamName);
                this.columnT_TORDENIAPassFail = new global::System.Data.DataColumn("T_TORDENIAPassFail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAPassFail);
                this.columnT_TORDENIAPassPerct = new global::System.Data.DataColumn("T_TORDENIAPassPerct", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAPassPerct);
                this.columnT_TORDENIAQualStat = new global::System.Data.DataColumn("T_TORDENIAQualStat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAQualStat);
                this.columnT_TORDENIARemark = new global::System.Data.DataColumn("T_TORDENIARemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIARemark);
                // The field is named columnT_PMXQCResult, but the DataColumn it holds is named
                // "T_TORDENIAQCResult". Lookups by column name, and any mapping to a source
                // column, must use "T_TORDENIAQCResult".
                this.columnT_PMXQCResult = new global::System.Data.DataColumn("T_TORDENIAQCResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_PMXQCResult);
                this.columnT_TORDENIAResCat = new global::System.Data.DataColumn("T_TORDENIAResCat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAResCat);
                this.columnT_TORDENIATemplCode = new global::System.Data.DataColumn("T_TORDENIATemplCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIATemplCode);
                this.columnT_TORDENIATransDate = new global::System.Data.DataColumn("T_TORDENIATransDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIATransDate);
                this.columnT_TORDENIATransTime = new global::System.Data.DataColumn("T_TORDENIATransTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIATransTime);
                this.columnT_TORDENIAParamType = new global::System.Data.DataColumn("T_TORDENIAParamType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAParamType);
                this.columnT_TORDENIAUoM = new global::System.Data.DataColumn("T_TORDENIAUoM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAUoM);
                this.columnT_TORDENIAUserName = new global::System.Data.DataColumn("T_TORDENIAUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAUserName);
                // A row whose Code or Name is still DBNull cannot be added to the table; ADO.NET
                // raises NoNullAllowedException when the row is added.
                this.columnCode.AllowDBNull = false;
                // MaxLength is enforced on assignment. A 51-character Code, for example, makes the
                // setter throw rather than truncate.
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnT_TORDENIABatchNum.Caption = "Batch Number";
                this.columnT_TORDENIABatchNum.MaxLength = 100;
                this.columnT_TORDENIADecimals.Caption = "Decimals";
                this.columnT_TORDENIADefValBool.Caption = "Default Boolean Value";
                // This flag column is written by DefaultBooleanValueTrans through
                // BxCoreUtility.BoolToString, so that method's output has to fit in one character.
                this.columnT_TORDENIADefValBool.MaxLength = 1;
                this.columnT_TORDENIADefValNum.Caption = "Default Numeric Value";
                this.columnT_TORDENIADefValStr.Caption = "Default String Value";
                this.columnT_TORDENIADefValStr.MaxLength = 100;
                this.columnT_TORDENIADocEntry.Caption = "Doc Entry";
                this.columnT_TORDENIAFailPerct.Caption = "Fail Percentage";
                this.columnT_TORDENIAHdPassFail.Caption = "Header Pass Fail";
                // One character, like the other flag columns. HeaderPassFailTrans writes it
                // through BoolToString.
                this.columnT_TORDENIAHdPassFail.MaxLength = 1;
                this.columnT_TORDENIAHdSprvsr.Caption = "Header Supervisor";
                this.columnT_TORDENIAHdSprvsr.MaxLength = 100;
                this.columnT_TORDENIAItemCode.Caption = "Item Code";
                this.columnT_TORDENIAItemCode.MaxLength = 100;
                this.columnT_TORDENIALineId.Caption = "Line Id";
                this.columnT_TORDENIANoOfFail.Caption = "Number Of Fail";
                this.columnT_TORDENIANoOfPass.Caption = "Number Of Pass";
                this.columnT_TORDENIANoOfReads.Caption = "Number Of Readings";
                this.columnT_TORDENIAParamCode.Caption = "Parameter Code";
                this.columnT_TORDENIAParamCode.MaxLength = 100;
                this.columnT_TORDENIAParamName.Caption = "Parameter Name";
                this.columnT_TORDENIAParamName.MaxLength = 100;
                this.columnT_TORDENIAPassFail.Caption = "Passed";
                // One character. PassedTrans writes it through BoolToString.
                this.columnT_TORDENIAPassFail.MaxLength = 1;
                this.columnT_TORDENIAPassPerct.Caption = "Pass Percentage";
                this.columnT_TORDENIAQualStat.Caption = "Quality Status";
                this.columnT_TORDENIAQualStat.MaxLength = 100;
                this.columnT_TORDENIARemark.Caption = "Remark";
                this.columnT_PMXQCResult.Caption = "Result";
                this.columnT_PMXQCResult.MaxLength = 100;
                this.columnT_TORDENIAResCat.Caption = "Result Category";
                this.columnT_TORDENIAResCat.MaxLength = 100;
                this.columnT_TORDENIATemplCode.Caption = "Template Code";
                this.columnT_TORDENIATemplCode.MaxLength = 100;
                this.columnT_TORDENIATransDate.Caption = "Transaction Date";
                this.columnT_TORDENIATransTime.Caption = "Transaction Time";
                this.columnT_TORDENIAParamType.Caption = "Type";
                this.columnT_TORDENIAParamType.MaxLength = 100;
                this.columnT_TORDENIAUoM.Caption = "UoM";
                this.columnT_TORDENIAUoM.MaxLength = 100;
                this.columnT_TORDENIAUserName.Caption = "User Name";
                this.columnT_TORDENIAUserName.MaxLength = 100;
                // Runs after every column is created and constrained, so it sees the complete
                // column set with captions and lengths applied.
                this.InitClassBxx();
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder always creates TestResultDetailsRow. The
            /// returned row is not yet in the table and must still be added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRow NewTestResultDetailsRow() {
                return ((TestResultDetailsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates, including rows made while loading or merging, comes
            /// from this override. That is what lets the typed events and accessors cast DataRow to
            /// TestResultDetailsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestResultDetailsRow(builder);
            }
            
            /// <summary>
            /// DataTable uses this type when it allocates row arrays, so typed arrays can hold the
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TestResultDetailsRow);
            }
            
            /// <summary>
            /// The base handler runs first, then the typed event fires with the same row and
            /// action. When no handler is attached, no event object is built.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TestResultDetailsRowChanged != null)) {
                    this.TestResultDetailsRowChanged(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed. A handler that throws here stops the change,
            /// as with the untyped RowChanging event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TestResultDetailsRowChanging != null)) {
                    this.TestResultDetailsRowChanging(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TestResultDetailsRowDeleted != null)) {
                    this.TestResultDetailsRowDeleted(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires while the row's current values can still be read. By the time of the Deleted
            /// event, reading them directly throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TestResultDetailsRowDeleting != null)) {
                    this.TestResultDetailsRowDeleting(this, new TestResultDetailsRowChangeEvent(((TestResultDetailsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table outright, the same as Delete followed by
            /// AcceptChanges. No Deleted row is left behind for a later update to send to a data
            /// source.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestResultDetailsRow(TestResultDetailsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies the XML schema type for this table. The type accepts zero or more XSD
            /// elements followed by at least one diffgram element, and carries the data set's
            /// namespace and this table's type name as fixed attributes. As a side effect, the data
            /// set's own schema is added to xs unless a matching copy is already registered there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // This fresh instance only supplies its namespace and its schema; it holds no
                // rows.
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaAny expresses an unbounded maximum.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MaxOccurs is left at its default of 1, so exactly one diffgram element is
                // allowed.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Kept equal to the class name; rename both together.
                attribute2.FixedValue = "TestResultDetailsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A comparison is only needed when xs already holds schemas for this target
                // namespace. Otherwise the schema is added straight away.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // s1 holds the data set's schema once, while s2 is rewritten for each
                        // candidate.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate, so its bytes from the previous
                            // candidate are cleared first.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different written length are not compared byte by byte.
                            if ((s1.Length == s2.Length)) {
                                // Both streams sit at their end after being written, so they must
                                // be rewound before the scan.
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The type is returned
                                // without adding the schema, so xs does not get a second copy of
                                // it.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every path out of the try, including the
                        // early return on a match.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for the namespace or none of them matched.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestResultDetailsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            
            /// <summary>
            /// The owning table, whose column objects are used in every null check below.
            /// </summary>
            private TestResultDetailsDataTable tableTestResultDetails;

            /// <summary>
            /// The ...TransNull methods test only for DBNull. The matching ...TransEmpty methods
            /// also pass the value to BxCoreUtility.IsEmpty.
            /// </summary>
            public bool IsBatchNumberTransNull() {
                return this.IsT_TORDENIABatchNumNull();
            }

            /// <summary>
            /// IsNull is tested first, so the typed read to its right never runs for DBNull. A
            /// StrongTypingException from that read is caught and reported as empty rather than
            /// thrown. Every ...TransEmpty method below follows this pattern.
            /// </summary>
            public bool IsBatchNumberTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIABatchNumColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.BatchNumberTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Batch Number'.
            ///</summary>
            public string BatchNumberTrans {
                // DBNull comes back as null, so callers can test the string directly instead of
                // catching an exception from the typed property.
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIABatchNumColumn)) return null;
                    else return this.T_TORDENIABatchNum;
                }
                set {
                    this.T_TORDENIABatchNum = value;
                }
            }
            
            public bool IsDecimalsTransNull() {
                return this.IsT_TORDENIADecimalsNull();
            }

            public bool IsDecimalsTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIADecimalsColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DecimalsTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Decimals'.
            ///</summary>
            public int DecimalsTrans {
                get {
                    // DBNull maps to BxCoreUtility.NULL_Int, not 0. Compare against that constant,
                    // or call IsDecimalsTransNull, to tell a missing value from a stored one.
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIADecimalsColumn)) return global::BelvoTor.BxCoreUtility.NULL_Int;
                    else return this.T_TORDENIADecimals;
                }
                set {
                    this.T_TORDENIADecimals = value;
                }
            }
            
            /// <summary>
            /// There is no IsDefaultBooleanValueTransNull. This method, or IsNull on the column, is
            /// the only way to tell a missing flag from a stored false.
            /// </summary>
            public bool IsDefaultBooleanValueTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIADefValBoolColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DefaultBooleanValueTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Default Boolean Value'.
            ///</summary>
            public bool DefaultBooleanValueTrans {
                get {
                    // DBNull reads as false, the same as a stored false. Any other value goes
                    // through BxCoreUtility.BoolParse.
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIADefValBoolColumn)) return false;
                    else return global::BelvoTor.BxCoreUtility.BoolParse(this.T_TORDENIADefValBool);
                }
                set {
                    // Stored as the string from BxCoreUtility.BoolToString, which has to fit the
                    // column's one-character limit or the assignment throws.
                    this.T_TORDENIADefValBool = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsDefaultNumericValueTransNull() {
                return this.IsT_TORDENIADefValNumNull();
            }

            public bool IsDefaultNumericValueTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIADefValNumColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DefaultNumericValueTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Default Numeric Value'.
            ///</summary>
            public decimal DefaultNumericValueTrans {
                get {
                    // DBNull reads as 0, which cannot be told apart from a stored 0; use
                    // IsDefaultNumericValueTransNull for that. FailPercentageTrans and
                    // PassPercentageTrans behave the same way.
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIADefValNumColumn)) return ((decimal)(0));
                    else return this.T_TORDENIADefValNum;
                }
                set {
                    this.T_TORDENIADefValNum = value;
                }
            }

            public bool IsDefaultStringValueTransNull() {
                return this.IsT_TORDENIADefValStrNull();
            }

            public bool IsDefaultStringValueTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIADefValStrColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DefaultStringValueTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Default String Value'.
            ///</summary>
            public string DefaultStringValueTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIADefValStrColumn)) return null;
                    else return this.T_TORDENIADefValStr;
                }
                set {
                    this.T_TORDENIADefValStr = value;
                }
            }
            
            public bool IsDocEntryTransNull() {
                return this.IsT_TORDENIADocEntryNull();
            }

            public bool IsDocEntryTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIADocEntryColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.DocEntryTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Doc Entry'.
            ///</summary>
            public int DocEntryTrans {
                get {
                    // Same NULL_Int sentinel as DecimalsTrans.
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIADocEntryColumn)) return global::BelvoTor.BxCoreUtility.NULL_Int;
                    else return this.T_TORDENIADocEntry;
                }
                set {
                    this.T_TORDENIADocEntry = value;
                }
            }
            
            public bool IsFailPercentageTransNull() {
                return this.IsT_TORDENIAFailPerctNull();
            }

            public bool IsFailPercentageTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAFailPerctColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.FailPercentageTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Fail Percentage'.
            ///</summary>
            public decimal FailPercentageTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAFailPerctColumn)) return ((decimal)(0));
                    else return this.T_TORDENIAFailPerct;
                }
                set {
                    this.T_TORDENIAFailPerct = value;
                }
            }
            
            /// <summary>
            /// As with the other flag columns, there is no ...TransNull method. DBNull and a stored
            /// false both read as false through HeaderPassFailTrans.
            /// </summary>
            public bool IsHeaderPassFailTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAHdPassFailColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.HeaderPassFailTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Header Pass Fail'.
            ///</summary>
            public bool HeaderPassFailTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAHdPassFailColumn)) return false;
                    else return global::BelvoTor.BxCoreUtility.BoolParse(this.T_TORDENIAHdPassFail);
                }
                set {
                    this.T_TORDENIAHdPassFail = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsHeaderSupervisorTransNull() {
                return this.IsT_TORDENIAHdSprvsrNull();
            }


            public bool IsHeaderSupervisorTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAHdSprvsrColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.HeaderSupervisorTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Header Supervisor'.
            ///</summary>
            public string HeaderSupervisorTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAHdSprvsrColumn)) return null;
                    else return this.T_TORDENIAHdSprvsr;
                }
                set {
                    this.T_TORDENIAHdSprvsr = value;
                }
            }
            
            public bool IsItemCodeTransNull() {
                return this.IsT_TORDENIAItemCodeNull();
            }

            public bool IsItemCodeTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAItemCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ItemCodeTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Item Code'.
            ///</summary>
            public string ItemCodeTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAItemCodeColumn)) return null;
                    else return this.T_TORDENIAItemCode;
                }
                set {
                    this.T_TORDENIAItemCode = value;
                }
            }
            
            public bool IsLineIdTransNull() {
                return this.IsT_TORDENIALineIdNull();
            }

            public bool IsLineIdTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIALineIdColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.LineIdTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Line Id'.
            ///</summary>
            public int LineIdTrans {
                get {
                    // LineId, NumberOfFail, NumberOfPass and NumberOfReadings use the same
                    // NULL_Int sentinel for DBNull.
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIALineIdColumn)) return global::BelvoTor.BxCoreUtility.NULL_Int;
                    else return this.T_TORDENIALineId;
                }
                set {
                    this.T_TORDENIALineId = value;
                }
            }
            
            public bool IsNumberOfFailTransNull() {
                return this.IsT_TORDENIANoOfFailNull();
            }


            public bool IsNumberOfFailTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfFailColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.NumberOfFailTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Number Of Fail'.
            ///</summary>
            public int NumberOfFailTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfFailColumn)) return global::BelvoTor.BxCoreUtility.NULL_Int;
                    else return this.T_TORDENIANoOfFail;
                }
                set {
                    this.T_TORDENIANoOfFail = value;
                }
            }
            
            public bool IsNumberOfPassTransNull() {
                return this.IsT_TORDENIANoOfPassNull();
            }

            public bool IsNumberOfPassTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfPassColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.NumberOfPassTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Number Of Pass'.
            ///</summary>
            public int NumberOfPassTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfPassColumn)) return global::BelvoTor.BxCoreUtility.NULL_Int;
                    else return this.T_TORDENIANoOfPass;
                }
                set {
                    this.T_TORDENIANoOfPass = value;
                }
            }

            public bool IsNumberOfReadingsTransNull() {
                return this.IsT_TORDENIANoOfReadsNull();
            }


            public bool IsNumberOfReadingsTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfReadsColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.NumberOfReadingsTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Number Of Readings'.
            ///</summary>
            public int NumberOfReadingsTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfReadsColumn)) return global::BelvoTor.BxCoreUtility.NULL_Int;
                    else return this.T_TORDENIANoOfReads;
                }
                set {
                    this.T_TORDENIANoOfReads = value;
                }
            }
            
            public bool IsParameterCodeTransNull() {
                return this.IsT_TORDENIAParamCodeNull();
            }

            public bool IsParameterCodeTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAParamCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ParameterCodeTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            
            public string ParameterCodeTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAParamCodeColumn)) return null;
                    else return this.T_TORDENIAParamCode;
                }
                set {
                    this.T_TORDENIAParamCode = value;
                }
            }
            
            public bool IsParameterNameTransNull() {
                return this.IsT_TORDENIAParamNameNull();
            }


            public bool IsParameterNameTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAParamNameColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ParameterNameTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            
            public string ParameterNameTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAParamNameColumn)) return null;
                    else return this.T_TORDENIAParamName;
                }
                set {
                    this.T_TORDENIAParamName = value;
                }
            }
            
            /// <summary>
            /// Passed has no ...TransNull method either. Through PassedTrans, DBNull and a stored
            /// false both read as false.
            /// </summary>
            public bool IsPassedTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAPassFailColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.PassedTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Passed'.
            ///</summary>
            public bool PassedTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAPassFailColumn)) return false;
                    else return global::BelvoTor.BxCoreUtility.BoolParse(this.T_TORDENIAPassFail);
                }
                set {
                    this.T_TORDENIAPassFail = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsPassPercentageTransNull() {
                return this.IsT_TORDENIAPassPerctNull();
            }

            public bool IsPassPercentageTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAPassPerctColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.PassPercentageTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Pass Percentage'.
            ///</summary>
            public decimal PassPercentageTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAPassPerctColumn)) return ((decimal)(0));
                    else return this.T_TORDENIAPassPerct;
                }
                set {
                    this.T_TORDENIAPassPerct = value;
                }
            }

            public bool IsQualityStatusTransNull() {
                return this.IsT_TORDENIAQualStatNull();
            }

            public bool IsQualityStatusTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAQualStatColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.QualityStatusTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string QualityStatusTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIAQualStatColumn)) return null;
                    else return this.T_TORDENIAQualStat;
                }
                set {
                    this.T_TORDENIAQualStat = value;
                }
            }
            
            public bool IsRemarkTransNull() {
                return this.IsT_TORDENIARemarkNull();
            }

            public bool IsRemarkTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIARemarkColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.RemarkTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Remark'.
            ///</summary>
            public string RemarkTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIARemarkColumn)) return null;
                    else return this.T_TORDENIARemark;
                }
                set {
                    this.T_TORDENIARemark = value;
                }
            }
            
            public bool IsResultTransNull() {
                return this.IsT_PMXQCResultNull();
            }


            public bool IsResultTransEmpty() {
                try {
                    // Goes through T_PMXQCResultColumn, the field whose DataColumn is named
                    // "T_TORDENIAQCResult".
                    return this.IsNull(this.tableTestResultDetails.T_PMXQCResultColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ResultTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Result'.
            ///</summary>
            public string ResultTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_PMXQCResultColumn)) return null;
                    else return this.T_PMXQCResult;
                }
                set {
                    this.T_PMXQCResult = value;
                }
            }
            
            public bool IsResultCategoryTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIAResCatColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ResultCategoryTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the Result Category'.
            ///</summary>
            public QCResultCategoriesEnum ResultCategoryTrans {
                // Unlike the other getters, this one reads the column without a DBNull check, so a
                // null column goes straight to the typed property. Call IsResultCategoryTransEmpty
                // first when the value may be missing, since that method tests IsNull before
                // reading.
                get {
                    return QCResultCategories.ToEnum((string)this.T_TORDENIAResCat);
                }
                set {
                    // Stored as the string from QCResultCategories.ToString, which must fit the
                    // column's 100-character limit.
                    this.T_TORDENIAResCat = QCResultCategories.ToString(value);
                }
            }
            
            public bool IsTemplateCodeTransNull() {
                return this.IsT_TORDENIATemplCodeNull();
            }


            public bool IsTemplateCodeTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIATemplCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.TemplateCodeTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            
            public string TemplateCodeTrans {
                get {
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIATemplCodeColumn)) return null;
                    else return this.T_TORDENIATemplCode;
                }
                set {
                    this.T_TORDENIATemplCode = value;
                }
            }
            
            public bool IsTransactionDateTransNull() {
                return this.IsT_TORDENIATransDateNull();
            }


            public bool IsTransactionDateTransEmpty() {
                try {
                    return this.IsNull(this.tableTestResultDetails.T_TORDENIATransDateColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.TransactionDateTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            
            public System.DateTime TransactionDateTrans {
                get {
                    // DBNull maps to BxCoreUtility.NULL_Date. Compare against that constant, or
                    // use IsTransactionDateTransNull, to detect a missing date.
                    if (this.IsNull(this.tableTestResultDetails.T_TORDENIATransDateColumn)) return global::BelvoTor.BxCoreUtility.NULL_Date;
                    else return this.T_TORDENIATransDate;
                }
                set {
                    this.T_TORDENIATransDate = value;
                }
            }
            
            public bool IsTransactionTimeTransNull() {
                return this.IsT_TORDENIATransTimeNull();
            }
        }
    }
}

#pragma warning restore 1591
