namespace RennoVo {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
    public partial class ParametersDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            
            /// <summary>
            /// Records the table and column metadata in ExtendedProperties. The property collection
            /// rejects a duplicate key on Add, so this must run at most once per table instance and
            /// only after InitClass has created the columns.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "Parameters");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCParameters");
                // The list is stored by reference, so indexes added to Indexes later are visible
                // through this property without re-registering.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // Stored by reference like Indexes, so later additions show through the property.
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "bxudomastertable");
                this.ExtendedProperties.Add("UT", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCPARAM");
                // Each string column's BXEDITSIZE equals the MaxLength set in InitClass, for
                // example Code 50 and Detailed Description 250. Change both together.
                this.CanceledColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CanceledColumn.ExtendedProperties.Add("BXATTRID", "Canceled");
                this.CanceledColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.CanceledColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.CanceledColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CanceledColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.CodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CodeColumn.ExtendedProperties.Add("BXATTRID", "Code");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIACommentColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIACommentColumn.ExtendedProperties.Add("BXATTRID", "Comment");
                this.U_TORDENIACommentColumn.ExtendedProperties.Add("BXEDITSIZE", 40);
                this.CreateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CreateDateColumn.ExtendedProperties.Add("BXATTRID", "CreateDate");
                this.CreateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.CreateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CreateTimeColumn.ExtendedProperties.Add("BXATTRID", "CreateTime");
                this.CreateTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.CreateTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DataSourceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DataSourceColumn.ExtendedProperties.Add("BXATTRID", "DataSource");
                this.DataSourceColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.DataSourceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_PMXPDescrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXPDescrColumn.ExtendedProperties.Add("BXATTRID", "DetailedDescription");
                this.U_PMXPDescrColumn.ExtendedProperties.Add("BXEDITSIZE", 250);
                this.DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                this.LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.NameColumn.ExtendedProperties.Add("BXATTRID", "Name");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                this.ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_PMXPNameTKColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXPNameTKColumn.ExtendedProperties.Add("BXATTRID", "ParamNameTransKey");
                this.U_PMXPNameTKColumn.ExtendedProperties.Add("BXEDITSIZE", 30);
                this.TransferedColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.TransferedColumn.ExtendedProperties.Add("BXATTRID", "Transferred");
                this.TransferedColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.TransferedColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.TransferedColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.TransferedColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIAUoMColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAUoMColumn.ExtendedProperties.Add("BXATTRID", "UoM");
                this.U_TORDENIAUoMColumn.ExtendedProperties.Add("BXEDITSIZE", 15);
                this.UpdateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UpdateDateColumn.ExtendedProperties.Add("BXATTRID", "UpdateDate");
                this.UpdateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.UpdateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.UpdateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UserSignColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.UserSignColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.UserSignColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.UserSignColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXATTRID", "ValueType");
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // The Value Type column takes its value list from QCParameterValueTypes, while
                // Canceled and Transferred use BxYesNo.
                this.U_PMXVTypEColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::RennoVo.SoldaRen.QCParameterValueTypes.Me);
            }

            /// <summary>
            /// Created on first access and the same list is returned afterwards, so callers and
            /// ExtendedProperties share one instance.
            /// </summary>
            public System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if(myIndexes == null) {
                        myIndexes = new System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return myIndexes;
                }
            }
            
            /// <summary>
            /// Created on first access, like Indexes, and shared by reference with
            /// ExtendedProperties.
            /// </summary>
            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if(myAlterTableNeededColumns == null) {
                        myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }
            
            /// <summary>
            /// BeginInit and EndInit bracket column creation so the table applies its schema once,
            /// after all columns and constraints exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParametersDataTable() {
                this.TableName = "Parameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The source table must belong to a DataSet, because its DataSet is dereferenced
            /// below. Columns are not created here, so the column fields stay null until InitVars
            /// runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParametersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source overrides
                // its DataSet's value. Otherwise the new table keeps following whatever DataSet it
                // joins.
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
            /// Deserialization rebuilds the columns from the serialized data. InitVars only rebinds
            /// the typed fields to them by name, so InitClass and InitClassBxx are not run on this
            /// path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ParametersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanceledColumn {
                get {
                    return this.columnCanceled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIACommentColumn {
                get {
                    return this.columnU_TORDENIAComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateTimeColumn {
                get {
                    return this.columnCreateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceColumn {
                get {
                    return this.columnDataSource;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXPDescrColumn {
                get {
                    return this.columnU_PMXPDescr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXPNameTKColumn {
                get {
                    return this.columnU_PMXPNameTK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferedColumn {
                get {
                    return this.columnTransfered;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAUoMColumn {
                get {
                    return this.columnU_TORDENIAUoM;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXVTypEColumn {
                get {
                    return this.columnU_PMXVTypE;
                }
            }
            
            /// <summary>
            /// Browsable(false) keeps the row count out of property grids. It is the same value as
            /// Rows.Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Throws IndexOutOfRangeException for an index outside the range 0 to Count − 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParametersRow this[int index] {
                get {
                    return ((ParametersRow)(this.Rows[index]));
                }
            }
            
            public event ParametersRowChangeEventHandler ParametersRowChanging;
            
            public event ParametersRowChangeEventHandler ParametersRowChanged;
            
            public event ParametersRowChangeEventHandler ParametersRowDeleting;
            
            public event ParametersRowChangeEventHandler ParametersRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddParametersRow(ParametersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParametersRow AddParametersRow(string Canceled, string Code, string U_TORDENIAComment, System.DateTime CreateDate, short CreateTime, string DataSource, string U_PMXPDescr, int DocEntry, int LogInst, string Name, string Object, string U_PMXPNameTK, string Transfered, string U_TORDENIAUoM, System.DateTime UpdateDate, int UserSign, string U_PMXVTypE) {
                ParametersRow rowParametersRow = ((ParametersRow)(this.NewRow()));
                // The values are assigned by position. The array must have exactly as many entries
                // as the table has columns, in the order InitClass adds them, and CreateTime must
                // be a short. Reordering either list silently puts values into the wrong columns.
                object[] columnValuesArray = new object[] {
                        Canceled,
                        Code,
                        U_TORDENIAComment,
                        CreateDate,
                        CreateTime,
                        DataSource,
                        U_PMXPDescr,
                        DocEntry,
                        LogInst,
                        Name,
                        Object,
                        U_PMXPNameTK,
                        Transfered,
                        U_TORDENIAUoM,
                        UpdateDate,
                        UserSign,
                        U_PMXVTypE};
                rowParametersRow.ItemArray = columnValuesArray;
                // Adding the row enforces the constraints set up in InitClass. A Code already in
                // the table throws ConstraintException, and a string longer than its column's
                // MaxLength throws ArgumentException.
                this.Rows.Add(rowParametersRow);
                return rowParametersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParametersRow FindByCode(string Code) {
                // Returns null when no row has this Code. Code is unique and may not be null, so
                // at most one row can match.
                return ((ParametersRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance. InitVars then points the copy's
            /// column fields at its own columns, not at this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ParametersDataTable cln = ((ParametersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ParametersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCanceled = base.Columns["Canceled"];
                this.columnCode = base.Columns["Code"];
                this.columnU_TORDENIAComment = base.Columns["U_TORDENIAComment"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateTime = base.Columns["CreateTime"];
                this.columnDataSource = base.Columns["DataSource"];
                // The column is looked up by its stored name "U_TORDENIAPDescr", not by the
                // property name U_PMXPDescr. A lookup that does not match the name used in
                // InitClass leaves the field null, and every accessor that uses it then fails.
                this.columnU_PMXPDescr = base.Columns["U_TORDENIAPDescr"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnName = base.Columns["Name"];
                this.columnObject = base.Columns["Object"];
                // Looked up as "U_TORDENIAPNameTK" to match InitClass. The property name
                // U_PMXPNameTK is not what the column is called in the table.
                this.columnU_PMXPNameTK = base.Columns["U_TORDENIAPNameTK"];
                this.columnTransfered = base.Columns["Transfered"];
                this.columnU_TORDENIAUoM = base.Columns["U_TORDENIAUoM"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUserSign = base.Columns["UserSign"];
                // Looked up as "U_TORDENIAVTypE" to match InitClass. Keep the two names identical
                // if either one changes.
                this.columnU_PMXVTypE = base.Columns["U_TORDENIAVTypE"];
                // Gives the partial class a hook to rebind its own fields whenever the column
                // fields are rebound, including after Clone and deserialization.
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceled);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnU_TORDENIAComment = new global::System.Data.DataColumn("U_TORDENIAComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAComment);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnU_PMXPDescr = new global::System.Data.DataColumn("U_TORDENIAPDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXPDescr);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnU_PMXPNameTK = new global::System.Data.DataColumn("U_TORDENIAPNameTK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXPNameTK);
                this.columnTransfered = new global::System.Data.DataColumn("Transfered", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransfered);
                this.columnU_TORDENIAUoM = new global::System.Data.DataColumn("U_TORDENIAUoM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAUoM);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                this.columnU_PMXVTypE = new global::System.Data.DataColumn("U_TORDENIAVTypE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXVTypE);
                // The last argument makes Code the primary key, which Rows.Find in FindByCode
                // depends on. Without a primary key, Find throws MissingPrimaryKeyException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Parameters_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Canceled, Code, Transferred and Value Type reject DBNull. A row missing any of
                // them fails when it is added to the table.
                this.columnCanceled.AllowDBNull = false;
                this.columnCanceled.MaxLength = 1;
                this.columnCode.AllowDBNull = false;
                // Repeats the uniqueness of the primary-key constraint above, and Code is capped
                // at 50 characters.
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnU_TORDENIAComment.Caption = "Comment";
                this.columnU_TORDENIAComment.MaxLength = 40;
                this.columnCreateDate.Caption = "Create Date";
                this.columnCreateTime.Caption = "Create Time";
                this.columnDataSource.Caption = "Data Source";
                this.columnDataSource.MaxLength = 1;
                this.columnU_PMXPDescr.Caption = "Detailed Description";
                this.columnU_PMXPDescr.MaxLength = 250;
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnName.MaxLength = 100;
                this.columnObject.MaxLength = 20;
                this.columnU_PMXPNameTK.Caption = "Param Name Trans Key";
                this.columnU_PMXPNameTK.MaxLength = 30;
                this.columnTransfered.AllowDBNull = false;
                this.columnTransfered.Caption = "Transferred";
                this.columnTransfered.MaxLength = 1;
                this.columnU_TORDENIAUoM.Caption = "UoM";
                this.columnU_TORDENIAUoM.MaxLength = 15;
                this.columnUpdateDate.Caption = "Update Date";
                this.columnU_PMXVTypE.AllowDBNull = false;
                this.columnU_PMXVTypE.Caption = "Value Type";
                this.columnU_PMXVTypE.MaxLength = 100;
                // Must stay last: InitClassBxx reads the column fields that are assigned above.
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParametersRow NewParametersRow() {
                return ((ParametersRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the table creates is a ParametersRow, which is what the casts in the
            /// indexer and the event overrides assume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParametersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ParametersRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handlers run first, so the untyped RowChanged listeners see the change
                // before the typed ParametersRowChanged listeners.
                base.OnRowChanged(e);
                // The typed event is raised only when it has subscribers, and it carries the row
                // already cast to ParametersRow.
                if ((this.ParametersRowChanged != null)) {
                    this.ParametersRowChanged(this, new ParametersRowChangeEvent(((ParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParametersRowChanging != null)) {
                    this.ParametersRowChanging(this, new ParametersRowChangeEvent(((ParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ParametersRowDeleted != null)) {
                    this.ParametersRowDeleted(this, new ParametersRowChangeEvent(((ParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParametersRowDeleting != null)) {
                    this.ParametersRowDeleting(this, new ParametersRowChangeEvent(((ParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveParametersRow(ParametersRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes this table for XML serialization as one element from the XML Schema
            /// namespace followed by one diffgram element. It registers the DataSet's schema in xs
            /// unless a matching copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and an unbounded MaxOccurs let the schema part be omitted or
                // repeated.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element is required, with MinOccurs 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the DataSet's namespace so the reader can bind the element back to this
                // table type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ParametersDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only schemas registered under the same target namespace are compared, and any
                // other namespace goes straight to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Reused for each candidate, so it is truncated first; otherwise each
                            // schema would be appended after the previous one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length mismatch already rules out a match and skips the byte loop.
                            // For example, 812 bytes against 790 bytes is never compared byte by
                            // byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams advance together and the loop stops at the first
                                // differing byte or at the end of s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, and the method returns
                                // without adding the schema a second time.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams even when the early return above
                        // is taken.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no registered schema was taken as a match.
                xs.Add(dsSchema);
                return type;
            }
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
    public partial class ParametersRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Every accessor below reads its columns through this table reference.
            /// </summary>
            private ParametersDataTable tableParameters;
            
            public bool IsCanceledSBOEmpty() {
                try {
                    return (this.IsNull(this.tableParameters.CanceledColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.CanceledSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    // A StrongTypingException raised while reading the value is reported as empty
                    // rather than passed to the caller. The other Is...Empty methods follow the
                    // same rule.
                    return true;
                }
            }
            
            /// <summary>
            /// A DBNull Canceled column reads as false, not as an exception. The setter stores the
            /// text form, which has to fit the column's MaxLength of 1.
            /// </summary>
            public bool CanceledSBO {
                get {
                    if (this.IsNull(this.tableParameters.CanceledColumn)) {
                        return false;
                    }
                    else {
                        return global::BelvoTor.BxCoreUtility.BoolParse(this.Canceled);
                    }
                }
                set {
                    this.Canceled = global::BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }
            
            public bool IsCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableParameters.CodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.CodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Returns null for DBNull instead of going through the Code getter.
            /// </summary>
            public string CodeSBO {
                get {
                    if (this.IsNull(this.tableParameters.CodeColumn)) {
                        return null;
                    }
                    else {
                        return this.Code;
                    }
                }
                set {
                    this.Code = value;
                }
            }
            
            /// <summary>
            /// Comment is the attribute name for the U_TORDENIAComment column, so this delegates to
            /// that column's null test.
            /// </summary>
            public bool IsCommentNull() {
                return this.IsU_TORDENIACommentNull();
            }
            
            public bool IsCommentEmpty() {
                try {
                    return (this.IsNull(this.tableParameters.U_TORDENIACommentColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.Comment));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Reads U_TORDENIAComment and returns null for DBNull. Writes are limited to 40
            /// characters by the column's MaxLength.
            /// </summary>
            public string Comment {
                get {
                    if (this.IsNull(this.tableParameters.U_TORDENIACommentColumn)) {
                        return null;
                    }
                    else {
                        return this.U_TORDENIAComment;
                    }
                }
                set {
                    this.U_TORDENIAComment = value;
                }
            }
            
            public bool IsCreateDateSBONull() {
                return this.IsCreateDateNull();
            }
            
            public bool IsCreateDateSBOEmpty() {
                try {
                    return (this.IsNull(this.tableParameters.CreateDateColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.CreateDateSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// A DBNull date reads as BxCoreUtility.NULL_Date rather than throwing.
            /// </summary>
            public System.DateTime CreateDateSBO {
                get {
                    if (this.IsNull(this.tableParameters.CreateDateColumn)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Date;
                    }
                    else {
                        return this.CreateDate;
                    }
                }
                set {
                    // The setter stores whatever DateTime it is given, so passing NULL_Date does
                    // not clear the column to DBNull.
                    this.CreateDate = value;
                }
            }
            
            public bool IsCreateTimeSBONull() {
                return this.IsCreateTimeNull();
            }
            
            public bool IsCreateTimeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableParameters.CreateTimeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.CreateTimeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Stored as a short. It is widened to int to build a BxTime and narrowed back through
            /// SBOInternalFormatShortInteger on write.
            /// </summary>
            public BelvoTor.BxTime CreateTimeSBO {
                get {
                    if (this.IsNull(this.tableParameters.CreateTimeColumn)) {
                        // A DBNull time reads as a default-constructed BxTime.
                        return new global::BelvoTor.BxTime();
                    }
                    else {
                        return new global::BelvoTor.BxTime(((int)(this.CreateTime)));
                    }
                }
                set {
                    this.CreateTime = value.SBOInternalFormatShortInteger;
                }
            }
            
            public bool IsDataSourceSBONull() {
                return this.IsDataSourceNull();
            }
            
            public bool IsDataSourceSBOEmpty() {
                try {
                    return (this.IsNull(this.tableParameters.DataSourceColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.DataSourceSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Returns null for DBNull. Writes are limited to one character by the column's
            /// MaxLength.
            /// </summary>
            public string DataSourceSBO {
                get {
                    if (this.IsNull(this.tableParameters.DataSourceColumn)) {
                        return null;
                    }
                    else {
                        return this.DataSource;
                    }
                }
                set {
                    this.DataSource = value;
                }
            }
            
            public bool IsDetailedDescriptionNull() {
                return this.IsU_PMXPDescrNull();
            }
            
            public bool IsDetailedDescriptionEmpty() {
                try {
                    return (this.IsNull(this.tableParameters.U_PMXPDescrColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.DetailedDescription));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            /// Maps to the U_TORDENIAPDescr column, returns null for DBNull, and accepts at most
            /// 250 characters.
            /// </summary>
            public string DetailedDescription {
                get {
                    if (this.IsNull(this.tableParameters.U_PMXPDescrColumn)) {
                        return null;
                    }
                    else {
                        return this.U_PMXPDescr;
                    }
                }
                set {
                    this.U_PMXPDescr = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
