namespace TxDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FormattedSearchesDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Returns a list of columns that still need to be added to the datatable!
            /// </summary>
            public global::System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormattedSearchesDataTable() {
                this.TableName = "FormattedSearches";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormattedSearchesDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FormattedSearchesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActionTColumn {
                get {
                    return this.columnActionT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ByFieldColumn {
                get {
                    return this.columnByField;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColIDColumn {
                get {
                    return this.columnColID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FieldIDColumn {
                get {
                    return this.columnFieldID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrceRfrshColumn {
                get {
                    return this.columnFrceRfrsh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FormIDColumn {
                get {
                    return this.columnFormID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexIDColumn {
                get {
                    return this.columnIndexID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemIDColumn {
                get {
                    return this.columnItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QueryIdColumn {
                get {
                    return this.columnQueryId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefreshColumn {
                get {
                    return this.columnRefresh;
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
            public FormattedSearchesRow this[int index] {
                get {
                    return ((FormattedSearchesRow)(this.Rows[index]));
                }
            }
            
            public event FormattedSearchesRowChangeEventHandler FormattedSearchesRowChanging;
            
            public event FormattedSearchesRowChangeEventHandler FormattedSearchesRowChanged;
            
            public event FormattedSearchesRowChangeEventHandler FormattedSearchesRowDeleting;
            
            public event FormattedSearchesRowChangeEventHandler FormattedSearchesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFormattedSearchesRow(FormattedSearchesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormattedSearchesRow AddFormattedSearchesRow(int ActionT, string ByField, string ColID, string FieldID, string FrceRfrsh, string FormID, int IndexID, string ItemID, int QueryId, string Refresh) {
                FormattedSearchesRow rowFormattedSearchesRow = ((FormattedSearchesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ActionT,
                        ByField,
                        ColID,
                        FieldID,
                        FrceRfrsh,
                        FormID,
                        IndexID,
                        ItemID,
                        QueryId,
                        Refresh};
                rowFormattedSearchesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFormattedSearchesRow);
                return rowFormattedSearchesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FormattedSearchesDataTable cln = ((FormattedSearchesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FormattedSearchesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnActionT = base.Columns["ActionT"];
                this.columnByField = base.Columns["ByField"];
                this.columnColID = base.Columns["ColID"];
                this.columnFieldID = base.Columns["FieldID"];
                this.columnFrceRfrsh = base.Columns["FrceRfrsh"];
                this.columnFormID = base.Columns["FormID"];
                this.columnIndexID = base.Columns["IndexID"];
                this.columnItemID = base.Columns["ItemID"];
                this.columnQueryId = base.Columns["QueryId"];
                this.columnRefresh = base.Columns["Refresh"];
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnActionT = new global::System.Data.DataColumn("ActionT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionT);
                this.columnByField = new global::System.Data.DataColumn("ByField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnByField);
                this.columnColID = new global::System.Data.DataColumn("ColID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColID);
                this.columnFieldID = new global::System.Data.DataColumn("FieldID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFieldID);
                this.columnFrceRfrsh = new global::System.Data.DataColumn("FrceRfrsh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrceRfrsh);
                this.columnFormID = new global::System.Data.DataColumn("FormID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormID);
                this.columnIndexID = new global::System.Data.DataColumn("IndexID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexID);
                this.columnItemID = new global::System.Data.DataColumn("ItemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemID);
                this.columnQueryId = new global::System.Data.DataColumn("QueryId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueryId);
                this.columnRefresh = new global::System.Data.DataColumn("Refresh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefresh);
                this.columnActionT.AllowDBNull = false;
                this.columnActionT.Caption = "Action";
                this.columnByField.AllowDBNull = false;
                this.columnByField.Caption = "By Field";
                this.columnByField.MaxLength = 1;
                this.columnColID.Caption = "ColumnID";
                this.columnColID.MaxLength = 100;
                this.columnFieldID.MaxLength = 100;
                this.columnFrceRfrsh.AllowDBNull = false;
                this.columnFrceRfrsh.Caption = "Force Refresh";
                this.columnFrceRfrsh.MaxLength = 1;
                this.columnFormID.MaxLength = 100;
                this.columnIndexID.Caption = "Index";
                this.columnItemID.MaxLength = 100;
                this.columnQueryId.Caption = "QueryID";
                this.columnRefresh.AllowDBNull = false;
                this.columnRefresh.MaxLength = 1;
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormattedSearchesRow NewFormattedSearchesRow() {
                return ((FormattedSearchesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FormattedSearchesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FormattedSearchesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FormattedSearchesRowChanged != null)) {
                    this.FormattedSearchesRowChanged(this, new FormattedSearchesRowChangeEvent(((FormattedSearchesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FormattedSearchesRowChanging != null)) {
                    this.FormattedSearchesRowChanging(this, new FormattedSearchesRowChangeEvent(((FormattedSearchesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FormattedSearchesRowDeleted != null)) {
                    this.FormattedSearchesRowDeleted(this, new FormattedSearchesRowChangeEvent(((FormattedSearchesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FormattedSearchesRowDeleting != null)) {
                    this.FormattedSearchesRowDeleting(this, new FormattedSearchesRowChangeEvent(((FormattedSearchesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFormattedSearchesRow(FormattedSearchesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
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
                attribute2.FixedValue = "FormattedSearchesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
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
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class FormattedSearchesRow : global::System.Data.DataRow {
            
            private FormattedSearchesDataTable tableFormattedSearches;

            /// <summary>
            /// Check is ActionT is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsActionSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.ActionTColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ActionSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets a Validation Enum typed value!
            /// </summary>
            public TxDataSet.VVFormattedSearchActionTypeEnum ActionSBO {
                get {
                    return TxDataSet.VVFormattedSearchActionType.ToEnum(this.ActionT);
                }
                set {
                    this.ActionT = TxDataSet.VVFormattedSearchActionType.ToInt(value);
                }
            }
            
            /// <summary>
            /// Check is ByField is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsByFieldSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.ByFieldColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ByFieldSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets a common Boolean value (y/n) from the [ByField].\r\n
            /// </summary>
            public bool ByFieldSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.ByFieldColumn) == true)) {
                        return false;
                    }
                    else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.ByField);
                    }
                }
                set {
                    this.ByField = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Check is ColIDIs Null.
            /// </summary>
            /// <returns>bool</returns>
            public bool IsColumnIDSBONull() {
                return this.IsColIDNull();
            }

            /// <summary>
            /// Check is ColID is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsColumnIDSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.ColIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ColumnIDSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets Core Datatype Conversions!
            /// </summary>
            public string ColumnIDSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.ColIDColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.ColID;
                    }
                }
                set {
                    this.ColID = value;
                }
            }

            /// <summary>
            /// Check is FieldIDIs Null.
            /// </summary>
            /// <returns>bool</returns>
            public bool IsFieldIDSBONull() {
                return this.IsFieldIDNull();
            }

            /// <summary>
            /// Check is FieldID is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsFieldIDSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.FieldIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FieldIDSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets Core Datatype Conversions!
            /// </summary>
            public string FieldIDSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.FieldIDColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.FieldID;
                    }
                }
                set {
                    this.FieldID = value;
                }
            }

            /// <summary>
            /// Check is FrceRfrsh is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsForceRefreshSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.FrceRfrshColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ForceRefreshSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Gets/Sets a common Boolean value (y/n) from the [FrceRfrsh].\r\n
            /// </summary>
            public bool ForceRefreshSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.FrceRfrshColumn) == true)) {
                        return false;
                    }
                    else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.FrceRfrsh);
                    }
                }
                set {
                    this.FrceRfrsh = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Check is FormIDIs Null.
            /// </summary>
            /// <returns>bool</returns>
            public bool IsFormIDSBONull() {
                return this.IsFormIDNull();
            }

            /// <summary>
            /// Check is FormID is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsFormIDSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.FormIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FormIDSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets Core Datatype Conversions!
            /// </summary>
            public string FormIDSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.FormIDColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.FormID;
                    }
                }
                set {
                    this.FormID = value;
                }
            }

            /// <summary>
            /// Check is IndexIDIs Null.
            /// </summary>
            /// <returns>bool</returns>
            public bool IsIndexSBONull() {
                return this.IsIndexIDNull();
            }

            /// <summary>
            /// Check is IndexID is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsIndexSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.IndexIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IndexSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets Core Datatype Conversions!
            /// </summary>
            public int IndexSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.IndexIDColumn) == true)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.IndexID;
                    }
                }
                set {
                    this.IndexID = value;
                }
            }

            /// <summary>
            /// Check is ItemIDIs Null.
            /// </summary>
            /// <returns>bool</returns>
            public bool IsItemIDSBONull() {
                return this.IsItemIDNull();
            }

            /// <summary>
            /// Check is ItemID is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsItemIDSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.ItemIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ItemIDSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets Core Datatype Conversions!
            /// </summary>
            public string ItemIDSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.ItemIDColumn) == true)) {
                        return null;
                    }
                    else {
                        return this.ItemID;
                    }
                }
                set {
                    this.ItemID = value;
                }
            }

            /// <summary>
            /// Check is QueryIDIs Null.
            /// </summary>
            /// <returns>bool</returns>
            public bool IsQueryIDSBONull() {
                return this.IsQueryIdNull();
            }

            /// <summary>
            /// Check is QueryID is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsQueryIDSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.QueryIdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.QueryIDSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets/Sets Core Datatype Conversions!
            /// </summary>
            public int QueryIDSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.QueryIdColumn) == true)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.QueryId;
                    }
                }
                set {
                    this.QueryId = value;
                }
            }

            /// <summary>
            /// Check is Refresh is Null OR if a blank or NULL string was returned!'
            /// </summary>
            /// <returns>bool</returns>
            public bool IsRefreshSBOEmpty() {
                try {
                    return (this.IsNull(this.tableFormattedSearches.RefreshColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.RefreshSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Gets/Sets a common Boolean value (y/n) from the [Refresh].\r\n
            /// </summary>
            public bool RefreshSBO {
                get {
                    if ((this.IsNull(this.tableFormattedSearches.RefreshColumn) == true)) {
                        return false;
                    }
                    else {
                        return BelvoTor.BxCoreUtility.BoolParse(this.Refresh);
                    }
                }
                set {
                    this.Refresh = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormattedSearchesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFormattedSearches = ((FormattedSearchesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int ActionT {
                get {
                    try {
                        return ((int)(this[this.tableFormattedSearches.ActionTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActionT\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.ActionTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ByField {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearches.ByFieldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ByField\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.ByFieldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ColID {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearches.ColIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColID\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.ColIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string FieldID {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearches.FieldIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FieldID\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.FieldIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string FrceRfrsh {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearches.FrceRfrshColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FrceRfrsh\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.FrceRfrshColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string FormID {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearches.FormIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FormID\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.FormIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int IndexID {
                get {
                    try {
                        return ((int)(this[this.tableFormattedSearches.IndexIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndexID\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.IndexIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ItemID {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearches.ItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemID\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.ItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int QueryId {
                get {
                    try {
                        return ((int)(this[this.tableFormattedSearches.QueryIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QueryId\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.QueryIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Refresh {
                get {
                    try {
                        return ((string)(this[this.tableFormattedSearches.RefreshColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Refresh\' in table \'FormattedSearches\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFormattedSearches.RefreshColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActionTNull() {
                return this.IsNull(this.tableFormattedSearches.ActionTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActionTNull() {
                this[this.tableFormattedSearches.ActionTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsByFieldNull() {
                return this.IsNull(this.tableFormattedSearches.ByFieldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetByFieldNull() {
                this[this.tableFormattedSearches.ByFieldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColIDNull() {
                return this.IsNull(this.tableFormattedSearches.ColIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColIDNull() {
                this[this.tableFormattedSearches.ColIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFieldIDNull() {
                return this.IsNull(this.tableFormattedSearches.FieldIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFieldIDNull() {
                this[this.tableFormattedSearches.FieldIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrceRfrshNull() {
                return this.IsNull(this.tableFormattedSearches.FrceRfrshColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrceRfrshNull() {
                this[this.tableFormattedSearches.FrceRfrshColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFormIDNull() {
                return this.IsNull(this.tableFormattedSearches.FormIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFormIDNull() {
                this[this.tableFormattedSearches.FormIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexIDNull() {
                return this.IsNull(this.tableFormattedSearches.IndexIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexIDNull() {
                this[this.tableFormattedSearches.IndexIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemIDNull() {
                return this.IsNull(this.tableFormattedSearches.ItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemIDNull() {
                this[this.tableFormattedSearches.ItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQueryIdNull() {
                return this.IsNull(this.tableFormattedSearches.QueryIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQueryIdNull() {
                this[this.tableFormattedSearches.QueryIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefreshNull() {
                return this.IsNull(this.tableFormattedSearches.RefreshColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefreshNull() {
                this[this.tableFormattedSearches.RefreshColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FormattedSearchValidValuesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Holds default table indexes to be added.
            /// </summary>
            /// <remarks>Use for Data Update Only.</remarks>
            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            /// <summary>
            /// Holds a list of fields that need to be added to the datatable, if they do not already exist!
            /// </summary>
            /// <remarks>Use for Data Update Only.</remarks>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            
            private global::System.Data.DataColumn columnValue;
            
            private global::System.Data.DataColumn columnIndexID;
            
            private global::System.Data.DataColumn columnLineNum;

            /// <summary>
            /// Returns a direct reference to the value column.
            /// <remarks>This property allows you to access a column of a Datable without DataRow Typing.</remarks>'
            /// </summary>
            public global::System.Data.DataColumn FieldValueSBOColumn {
                get {
                    return this.ValueColumn;
                }
            }

            /// <summary>
            /// Return a direct reference to a column named 'IndexID'.
            /// <remarks>This property allows you to access a column of a Datable without DataRow Typing.</remarks>
            /// </summary>
            /// <remarks>The column name from the underlying DB context is IndexID.</remarks>
            public global::System.Data.DataColumn IndexIDSBOColumn {
                get {
                    return this.IndexIDColumn;
                }
            }

            /// <summary>
            /// Return a direct reference to a column named 'LineNum'.
            /// <remarks>This property allows you to access a column of a Datable without DataRow Typing.</remarks>'
            /// </summary>
            public global::System.Data.DataColumn LineNumSBOColumn {
                get {
                    return this.LineNumColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<FormattedSearchValidValuesRow> GetEnumerator() {
                foreach (FormattedSearchValidValuesRow row in this.Rows) {
                    yield return row;
                }
            }
            
            public virtual void InitVarsBxx() {
            }
        }
    }
}

#pragma warning restore 1591
