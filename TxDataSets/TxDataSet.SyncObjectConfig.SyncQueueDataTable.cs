/*
 * Defines part of a typed DataSet: the row accessors for two columns of the
 * SyncConfigurationOptions table, the complete SyncObjectConfig table and row classes, and the
 * column fields, aliases and metadata setup of the SyncQueue table. Each table class builds its
 * columns in InitClass and then calls InitClassBxx, which attaches string-keyed extended
 * properties such as BXTABLENAME, BXEDITSIZE and BXATTRID to the table and its columns. InitVars
 * rebinds the column fields by name after cloning or deserialization. Each row reaches its columns
 * through a table field captured in the row constructor. The typed getters turn a DBNull cast
 * failure into StrongTypingException, while the AddOn and ObjType wrappers return null instead.
 */
namespace TxDataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : System.Data.DataSet, BelvoTor.BxIDataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SyncConfigurationOptionsRow : System.Data.DataRow, BelvoTor.BxIDataRow {
            /// <summary>
            /// Internal typed getter: the cast to string throws InvalidCastException when the cell
            /// holds DBNull, and that is rethrown as StrongTypingException naming the column, so
            /// callers should test IsT_BXPOptNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string T_BXPOpt {
                get {
                    try {
                        return ((string)(this[this.tableSyncConfigurationOptions.T_BXPOptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'T_BXPOpt\' in table \'SyncConfigurationOptions\' is DBNull.", e);
                    }
                }
                // Writes straight into the row cell; column constraints of the owning table, if
                // any, are enforced by the DataRow indexer, not here.
                set {
                    this[this.tableSyncConfigurationOptions.T_BXPOptColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern as T_BXPOpt: DBNull in the cell surfaces as StrongTypingException
            /// rather than a bare cast error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string T_BXPValue {
                get {
                    try {
                        return ((string)(this[this.tableSyncConfigurationOptions.T_BXPValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'T_BXPValue\' in table \'SyncConfigurationOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncConfigurationOptions.T_BXPValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the stored value for DBNull without casting, so it never throws the
            /// StrongTypingException that the T_BXPOpt getter can throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPOptNull() {
                return this.IsNull(this.tableSyncConfigurationOptions.T_BXPOptColumn);
            }
            
            /// <summary>
            /// Stores DBNull rather than an empty string; afterwards IsT_BXPOptNull returns true
            /// and the T_BXPOpt getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPOptNull() {
                this[this.tableSyncConfigurationOptions.T_BXPOptColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for the value column, the guard to call before reading T_BXPValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPValueNull() {
                return this.IsNull(this.tableSyncConfigurationOptions.T_BXPValueColumn);
            }
            
            /// <summary>
            /// Marks the value cell as DBNull; reading T_BXPValue afterwards throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPValueNull() {
                this[this.tableSyncConfigurationOptions.T_BXPValueColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Explicit interface member so that BxIDataRow consumers can read the DataRow's own
            /// RowState (Added, Modified, Deleted and so on) through the interface.
            /// </summary>
            System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }

        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SyncObjectConfigDataTable : System.Data.DataTable, BelvoTor.BxIUserTable {
            
            /// <summary>
            /// Column field assigned by InitClass when the table is built and reassigned by name in
            /// InitVars after Clone or deserialization; it is null until one of those runs.
            /// </summary>
            private System.Data.DataColumn columnCode;

            /// <summary>
            /// Created lazily by the Indexes getter; InitClassBxx stores this same list object
            /// under BXINDEXES, so entries added later through Indexes are also visible through the
            /// extended property.
            /// </summary>
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes = null;
            /// <summary>
            /// Lazily created like myIndexes, and the same instance is stored under
            /// BXALTERTABLENEEDED by InitClassBxx.
            /// </summary>
            protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns = null;
            private System.Data.DataColumn columnName;

            private System.Data.DataColumn columnU_BXPAddOn;

            private System.Data.DataColumn columnU_BXPOType;

            /// <summary>
            /// Readable alias for U_BXPAddOnColumn; the name matches the BXATTRID value "AddOn"
            /// that InitClassBxx puts on that column.
            /// </summary>
            public System.Data.DataColumn AddOnColumn {
                get {
                    return this.U_BXPAddOnColumn;
                }
            }

            /// <summary>
            /// Alias for U_BXPOTypeColumn, matching its BXATTRID "ObjType".
            /// </summary>
            public System.Data.DataColumn ObjTypeColumn {
                get {
                    return this.U_BXPOTypeColumn;
                }
            }


            /// <summary>
            /// Public GetEnumerator lets foreach run over the table itself through the compiler's
            /// enumerator pattern, yielding typed rows; each cast holds because NewRowFromBuilder
            /// creates only SyncObjectConfigRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<SyncObjectConfigRow> GetEnumerator() {
                foreach (SyncObjectConfigRow row in this.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// Empty virtual hook, called as the last step of InitVars so a subclass can bind extra
            /// fields after the standard columns are rebound.
            /// </summary>
            public virtual void InitVarsBxx() {
            }

            /// <summary>
            /// Runs as the last step of InitClass, after all columns exist, because it dereferences
            /// CodeColumn and the other column properties. ExtendedProperties is a Hashtable-based
            /// collection, so Add throws on a key that is already present and a second call on the
            /// same table fails.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "SyncObjectConfig");
                this.ExtendedProperties.Add("BXTABLEID", "BxSyncObjectConfig");
                // Reading Indexes here forces the lazy list into existence and stores its
                // reference, not a copy.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                // Column-level metadata: the BXEDITSIZE values match the MaxLength set in
                // InitClass, for example Code 50, Name 100, U_BXPAddOn 100 and U_BXPOType 20.
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // BXTABLENAME "BXPSYNCOBJC" is a separate value from both TableName
                // "SyncObjectConfig" and BXTABLEID "BxSyncObjectConfig".
                this.ExtendedProperties.Add("BXTABLENAME", "BXPSYNCOBJC");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXATTRID", "AddOn");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPOTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPOTypeColumn.ExtendedProperties.Add("BXATTRID", "ObjType");
                this.U_BXPOTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
            }

            /// <summary>
            /// Lazy getter: the first call creates the list and every later call returns the same
            /// instance; InitClassBxx makes the first call during construction.
            /// </summary>
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if (this.myIndexes == null) {
                        myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }
            /// <summary>
            /// Same lazy single-instance rule as Indexes, for the list stored under
            /// BXALTERTABLENEEDED.
            /// </summary>
            public System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (this.myAlterTableNeededColumns == null) {
                        myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }
            
            /// <summary>
            /// Default constructor: BeginInit and EndInit bracket InitClass so the columns, the
            /// primary-key constraint and the metadata are set up in DataTable initialization mode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncObjectConfigDataTable() {
                this.TableName = "SyncObjectConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy constructor that takes only table-level settings from the source, with no
            /// columns, rows or metadata, and calls neither InitClass nor InitVars. CaseSensitive,
            /// Locale and Namespace are copied only when they differ from the source's DataSet,
            /// which therefore must be non-null. Locales are compared by their culture name string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SyncObjectConfigDataTable(System.Data.DataTable table) {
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
            
            /// <summary>
            /// Deserialization constructor: the base restores columns and data, so InitClass is not
            /// run; InitVars only reattaches the column fields to the restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SyncObjectConfigDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn U_BXPAddOnColumn {
                get {
                    return this.columnU_BXPAddOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn U_BXPOTypeColumn {
                get {
                    return this.columnU_BXPOType;
                }
            }
            
            /// <summary>
            /// Same as Rows.Count, which includes rows marked Deleted but not yet accepted;
            /// Browsable(false) hides it from designers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access; an index outside 0 to Count-1 throws from the Rows
            /// collection before the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncObjectConfigRow this[int index] {
                get {
                    return ((SyncObjectConfigRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised by the OnRow overrides below after the base DataTable handlers have run, with
            /// the row already cast to SyncObjectConfigRow.
            /// </summary>
            public event SyncObjectConfigRowChangeEventHandler SyncObjectConfigRowChanging;
            
            public event SyncObjectConfigRowChangeEventHandler SyncObjectConfigRowChanged;
            
            public event SyncObjectConfigRowChangeEventHandler SyncObjectConfigRowDeleting;
            
            public event SyncObjectConfigRowChangeEventHandler SyncObjectConfigRowDeleted;
            
            /// <summary>
            /// The row must have been created by this table (NewSyncObjectConfigRow); a row that
            /// belongs to another table makes Rows.Add throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSyncObjectConfigRow(SyncObjectConfigRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Values are assigned by position through ItemArray, so their order must match the
            /// column order built in InitClass: Code, Name, U_BXPAddOn, U_BXPOType. Adding a second
            /// row with Code "A" when a row with "A" already exists throws ConstraintException, and
            /// a Code of 51 characters exceeds MaxLength 50 and throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncObjectConfigRow AddSyncObjectConfigRow(string Code, string Name, string U_BXPAddOn, string U_BXPOType) {
                SyncObjectConfigRow rowSyncObjectConfigRow = ((SyncObjectConfigRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPAddOn,
                        U_BXPOType};
                rowSyncObjectConfigRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSyncObjectConfigRow);
                return rowSyncObjectConfigRow;
            }
            
            /// <summary>
            /// Works because the constraint built in InitClass makes Code the primary key;
            /// Rows.Find returns null, not an exception, when no row has that code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncObjectConfigRow FindByCode(string Code) {
                return ((SyncObjectConfigRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema; InitVars
            /// then points the clone's column fields at the clone's own columns instead of leaving
            /// them null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                SyncObjectConfigDataTable cln = ((SyncObjectConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory used by the base DataTable clone and copy machinery so that copies are of
            /// the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new SyncObjectConfigDataTable();
            }
            
            /// <summary>
            /// Looks columns up by name; a name missing from the collection yields null for that
            /// field rather than an exception. InitVarsBxx runs last so overrides see the rebound
            /// fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPAddOn = base.Columns["U_BXPAddOn"];
                this.columnU_BXPOType = base.Columns["U_BXPOType"];
            InitVarsBxx();
            }

            /// <summary>
            /// Builds the schema in a fixed order: the four string columns, then the primary-key
            /// constraint on Code, then the per-column rules, then InitClassBxx, which needs the
            /// columns to exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                
                this.columnCode = new System.Data.DataColumn("Code", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new System.Data.DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPAddOn = new System.Data.DataColumn("U_BXPAddOn", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPAddOn);
                this.columnU_BXPOType = new System.Data.DataColumn("U_BXPOType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPOType);
                // The final true marks the unique constraint as the primary key, which is what
                // FindByCode relies on.
                this.Constraints.Add(new System.Data.UniqueConstraint("SyncObjectConfig_1", new System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Code and Name reject DBNull, so a row missing either cannot be added; U_BXPAddOn
                // and U_BXPOType allow DBNull, which is why they have Is…Null and Set…Null
                // helpers.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                // Captions give display text; the column names used in code and serialization are
                // unchanged.
                this.columnU_BXPAddOn.Caption = "Add On";
                this.columnU_BXPAddOn.MaxLength = 100;
                this.columnU_BXPOType.Caption = "Obj Type";
                this.columnU_BXPOType.MaxLength = 20;
                InitClassBxx();
            }
            
            /// <summary>
            /// Returns a detached row with the table's schema; it joins the table only after
            /// AddSyncObjectConfigRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SyncObjectConfigRow NewSyncObjectConfigRow() {
                return ((SyncObjectConfigRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row created by this table, including rows from NewRow, Clone and
            /// deserialization, is a SyncObjectConfigRow, which keeps the casts elsewhere in this
            /// class valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new SyncObjectConfigRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row type this table creates, consistent with
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SyncObjectConfigRow);
            }
            
            /// <summary>
            /// Base handling runs first, then the typed event fires only when a handler is
            /// attached; the same order is used for the Changing and Deleting overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SyncObjectConfigRowChanged != null)) {
                    this.SyncObjectConfigRowChanged(this, new SyncObjectConfigRowChangeEvent(((SyncObjectConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SyncObjectConfigRowChanging != null)) {
                    this.SyncObjectConfigRowChanging(this, new SyncObjectConfigRowChangeEvent(((SyncObjectConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SyncObjectConfigRowDeleted != null)) {
                    this.SyncObjectConfigRowDeleted(this, new SyncObjectConfigRowChangeEvent(((SyncObjectConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SyncObjectConfigRowDeleting != null)) {
                    this.SyncObjectConfigRowDeleting(this, new SyncObjectConfigRowChangeEvent(((SyncObjectConfigRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// no deletion remains for a later update to pick up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSyncObjectConfigRow(SyncObjectConfigRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies the XML schema type named in XmlSchemaProviderAttribute: a sequence of any
            /// elements plus two fixed attributes. It also makes sure the whole TxDataSet schema is
            /// added to the caller's schema set at most once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                // The first wildcard admits zero to unbounded elements from the XML Schema
                // namespace, with lax validation.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace:
                // MinOccurs is 1 and MaxOccurs keeps its default of 1.
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed attributes record the DataSet's namespace and the typed table class
                // name in the schema type.
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SyncObjectConfigDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema comes from a fresh TxDataSet, so it reflects the generated schema
                // rather than any instance the caller holds.
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when the set already holds schemas with the same target namespace does the
                // method compare serialized bytes, to avoid adding a duplicate.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is cleared before each candidate so bytes from the previous
                            // candidate do not remain in the stream.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates whose serialized length differs are skipped without a
                            // byte scan; for equal lengths the loop reads both streams in step
                            // until a pair differs or s1 is exhausted.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, and the method returns
                                // without adding dsSchema to the set.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every exit, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no existing schema was accepted as a match, including when the
                // namespace was absent from the set altogether.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SyncObjectConfigRow : System.Data.DataRow, BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Captured once in the constructor; every accessor reaches its columns through this
            /// field rather than through Table.
            /// </summary>
            private SyncObjectConfigDataTable tableSyncObjectConfig;

            /// <summary>
            /// Same result as IsU_BXPAddOnNull, under the readable attribute name.
            /// </summary>
            public bool IsAddOnNull() {
                return this.IsU_BXPAddOnNull();
            }

            /// <summary>
            /// True when the cell is DBNull, which short-circuits before AddOn is read, or when
            /// BxCoreUtility.IsEmpty reports the value empty. A StrongTypingException during the
            /// check is also treated as empty.
            /// </summary>
            public bool IsAddOnEmpty() {
                try {
                    return (this.IsNull(tableSyncObjectConfig.U_BXPAddOnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.AddOn));
                } catch (System.Data.StrongTypingException) { 
                    return true; 
                }
            }
            
            /// <summary>
            /// Returns null for DBNull instead of throwing, unlike the internal U_BXPAddOn getter;
            /// the setter passes the value to U_BXPAddOn unchanged.
            /// </summary>
            public string AddOn {
                get {
                    if (this.IsNull(this.tableSyncObjectConfig.U_BXPAddOnColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPAddOn;
                    }
                }
                set {
                    this.U_BXPAddOn = value;
                }
            }
            
            /// <summary>
            /// Same result as IsU_BXPOTypeNull.
            /// </summary>
            public bool IsObjTypeNull() {
                return this.IsU_BXPOTypeNull();
            }
            
            /// <summary>
            /// Mirrors IsAddOnEmpty for the object-type column: DBNull, an empty value reported by
            /// BxCoreUtility.IsEmpty, or a StrongTypingException all yield true.
            /// </summary>
            public bool IsObjTypeEmpty() {
                try {
                    return (this.IsNull(tableSyncObjectConfig.U_BXPOTypeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ObjType));
                } catch (System.Data.StrongTypingException) { 
                    return true; 
                }
            }

            /// <summary>
            /// Returns null for DBNull instead of throwing; the setter writes through U_BXPOType.
            /// </summary>
            public string ObjType {
                get {
                    if (this.IsNull(this.tableSyncObjectConfig.U_BXPOTypeColumn)) {
                        return null;
                    }
                    else {
                        return this.U_BXPOType;
                    }
                }
                set {
                    this.U_BXPOType = value;
                }
            }
            /// <summary>
            /// Called only from the table's NewRowFromBuilder, so Table is a
            /// SyncObjectConfigDataTable and the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SyncObjectConfigRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSyncObjectConfig = ((SyncObjectConfigDataTable)(this.Table));
            }
            
            /// <summary>
            /// Has no DBNull handling; reading Code on a new row before it is set throws
            /// InvalidCastException directly, not StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableSyncObjectConfig.CodeColumn]));
                }
                set {
                    this[this.tableSyncObjectConfig.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same as Code: Name must be set before it is read, and the table rejects DBNull when
            /// the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableSyncObjectConfig.NameColumn]));
                }
                set {
                    this[this.tableSyncObjectConfig.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Internal raw accessor: DBNull makes the cast fail, which is reported as
            /// StrongTypingException; public callers use AddOn, which checks for DBNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPAddOn {
                get {
                    try {
                        return ((string)(this[this.tableSyncObjectConfig.U_BXPAddOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'U_BXPAddOn\' in table \'SyncObjectConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncObjectConfig.U_BXPAddOnColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw accessor for the object type, with the same DBNull-to-StrongTypingException
            /// rule; ObjType wraps it with a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPOType {
                get {
                    try {
                        return ((string)(this[this.tableSyncObjectConfig.U_BXPOTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'U_BXPOType\' in table \'SyncObjectConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSyncObjectConfig.U_BXPOTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Pure DBNull test with no cast, so it never throws for a row of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPAddOnNull() {
                return this.IsNull(this.tableSyncObjectConfig.U_BXPAddOnColumn);
            }
            
            /// <summary>
            /// Stores DBNull; afterwards AddOn returns null and IsAddOnEmpty returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPAddOnNull() {
                this[this.tableSyncObjectConfig.U_BXPAddOnColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test behind IsObjTypeNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPOTypeNull() {
                return this.IsNull(this.tableSyncObjectConfig.U_BXPOTypeColumn);
            }
            
            /// <summary>
            /// After this, ObjType returns null and IsObjTypeEmpty returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPOTypeNull() {
                this[this.tableSyncObjectConfig.U_BXPOTypeColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Exposes the DataRow's RowState through the BxIDataRow interface, as the row class at
            /// the top of the document does.
            /// </summary>
            System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }

        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SyncQueueDataTable : System.Data.DataTable, BelvoTor.BxIUserTable {

            /// <summary>
            /// Same lazy single-instance lists as in SyncObjectConfigDataTable, shared by reference
            /// with the BXINDEXES and BXALTERTABLENEEDED extended properties.
            /// </summary>
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes = null;
            protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns = null;

            /// <summary>
            /// Fifteen column fields for the queue table; the alias properties below return them
            /// through the U_BXP…Column properties, which InitClassBxx also uses.
            /// </summary>
            private System.Data.DataColumn columnCode;

            private System.Data.DataColumn columnName;

            private System.Data.DataColumn columnU_BXPAddOn;

            private System.Data.DataColumn columnU_BXPCDate;

            private System.Data.DataColumn columnU_BXPCTime;

            private System.Data.DataColumn columnU_BXPErrMs;

            private System.Data.DataColumn columnU_BXPKCol;

            private System.Data.DataColumn columnU_BXPKVal;

            private System.Data.DataColumn columnU_BXPMDate;

            private System.Data.DataColumn columnU_BXPMTime;

            private System.Data.DataColumn columnU_BXPOType;

            private System.Data.DataColumn columnU_BXPPrcsd;

            private System.Data.DataColumn columnU_BXPPStat;

            private System.Data.DataColumn columnU_BXPRData;

            private System.Data.DataColumn columnU_BXPTType;

            /// <summary>
            /// Each alias maps a readable name onto a U_BXP column and matches the BXATTRID that
            /// InitClassBxx sets; for example CreatedDateColumn returns U_BXPCDateColumn, whose
            /// BXATTRID is "CreatedDate".
            /// </summary>
            public System.Data.DataColumn AddOnColumn {
                get {
                    return this.U_BXPAddOnColumn;
                }
            }

            public System.Data.DataColumn CreatedDateColumn {
                get {
                    return this.U_BXPCDateColumn;
                }
            }

            public System.Data.DataColumn CreatedTimeColumn {
                get {
                    return this.U_BXPCTimeColumn;
                }
            }

            public System.Data.DataColumn ErrorMessageColumn {
                get {
                    return this.U_BXPErrMsColumn;
                }
            }

            public System.Data.DataColumn KeyColumnsColumn {
                get {
                    return this.U_BXPKColColumn;
                }
            }

            public System.Data.DataColumn KeyValuesColumn {
                get {
                    return this.U_BXPKValColumn;
                }
            }

            public System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.U_BXPMDateColumn;
                }
            }

            public System.Data.DataColumn ModifyTimeColumn {
                get {
                    return this.U_BXPMTimeColumn;
                }
            }

            public System.Data.DataColumn ObjTypeColumn {
                get {
                    return this.U_BXPOTypeColumn;
                }
            }
            
            public System.Data.DataColumn ProcessedColumn {
                get {
                    return this.U_BXPPrcsdColumn;
                }
            }
            
            public System.Data.DataColumn ProcessStateColumn {
                get {
                    return this.U_BXPPStatColumn;
                }
            }
            
            public System.Data.DataColumn RetryDataColumn {
                get {
                    return this.U_BXPRDataColumn;
                }
            }
            
            public System.Data.DataColumn TransactionTypeColumn {
                get {
                    return this.U_BXPTTypeColumn;
                }
            }

            /// <summary>
            /// Lets foreach run over the queue table directly and yield typed SyncQueueRow
            /// instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<SyncQueueRow> GetEnumerator() {
                foreach (SyncQueueRow row in this.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// Empty virtual hook for subclass field binding, the counterpart of the one in
            /// SyncObjectConfigDataTable.
            /// </summary>
            public virtual void InitVarsBxx() {
            }

            /// <summary>
            /// Attaches the queue's table-level and column-level metadata; it dereferences every
            /// column property, so it must run only after the columns exist. Because Add throws on
            /// a duplicate key, it must run once per table instance.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "SyncQueue");
                this.ExtendedProperties.Add("BXTABLEID", "BxSyncQueue");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // BXTABLENAME "BXPSYNCQ" differs from both TableName "SyncQueue" and BXTABLEID
                // "BxSyncQueue".
                this.ExtendedProperties.Add("BXTABLENAME", "BXPSYNCQ");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXATTRID", "AddOn");
                this.U_BXPAddOnColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_BXPCDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCDateColumn.ExtendedProperties.Add("BXATTRID", "CreatedDate");
                // Date columns carry edit size 8 and BXDBDATE "Y"; the created and modify dates
                // are set identically.
                this.U_BXPCDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPCDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_BXPCTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCTimeColumn.ExtendedProperties.Add("BXATTRID", "CreatedTime");
                this.U_BXPCTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // Time columns carry BXISTIME, BXDBDATE and BXSTTIME, all "Y", with edit size 8;
                // the created-time and modify-time columns receive the same four settings.
                this.U_BXPCTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.U_BXPCTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_BXPCTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.U_BXPErrMsColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPErrMsColumn.ExtendedProperties.Add("BXATTRID", "ErrorMessage");
                // Free-text sizes differ by column: ErrorMessage 240, KeyColumns and KeyValues 254
                // each, RetryData 70.
                this.U_BXPErrMsColumn.ExtendedProperties.Add("BXEDITSIZE", 240);
                this.U_BXPKColColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPKColColumn.ExtendedProperties.Add("BXATTRID", "KeyColumns");
                this.U_BXPKColColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.U_BXPKValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPKValColumn.ExtendedProperties.Add("BXATTRID", "KeyValues");
                this.U_BXPKValColumn.ExtendedProperties.Add("BXEDITSIZE", 254);
                this.U_BXPMDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPMDateColumn.ExtendedProperties.Add("BXATTRID", "ModifyDate");
                this.U_BXPMDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPMDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_BXPMTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPMTimeColumn.ExtendedProperties.Add("BXATTRID", "ModifyTime");
                this.U_BXPMTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPMTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.U_BXPMTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_BXPMTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.U_BXPOTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPOTypeColumn.ExtendedProperties.Add("BXATTRID", "ObjType");
                this.U_BXPOTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.U_BXPPrcsdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPPrcsdColumn.ExtendedProperties.Add("BXATTRID", "Processed");
                this.U_BXPPrcsdColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                // Processed is the only queue column with BXISBOOL and a BXVVCLASSOBJ value; the
                // stored value is the BxYesNo.Me object itself, not a string.
                this.U_BXPPrcsdColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_BXPPrcsdColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_BXPPStatColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPPStatColumn.ExtendedProperties.Add("BXATTRID", "ProcessState");
                // ProcessState and TransactionType also have edit size 1 but carry no boolean flag
                // or value object.
                this.U_BXPPStatColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_BXPRDataColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPRDataColumn.ExtendedProperties.Add("BXATTRID", "RetryData");
                this.U_BXPRDataColumn.ExtendedProperties.Add("BXEDITSIZE", 70);
                this.U_BXPTTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTTypeColumn.ExtendedProperties.Add("BXATTRID", "TransactionType");
                this.U_BXPTTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
            }
        }
}
}
