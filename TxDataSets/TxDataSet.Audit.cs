/*
 * Defines the Audit table of the typed TxDataSet. AuditDataTable builds a schema of string,
 * DateTime and short columns keyed by Code in InitClass, and AuditRow exposes properties that read
 * and write those columns. Rows come from NewRow through NewRowFromBuilder, so every row is an
 * AuditRow that keeps a reference to its table and reaches cell values through the column fields
 * the table caches. Those fields are set either by InitClass, which creates the columns, or by
 * InitVars, which rebinds them by name after Clone. Base row-change hooks are relayed as typed
 * Audit events, and GetTypedTableSchema describes the table for XML schema export.
 */
#pragma warning disable 1591

namespace TxDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        
        public partial class AuditDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            
            /// <summary>
            /// Each column accessor returns the field cached by InitClass or InitVars, not a lookup
            /// in Columns, so it returns null until one of those has run; on a clone it refers to
            /// the clone's own column once InitVars has rebound it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDateColumn {
                get {
                    return this.columnU_BXPDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPMsgColumn {
                get {
                    return this.columnU_BXPMsg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPMsgTaColumn {
                get {
                    return this.columnU_BXPMsgTa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPMsgTyColumn {
                get {
                    return this.columnU_BXPMsgTy;
                }
            }
            
            /// <summary>
            /// The column behind this accessor is limited to one character and rejects DBNull, as
            /// set in InitClass; AuditRow.RowType converts it to and from VVLogTypeEnum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPRowTyColumn {
                get {
                    return this.columnU_BXPRowTy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPSeqNoColumn {
                get {
                    return this.columnU_BXPSeqNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPSrcColumn {
                get {
                    return this.columnU_BXPSrc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPStackColumn {
                get {
                    return this.columnU_BXPStack;
                }
            }
            
            /// <summary>
            /// This column holds a short, not a DateTime; AuditRow.Time wraps the stored value in a
            /// BxTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTimeColumn {
                get {
                    return this.columnU_BXPTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTrxIDColumn {
                get {
                    return this.columnU_BXPTrxID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTrxInColumn {
                get {
                    return this.columnU_BXPTrxIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTrxNmColumn {
                get {
                    return this.columnU_BXPTrxNm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTrxTyColumn {
                get {
                    return this.columnU_BXPTrxTy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPUsrNmColumn {
                get {
                    return this.columnU_BXPUsrNm;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, including rows in the Deleted state, since the row
            /// collection keeps deleted rows until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access; the cast holds because NewRowFromBuilder makes every row an
            /// AuditRow, and an index outside 0 to Count-1 throws from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditRow this[int index] {
                get {
                    return ((AuditRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base handlers, with the row cast to AuditRow and
            /// the same DataRowAction; the other three events come from their own overrides in the
            /// same way.
            /// </summary>
            public event AuditRowChangeEventHandler AuditRowChanging;
            
            public event AuditRowChangeEventHandler AuditRowChanged;
            
            public event AuditRowChangeEventHandler AuditRowDeleting;
            
            public event AuditRowChangeEventHandler AuditRowDeleted;
            
            /// <summary>
            /// Attaches a row made by NewAuditRow; Rows.Add checks the table's constraints at this
            /// point, so a duplicate or null Code throws here and the row is not added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAuditRow(AuditRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates and attaches a row in one call; the parameter order must match the column
            /// order from InitClass because ItemArray assigns by position, for example the fifth
            /// value lands in U_BXPDate and the thirteenth, a short, in U_BXPTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditRow AddAuditRow(string Code, string Name, string U_BXPAONam, string U_BXPAOVer, System.DateTime U_BXPDate, string U_BXPMsg, string U_BXPMsgTa, string U_BXPMsgTy, string U_BXPRowTy, string U_BXPSeqNo, string U_BXPSrc, string U_BXPStack, short U_BXPTime, string U_BXPTrxID, string U_BXPTrxIn, string U_BXPTrxNm, string U_BXPTrxTy, string U_BXPUsrNm) {
                // NewRow goes through NewRowFromBuilder, which is why this cast to AuditRow
                // succeeds.
                AuditRow rowAuditRow = ((AuditRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPAONam,
                        U_BXPAOVer,
                        U_BXPDate,
                        U_BXPMsg,
                        U_BXPMsgTa,
                        U_BXPMsgTy,
                        U_BXPRowTy,
                        U_BXPSeqNo,
                        U_BXPSrc,
                        U_BXPStack,
                        U_BXPTime,
                        U_BXPTrxID,
                        U_BXPTrxIn,
                        U_BXPTrxNm,
                        U_BXPTrxTy,
                        U_BXPUsrNm};
                // Assigning ItemArray on the still detached row converts each value to its column
                // type and checks MaxLength, so for example a two-character U_BXPMsgTy is refused
                // before the row is ever added.
                rowAuditRow.ItemArray = columnValuesArray;
                // The unique key on Code and the AllowDBNull rules on Code, Name, U_BXPMsgTy and
                // U_BXPRowTy are enforced when the row joins the table, so those failures surface
                // from this call.
                this.Rows.Add(rowAuditRow);
                return rowAuditRow;
            }
            
            /// <summary>
            /// Searches the primary key that InitClass builds from Code; returns null when no row
            /// has that Code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditRow FindByCode(string Code) {
                return ((AuditRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema into a new instance obtained from CreateInstance,
                // so the cast to AuditDataTable holds.
                AuditDataTable cln = ((AuditDataTable)(base.Clone()));
                // Rebinds the cached column fields to the clone's own columns, so the clone's
                // column accessors and the properties of its rows read the clone's columns.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base.Clone and other base copies produce an AuditDataTable rather than a plain
            /// DataTable, which the cast in Clone relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AuditDataTable();
            }
            
            /// <summary>
            /// Looks each column up by the name InitClass gave it; a name that is not present
            /// leaves its field null, and InitVarsBxx runs last, after every field has been bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPAONam = base.Columns["U_BXPAONam"];
                this.columnU_BXPAOVer = base.Columns["U_BXPAOVer"];
                this.columnU_BXPDate = base.Columns["U_BXPDate"];
                this.columnU_BXPMsg = base.Columns["U_BXPMsg"];
                this.columnU_BXPMsgTa = base.Columns["U_BXPMsgTa"];
                this.columnU_BXPMsgTy = base.Columns["U_BXPMsgTy"];
                this.columnU_BXPRowTy = base.Columns["U_BXPRowTy"];
                this.columnU_BXPSeqNo = base.Columns["U_BXPSeqNo"];
                this.columnU_BXPSrc = base.Columns["U_BXPSrc"];
                this.columnU_BXPStack = base.Columns["U_BXPStack"];
                this.columnU_BXPTime = base.Columns["U_BXPTime"];
                this.columnU_BXPTrxID = base.Columns["U_BXPTrxID"];
                this.columnU_BXPTrxIn = base.Columns["U_BXPTrxIn"];
                this.columnU_BXPTrxNm = base.Columns["U_BXPTrxNm"];
                this.columnU_BXPTrxTy = base.Columns["U_BXPTrxTy"];
                this.columnU_BXPUsrNm = base.Columns["U_BXPUsrNm"];
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// Builds the schema in a fixed order, and AddAuditRow's positional ItemArray depends
            /// on that order; reordering these Add calls changes which parameter lands in which
            /// column. InitClassBxx runs only after every column and constraint exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPAONam = new global::System.Data.DataColumn("U_BXPAONam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPAONam);
                this.columnU_BXPAOVer = new global::System.Data.DataColumn("U_BXPAOVer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPAOVer);
                this.columnU_BXPDate = new global::System.Data.DataColumn("U_BXPDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDate);
                this.columnU_BXPMsg = new global::System.Data.DataColumn("U_BXPMsg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMsg);
                this.columnU_BXPMsgTa = new global::System.Data.DataColumn("U_BXPMsgTa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMsgTa);
                this.columnU_BXPMsgTy = new global::System.Data.DataColumn("U_BXPMsgTy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMsgTy);
                this.columnU_BXPRowTy = new global::System.Data.DataColumn("U_BXPRowTy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPRowTy);
                this.columnU_BXPSeqNo = new global::System.Data.DataColumn("U_BXPSeqNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPSeqNo);
                this.columnU_BXPSrc = new global::System.Data.DataColumn("U_BXPSrc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPSrc);
                this.columnU_BXPStack = new global::System.Data.DataColumn("U_BXPStack", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPStack);
                this.columnU_BXPTime = new global::System.Data.DataColumn("U_BXPTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPTime);
                this.columnU_BXPTrxID = new global::System.Data.DataColumn("U_BXPTrxID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPTrxID);
                this.columnU_BXPTrxIn = new global::System.Data.DataColumn("U_BXPTrxIn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPTrxIn);
                this.columnU_BXPTrxNm = new global::System.Data.DataColumn("U_BXPTrxNm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPTrxNm);
                this.columnU_BXPTrxTy = new global::System.Data.DataColumn("U_BXPTrxTy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPTrxTy);
                this.columnU_BXPUsrNm = new global::System.Data.DataColumn("U_BXPUsrNm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPUsrNm);
                // The constraint named Audit_1 becomes the table's primary key on Code because its
                // third argument is true; FindByCode searches this key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Audit_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Code and Name must hold a value on every row in the table, and Code may appear
                // only once.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                // String MaxLength limits are checked on assignment, so a value past the limit,
                // for example a 51-character Code, is refused.
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                // Captions are display labels only and do not affect storage or validation.
                this.columnU_BXPAONam.Caption = "Add On Name";
                this.columnU_BXPAONam.MaxLength = 100;
                this.columnU_BXPAOVer.Caption = "Add On Version";
                this.columnU_BXPAOVer.MaxLength = 100;
                this.columnU_BXPDate.Caption = "Date";
                this.columnU_BXPMsg.Caption = "Message";
                this.columnU_BXPMsgTa.Caption = "Message Table";
                this.columnU_BXPMsgTa.MaxLength = 100;
                // Message type and row type are mandatory single-character columns; AuditRow
                // exposes both through enum conversions instead of raw strings.
                this.columnU_BXPMsgTy.AllowDBNull = false;
                this.columnU_BXPMsgTy.Caption = "Message Type";
                this.columnU_BXPMsgTy.MaxLength = 1;
                this.columnU_BXPRowTy.AllowDBNull = false;
                this.columnU_BXPRowTy.Caption = "Row Type";
                this.columnU_BXPRowTy.MaxLength = 1;
                this.columnU_BXPSeqNo.Caption = "Sequence Number";
                this.columnU_BXPSeqNo.MaxLength = 50;
                this.columnU_BXPSrc.Caption = "Source Machine";
                this.columnU_BXPSrc.MaxLength = 100;
                // Columns given no MaxLength, such as this one, U_BXPMsg and U_BXPTrxIn, keep the
                // default of -1 and accept strings of any length.
                this.columnU_BXPStack.Caption = "Stack Trace";
                this.columnU_BXPTime.Caption = "Time";
                this.columnU_BXPTrxID.Caption = "TransactionID";
                this.columnU_BXPTrxID.MaxLength = 100;
                this.columnU_BXPTrxIn.Caption = "Transaction Input";
                this.columnU_BXPTrxNm.Caption = "Transaction Name";
                this.columnU_BXPTrxNm.MaxLength = 100;
                this.columnU_BXPTrxTy.Caption = "Transaction Type";
                this.columnU_BXPTrxTy.MaxLength = 100;
                this.columnU_BXPUsrNm.Caption = "User Name";
                this.columnU_BXPUsrNm.MaxLength = 100;
                this.InitClassBxx();
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema; it joins the table only through
            /// AddAuditRow, and until set its columns hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditRow NewAuditRow() {
                return ((AuditRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by the base NewRow, so every row built for this table is an AuditRow; the
            /// casts elsewhere in the table and row classes depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuditRow(builder);
            }

            /// <summary>
            /// Must stay in step with NewRowFromBuilder, since both tell the base table that its
            /// rows are AuditRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AuditRow);
            }

            /// <summary>
            /// Base handlers run first, then the typed event, which is raised only when it has
            /// subscribers; the handler gets the same row and action wrapped in
            /// AuditRowChangeEvent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AuditRowChanged != null)) {
                    this.AuditRowChanged(this, new AuditRowChangeEvent(((AuditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AuditRowChanging != null)) {
                    this.AuditRowChanging(this, new AuditRowChangeEvent(((AuditRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the row has been marked Deleted, so a handler that reads the row's
            /// current values gets a DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AuditRowDeleted != null)) {
                    this.AuditRowDeleted(this, new AuditRowChangeEvent(((AuditRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the deletion takes effect, so handlers still see the row's current
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AuditRowDeleting != null)) {
                    this.AuditRowDeleting(this, new AuditRowChangeEvent(((AuditRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of marking it
            /// Deleted as row.Delete would, so the row no longer shows up in GetChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAuditRow(AuditRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type for this table: a sequence allowing XML Schema content
            /// zero or more times, followed by at least one diffgram element, with fixed attributes
            /// that give the data set namespace and the table type name. It also adds the data
            /// set's own schema to xs when xs lacks it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh TxDataSet is created only to read its Namespace and its serializable
                // schema.
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue stands for an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AuditDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Before adding the data set schema, checks whether xs already holds one in the
                // same target namespace with matching serialized bytes, so repeated calls do not
                // add a second copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Each candidate schema in that namespace is written into s2 after
                        // clearing it, and is compared with s1 only when both lengths agree.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The empty loop reads both streams in step and stops at the first
                                // differing pair of bytes or when s1 is used up; reaching the end
                                // of s1 is taken as a match and returns without adding.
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
                        // Both streams are closed whether the search returns early or runs out of
                        // candidates.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema in this target namespace or none of its schemas
                // matched.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AuditRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {

            /// <summary>
            /// The owning table, captured once in the constructor; every property on the row goes
            /// through its column fields, so it depends on InitClass or InitVars having run on that
            /// table.
            /// </summary>
            private AuditDataTable tableAudit;

            /// <summary>
            /// Delegates to IsU_BXPAONamNull; each IsXxxNull method below follows the same pattern
            /// for its own column.
            /// </summary>
            public bool IsAddOnNameNull() {
                return this.IsU_BXPAONamNull();
            }

            /// <summary>
            /// True when the column is DBNull or when BxCoreUtility.IsEmpty reports the value
            /// empty; a StrongTypingException raised while reading is also answered with true, so
            /// an unreadable value counts as empty instead of throwing. Each IsXxxEmpty below works
            /// the same way on its column.
            /// </summary>
            public bool IsAddOnNameEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPAONamColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.AddOnName) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Unlike the internal U_BXPAONam accessor, which throws StrongTypingException on
            /// DBNull, this getter checks IsNull first and returns null.
            /// </summary>
            public string AddOnName {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPAONamColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPAONam;
                    }
                }
                set {
                    this.U_BXPAONam = value;
                }
            }
            
            public bool IsAddOnVersionNull() {
                return this.IsU_BXPAOVerNull();
            }

            public bool IsAddOnVersionEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPAOVerColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.AddOnVersion) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string AddOnVersion {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPAOVerColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPAOVer;
                    }
                }
                set {
                    this.U_BXPAOVer = value;
                }
            }
            
            public bool IsDateNull() {
                return this.IsU_BXPDateNull();
            }

            /// <summary>
            /// The empty test is applied to the Date property, which yields BxCoreUtility.NULL_Date
            /// when the column is DBNull.
            /// </summary>
            public bool IsDateEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPDateColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.Date) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Returns BxCoreUtility.NULL_Date instead of throwing on DBNull, so a caller that must
            /// tell a missing date from a stored one uses IsDateNull.
            /// </summary>
            public System.DateTime Date {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPDateColumn) == true)) {

                        return BelvoTor.BxCoreUtility.NULL_Date;
                    }
                    else {
                        return this.U_BXPDate;
                    }
                }
                set {
                    this.U_BXPDate = value;
                }
            }
            
            public bool IsMessageNull() {
                return this.IsU_BXPMsgNull();
            }

            public bool IsMessageEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPMsgColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.Message) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Message has no length limit; like the other string properties it returns null for
            /// DBNull rather than an empty string, and callers that treat both alike use
            /// IsMessageEmpty.
            /// </summary>
            public string Message {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPMsgColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPMsg;
                    }
                }
                set {
                    this.U_BXPMsg = value;
                }
            }
            
            public bool IsMessageTableNull() {
                return this.IsU_BXPMsgTaNull();
            }

            public bool IsMessageTableEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPMsgTaColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.MessageTable) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string MessageTable {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPMsgTaColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPMsgTa;
                    }
                }
                set {
                    this.U_BXPMsgTa = value;
                }
            }
            
            /// <summary>
            /// No IsMessageTypeNull exists, so this is the check to make before reading
            /// MessageType, whose getter has no DBNull guard; the IsNull test runs first, so a
            /// DBNull column returns true without calling MessageType.
            /// </summary>
            public bool IsMessageTypeEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPMsgTyColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.MessageType) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// The getter reads the internal U_BXPMsgTy directly, so on DBNull it throws
            /// StrongTypingException before any conversion; the setter stores the string from
            /// VVMessageType.ToString, which must fit the one-character MaxLength.
            /// </summary>
            public VVMessageTypeEnum MessageType {
                get {
                    return VVMessageType.ToEnum(this.U_BXPMsgTy);
                }
                set {
                    this.U_BXPMsgTy = VVMessageType.ToString(value);
                }
            }
            
            public bool IsRowTypeEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPRowTyColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.RowType) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Same shape as MessageType: no DBNull guard on read, and the converted string must be
            /// one character long to pass the column's MaxLength.
            /// </summary>
            public VVLogTypeEnum RowType {
                get {
                    return VVLogType.ToEnum(this.U_BXPRowTy);
                }
                set {
                    this.U_BXPRowTy = VVLogType.ToString(value);
                }
            }
            
            public bool IsSequenceNumberNull() {
                return this.IsU_BXPSeqNoNull();
            }

            public bool IsSequenceNumberEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPSeqNoColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.SequenceNumber) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// SequenceNumber is held as a string of up to 50 characters, not as a number.
            /// </summary>
            public string SequenceNumber {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPSeqNoColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPSeqNo;
                    }
                }
                set {
                    this.U_BXPSeqNo = value;
                }
            }

            public bool IsSourceMachineNull() {
                return this.IsU_BXPSrcNull();
            }

            public bool IsSourceMachineEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPSrcColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.SourceMachine) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// SourceMachine maps to U_BXPSrc, capped at 100 characters, and reads as null on
            /// DBNull.
            /// </summary>
            public string SourceMachine {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPSrcColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPSrc;
                    }
                }
                set {
                    this.U_BXPSrc = value;
                }
            }
            
            public bool IsStackTraceNull() {
                return this.IsU_BXPStackNull();
            }

            public bool IsStackTraceEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPStackColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.StackTrace) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// StackTrace maps to U_BXPStack, which has no MaxLength, so long text is stored whole.
            /// </summary>
            public string StackTrace {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPStackColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPStack;
                    }
                }
                set {
                    this.U_BXPStack = value;
                }
            }
            
            public bool IsTimeNull() {
                return this.IsU_BXPTimeNull();
            }

            /// <summary>
            /// The empty test is applied to the BxTime from Time, which is a default BxTime when
            /// the column is DBNull.
            /// </summary>
            public bool IsTimeEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPTimeColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.Time) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// The stored short is widened to int for the BxTime constructor, and DBNull yields a
            /// default BxTime rather than an exception; the setter stores
            /// value.SBOInternalFormatShortInteger, so the column keeps whatever short that
            /// property produces.
            /// </summary>
            public BelvoTor.BxTime Time {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPTimeColumn) == true)) {
                        return new BelvoTor.BxTime();
                    }
                    else {
                        return new BelvoTor.BxTime((int)this.U_BXPTime);
                    }
                }
                set {
                    this.U_BXPTime = value.SBOInternalFormatShortInteger;
                }
            }
            
            public bool IsTransactionIDNull() {
                return this.IsU_BXPTrxIDNull();
            }

            public bool IsTransactionIDEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPTrxIDColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.TransactionID) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// TransactionID is a string of up to 100 characters and reads as null on DBNull.
            /// </summary>
            public string TransactionID {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPTrxIDColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPTrxID;
                    }
                }
                set {
                    this.U_BXPTrxID = value;
                }
            }

            public bool IsTransactionInputNull() {
                return this.IsU_BXPTrxInNull();
            }

            public bool IsTransactionInputEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPTrxInColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.TransactionInput) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// TransactionInput has no MaxLength and accepts text of any length, unlike
            /// TransactionID, TransactionName and TransactionType, which are capped at 100.
            /// </summary>
            public string TransactionInput {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPTrxInColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPTrxIn;
                    }
                }
                set {
                    this.U_BXPTrxIn = value;
                }
            }
            
            public bool IsTransactionNameNull() {
                return this.IsU_BXPTrxNmNull();
            }

            public bool IsTransactionNameEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPTrxNmColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.TransactionName) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            public string TransactionName {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPTrxNmColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPTrxNm;
                    }
                }
                set {
                    this.U_BXPTrxNm = value;
                }
            }
            
            public bool IsTransactionTypeNull() {
                return this.IsU_BXPTrxTyNull();
            }

            public bool IsTransactionTypeEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPTrxTyColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.TransactionType) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// TransactionType is a plain string capped at 100 characters, unlike MessageType and
            /// RowType, which go through enum conversions.
            /// </summary>
            public string TransactionType {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPTrxTyColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPTrxTy;
                    }
                }
                set {
                    this.U_BXPTrxTy = value;
                }
            }
            
            public bool IsUserNameNull() {
                return this.IsU_BXPUsrNmNull();
            }

            public bool IsUserNameEmpty() {
                try {
                    return ((this.IsNull(this.tableAudit.U_BXPUsrNmColumn) == true) || (BelvoTor.BxCoreUtility.IsEmpty(this.UserName) == true));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// UserName follows the same null-on-DBNull pattern; a value longer than 100 characters
            /// is refused on assignment.
            /// </summary>
            public string UserName {
                get {
                    if ((this.IsNull(this.tableAudit.U_BXPUsrNmColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.U_BXPUsrNm;
                    }
                }
                set {
                    this.U_BXPUsrNm = value;
                }
            }
            
            /// <summary>
            /// Only the table's NewRowFromBuilder creates rows, so the builder comes from an
            /// AuditDataTable and the cast of Table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuditRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAudit = ((AuditDataTable)(this.Table));
            }

            /// <summary>
            /// Code and Name have no DBNull handling: on a detached row from NewAuditRow they hold
            /// DBNull until set, and reading them then throws InvalidCastException from the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableAudit.CodeColumn]));
                }
                set {
                    this[this.tableAudit.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAudit.NameColumn]));
                }
                set {
                    this[this.tableAudit.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull to string throws InvalidCastException, which is rethrown as
            /// StrongTypingException naming the column and table; the public AddOnName checks
            /// IsNull first to avoid it. Setting a value through the indexer on an attached row
            /// raises the table's row change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPAONam {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPAONamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPAONam\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPAONamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPAOVer {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPAOVerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPAOVer\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPAOVerColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to DateTime also throws InvalidCastException, which becomes the same
            /// kind of StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime U_BXPDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAudit.U_BXPDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDate\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPMsg {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPMsgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPMsg\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPMsgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPMsgTa {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPMsgTaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPMsgTa\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPMsgTaColumn] = value;
                }
            }

            /// <summary>
            /// Read by the MessageType getter; the StrongTypingException it throws is the kind that
            /// IsMessageTypeEmpty catches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPMsgTy {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPMsgTyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPMsgTy\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPMsgTyColumn] = value;
                }
            }
            
            /// <summary>
            /// Read by RowType with no DBNull guard; the column's AllowDBNull false is enforced
            /// only once the row is in the table, so a detached row can still reach this throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPRowTy {
                get {
                    try {
                        return ((string)(this[this.tableAudit.U_BXPRowTyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPRowTy\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.U_BXPRowTyColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
