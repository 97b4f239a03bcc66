/*
 * Defines, inside the TxDataSet typed DataSet, a row class for UserLanguages, the UserLicense
 * table and row classes, and the start of a UserPermission table. A new UserLicenseDataTable runs
 * InitClass between BeginInit and EndInit, which adds six columns in a fixed order, makes Code the
 * primary key and then calls InitClassBxx to attach BX-prefixed metadata through
 * ExtendedProperties. When a table is cloned or deserialized, InitVars binds the cached column
 * fields again by column name. Every row the table creates comes from NewRowFromBuilder as a
 * UserLicenseRow, which keeps a reference to its table so its accessors can reach the column
 * objects. On a UserLicenseRow, EmployeeID, LicenseSetName, TerminalCode and UserName front the
 * U_BXP columns and return a fallback value when a cell holds DBNull, where the raw accessors
 * throw.
 */
namespace TxDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UserLanguagesRow : global::System.Data.DataRow {

            /// <summary>
            /// The DataTable passes in the DataRowBuilder when it creates a row. The constructor
            /// stores the owning table, cast to UserLanguagesDataTable, so each accessor can reach
            /// its DataColumn without looking it up by name. The cast throws InvalidCastException
            /// if the row's table is of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserLanguagesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserLanguages = ((UserLanguagesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading a DBNull cell returns DBNull.Value, and casting that to int throws
            /// InvalidCastException, which the getter rethrows as StrongTypingException. Callers
            /// should test IsCodeNull first. The setter stores the int as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code {
                get {
                    try {
                        return ((int)(this[this.tableUserLanguages.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'UserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLanguages.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Uses the same pattern as Code: a DBNull cell cannot be cast to string, so the getter
            /// throws StrongTypingException instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string DataSource {
                get {
                    try {
                        return ((string)(this[this.tableUserLanguages.DataSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataSource\' in table \'UserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLanguages.DataSourceColumn] = value;
                }
            }
            
            /// <summary>
            /// A null cell makes this getter throw rather than return null; check IsNameNull before
            /// reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableUserLanguages.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'UserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLanguages.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ShortName {
                get {
                    try {
                        return ((string)(this[this.tableUserLanguages.ShortNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortName\' in table \'UserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLanguages.ShortNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Int column: reading DBNull raises StrongTypingException, so an unset SysLang cannot
            /// be read as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int SysLang {
                get {
                    try {
                        return ((int)(this[this.tableUserLanguages.SysLangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SysLang\' in table \'UserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLanguages.SysLangColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the UserSign cell and throws StrongTypingException when it is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int UserSign {
                get {
                    try {
                        return ((int)(this[this.tableUserLanguages.UserSignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserSign\' in table \'UserLanguages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLanguages.UserSignColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull checks the current version of the cell and is the guard that keeps
            /// the Code getter from throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableUserLanguages.CodeColumn);
            }
            
            /// <summary>
            /// Writes DBNull into the cell. This works only if the column allows DBNull; otherwise
            /// the DataRow throws when the value is set or when the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableUserLanguages.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceNull() {
                return this.IsNull(this.tableUserLanguages.DataSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceNull() {
                this[this.tableUserLanguages.DataSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableUserLanguages.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableUserLanguages.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortNameNull() {
                return this.IsNull(this.tableUserLanguages.ShortNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortNameNull() {
                this[this.tableUserLanguages.ShortNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSysLangNull() {
                return this.IsNull(this.tableUserLanguages.SysLangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSysLangNull() {
                this[this.tableUserLanguages.SysLangColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each Is…Null / Set…Null pair in this class follows the same pattern: the first reads
            /// DBNull status, the second writes Convert.DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserSignNull() {
                return this.IsNull(this.tableUserLanguages.UserSignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserSignNull() {
                this[this.tableUserLanguages.UserSignColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class UserLicenseDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            /// <summary>
            /// The list is created lazily by the Indexes getter. InitClassBxx stores this same list
            /// object under the "BXINDEXES" extended property, so index entries added later through
            /// Indexes can also be seen there.
            /// </summary>
            protected global::System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            /// <summary>
            /// Created on first access to AlterTableNeededColumns. InitClassBxx publishes the same
            /// list object under "BXALTERTABLENEEDED".
            /// </summary>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns = null;
            
            /// <summary>
            /// InitClass sets these column fields on a new table, and InitVars sets them by name
            /// lookup after a clone or deserialization. They stay null until one of the two has
            /// run.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnU_BXPEmpID;
            
            private global::System.Data.DataColumn columnU_BXPLcSN;
            
            private global::System.Data.DataColumn columnU_BXPTermC;
            
            private global::System.Data.DataColumn columnU_BXPUsrn;

            /// <summary>
            /// Exposes U_BXPEmpIDColumn under the name used by UserLicenseRow.EmployeeID and by the
            /// "BXATTRID" value set in InitClassBxx.
            /// </summary>
            public global::System.Data.DataColumn EmployeeIDColumn {
                get {
                    return U_BXPEmpIDColumn;
                }
            }
            
            /// <summary>
            /// Exposes U_BXPLcSNColumn under the name of the LicenseSetName row property.
            /// </summary>
            public global::System.Data.DataColumn LicenseSetNameColumn {
                get {
                    return U_BXPLcSNColumn;
                }
            }
            
            /// <summary>
            /// Exposes U_BXPTermCColumn under the name of the TerminalCode row property.
            /// </summary>
            public global::System.Data.DataColumn TerminalCodeColumn {
                get {
                    return U_BXPTermCColumn;
                }
            }
            
            /// <summary>
            /// Exposes U_BXPUsrnColumn under the name of the UserName row property.
            /// </summary>
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return U_BXPUsrnColumn;
                }
            }

            /// <summary>
            /// Yields each row cast to UserLicenseRow. The cast holds because NewRowFromBuilder
            /// creates every row of this table, so a foreach over the table returns typed rows
            /// without further casts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TxDataSet.UserLicenseRow> GetEnumerator() {
                foreach (UserLicenseRow br in this.Rows) { yield return br; }
            }

            /// <summary>
            /// Initiera variabler i UserLicense-objektet. Skulle användas i partiella klasser.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
            
            /// <summary>
            /// Initializes strongly typed datatable class's properties.
            /// </summary>
            public virtual void InitClassBxx() {
                // Table-level metadata. PropertyCollection.Add throws ArgumentException on a
                // duplicate key, so this method must run only once per table instance; here it
                // runs only from InitClass.
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "UserLicense");
                this.ExtendedProperties.Add("BXTABLEID", "BxUserLicense");
                // Reading Indexes here creates the list if needed. The extended property holds the
                // list itself, not a copy of its current contents.
                this.ExtendedProperties.Add("BXINDEXES", Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", AlterTableNeededColumns);
                // The markers "USERTABLETYPE" = "NOOBJECT" and "UT" = "Y" go into the same table
                // ExtendedProperties bag as the other keys.
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");

                // The "BXEDITSIZE" values mirror the MaxLength limits that InitClass sets: 50 for
                // Code here and 100 for Name below. Keep the two in step when changing either one.
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);

                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);

                // "BXTABLENAME" is a separate value from TableName ("UserLicense") and from
                // "BXTABLEID". Its prefix matches the "BXSAPDBFPREFIX" value and the U_BXP column
                // names.
                this.ExtendedProperties.Add("BXTABLENAME", "BXPUSRLC");

                // Each "BXATTRID" names the friendly row property for its column. The edit size 8
                // and the "BXDBNUM" flag apply to an int column, which has no MaxLength.
                this.U_BXPEmpIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPEmpIDColumn.ExtendedProperties.Add("BXATTRID", "EmployeeID");
                this.U_BXPEmpIDColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPEmpIDColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                
                // Edit size 50 matches the MaxLength of U_BXPLcSN.
                this.U_BXPLcSNColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLcSNColumn.ExtendedProperties.Add("BXATTRID", "LicenseSetName");
                this.U_BXPLcSNColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                
                // Edit size 8 matches the MaxLength of U_BXPTermC.
                this.U_BXPTermCColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTermCColumn.ExtendedProperties.Add("BXATTRID", "TerminalCode");
                this.U_BXPTermCColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                
                // Edit size 25 matches the MaxLength of U_BXPUsrn.
                this.U_BXPUsrnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPUsrnColumn.ExtendedProperties.Add("BXATTRID", "UserName");
                this.U_BXPUsrnColumn.ExtendedProperties.Add("BXEDITSIZE", 25);
            }

            /// <summary>
            /// Creates the list on first read and returns the same instance after that. It is empty
            /// until some caller or subclass adds entries.
            /// </summary>
            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if (this.myIndexes == null) {
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            /// <summary>
            /// Creates the list on first read and returns the same instance after that. Nothing in
            /// this class adds columns to it.
            /// </summary>
            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (this.myAlterTableNeededColumns == null) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            /// <summary>
            /// BeginInit and EndInit put the table in initialization mode while InitClass adds the
            /// columns, the primary-key constraint and the metadata. InitClass must run here
            /// because it is what creates the column fields the accessors return.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLicenseDataTable() {
                this.TableName = "UserLicense";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table. CaseSensitive, Locale and
            /// Namespace are copied only where they differ from the source's DataSet; otherwise
            /// they stay inherited. The source must belong to a DataSet, or reading
            /// table.DataSet.CaseSensitive throws NullReferenceException. No columns or rows are
            /// copied, and the column fields remain unset until InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserLicenseDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor rebuilds the columns from serialized data. InitClass is not
            /// called, so InitVars is what links the cached column fields to those rebuilt columns
            /// by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UserLicenseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached field. This is null if InitVars found no column named "Code",
            /// because the string indexer of DataColumnCollection returns null for an unknown name.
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

            /// <summary>
            /// The raw U_BXP column accessors used throughout UserLicenseRow. The friendly …Column
            /// properties above forward to these.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPEmpIDColumn {
                get {
                    return this.columnU_BXPEmpID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLcSNColumn {
                get {
                    return this.columnU_BXPLcSN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTermCColumn {
                get {
                    return this.columnU_BXPTermC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPUsrnColumn {
                get {
                    return this.columnU_BXPUsrn;
                }
            }
            
            /// <summary>
            /// Browsable(false) hides the property from designer property grids. The value is the
            /// number of rows in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access. An index outside 0..Count-1 makes DataRowCollection throw
            /// IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLicenseRow this[int index] {
                get {
                    return ((UserLicenseRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// These four typed events are raised from the OnRow… overrides below, each after the
            /// matching base DataTable event has fired.
            /// </summary>
            public event UserLicenseRowChangeEventHandler UserLicenseRowChanging;
            
            public event UserLicenseRowChangeEventHandler UserLicenseRowChanged;
            
            public event UserLicenseRowChangeEventHandler UserLicenseRowDeleting;
            
            public event UserLicenseRowChangeEventHandler UserLicenseRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUserLicenseRow(UserLicenseRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// ItemArray assigns values by column position, so the array order must match the order
            /// in which InitClass adds the columns. For example, ("L1", "Desk", 7, "SetA", "T01",
            /// "user1") puts 7 in U_BXPEmpID and "T01" in U_BXPTermC. U_BXPEmpID is a non-nullable
            /// int here, so to add a row with no employee, build it through NewUserLicenseRow
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLicenseRow AddUserLicenseRow(string Code, string Name, int U_BXPEmpID, string U_BXPLcSN, string U_BXPTermC, string U_BXPUsrn) {
                UserLicenseRow rowUserLicenseRow = ((UserLicenseRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPEmpID,
                        U_BXPLcSN,
                        U_BXPTermC,
                        U_BXPUsrn};
                rowUserLicenseRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUserLicenseRow);
                return rowUserLicenseRow;
            }
            
            /// <summary>
            /// Rows.Find searches on the primary key, which the UniqueConstraint in InitClass sets
            /// to Code. It returns null when no row matches; after AddUserLicenseRow("L1", …),
            /// FindByCode("L1") returns that row. String matching follows the table's CaseSensitive
            /// setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLicenseRow FindByCode(string Code) {
                return ((UserLicenseRow)(this.Rows.Find(new object[] {
                            Code})));
            }            
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema into it.
            /// InitVars then links the cached column fields to the columns the clone actually
            /// holds, found by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UserLicenseDataTable cln = ((UserLicenseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations such as Clone create a UserLicenseDataTable instead
            /// of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserLicenseDataTable();
            }
            
            /// <summary>
            /// Binds each column field to the column with that exact name in Columns. A renamed or
            /// missing column leaves its field null, and any accessor that uses it then fails. The
            /// virtual InitVarsBxx hook runs last, after all fields are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPEmpID = base.Columns["U_BXPEmpID"];
                this.columnU_BXPLcSN = base.Columns["U_BXPLcSN"];
                this.columnU_BXPTermC = base.Columns["U_BXPTermC"];
                this.columnU_BXPUsrn = base.Columns["U_BXPUsrn"];
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// Initializes strongly typed datatable class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // Columns are added in the order Code, Name, U_BXPEmpID, U_BXPLcSN, U_BXPTermC,
                // U_BXPUsrn, which gives ordinals 0 to 5. AddUserLicenseRow depends on that order.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPEmpID = new global::System.Data.DataColumn("U_BXPEmpID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPEmpID);
                this.columnU_BXPLcSN = new global::System.Data.DataColumn("U_BXPLcSN", typeof(string), null, global::System.Data.MappingType.Element);                
                base.Columns.Add(this.columnU_BXPLcSN);
                this.columnU_BXPTermC = new global::System.Data.DataColumn("U_BXPTermC", typeof(string), null, global::System.Data.MappingType.Element);                
                base.Columns.Add(this.columnU_BXPTermC);
                this.columnU_BXPUsrn = new global::System.Data.DataColumn("U_BXPUsrn", typeof(string), null, global::System.Data.MappingType.Element);                
                base.Columns.Add(this.columnU_BXPUsrn);
                // The final argument true makes this constraint the primary key, so PrimaryKey
                // becomes { Code }. FindByCode needs this; without it, Rows.Find throws
                // MissingPrimaryKeyException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("UserLicense_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));                
                // Code is required and unique. A string longer than 50 characters is rejected with
                // ArgumentException when it is assigned.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                
                // Name is required when the row is added and is limited to 100 characters. Name
                // has no uniqueness rule.
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;

                // U_BXPEmpID keeps the default AllowDBNull (true) and gets no MaxLength, because
                // MaxLength applies only to string columns.
                this.columnU_BXPEmpID.Caption = "EmployeeID";

                // The optional string columns below get display captions and length limits of 50,
                // 8 and 25. These match the "BXEDITSIZE" values set in InitClassBxx.
                this.columnU_BXPLcSN.Caption = "License Set Name";
                this.columnU_BXPLcSN.MaxLength = 50;
                
                this.columnU_BXPTermC.Caption = "Terminal Code";
                this.columnU_BXPTermC.MaxLength = 8;
                
                this.columnU_BXPUsrn.Caption = "User Name";
                this.columnU_BXPUsrn.MaxLength = 25;
                
                // Must run after the columns exist, because InitClassBxx writes to the
                // ExtendedProperties of each column field; called earlier, those fields would be
                // null.
                this.InitClassBxx();
            }
            
            /// <summary>
            /// Returns a detached row with all cells at their defaults. Set Code and Name, then
            /// pass the row to AddUserLicenseRow; until it is added, the table holds no reference
            /// to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserLicenseRow NewUserLicenseRow() {
                return ((UserLicenseRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every new row, including rows from NewRow, Load and merges.
            /// This is why every row in this table is a UserLicenseRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserLicenseRow(builder);
            }

            /// <summary>
            /// Tells the base DataTable which row type to expect, matching NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserLicenseRow);
            }

            /// <summary>
            /// The base call runs first, so handlers of the plain RowChanged event see the change
            /// before the typed event. The typed event reuses e.Action, for example Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UserLicenseRowChanged != null)) {
                    this.UserLicenseRowChanged(this, new UserLicenseRowChangeEvent(((UserLicenseRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed. As with the base RowChanging event, an
            /// exception from a handler stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UserLicenseRowChanging != null)) {
                    this.UserLicenseRowChanging(this, new UserLicenseRowChangeEvent(((UserLicenseRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the row is marked deleted. The row object is still passed to handlers,
            /// but reading its current values then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UserLicenseRowDeleted != null)) {
                    this.UserLicenseRowDeleted(this, new UserLicenseRowChangeEvent(((UserLicenseRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UserLicenseRowDeleting != null)) {
                    this.UserLicenseRowDeleting(this, new UserLicenseRowChangeEvent(((UserLicenseRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the table at once, unlike DataRow.Delete, which
            /// only marks it Deleted until AcceptChanges. A removed row no longer appears among the
            /// table's pending changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUserLicenseRow(UserLicenseRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type used when this table is serialized on its own. Its
            /// content is an open sequence of XSD-namespace elements followed by one diffgram
            /// element, and it has fixed attributes carrying the DataSet namespace and the table
            /// type name. The TxDataSet schema is then added to xs, unless a schema with the same
            /// bytes is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway TxDataSet, used only to read its Namespace and its serializable
                // schema.
                TxDataSet ds = new TxDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // The XSD "any" particle allows zero to unbounded elements. The diffgram particle
                // below requires at least one.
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
                attribute2.FixedValue = "UserLicenseDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only schemas sharing the DataSet's target namespace can be duplicates, so those
                // are the only ones compared.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // s2 is truncated for each candidate, so each comparison uses only that
                        // schema's bytes.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths are skipped without a byte scan. For
                            // equal lengths, the loop reads both streams in step until a byte pair
                            // differs or s1 is exhausted. Reaching the end of s1 counts as a
                            // match, and the type is returned without adding the schema again.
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
                        // Runs on every path out of the try block, including the early return, so
                        // both memory streams are always closed.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No matching schema was found, so the DataSet schema is registered in xs before
                // the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class UserLicenseRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Set once in the constructor to the owning UserLicenseDataTable. All accessors
            /// resolve their columns through it.
            /// </summary>
            private UserLicenseDataTable tableUserLicense;
            
            /// <summary>
            /// Same test as IsU_BXPEmpIDNull, under the friendly name.
            /// </summary>
            public bool IsEmployeeIDNull() {
                return this.IsU_BXPEmpIDNull();
            }
            /// <summary>
            /// Returns true for DBNull, and for a value that BxCoreUtility.IsEmpty reports as
            /// empty. A StrongTypingException raised while reading the value is also reported as
            /// empty.
            /// </summary>
            public bool IsEmployeeIDEmpty() {
                try {
                    return this.IsNull(this.tableUserLicense.U_BXPEmpIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.EmployeeID);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// On DBNull the getter returns BxCoreUtility.NULL_Int instead of throwing, as the raw
            /// U_BXPEmpID getter would. The setter writes through U_BXPEmpID. To store DBNull, call
            /// SetU_BXPEmpIDNull.
            /// </summary>
            public int EmployeeID {
                get {
                    if (this.IsNull(this.tableUserLicense.U_BXPEmpIDColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    } else {
                        return this.U_BXPEmpID;
                    }
                }
                set {
                    this.U_BXPEmpID = value;
                }
            }

            public bool IsLicenseSetNameNull() {
                return this.IsU_BXPLcSNNull();
            }
            /// <summary>
            /// Same rule as IsEmployeeIDEmpty, applied to the license set name.
            /// </summary>
            public bool IsLicenseSetNameEmpty() {
                try {
                    return this.IsNull(this.tableUserLicense.U_BXPLcSNColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LicenseSetName);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// Returns null for a DBNull cell, so callers need no null check before reading. The
            /// setter writes through U_BXPLcSN, where the 50-character MaxLength applies.
            /// </summary>
            public string LicenseSetName {
                get {
                    if (this.IsNull(this.tableUserLicense.U_BXPLcSNColumn)) {
                        return null;
                    } else {
                        return this.U_BXPLcSN;
                    }
                }
                set {
                    this.U_BXPLcSN = value;
                }
            }

            public bool IsTerminalCodeNull() {
                return this.IsU_BXPTermCNull();
            }
            /// <summary>
            /// DBNull, or a value that BxCoreUtility.IsEmpty reports as empty, counts as empty. A
            /// StrongTypingException is reported as empty.
            /// </summary>
            public bool IsTerminalCodeEmpty() {
                try {
                    return this.IsNull(this.tableUserLicense.U_BXPTermCColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TerminalCode);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// Returns null instead of throwing on DBNull. Values longer than 8 characters are
            /// rejected by the column's MaxLength.
            /// </summary>
            public string TerminalCode {
                get {
                    if (this.IsNull(this.tableUserLicense.U_BXPTermCColumn)) {
                        return null;
                    } else {
                        return this.U_BXPTermC;
                    }
                }
                set {
                    this.U_BXPTermC = value;
                }
            }

            public bool IsUserNameNull() {
                return this.IsU_BXPUsrnNull();
            }
            /// <summary>
            /// Same emptiness rule as the other Is…Empty methods, applied to the user name.
            /// </summary>
            public bool IsUserNameEmpty() {
                try {
                    return this.IsNull(this.tableUserLicense.U_BXPUsrnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UserName);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// Returns null on DBNull. Writes go through U_BXPUsrn and are limited to 25
            /// characters.
            /// </summary>
            public string UserName {
                get {
                    if (this.IsNull(this.tableUserLicense.U_BXPUsrnColumn)) {
                        return null;
                    } else {
                        return this.U_BXPUsrn;
                    }
                }
                set {
                    this.U_BXPUsrn = value;
                }
            }

            /// <summary>
            /// Created only through NewRowFromBuilder. It caches the owning table so the accessors
            /// can read its column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserLicenseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserLicense = ((UserLicenseDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other accessors, this getter has no try/catch. On a row whose Code is
            /// still DBNull, such as a fresh NewUserLicenseRow, the cast throws
            /// InvalidCastException and not StrongTypingException. Once the row is in the table,
            /// AllowDBNull=false keeps Code non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableUserLicense.CodeColumn]));
                }
                set {
                    this[this.tableUserLicense.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Uses the same direct cast as Code: reading an unset Name on a detached row throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableUserLicense.NameColumn]));
                }
                set {
                    this[this.tableUserLicense.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw accessor for the employee ID. Casting DBNull to int throws, and the getter
            /// reports that as StrongTypingException. Outside the assembly, use EmployeeID, which
            /// returns a fallback value instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPEmpID {
                get {
                    try {
                        return ((int)(this[this.tableUserLicense.U_BXPEmpIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPEmpID\' in table \'UserLicense\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLicense.U_BXPEmpIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw string accessor that throws StrongTypingException on DBNull. LicenseSetName
            /// wraps it and returns null instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPLcSN {
                get {
                    try {
                        return ((string)(this[this.tableUserLicense.U_BXPLcSNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLcSN\' in table \'UserLicense\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLicense.U_BXPLcSNColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw accessor behind TerminalCode, with the same DBNull behaviour as the other raw
            /// accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPTermC {
                get {
                    try {
                        return ((string)(this[this.tableUserLicense.U_BXPTermCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPTermC\' in table \'UserLicense\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLicense.U_BXPTermCColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw accessor behind UserName, with the same DBNull behaviour as the other raw
            /// accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPUsrn {
                get {
                    try {
                        return ((string)(this[this.tableUserLicense.U_BXPUsrnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPUsrn\' in table \'UserLicense\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserLicense.U_BXPUsrnColumn] = value;
                }
            }
            
            /// <summary>
            /// This check guards EmployeeID and IsEmployeeIDEmpty, and is the only way to tell
            /// DBNull apart from a stored value equal to the fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPEmpIDNull() {
                return this.IsNull(this.tableUserLicense.U_BXPEmpIDColumn);
            }
            
            /// <summary>
            /// Allowed because U_BXPEmpID keeps the default AllowDBNull of true. This is the only
            /// way to clear the int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPEmpIDNull() {
                this[this.tableUserLicense.U_BXPEmpIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each Is…Null / Set…Null pair below applies to an optional column, so storing DBNull
            /// succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLcSNNull() {
                return this.IsNull(this.tableUserLicense.U_BXPLcSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLcSNNull() {
                this[this.tableUserLicense.U_BXPLcSNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPTermCNull() {
                return this.IsNull(this.tableUserLicense.U_BXPTermCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPTermCNull() {
                this[this.tableUserLicense.U_BXPTermCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPUsrnNull() {
                return this.IsNull(this.tableUserLicense.U_BXPUsrnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPUsrnNull() {
                this[this.tableUserLicense.U_BXPUsrnColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Explicit implementation of BxIDataRow.RowState that forwards to DataRow.RowState, so
            /// code holding the interface sees Added, Modified, Deleted and the other states.
            /// </summary>
            System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get { return this.RowState; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UserPermissionDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Plays the same role as the lazily created index list of UserLicenseDataTable.
            /// </summary>
            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            
            /// <summary>
            /// Cached column fields for this table. The accessors below reach them through
            /// PermissionColumn, PermIdColumn and UserLinkColumn.
            /// </summary>
            private global::System.Data.DataColumn columnPermission;
            
            private global::System.Data.DataColumn columnPermId;
            
            private global::System.Data.DataColumn columnUserLink;

            /// <summary>
            /// The three SBO-suffixed properties are aliases that forward to PermissionColumn,
            /// PermIdColumn and UserLinkColumn.
            /// </summary>
            public global::System.Data.DataColumn PermissionSBOColumn {
                get {
                    return PermissionColumn;
                }
            }
            
            public global::System.Data.DataColumn PermissionIDSBOColumn {
                get {
                    return PermIdColumn;
                }
            }
            
            public global::System.Data.DataColumn UserLinkSBOColumn {
                get {
                    return UserLinkColumn;
                }
            }  

            /// <summary>
            /// Yields each row cast to UserPermissionRow, so a foreach over the table returns typed
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TxDataSet.UserPermissionRow> GetEnumerator() {
                foreach (UserPermissionRow br in this.Rows) { yield return br; }
            }

            /// <summary>
            /// Initiera variabler i UserPermission-objektet. Skulle användas i partiella klasser.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
        }
    }
}
