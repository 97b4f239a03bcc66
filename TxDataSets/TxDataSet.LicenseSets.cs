/*
 * Defines the typed table and typed row that hold license-set records inside TxDataSet. The table
 * builds a fixed set of columns in InitClass and binds them to fields in InitVars. Each row is
 * created by the table through NewRowFromBuilder and keeps a reference to its owning table, so its
 * properties read and write cells through the table's column fields. Nullable columns are exposed
 * in two layers: strict accessors that throw StrongTypingException on DBNull, and wrapper
 * properties that return null or a BxCoreUtility sentinel instead, each paired with Is...Null and
 * Is...Empty checks. The table re-raises base row change and delete notifications as typed events,
 * and GetTypedTableSchema builds the XML schema type that describes the table.
 */
namespace TxDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LicenseSetsDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            /// <summary>
            /// The base Clone copies the schema and constraints into a new instance made by
            /// CreateInstance. InitVars must then run on that copy; without it, the clone's column
            /// fields would still point at the original table's columns, so its typed row
            /// properties would read the wrong table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LicenseSetsDataTable cln = ((LicenseSetsDataTable)(base.Clone()));
                // This must come after base.Clone, because the copied columns exist only once the
                // base copy is finished. The lookups are by name, so if a column is renamed in
                // InitClass but not here, the matching field ends up null.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable calls this whenever it needs an empty table of the same kind, as
            /// Clone does. Returning the derived type keeps copies strongly typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LicenseSetsDataTable();
            }
            
            /// <summary>
            /// Binds each column field to the column of the same name in this instance's
            /// collection. The typed accessors then work on whichever table owns them, including a
            /// clone. These lookups only read the collection, so the columns must already exist, as
            /// they do after InitClass or a schema copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnT_BXPAssEm = base.Columns["T_BXPAssEm"];
                this.columnT_BXPAssTe = base.Columns["T_BXPAssTe"];
                this.columnT_BXPAssUs = base.Columns["T_BXPAssUs"];
                this.columnU_BXPDscp = base.Columns["U_BXPDscp"];
                this.columnU_BXPExpDt = base.Columns["U_BXPExpDt"];
                this.columnU_BXPHwKey = base.Columns["U_BXPHwKey"];
                this.columnT_BXPLHwKy = base.Columns["T_BXPLHwKy"];
                this.columnT_BXPLInID = base.Columns["T_BXPLInID"];
                this.columnT_BXPLStm = base.Columns["T_BXPLStm"];
                this.columnU_BXPLECod = base.Columns["U_BXPLECod"];
                this.columnU_BXPLFVer = base.Columns["U_BXPLFVer"];
                this.columnU_BXPLTyp = base.Columns["U_BXPLTyp"];
                this.columnU_BXPModTk = base.Columns["U_BXPModTk"];
                this.columnU_BXPNumEm = base.Columns["U_BXPNumEm"];
                this.columnU_BXPNumTe = base.Columns["U_BXPNumTe"];
                this.columnU_BXPNumUs = base.Columns["U_BXPNumUs"];
                this.columnU_BXPSig = base.Columns["U_BXPSig"];
                this.columnU_BXPSkeyF = base.Columns["U_BXPSkeyF"];
                this.columnU_BXPStDt = base.Columns["U_BXPStDt"];
                this.columnT_BXPValEr = base.Columns["T_BXPValEr"];
                this.columnU_BXPVersn = base.Columns["U_BXPVersn"];
                // This runs after every standard field is bound, so all of them are set when
                // InitVarsBxx executes.
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// Builds the schema from scratch. Each column is created and added in a fixed order,
            /// which sets its ordinal, and then the key and per-column limits are applied. Each
            /// column is given a data type here, so a cell assigned a value of another type must
            /// convert to that type or the assignment fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // Code is added first, so it gets ordinal 0. With 23 columns added in this order,
                // U_BXPVersn ends at ordinal 22.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                // The three T_BXPAss columns are int and accept DBNull. This is why their row
                // accessors wrap the cast in a try block.
                this.columnT_BXPAssEm = new global::System.Data.DataColumn("T_BXPAssEm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPAssEm);
                this.columnT_BXPAssTe = new global::System.Data.DataColumn("T_BXPAssTe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPAssTe);
                this.columnT_BXPAssUs = new global::System.Data.DataColumn("T_BXPAssUs", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPAssUs);
                this.columnU_BXPDscp = new global::System.Data.DataColumn("U_BXPDscp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDscp);
                // Date columns have no default value, so a new row holds DBNull here until a date
                // is assigned.
                this.columnU_BXPExpDt = new global::System.Data.DataColumn("U_BXPExpDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPExpDt);
                this.columnU_BXPHwKey = new global::System.Data.DataColumn("U_BXPHwKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPHwKey);
                this.columnT_BXPLHwKy = new global::System.Data.DataColumn("T_BXPLHwKy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPLHwKy);
                this.columnT_BXPLInID = new global::System.Data.DataColumn("T_BXPLInID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPLInID);
                this.columnT_BXPLStm = new global::System.Data.DataColumn("T_BXPLStm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPLStm);
                this.columnU_BXPLECod = new global::System.Data.DataColumn("U_BXPLECod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLECod);
                this.columnU_BXPLFVer = new global::System.Data.DataColumn("U_BXPLFVer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLFVer);
                this.columnU_BXPLTyp = new global::System.Data.DataColumn("U_BXPLTyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLTyp);
                this.columnU_BXPModTk = new global::System.Data.DataColumn("U_BXPModTk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPModTk);
                this.columnU_BXPNumEm = new global::System.Data.DataColumn("U_BXPNumEm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPNumEm);
                this.columnU_BXPNumTe = new global::System.Data.DataColumn("U_BXPNumTe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPNumTe);
                this.columnU_BXPNumUs = new global::System.Data.DataColumn("U_BXPNumUs", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPNumUs);
                this.columnU_BXPSig = new global::System.Data.DataColumn("U_BXPSig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPSig);
                this.columnU_BXPSkeyF = new global::System.Data.DataColumn("U_BXPSkeyF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPSkeyF);
                this.columnU_BXPStDt = new global::System.Data.DataColumn("U_BXPStDt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPStDt);
                this.columnT_BXPValEr = new global::System.Data.DataColumn("T_BXPValEr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_BXPValEr);
                this.columnU_BXPVersn = new global::System.Data.DataColumn("U_BXPVersn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPVersn);
                // The final true marks this constraint as the primary key, so Code becomes the
                // table's PrimaryKey and Rows.Find can look rows up by it. While constraints are
                // enforced, adding a second row with an existing Code throws a
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LicenseSets_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Code and Name reject DBNull, so both must be set before a new row is added to
                // Rows. Adding a row that still has DBNull in either column fails.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                // MaxLength is checked when a cell is assigned: a 50-character Code is accepted
                // and a 51-character one is rejected. Columns given no MaxLength, such as
                // U_BXPModTk and U_BXPSig, keep the default, which means no limit.
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                // Captions only change the display name. Row access and XML serialization still
                // use the column names.
                this.columnT_BXPAssEm.Caption = "Allocated Employees Count";
                this.columnT_BXPAssTe.Caption = "Allocated Terminals Count";
                this.columnT_BXPAssUs.Caption = "Allocated Users Count";
                this.columnU_BXPDscp.Caption = "Description";
                this.columnU_BXPDscp.MaxLength = 200;
                this.columnU_BXPExpDt.Caption = "Expiration Date";
                this.columnU_BXPHwKey.Caption = "Hardware And Other Keys";
                this.columnU_BXPHwKey.MaxLength = 100;
                this.columnT_BXPLHwKy.Caption = "Licensed Hardware Key";
                this.columnT_BXPLHwKy.MaxLength = 100;
                this.columnT_BXPLInID.Caption = "Licensed InstallationID";
                this.columnT_BXPLInID.MaxLength = 100;
                this.columnT_BXPLStm.Caption = "Licensed System";
                this.columnT_BXPLStm.MaxLength = 100;
                this.columnU_BXPLECod.Caption = "License Ext Code";
                this.columnU_BXPLECod.MaxLength = 30;
                this.columnU_BXPLFVer.Caption = "License Format Version";
                this.columnU_BXPLTyp.Caption = "License Type";
                this.columnU_BXPLTyp.MaxLength = 30;
                this.columnU_BXPModTk.Caption = "Module Token List";
                this.columnU_BXPNumEm.Caption = "Number Of Employees";
                this.columnU_BXPNumTe.Caption = "Number Of Terminals";
                this.columnU_BXPNumUs.Caption = "Number Of Users";
                this.columnU_BXPSig.Caption = "Signature";
                this.columnU_BXPSkeyF.Caption = "Signature KeyID";
                // U_BXPSkeyF is capped at 32 characters, shorter than the 100 allowed for the key,
                // installation and system columns above.
                this.columnU_BXPSkeyF.MaxLength = 32;
                this.columnU_BXPStDt.Caption = "Start Date";
                this.columnT_BXPValEr.Caption = "Validity Error Message";
                // T_BXPValEr allows up to 240 characters, the largest limit set in this table.
                this.columnT_BXPValEr.MaxLength = 240;
                this.columnU_BXPVersn.Caption = "Version";
                // This runs last, once every standard column, the key and all limits are in place.
                this.InitClassBxx();
            }
            
            /// <summary>
            /// Returns a detached row typed for this table. It is not part of Rows until it is
            /// added, and Code and Name must be filled before then because both reject DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseSetsRow NewLicenseSetsRow() {
                return ((LicenseSetsRow)(this.NewRow()));
            }

            /// <summary>
            /// The base NewRow builds rows through this method, so every row the table creates this
            /// way is a LicenseSetsRow. The casts in NewLicenseSetsRow and in the event handlers
            /// below depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LicenseSetsRow(builder);
            }

            /// <summary>
            /// Tells the base DataTable which row class this table holds. It has to agree with the
            /// type that NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LicenseSetsRow);
            }
            
            /// <summary>
            /// The base handler runs first, so listeners on the untyped RowChanged event are
            /// notified before the typed LicenseSetsRowChanged event. The typed event is raised
            /// only when it has subscribers, and it carries the same row and action as the base
            /// arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LicenseSetsRowChanged != null)) {
                    this.LicenseSetsRowChanged(this, new LicenseSetsRowChangeEvent(((LicenseSetsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This is raised while a change is in progress. Because the call is synchronous, an
            /// exception thrown by a base or typed listener propagates to the code that made the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LicenseSetsRowChanging != null)) {
                    this.LicenseSetsRowChanging(this, new LicenseSetsRowChangeEvent(((LicenseSetsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This is called after a row is deleted. The row passed on is in Deleted state, so
            /// reading its current values through the typed properties throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LicenseSetsRowDeleted != null)) {
                    this.LicenseSetsRowDeleted(this, new LicenseSetsRowChangeEvent(((LicenseSetsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This is called before the deletion, while the row still holds its values. As in the
            /// other handlers, base listeners run before typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LicenseSetsRowDeleting != null)) {
                    this.LicenseSetsRowDeleting(this, new LicenseSetsRowChangeEvent(((LicenseSetsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection rather than leaving it marked
            /// Deleted. Unlike Delete on the row, this leaves nothing for GetChanges to report
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLicenseSetsRow(LicenseSetsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the complex type that describes this table in XML. It holds a sequence of
            /// wildcard content from the XML Schema namespace, allowed zero or more times, followed
            /// by one required wildcard element from the diffgram namespace. Two attributes with
            /// fixed values name the dataset namespace and the table type. The method also makes
            /// sure the dataset's own schema is present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new TxDataSet is created here only to read its Namespace and its serializable
                // schema.
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // This wildcard accepts inline schema content. With Lax, that content is validated
                // only when a matching declaration is available.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaAny expresses an unbounded upper occurrence
                // limit.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // A MinOccurs of 1 makes the diffgram element required. MaxOccurs keeps its
                // default.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed values pin the namespace and tableTypeName attributes, so an instance that
                // gives either one a different value fails validation against this type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LicenseSetsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already holds schemas for the dataset's target namespace, each one is
                // serialized and compared with the dataset schema before anything is added. This
                // keeps the same schema from being added twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Two in-memory buffers hold the serialized forms: s1 holds the dataset
                    // schema, written once, and s2 holds each candidate schema in turn.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate, so it is emptied before each
                            // write. Otherwise bytes from the previous schema would remain after a
                            // shorter one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths cannot match, so the byte walk runs
                            // only when the lengths agree.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each step reads one byte from each stream and compares them; the
                                // loop stops at the first differing pair or at the end of s1. The
                                // body is empty because the reads inside the condition do all the
                                // work.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // If the walk has reached the end of s1, the type is returned at
                                // once and the schema is not added again. The finally block still
                                // closes both streams.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Closing both buffers in finally covers the early return as well as
                        // normal completion of the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when no existing schema matched, including when xs holds no
                // schema for that namespace at all.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LicenseSetsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            
            /// <summary>
            /// The owning table, cast once at construction, gives every property direct access to
            /// the typed column fields.
            /// </summary>
            private LicenseSetsDataTable tableLicenseSets;

            /// <summary>
            /// This and the next two lists are plain fields, not table columns. They live outside
            /// the row's cells, so row versioning, AcceptChanges, RejectChanges and XML
            /// serialization never include them. The constructor does not set them, so they hold
            /// whatever other code assigns.
            /// </summary>
            public global::System.Collections.Generic.List<string> CurrentlyAllocatedUsers;

            public global::System.Collections.Generic.List<string> CurrentlyAllocatedEmployees;

            public global::System.Collections.Generic.List<string> CurrentlyAllocatedTerminals;

            /// <summary>
            /// This field also lives outside the row's cells. As an int field it starts at 0 and
            /// keeps its last assigned value, independent of the allocated and number columns.
            /// </summary>
            public int FreeToAllocateNumber;

            /// <summary>
            /// This is reached from NewRowFromBuilder, whose builder belongs to a
            /// LicenseSetsDataTable, so the cast of Table holds. Caching the result spares every
            /// later property call the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LicenseSetsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLicenseSets = ((LicenseSetsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Code has no DBNull handling because the column rejects DBNull once the row is in the
            /// table. On a detached row whose Code has not been set, the string cast of DBNull
            /// throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableLicenseSets.CodeColumn]));
                }
                set {
                    this[this.tableLicenseSets.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Name follows the same pattern as Code: it is required and limited to 100 characters,
            /// and both rules are enforced when the setter assigns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableLicenseSets.NameColumn]));
                }
                set {
                    this[this.tableLicenseSets.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict accessor: on a DBNull cell the int cast throws InvalidCastException, which is
            /// rethrown as StrongTypingException with the original as the inner exception. Because
            /// the property is internal, only the Trans wrapper is visible outside the assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int AllocatedEmployeesCount {
                get {
                    try {
                        return ((int)(this[this.tableLicenseSets.T_BXPAssEmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_BXPAssEm\' in table \'LicenseSets\' is DBNull.", e);
                    }
                }
                // The value is boxed into the cell and replaces any DBNull that was there.
                set {
                    this[this.tableLicenseSets.T_BXPAssEmColumn] = value;
                }
            }
            
            /// <summary>
            /// Same strict pattern as AllocatedEmployeesCount, applied to T_BXPAssTe.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int AllocatedTerminalsCount {
                get {
                    try {
                        return ((int)(this[this.tableLicenseSets.T_BXPAssTeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_BXPAssTe\' in table \'LicenseSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLicenseSets.T_BXPAssTeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same strict pattern, applied to T_BXPAssUs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int AllocatedUsersCount {
                get {
                    try {
                        return ((int)(this[this.tableLicenseSets.T_BXPAssUsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_BXPAssUs\' in table \'LicenseSets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLicenseSets.T_BXPAssUsColumn] = value;
                }
            }
            
            /// <summary>
            /// Lets callers test for DBNull before using the strict accessor, which would throw on
            /// it.
            /// </summary>
            public bool IsAllocatedEmployeesCountTransNull() {
                return this.IsT_BXPAssEmNull();
            }
            
            /// <summary>
            /// Returns true when the cell is DBNull or when BxCoreUtility.IsEmpty judges the stored
            /// count empty. The DBNull test runs first and short-circuits, so IsEmpty only ever
            /// sees a real stored value. The catch turns a StrongTypingException into true instead
            /// of letting it escape.
            /// </summary>
            public bool IsAllocatedEmployeesCountTransEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.T_BXPAssEmColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.AllocatedEmployeesCountTrans));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            /// <summary>
            /// Non-throwing read: DBNull returns BxCoreUtility.NULL_Int. Otherwise the value is
            /// read through the strict accessor, which cannot meet DBNull at that point.
            /// </summary>
            public int AllocatedEmployeesCountTrans {
                get {
                    if (this.IsNull(this.tableLicenseSets.T_BXPAssEmColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.AllocatedEmployeesCount;
                    }
                }
                // The setter stores the value as given, so assigning NULL_Int stores that number
                // in the cell rather than DBNull.
                set {
                    this.AllocatedEmployeesCount = value;
                }
            }

            /// <summary>
            /// DBNull test for T_BXPAssTe, used before reading through the strict terminal count.
            /// </summary>
            public bool IsAllocatedTerminalsCountTransNull() {
                return this.IsT_BXPAssTeNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty rule as the employee version, applied to the terminal
            /// count.
            /// </summary>
            public bool IsAllocatedTerminalsCountTransEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.T_BXPAssTeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.AllocatedTerminalsCountTrans));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            /// <summary>
            /// Returns NULL_Int for DBNull and otherwise reads through AllocatedTerminalsCount.
            /// </summary>
            public int AllocatedTerminalsCountTrans {
                get {
                    if (this.IsNull(this.tableLicenseSets.T_BXPAssTeColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.AllocatedTerminalsCount;
                    }
                }
                set {
                    this.AllocatedTerminalsCount = value;
                }
            }

            /// <summary>
            /// DBNull test for T_BXPAssUs.
            /// </summary>
            public bool IsAllocatedUsersCountTransNull() {
                return this.IsT_BXPAssUsNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty rule, applied to the user count.
            /// </summary>
            public bool IsAllocatedUsersCountTransEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.T_BXPAssUsColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.AllocatedUsersCountTrans));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            /// <summary>
            /// Returns NULL_Int for DBNull and otherwise reads through AllocatedUsersCount.
            /// </summary>
            public int AllocatedUsersCountTrans {
                get {
                    if (this.IsNull(this.tableLicenseSets.T_BXPAssUsColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.AllocatedUsersCount;
                    }
                }
                set {
                    this.AllocatedUsersCount = value;
                }
            }
            
            /// <summary>
            /// Returns null instead of throwing when the column held in DescriptionStoredColumn is
            /// DBNull; otherwise it returns the string from U_BXPDscp.
            /// </summary>
            public string Description {
                get {
                    if (this.IsNull(this.tableLicenseSets.DescriptionStoredColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPDscp;
                    }
                }
                // The write goes through U_BXPDscp, so that column's 200-character limit applies.
                set {
                    this.U_BXPDscp = value;
                }
            }
            
            /// <summary>
            /// Date wrapper: DBNull reads as BxCoreUtility.NULL_Date, so code that compares dates
            /// must treat that sentinel separately from real dates.
            /// </summary>
            public System.DateTime ExpirationDate {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPExpDtColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Date;
                    }
                    else {
                        return this.U_BXPExpDt;
                    }
                }
                // Stores the DateTime as given through U_BXPExpDt. Writing NULL_Date stores that
                // date value, not DBNull.
                set {
                    this.U_BXPExpDt = value;
                }
            }
            
            /// <summary>
            /// String wrapper over U_BXPHwKey, checked through HardwareAndOtherKeysStoredColumn; a
            /// null result means DBNull.
            /// </summary>
            public string HardwareAndOtherKeys {
                get {
                    if (this.IsNull(this.tableLicenseSets.HardwareAndOtherKeysStoredColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPHwKey;
                    }
                }
                // The U_BXPHwKey column limits the value to 100 characters.
                set {
                    this.U_BXPHwKey = value;
                }
            }
            
            /// <summary>
            /// Same null-for-DBNull wrapper over T_BXPLHwKy, another column limited to 100
            /// characters.
            /// </summary>
            public string LicensedHardwareKeyTrans {
                get {
                    if (this.IsNull(this.tableLicenseSets.T_BXPLHwKyColumn)) {
                        return null;
                    }
                    else {
                        return this.T_BXPLHwKy;
                    }
                }
                set {
                    this.T_BXPLHwKy = value;
                }
            }
            
            /// <summary>
            /// Null-for-DBNull wrapper over T_BXPLInID, limited to 100 characters.
            /// </summary>
            public string LicensedInstallationIDTrans {
                get {
                    if (this.IsNull(this.tableLicenseSets.T_BXPLInIDColumn)) {
                        return null;
                    }
                    else {
                        return this.T_BXPLInID;
                    }
                }
                set {
                    this.T_BXPLInID = value;
                }
            }
            
            /// <summary>
            /// Null-for-DBNull wrapper over T_BXPLStm, limited to 100 characters.
            /// </summary>
            public string LicensedSystemTrans {
                get {
                    if (this.IsNull(this.tableLicenseSets.T_BXPLStmColumn)) {
                        return null;
                    }
                    else {
                        return this.T_BXPLStm;
                    }
                }
                set {
                    this.T_BXPLStm = value;
                }
            }
            
            /// <summary>
            /// Wrapper over U_BXPLECod. The column limit is 30, so a 31-character code is rejected
            /// when assigned.
            /// </summary>
            public string LicenseExtCode {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPLECodColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPLECod;
                    }
                }
                set {
                    this.U_BXPLECod = value;
                }
            }
            
            /// <summary>
            /// Int wrapper: DBNull in U_BXPLFVer reads as BxCoreUtility.NULL_Int.
            /// </summary>
            public int LicenseFormatVersion {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPLFVerColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.U_BXPLFVer;
                    }
                }
                set {
                    this.U_BXPLFVer = value;
                }
            }
            
            /// <summary>
            /// Wrapper over U_BXPLTyp, limited to 30 characters.
            /// </summary>
            public string LicenseType {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPLTypColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPLTyp;
                    }
                }
                set {
                    this.U_BXPLTyp = value;
                }
            }
            
            /// <summary>
            /// Wrapper over U_BXPModTk, tested through ModuleTokenListStoredColumn. The column has
            /// no MaxLength, so strings of any length are kept.
            /// </summary>
            public string ModuleTokenList {
                get {
                    if (this.IsNull(this.tableLicenseSets.ModuleTokenListStoredColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPModTk;
                    }
                }
                set {
                    this.U_BXPModTk = value;
                }
            }
            
            /// <summary>
            /// Int wrapper over U_BXPNumEm; DBNull reads as NULL_Int.
            /// </summary>
            public int NumberOfEmployees {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPNumEmColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.U_BXPNumEm;
                    }
                }
                set {
                    this.U_BXPNumEm = value;
                }
            }
            
            /// <summary>
            /// Int wrapper over U_BXPNumTe; DBNull reads as NULL_Int.
            /// </summary>
            public int NumberOfTerminals {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPNumTeColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.U_BXPNumTe;
                    }
                }
                set {
                    this.U_BXPNumTe = value;
                }
            }
            
            /// <summary>
            /// Int wrapper over U_BXPNumUs; DBNull reads as NULL_Int.
            /// </summary>
            public int NumberOfUsers {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPNumUsColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.U_BXPNumUs;
                    }
                }
                set {
                    this.U_BXPNumUs = value;
                }
            }
            
            /// <summary>
            /// Wrapper over U_BXPSig, another column with no length limit.
            /// </summary>
            public string Signature {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPSigColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPSig;
                    }
                }
                set {
                    this.U_BXPSig = value;
                }
            }
            
            /// <summary>
            /// Wrapper over U_BXPSkeyF, which is capped at 32 characters.
            /// </summary>
            public string SignatureKeyID {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPSkeyFColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPSkeyF;
                    }
                }
                set {
                    this.U_BXPSkeyF = value;
                }
            }
            
            /// <summary>
            /// Same NULL_Date handling as ExpirationDate, applied to U_BXPStDt.
            /// </summary>
            public System.DateTime StartDate {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPStDtColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Date;
                    }
                    else {
                        return this.U_BXPStDt;
                    }
                }
                set {
                    this.U_BXPStDt = value;
                }
            }
            
            /// <summary>
            /// Wrapper over T_BXPValEr, the column with the 240-character limit.
            /// </summary>
            public string ValidityErrorMessageTrans {
                get {
                    if (this.IsNull(this.tableLicenseSets.T_BXPValErColumn)) {
                        return null;
                    }
                    else {
                        return this.T_BXPValEr;
                    }
                }
                set {
                    this.T_BXPValEr = value;
                }
            }
            
            /// <summary>
            /// Int wrapper over U_BXPVersn, with NULL_Int standing for DBNull.
            /// </summary>
            public int Version {
                get {
                    if (this.IsNull(this.tableLicenseSets.U_BXPVersnColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.U_BXPVersn;
                    }
                }
                set {
                    this.U_BXPVersn = value;
                }
            }
            
            /// <summary>
            /// DBNull test for Description that does not read the string.
            /// </summary>
            public bool IsDescriptionNull() {
                return this.IsU_BXPDscpNull();
            }
            
            /// <summary>
            /// Empty covers DBNull as well as any stored string that BxCoreUtility.IsEmpty reports
            /// as empty. Use IsDescriptionNull when those two cases must be told apart.
            /// </summary>
            public bool IsDescriptionEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.DescriptionStoredColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Description));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }
            
            /// <summary>
            /// DBNull test for the expiration date. It does not go through the NULL_Date wrapper.
            /// </summary>
            public bool IsExpirationDateNull() {
                return this.IsU_BXPExpDtNull();
            }
            
            /// <summary>
            /// The IsNull check runs first, so the NULL_Date branch of ExpirationDate is never
            /// reached here; IsEmpty receives only a stored date.
            /// </summary>
            public bool IsExpirationDateEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPExpDtColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ExpirationDate));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }
            
            public bool IsHardwareAndOtherKeysNull() {
                return this.IsU_BXPHwKeyNull();
            }
            
            /// <summary>
            /// Because of the short-circuit, the string passed to IsEmpty is never the null that
            /// the wrapper returns for DBNull.
            /// </summary>
            public bool IsHardwareAndOtherKeysEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.HardwareAndOtherKeysStoredColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.HardwareAndOtherKeys));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsLicensedHardwareKeyTransNull() {
                return this.IsT_BXPLHwKyNull();
            }
            
            /// <summary>
            /// Same rule: DBNull or an IsEmpty value counts as empty, and a StrongTypingException
            /// also yields true.
            /// </summary>
            public bool IsLicensedHardwareKeyTransEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.T_BXPLHwKyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LicensedHardwareKeyTrans));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsLicensedInstallationIDTransNull() {
                return this.IsT_BXPLInIDNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty test, applied to T_BXPLInID.
            /// </summary>
            public bool IsLicensedInstallationIDTransEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.T_BXPLInIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LicensedInstallationIDTrans));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsLicensedSystemTransNull() {
                return this.IsT_BXPLStmNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty test, applied to T_BXPLStm.
            /// </summary>
            public bool IsLicensedSystemTransEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.T_BXPLStmColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LicensedSystemTrans));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsLicenseExtCodeNull() {
                return this.IsU_BXPLECodNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty test, applied to U_BXPLECod.
            /// </summary>
            public bool IsLicenseExtCodeEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPLECodColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LicenseExtCode));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsLicenseFormatVersionNull() {
                return this.IsU_BXPLFVerNull();
            }
            
            /// <summary>
            /// For this int column IsEmpty receives the stored number, never the NULL_Int sentinel,
            /// because DBNull is caught by the first check.
            /// </summary>
            public bool IsLicenseFormatVersionEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPLFVerColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LicenseFormatVersion));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsLicenseTypeNull() {
                return this.IsU_BXPLTypNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty test, applied to U_BXPLTyp.
            /// </summary>
            public bool IsLicenseTypeEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPLTypColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LicenseType));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsModuleTokenListNull() {
                return this.IsU_BXPModTkNull();
            }
            
            /// <summary>
            /// Tested through ModuleTokenListStoredColumn, the same column the ModuleTokenList
            /// getter checks.
            /// </summary>
            public bool IsModuleTokenListEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.ModuleTokenListStoredColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ModuleTokenList));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsNumberOfEmployeesNull() {
                return this.IsU_BXPNumEmNull();
            }
            
            /// <summary>
            /// IsEmpty receives only a stored employee number; DBNull already returned true.
            /// </summary>
            public bool IsNumberOfEmployeesEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPNumEmColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NumberOfEmployees));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsNumberOfTerminalsNull() {
                return this.IsU_BXPNumTeNull();
            }
            
            /// <summary>
            /// IsEmpty receives only a stored terminal number.
            /// </summary>
            public bool IsNumberOfTerminalsEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPNumTeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NumberOfTerminals));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsNumberOfUsersNull() {
                return this.IsU_BXPNumUsNull();
            }
            
            /// <summary>
            /// IsEmpty receives only a stored user number.
            /// </summary>
            public bool IsNumberOfUsersEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPNumUsColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NumberOfUsers));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsSignatureNull() {
                return this.IsU_BXPSigNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty test, applied to U_BXPSig.
            /// </summary>
            public bool IsSignatureEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPSigColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Signature));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsSignatureKeyIDNull() {
                return this.IsU_BXPSkeyFNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty test, applied to U_BXPSkeyF.
            /// </summary>
            public bool IsSignatureKeyIDEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPSkeyFColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SignatureKeyID));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsStartDateNull() {
                return this.IsU_BXPStDtNull();
            }
            
            /// <summary>
            /// As with the expiration date, IsEmpty receives the stored start date, never
            /// NULL_Date.
            /// </summary>
            public bool IsStartDateEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPStDtColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.StartDate));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }
            
            public bool IsValidityErrorMessageTransNull() {
                return this.IsT_BXPValErNull();
            }
            
            /// <summary>
            /// Same DBNull-then-IsEmpty test, applied to T_BXPValEr.
            /// </summary>
            public bool IsValidityErrorMessageTransEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.T_BXPValErColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ValidityErrorMessageTrans));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }

            public bool IsVersionNull() {
                return this.IsU_BXPVersnNull();
            }
            
            /// <summary>
            /// Last of the pairs: DBNull in U_BXPVersn, or a stored version that IsEmpty reports as
            /// empty, counts as empty.
            /// </summary>
            public bool IsVersionEmpty() {
                try {
                    return (this.IsNull(this.tableLicenseSets.U_BXPVersnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Version));
                }
                catch (global::System.Data.StrongTypingException) { return true; }
            }
        }
    }
}
#pragma warning restore 1591
