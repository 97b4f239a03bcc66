namespace RennoVo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestEventsDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, so the cast to the typed
                // table holds. The copy owns new DataColumn objects, so its cached column fields
                // still point at this table's columns until InitVars runs.
                SoldaRen.TestEventsDataTable cln = ((SoldaRen.TestEventsDataTable)(base.Clone()));
                // Without this call the clone's typed accessors would read and write this table's
                // columns instead of its own.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Clone and Copy on the base table create their empty copy through this method, so
                // they return this typed table rather than a plain DataTable.
                return new TestEventsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Fields are bound by the column name string, not the field name. Each string must
                // equal the name used in InitClass, or the field is left null after Clone or
                // deserialization.
                this.columnU_TORDENIABatNr = base.Columns["U_TORDENIABatNr"];
                this.columnCanceled = base.Columns["Canceled"];
                this.columnU_TORDENIACpUsr = base.Columns["U_TORDENIACpUsr"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateTime = base.Columns["CreateTime"];
                this.columnDataSource = base.Columns["DataSource"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnDocNum = base.Columns["DocNum"];
                this.columnU_TORDENIADocTy = base.Columns["U_TORDENIADocTy"];
                this.columnHandwrtten = base.Columns["Handwrtten"];
                this.columnInstance = base.Columns["Instance"];
                this.columnU_TORDENIAItmCd = base.Columns["U_TORDENIAItmCd"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnObject = base.Columns["Object"];
                this.columnU_TORDENIAPasFl = base.Columns["U_TORDENIAPasFl"];
                this.columnPeriod = base.Columns["Period"];
                // The field name and the column name differ here. The binding rests on the string
                // "U_TORDENIAQStCd", which must stay equal to the name in InitClass.
                this.columnU_PMXQStCd = base.Columns["U_TORDENIAQStCd"];
                this.columnU_TORDENIARsnCd = base.Columns["U_TORDENIARsnCd"];
                this.columnU_TORDENIARmrks = base.Columns["U_TORDENIARmrks"];
                this.columnU_TORDENIADocEn = base.Columns["U_TORDENIADocEn"];
                this.columnSeries = base.Columns["Series"];
                this.columnStatus = base.Columns["Status"];
                this.columnU_TORDENIASupvr = base.Columns["U_TORDENIASupvr"];
                this.columnTransfered = base.Columns["Transfered"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUserSign = base.Columns["UserSign"];

                // This runs last, so InitVarsBxx can rely on every column field set above.
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // Columns are added in this order, which fixes their ordinal positions and the
                // order ItemArray uses.
                this.columnU_TORDENIABatNr = new global::System.Data.DataColumn("U_TORDENIABatNr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIABatNr);
                this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceled);
                this.columnU_TORDENIACpUsr = new global::System.Data.DataColumn("U_TORDENIACpUsr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIACpUsr);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                // CreateTime is stored as short. CreateTimeSBO widens it to int for BxTime and
                // writes it back through SBOInternalFormatShortInteger.
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnDocNum = new global::System.Data.DataColumn("DocNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocNum);
                this.columnU_TORDENIADocTy = new global::System.Data.DataColumn("U_TORDENIADocTy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADocTy);
                this.columnHandwrtten = new global::System.Data.DataColumn("Handwrtten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHandwrtten);
                this.columnInstance = new global::System.Data.DataColumn("Instance", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstance);
                this.columnU_TORDENIAItmCd = new global::System.Data.DataColumn("U_TORDENIAItmCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAItmCd);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnU_TORDENIAPasFl = new global::System.Data.DataColumn("U_TORDENIAPasFl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAPasFl);
                this.columnPeriod = new global::System.Data.DataColumn("Period", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriod);
                this.columnU_PMXQStCd = new global::System.Data.DataColumn("U_TORDENIAQStCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXQStCd);
                this.columnU_TORDENIARsnCd = new global::System.Data.DataColumn("U_TORDENIARsnCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIARsnCd);
                this.columnU_TORDENIARmrks = new global::System.Data.DataColumn("U_TORDENIARmrks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIARmrks);
                this.columnU_TORDENIADocEn = new global::System.Data.DataColumn("U_TORDENIADocEn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADocEn);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnU_TORDENIASupvr = new global::System.Data.DataColumn("U_TORDENIASupvr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIASupvr);
                this.columnTransfered = new global::System.Data.DataColumn("Transfered", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransfered);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                this.columnU_TORDENIABatNr.Caption = "Batch Number";
                // MaxLength is enforced on assignment. For example, a 101-character batch number
                // makes the column throw ArgumentException.
                this.columnU_TORDENIABatNr.MaxLength = 100;
                // Columns with AllowDBNull false get no default value here. A row added with
                // DBNull in Canceled, DocNum, Handwrtten, Instance, U_TORDENIAPasFl, Period,
                // Series, Status or Transfered throws NoNullAllowedException.
                this.columnCanceled.AllowDBNull = false;
                // Single-character flag columns (Canceled, DataSource, Handwrtten,
                // U_TORDENIAPasFl, Status, Transfered) accept at most one character, so the bool
                // properties rely on BoolToString producing one-character text.
                this.columnCanceled.MaxLength = 1;
                this.columnU_TORDENIACpUsr.Caption = "Captured By User";
                this.columnU_TORDENIACpUsr.MaxLength = 50;
                this.columnCreateDate.Caption = "Create Date";
                this.columnCreateTime.Caption = "Create Time";
                this.columnDataSource.Caption = "Data Source";
                this.columnDataSource.MaxLength = 1;
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnDocNum.AllowDBNull = false;
                this.columnU_TORDENIADocTy.Caption = "Document Type";
                this.columnHandwrtten.AllowDBNull = false;
                this.columnHandwrtten.Caption = "Handwritten";
                this.columnHandwrtten.MaxLength = 1;
                this.columnInstance.AllowDBNull = false;
                this.columnU_TORDENIAItmCd.Caption = "Item Code";
                this.columnU_TORDENIAItmCd.MaxLength = 50;
                this.columnObject.MaxLength = 20;
                this.columnU_TORDENIAPasFl.AllowDBNull = false;
                this.columnU_TORDENIAPasFl.Caption = "Passed";
                this.columnU_TORDENIAPasFl.MaxLength = 1;
                this.columnPeriod.AllowDBNull = false;
                this.columnU_PMXQStCd.Caption = "Quality Status Code";
                this.columnU_PMXQStCd.MaxLength = 50;
                this.columnU_TORDENIARsnCd.Caption = "Reason Code";
                this.columnU_TORDENIARsnCd.MaxLength = 50;
                this.columnU_TORDENIARmrks.Caption = "Remark";
                this.columnU_TORDENIADocEn.Caption = "SAP Doc Entry";
                this.columnSeries.AllowDBNull = false;
                this.columnStatus.AllowDBNull = false;
                this.columnStatus.MaxLength = 1;
                this.columnU_TORDENIASupvr.Caption = "Supervisor User";
                this.columnU_TORDENIASupvr.MaxLength = 50;
                this.columnTransfered.AllowDBNull = false;
                this.columnTransfered.Caption = "Transferred";
                this.columnTransfered.MaxLength = 1;
                this.columnUpdateDate.Caption = "Update Date";

                // This runs after all columns exist and their constraints are set, so InitClassBxx
                // sees the finished schema.
                InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRow NewTestEventsRow() {
                // NewRow calls NewRowFromBuilder, so the cast always holds. The row is detached
                // until it is passed to Rows.Add.
                return ((TestEventsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The base table calls this for every new row, which makes every row of this table
                // a TestEventsRow.
                return new TestEventsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // The base table uses this type when it allocates typed row arrays.
                return typeof(TestEventsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handlers are raised before the typed event. The cast holds because every
                // row of this table is a TestEventsRow.
                base.OnRowChanged(e);
                if ((this.TestEventsRowChanged != null)) {
                    this.TestEventsRowChanged(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // A handler that throws here cancels the pending change in the base DataTable.
                base.OnRowChanging(e);
                if ((this.TestEventsRowChanging != null)) {
                    this.TestEventsRowChanging(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The row is now Deleted, so reading current values from e.Row throws
                // DeletedRowInaccessibleException.
                base.OnRowDeleted(e);
                if ((this.TestEventsRowDeleted != null)) {
                    this.TestEventsRowDeleted(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before the row state becomes Deleted, so handlers can still read current
                // values.
                base.OnRowDeleting(e);
                if ((this.TestEventsRowDeleting != null)) {
                    this.TestEventsRowDeleting(this, new TestEventsRowChangeEvent(((TestEventsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestEventsRow(TestEventsRow row) {
                // DataRowCollection.Remove deletes the row and accepts the change at once. No
                // pending delete is left for a data adapter to send to the database; use Delete on
                // the row for that.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset instance supplies the namespace and the serializable schema, so
                // the result does not depend on any existing dataset's state.
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // The schema-namespace wildcard may occur zero or more times, allowing inline
                // schema content before the data.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // At least one element from the diffgram namespace is required, which is the
                // format DataSet uses to serialize rows with their change state.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attributes tie the XML type to this dataset's namespace and to the name
                // TestEventsDataTable.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TestEventsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A schema for this dataset's target namespace may already be in xs. Equal-length
                // copies are compared byte by byte, and when the walk reaches the end of s1 the
                // schema counts as already present: type is returned and xs is left unchanged.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate schema, so it is truncated before
                            // each write. Otherwise bytes from the previous candidate would stay
                            // in it and the lengths would never match.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length cannot match, so the byte walk is
                            // skipped for them.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty. Both ReadByte calls advance their
                                // streams, and the loop stops at the first unequal pair or at the
                                // end of s1.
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
                        // The streams are closed whether the comparison returns early, falls
                        // through, or throws.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when xs has no schema for the target namespace, or no stored
                // copy matched the serialized form. Adding dsSchema here lets the type returned
                // above resolve its elements.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestEventsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            /// <summary>
            /// Set once in the constructor. Every column lookup in this row goes through this typed
            /// table.
            /// </summary>
            private TestEventsDataTable tableTestEvents;
            
            /// <summary>
            /// Reads always return null and assignments are discarded. No column backs this
            /// property.
            /// </summary>
            public string Code {
                get {
                    return null;
                }
                set {
                }
            }
            
            /// <summary>
            /// Reads always return null and assignments are discarded. No column backs this
            /// property.
            /// </summary>
            public string Name {
                get {
                    return null;
                }
                set {
                }
            }

            public bool IsBatchNumberNull() {
                return this.IsU_TORDENIABatNrNull();
            }
            
            public bool IsBatchNumberEmpty() {
                // The IsNull test short-circuits first, so IsEmpty runs only on a stored value. A
                // StrongTypingException from the typed read is reported as empty instead of
                // propagating.
                try {
                    // Rows with the column null, or with a value IsEmpty rejects, both count as
                    // empty.
                    return this.IsNull(this.tableTestEvents.U_TORDENIABatNrColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BatchNumber);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Returns null for DBNull instead of letting the typed U_TORDENIABatNr getter throw
            /// StrongTypingException.
            /// </summary>
            public string BatchNumber {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIABatNrColumn))
                        return null;
                    else
                        return this.U_TORDENIABatNr;
                }
                set {
                    this.U_TORDENIABatNr = value;
                }
            }

            public bool IsCanceledSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.CanceledColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CanceledSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// A null column reads as false, so a null value and a stored false look the same here.
            /// Use IsCanceledSBOEmpty or IsNull on CanceledColumn to tell them apart.
            /// </summary>
            public bool CanceledSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.CanceledColumn))
                        return false;
                    else
                        return BelvoTor.BxCoreUtility.BoolParse(this.Canceled);
                }
                set {
                    // The stored text comes from BoolToString, and the getter parses it back with
                    // BoolParse, so both must agree on the flag format.
                    this.Canceled = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsCapturedByUserNull() {
                return this.IsU_TORDENIACpUsrNull();
            }
            
            public bool IsCapturedByUserEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIACpUsrColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CapturedByUser);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string CapturedByUser {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIACpUsrColumn))
                        return null;
                    else
                        return this.U_TORDENIACpUsr;
                }
                set {
                    this.U_TORDENIACpUsr = value;
                }
            }

            public bool IsCreateDateSBONull() {
                return this.IsCreateDateNull();
            }
            
            public bool IsCreateDateSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.CreateDateColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CreateDateSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// DBNull maps to the sentinel BxCoreUtility.NULL_Date rather than an exception.
            /// Callers compare against that sentinel, or use IsCreateDateSBONull.
            /// </summary>
            public System.DateTime CreateDateSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.CreateDateColumn))
                        return BelvoTor.BxCoreUtility.NULL_Date;
                    else
                        return this.CreateDate;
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
                    return this.IsNull(this.tableTestEvents.CreateTimeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CreateTimeSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public BelvoTor.BxTime CreateTimeSBO {
                // A null CreateTime yields a default-constructed BxTime rather than null.
                // IsCreateTimeSBONull tells that case apart from a stored value.
                get {
                    if (this.IsNull(this.tableTestEvents.CreateTimeColumn)) {
                        // A fresh BxTime is returned on each read, so changes to it do not reach
                        // the row until it is assigned back.
                        return new BelvoTor.BxTime();
                    }
                    else
                        return new BelvoTor.BxTime((int) this.CreateTime);
                }
                set {
                    // This takes the short form from value, so the stored column never holds the
                    // int that the getter builds from it.
                    this.CreateTime = value.SBOInternalFormatShortInteger;
                }
            }

            public bool IsDataSourceSBONull() {
                return this.IsDataSourceNull();
            }
            
            public bool IsDataSourceSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.DataSourceColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DataSourceSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string DataSourceSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.DataSourceColumn))
                        return null;
                    else
                        return this.DataSource;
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
                    return this.IsNull(this.tableTestEvents.DocEntryColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocEntrySBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// DBNull maps to the sentinel BxCoreUtility.NULL_Int. A stored value equal to that
            /// sentinel cannot be told apart from null through this getter.
            /// </summary>
            public int DocEntrySBO {
                get {
                    if (this.IsNull(this.tableTestEvents.DocEntryColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.DocEntry;
                }
                set {
                    this.DocEntry = value;
                }
            }

            public bool IsDocNumSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.DocNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocNumSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// DocNum does not allow DBNull, so the NULL_Int branch is reached only for a detached
            /// row or a new row not yet filled.
            /// </summary>
            public int DocNumSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.DocNumColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.DocNum;
                }
                set {
                    this.DocNum = value;
                }
            }

            public bool IsDocumentTypeNull() {
                return this.IsU_TORDENIADocTyNull();
            }
            
            public bool IsDocumentTypeEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIADocTyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocumentType);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// DBNull becomes NULL_Int. IsDocumentTypeNull checks the stored column directly.
            /// </summary>
            public int DocumentType {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIADocTyColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.U_TORDENIADocTy;
                }
                set {
                    this.U_TORDENIADocTy = value;
                }
            }

            public bool IsHandwrittenSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.HandwrttenColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.HandwrittenSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Null reads as false, as with the other flag properties. IsHandwrittenSBOEmpty
            /// separates the two cases.
            /// </summary>
            public bool HandwrittenSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.HandwrttenColumn))
                        return false;
                    else
                        return BelvoTor.BxCoreUtility.BoolParse(this.Handwrtten);
                }
                set {
                    this.Handwrtten = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsInstanceSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.InstanceColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.InstanceSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public int InstanceSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.InstanceColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.Instance;
                }
                set {
                    this.Instance = value;
                }
            }

            public bool IsItemCodeNull() {
                return this.IsU_TORDENIAItmCdNull();
            }
            
            public bool IsItemCodeEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIAItmCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ItemCode);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string ItemCode {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIAItmCdColumn))
                        return null;
                    else
                        return this.U_TORDENIAItmCd;
                }
                set {
                    this.U_TORDENIAItmCd = value;
                }
            }

            public bool IsLogInstSBONull() {
                return this.IsLogInstNull();
            }
            
            public bool IsLogInstSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.LogInstColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LogInstSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public int LogInstSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.LogInstColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.LogInst;
                }
                set {
                    this.LogInst = value;
                }
            }

            public bool IsObjectSBONull() {
                return this.IsObjectNull();
            }
            
            public bool IsObjectSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.ObjectColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ObjectSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string ObjectSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.ObjectColumn))
                        return null;
                    else
                        return this.Object;
                }
                set {
                    this.Object = value;
                }
            }

            public bool IsPassedEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIAPasFlColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Passed);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// A row cannot be added with U_TORDENIAPasFl null, so false from this getter normally
            /// means a stored false flag.
            /// </summary>
            public bool Passed {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIAPasFlColumn))
                        return false;
                    else
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAPasFl);
                }
                set {
                    this.U_TORDENIAPasFl = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsPeriodSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.PeriodColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.PeriodSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public int PeriodSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.PeriodColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.Period;
                }
                set {
                    this.Period = value;
                }
            }

            public bool IsQualityStatusCodeNull() {
                return this.IsU_PMXQStCdNull();
            }
            
            public bool IsQualityStatusCodeEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_PMXQStCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.QualityStatusCode);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string QualityStatusCode {
                get {
                    if (this.IsNull(this.tableTestEvents.U_PMXQStCdColumn))
                        return null;
                    else
                        return this.U_PMXQStCd;
                }
                set {
                    this.U_PMXQStCd = value;
                }
            }

            public bool IsReasonCodeNull() {
                return this.IsU_TORDENIARsnCdNull();
            }
            
            public bool IsReasonCodeEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIARsnCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ReasonCode);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string ReasonCode {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIARsnCdColumn))
                        return null;
                    else
                        return this.U_TORDENIARsnCd;
                }
                set {
                    this.U_TORDENIARsnCd = value;
                }
            }

            public bool IsRemarkNull() {
                return this.IsU_TORDENIARmrksNull();
            }
            
            public bool IsRemarkEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIARmrksColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Remark);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string Remark {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIARmrksColumn))
                        return null;
                    else
                        return this.U_TORDENIARmrks;
                }
                set {
                    this.U_TORDENIARmrks = value;
                }
            }

            public bool IsSAPDocEntryNull() {
                return this.IsU_TORDENIADocEnNull();
            }
            
            public bool IsSAPDocEntryEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIADocEnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SAPDocEntry);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// U_TORDENIADocEn allows DBNull, so an unset value reads as NULL_Int here.
            /// </summary>
            public int SAPDocEntry {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIADocEnColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.U_TORDENIADocEn;
                }
                set {
                    this.U_TORDENIADocEn = value;
                }
            }

            public bool IsSeriesSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.SeriesColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SeriesSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public int SeriesSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.SeriesColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.Series;
                }
                set {
                    this.Series = value;
                }
            }

            public bool IsStatusSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.StatusColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.StatusSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Status is read as a flag. Null and a stored false both give false.
            /// </summary>
            public bool StatusSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.StatusColumn))
                        return false;
                    else
                        return BelvoTor.BxCoreUtility.BoolParse(this.Status);
                }
                set {
                    this.Status = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsSupervisorUserNull() {
                return this.IsU_TORDENIASupvrNull();
            }
            
            public bool IsSupervisorUserEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.U_TORDENIASupvrColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SupervisorUser);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string SupervisorUser {
                get {
                    if (this.IsNull(this.tableTestEvents.U_TORDENIASupvrColumn))
                        return null;
                    else
                        return this.U_TORDENIASupvr;
                }
                set {
                    this.U_TORDENIASupvr = value;
                }
            }

            public bool IsTransferredSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.TransferedColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TransferredSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// The column is spelled Transfered and the property TransferredSBO. Both names are
            /// kept as they stand, since the column name must match the data source.
            /// </summary>
            public bool TransferredSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.TransferedColumn))
                        return false;
                    else
                        return BelvoTor.BxCoreUtility.BoolParse(this.Transfered);
                }
                set {
                    this.Transfered = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsUpdateDateSBONull() {
                return this.IsUpdateDateNull();
            }
            
            public bool IsUpdateDateSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.UpdateDateColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UpdateDateSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// DBNull maps to NULL_Date, as with CreateDateSBO.
            /// </summary>
            public System.DateTime UpdateDateSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.UpdateDateColumn))
                        return BelvoTor.BxCoreUtility.NULL_Date;
                    else
                        return this.UpdateDate;
                }
                set {
                    this.UpdateDate = value;
                }
            }

            public bool IsUserSignSBONull() {
                return this.IsUserSignNull();
            }
            
            public bool IsUserSignSBOEmpty() {
                try {
                    return this.IsNull(this.tableTestEvents.UserSignColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UserSignSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public int UserSignSBO {
                get {
                    if (this.IsNull(this.tableTestEvents.UserSignColumn))
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    else
                        return this.UserSign;
                }
                set {
                    this.UserSign = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestEventsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows are created only through NewRowFromBuilder on TestEventsDataTable, so this
                // cast holds for every row of this type.
                this.tableTestEvents = ((TestEventsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIABatNr {
                // A DBNull value fails the string cast, and the InvalidCastException is rethrown
                // as StrongTypingException with the original as inner exception. BatchNumber
                // checks IsNull first to avoid this.
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_TORDENIABatNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABatNr\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIABatNrColumn] = value;
                }
            }
        }
    }
}
