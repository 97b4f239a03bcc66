namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestResultDetailsDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsDataTable() {
                this.TableName = "TestResultDetails";
                // InitClass runs between BeginInit and EndInit so the table is set up as one
                // batch. TableName is set first, so it is in place before that setup runs.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestResultDetailsDataTable(global::System.Data.DataTable table) {
                // Only table-level settings are taken from the source table; its columns and rows
                // are not copied here.
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // owning DataSet, so a table that matches its DataSet keeps inheriting from it.
                // The source table must belong to a DataSet, because table.DataSet is dereferenced
                // here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
                // above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TestResultDetailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores columns and rows from the serialized data, but not
                // the typed column fields. InitVars rebinds them by name so the ...Column
                // properties work on a deserialized table.
                this.InitVars();
            }
            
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
            public global::System.Data.DataColumn T_TORDENIABatchNumColumn {
                get {
                    return this.columnT_TORDENIABatchNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIADecimalsColumn {
                get {
                    return this.columnT_TORDENIADecimals;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIADefValBoolColumn {
                get {
                    return this.columnT_TORDENIADefValBool;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIADefValNumColumn {
                get {
                    return this.columnT_TORDENIADefValNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIADefValStrColumn {
                get {
                    return this.columnT_TORDENIADefValStr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIADocEntryColumn {
                get {
                    return this.columnT_TORDENIADocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAFailPerctColumn {
                get {
                    return this.columnT_TORDENIAFailPerct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAHdPassFailColumn {
                get {
                    return this.columnT_TORDENIAHdPassFail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAHdSprvsrColumn {
                get {
                    return this.columnT_TORDENIAHdSprvsr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAItemCodeColumn {
                get {
                    return this.columnT_TORDENIAItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIALineIdColumn {
                get {
                    return this.columnT_TORDENIALineId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIANoOfFailColumn {
                get {
                    return this.columnT_TORDENIANoOfFail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIANoOfPassColumn {
                get {
                    return this.columnT_TORDENIANoOfPass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIANoOfReadsColumn {
                get {
                    return this.columnT_TORDENIANoOfReads;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAParamCodeColumn {
                get {
                    return this.columnT_TORDENIAParamCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAParamNameColumn {
                get {
                    return this.columnT_TORDENIAParamName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAPassFailColumn {
                get {
                    return this.columnT_TORDENIAPassFail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAPassPerctColumn {
                get {
                    return this.columnT_TORDENIAPassPerct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAQualStatColumn {
                get {
                    return this.columnT_TORDENIAQualStat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIARemarkColumn {
                get {
                    return this.columnT_TORDENIARemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_PMXQCResultColumn {
                get {
                    return this.columnT_PMXQCResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAResCatColumn {
                get {
                    return this.columnT_TORDENIAResCat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIATemplCodeColumn {
                get {
                    return this.columnT_TORDENIATemplCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIATransDateColumn {
                get {
                    return this.columnT_TORDENIATransDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIATransTimeColumn {
                get {
                    return this.columnT_TORDENIATransTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAParamTypeColumn {
                get {
                    return this.columnT_TORDENIAParamType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAUoMColumn {
                get {
                    return this.columnT_TORDENIAUoM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_TORDENIAUserNameColumn {
                get {
                    return this.columnT_TORDENIAUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count is always the same as Rows.Count. Browsable(false) keeps it out of
                    // designer property grids.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRow this[int index] {
                get {
                    // The index must be in 0..Count-1, otherwise the row collection throws. The
                    // cast assumes every row in this table is a TestResultDetailsRow.
                    return ((TestResultDetailsRow)(this.Rows[index]));
                }
            }
            
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowChanging;
            
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowChanged;
            
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowDeleting;
            
            public event TestResultDetailsRowChangeEventHandler TestResultDetailsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestResultDetailsRow(TestResultDetailsRow row) {
                // Rows.Add throws if the row already belongs to this or another table. Build the
                // row with this table's NewRow.
                this.Rows.Add(row);
            }

            /// <exclude />
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRow AddTestResultDetailsRow(string Code, string Name, string T_TORDENIABatchNum, int T_TORDENIADecimals, string T_TORDENIADefValBool, decimal T_TORDENIADefValNum, string T_TORDENIADefValStr, int T_TORDENIADocEntry, decimal T_TORDENIAFailPerct, string T_TORDENIAHdPassFail, string T_TORDENIAHdSprvsr, string T_TORDENIAItemCode, int T_TORDENIALineId, int T_TORDENIANoOfFail, int T_TORDENIANoOfPass, int T_TORDENIANoOfReads, string T_TORDENIAParamCode, string T_TORDENIAParamName, string T_TORDENIAPassFail, decimal T_TORDENIAPassPerct, string T_TORDENIAQualStat, string T_TORDENIARemark, string T_PMXQCResult, string T_TORDENIAResCat, string T_TORDENIATemplCode, System.DateTime T_TORDENIATransDate, short T_TORDENIATransTime, string T_TORDENIAParamType, string T_TORDENIAUoM, string T_TORDENIAUserName) {
                // The cast requires NewRow on this table to produce TestResultDetailsRow
                // instances; any other row type throws InvalidCastException here.
                TestResultDetailsRow rowTestResultDetailsRow = ((TestResultDetailsRow)(this.NewRow()));
                // ItemArray assigns by position, so this list must stay in the same order as the
                // table's columns. A value whose type cannot be converted to its column's type
                // makes the assignment throw before the row is added. More values than columns
                // also throws.
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        T_TORDENIABatchNum,
                        T_TORDENIADecimals,
                        T_TORDENIADefValBool,
                        T_TORDENIADefValNum,
                        T_TORDENIADefValStr,
                        T_TORDENIADocEntry,
                        T_TORDENIAFailPerct,
                        T_TORDENIAHdPassFail,
                        T_TORDENIAHdSprvsr,
                        T_TORDENIAItemCode,
                        T_TORDENIALineId,
                        T_TORDENIANoOfFail,
                        T_TORDENIANoOfPass,
                        T_TORDENIANoOfReads,
                        T_TORDENIAParamCode,
                        T_TORDENIAParamName,
                        T_TORDENIAPassFail,
                        T_TORDENIAPassPerct,
                        T_TORDENIAQualStat,
                        T_TORDENIARemark,
                        T_PMXQCResult,
                        T_TORDENIAResCat,
                        T_TORDENIATemplCode,
                        T_TORDENIATransDate,
                        T_TORDENIATransTime,
                        T_TORDENIAParamType,
                        T_TORDENIAUoM,
                        T_TORDENIAUserName};
                rowTestResultDetailsRow.ItemArray = columnValuesArray;
                // The row is filled completely before it is added, so validation and the
                // row-change events see the final values.
                this.Rows.Add(rowTestResultDetailsRow);
                return rowTestResultDetailsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema into a new instance from CreateInstance, but the
                // column fields of that copy are still unset. InitVars rebinds them by name, or
                // every ...Column property of the clone would return null.
                TestResultDetailsDataTable cln = ((TestResultDetailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <exclude/>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Clone and Copy on the base class build their result through this method.
                // Returning the typed table is what lets the cast in Clone succeed.
                return new TestResultDetailsDataTable();
            }

            /// <exclude/>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Columns are looked up by name, and a name that is absent yields null rather than
                // an exception. A schema missing a column therefore shows up later, as a null from
                // its ...Column property.
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnT_TORDENIABatchNum = base.Columns["T_TORDENIABatchNum"];
                this.columnT_TORDENIADecimals = base.Columns["T_TORDENIADecimals"];
                this.columnT_TORDENIADefValBool = base.Columns["T_TORDENIADefValBool"];
                this.columnT_TORDENIADefValNum = base.Columns["T_TORDENIADefValNum"];
                this.columnT_TORDENIADefValStr = base.Columns["T_TORDENIADefValStr"];
                this.columnT_TORDENIADocEntry = base.Columns["T_TORDENIADocEntry"];
                this.columnT_TORDENIAFailPerct = base.Columns["T_TORDENIAFailPerct"];
                this.columnT_TORDENIAHdPassFail = base.Columns["T_TORDENIAHdPassFail"];
                this.columnT_TORDENIAHdSprvsr = base.Columns["T_TORDENIAHdSprvsr"];
                this.columnT_TORDENIAItemCode = base.Columns["T_TORDENIAItemCode"];
                this.columnT_TORDENIALineId = base.Columns["T_TORDENIALineId"];
                this.columnT_TORDENIANoOfFail = base.Columns["T_TORDENIANoOfFail"];
                this.columnT_TORDENIANoOfPass = base.Columns["T_TORDENIANoOfPass"];
                this.columnT_TORDENIANoOfReads = base.Columns["T_TORDENIANoOfReads"];
                this.columnT_TORDENIAParamCode = base.Columns["T_TORDENIAParamCode"];
                this.columnT_TORDENIAParamName = base.Columns["T_TORDENIAParamName"];
                this.columnT_TORDENIAPassFail = base.Columns["T_TORDENIAPassFail"];
                this.columnT_TORDENIAPassPerct = base.Columns["T_TORDENIAPassPerct"];
                this.columnT_TORDENIAQualStat = base.Columns["T_TORDENIAQualStat"];
                this.columnT_TORDENIARemark = base.Columns["T_TORDENIARemark"];
                // This property is bound to the column named "T_TORDENIAQCResult", not
                // "T_PMXQCResult". The lookup is by that exact string, so the column name and this
                // literal must change together. Otherwise the field is null and
                // T_PMXQCResultColumn returns null.
                this.columnT_PMXQCResult = base.Columns["T_TORDENIAQCResult"];
                this.columnT_TORDENIAResCat = base.Columns["T_TORDENIAResCat"];
                this.columnT_TORDENIATemplCode = base.Columns["T_TORDENIATemplCode"];
                this.columnT_TORDENIATransDate = base.Columns["T_TORDENIATransDate"];
                this.columnT_TORDENIATransTime = base.Columns["T_TORDENIATransTime"];
                this.columnT_TORDENIAParamType = base.Columns["T_TORDENIAParamType"];
                this.columnT_TORDENIAUoM = base.Columns["T_TORDENIAUoM"];
                this.columnT_TORDENIAUserName = base.Columns["T_TORDENIAUserName"];
                this.InitVarsBxx();
            }

            public System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    // Created on first read, and the same instance is returned on every later
                    // read. Callers and the extended properties all share one list.
                    if (this.myIndexes == null) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    // Lazily created like Indexes, and the same instance is always returned after
                    // the first read.
                    if (this.myAlterTableNeededColumns == null) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }
 
            /// <summary>
            /// Must run after InitVars, because every column property read here is null until
            /// InitVars binds it, and the first null one throws. ExtendedProperties.Add throws on a
            /// key that is already present, so calling this twice on the same table fails at the
            /// first key.
            /// </summary>
            public virtual void InitClassBxx() {
                // BXSAPDBFPREFIX
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                // BXDESCRIPTION
                this.ExtendedProperties.Add("BXDESCRIPTION", "TestResultDetails");
                // BXTABLEID
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCTestResultDetails");
                // BXINDEXES
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // BXALTERTABLENEEDED
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                // USERTABLETYPE
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                // UT
                this.ExtendedProperties.Add("UT", "Y");
                // Code
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // Code and Name carry SBOFIELD and an edit size but no BXATTRID, unlike every
                // other column in this table.
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                // Name
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // BXTRANSIENT
                this.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // BXTABLENAME
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCTRDS");
                // T_TORDENIABatchNum
                this.T_TORDENIABatchNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIABatchNumColumn.ExtendedProperties.Add("BXATTRID", "BatchNumber");
                this.T_TORDENIABatchNumColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIABatchNumColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIADecimals
                this.T_TORDENIADecimalsColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIADecimalsColumn.ExtendedProperties.Add("BXATTRID", "Decimals");
                this.T_TORDENIADecimalsColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.T_TORDENIADecimalsColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.T_TORDENIADecimalsColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIADefValBool
                this.T_TORDENIADefValBoolColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIADefValBoolColumn.ExtendedProperties.Add("BXATTRID", "DefaultBooleanValue");
                this.T_TORDENIADefValBoolColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.T_TORDENIADefValBoolColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.T_TORDENIADefValBoolColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // The three Y/N columns all receive the same BxYesNo.Me object reference, not
                // separate instances.
                this.T_TORDENIADefValBoolColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                // T_TORDENIADefValNum
                this.T_TORDENIADefValNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIADefValNumColumn.ExtendedProperties.Add("BXATTRID", "DefaultNumericValue");
                // The numeric-value, fail-percent and pass-percent columns all share edit size 18
                // with BXDBFLOAT and BXSTQUANTITY. The integer columns use edit size 8 with
                // BXDBNUM instead.
                this.T_TORDENIADefValNumColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.T_TORDENIADefValNumColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.T_TORDENIADefValNumColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.T_TORDENIADefValNumColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIADefValStr
                this.T_TORDENIADefValStrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIADefValStrColumn.ExtendedProperties.Add("BXATTRID", "DefaultStringValue");
                this.T_TORDENIADefValStrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIADefValStrColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIADocEntry
                this.T_TORDENIADocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIADocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.T_TORDENIADocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.T_TORDENIADocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.T_TORDENIADocEntryColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAFailPerct
                this.T_TORDENIAFailPerctColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAFailPerctColumn.ExtendedProperties.Add("BXATTRID", "FailPercentage");
                this.T_TORDENIAFailPerctColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.T_TORDENIAFailPerctColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.T_TORDENIAFailPerctColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.T_TORDENIAFailPerctColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAHdPassFail
                this.T_TORDENIAHdPassFailColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAHdPassFailColumn.ExtendedProperties.Add("BXATTRID", "HeaderPassFail");
                this.T_TORDENIAHdPassFailColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.T_TORDENIAHdPassFailColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.T_TORDENIAHdPassFailColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                this.T_TORDENIAHdPassFailColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                // T_TORDENIAHdSprvsr
                this.T_TORDENIAHdSprvsrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAHdSprvsrColumn.ExtendedProperties.Add("BXATTRID", "HeaderSupervisor");
                this.T_TORDENIAHdSprvsrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAHdSprvsrColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAItemCode
                this.T_TORDENIAItemCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAItemCodeColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.T_TORDENIAItemCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAItemCodeColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIALineId
                this.T_TORDENIALineIdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIALineIdColumn.ExtendedProperties.Add("BXATTRID", "LineId");
                this.T_TORDENIALineIdColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.T_TORDENIALineIdColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.T_TORDENIALineIdColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIANoOfFail
                this.T_TORDENIANoOfFailColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIANoOfFailColumn.ExtendedProperties.Add("BXATTRID", "NumberOfFail");
                this.T_TORDENIANoOfFailColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.T_TORDENIANoOfFailColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.T_TORDENIANoOfFailColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIANoOfPass
                this.T_TORDENIANoOfPassColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIANoOfPassColumn.ExtendedProperties.Add("BXATTRID", "NumberOfPass");
                this.T_TORDENIANoOfPassColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.T_TORDENIANoOfPassColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.T_TORDENIANoOfPassColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIANoOfReads
                this.T_TORDENIANoOfReadsColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIANoOfReadsColumn.ExtendedProperties.Add("BXATTRID", "NumberOfReadings");
                this.T_TORDENIANoOfReadsColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.T_TORDENIANoOfReadsColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.T_TORDENIANoOfReadsColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAParamCode
                this.T_TORDENIAParamCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAParamCodeColumn.ExtendedProperties.Add("BXATTRID", "ParameterCode");
                this.T_TORDENIAParamCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAParamCodeColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAParamName
                this.T_TORDENIAParamNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAParamNameColumn.ExtendedProperties.Add("BXATTRID", "ParameterName");
                this.T_TORDENIAParamNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAParamNameColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAPassFail
                this.T_TORDENIAPassFailColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAPassFailColumn.ExtendedProperties.Add("BXATTRID", "Passed");
                this.T_TORDENIAPassFailColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.T_TORDENIAPassFailColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.T_TORDENIAPassFailColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                this.T_TORDENIAPassFailColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                // T_TORDENIAPassPerct
                this.T_TORDENIAPassPerctColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAPassPerctColumn.ExtendedProperties.Add("BXATTRID", "PassPercentage");
                this.T_TORDENIAPassPerctColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.T_TORDENIAPassPerctColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.T_TORDENIAPassPerctColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.T_TORDENIAPassPerctColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAQualStat
                this.T_TORDENIAQualStatColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAQualStatColumn.ExtendedProperties.Add("BXATTRID", "QualityStatus");
                this.T_TORDENIAQualStatColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAQualStatColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIARemark
                this.T_TORDENIARemarkColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIARemarkColumn.ExtendedProperties.Add("BXATTRID", "Remark");
                // Remark is the only column here with an edit size of 0, and the only one flagged
                // BXISMEMO and BXDBMEMO.
                this.T_TORDENIARemarkColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.T_TORDENIARemarkColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.T_TORDENIARemarkColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.T_TORDENIARemarkColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_PMXQCResult
                this.T_PMXQCResultColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                // The attribute id "Result" is attached through the T_PMXQCResult property, which
                // points at the "T_TORDENIAQCResult" column.
                this.T_PMXQCResultColumn.ExtendedProperties.Add("BXATTRID", "Result");
                this.T_PMXQCResultColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_PMXQCResultColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAResCat
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXATTRID", "ResultCategory");
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // ResCat and ParamType take their BXVVCLASSOBJ from nested types of SoldaRen
                // rather than from BelvoTor.
                this.T_TORDENIAResCatColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::RennoVo.SoldaRen.QCResultCategories.Me);
                // T_TORDENIATemplCode
                this.T_TORDENIATemplCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIATemplCodeColumn.ExtendedProperties.Add("BXATTRID", "TemplateCode");
                this.T_TORDENIATemplCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIATemplCodeColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIATransDate
                this.T_TORDENIATransDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIATransDateColumn.ExtendedProperties.Add("BXATTRID", "TransactionDate");
                this.T_TORDENIATransDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.T_TORDENIATransDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.T_TORDENIATransDateColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIATransTime
                this.T_TORDENIATransTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIATransTimeColumn.ExtendedProperties.Add("BXATTRID", "TransactionTime");
                this.T_TORDENIATransTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // TransTime is the only column flagged BXISTIME and BXSTTIME, and it also carries
                // BXDBDATE. The row factory takes it as a short, while TransDate takes a DateTime.
                this.T_TORDENIATransTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.T_TORDENIATransTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.T_TORDENIATransTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.T_TORDENIATransTimeColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAParamType
                this.T_TORDENIAParamTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAParamTypeColumn.ExtendedProperties.Add("BXATTRID", "Type");
                this.T_TORDENIAParamTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAParamTypeColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                this.T_TORDENIAParamTypeColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::RennoVo.SoldaRen.QCParameterValueTypes.Me);
                // T_TORDENIAUoM
                this.T_TORDENIAUoMColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAUoMColumn.ExtendedProperties.Add("BXATTRID", "UoM");
                this.T_TORDENIAUoMColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAUoMColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                // T_TORDENIAUserName
                this.T_TORDENIAUserNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_TORDENIAUserNameColumn.ExtendedProperties.Add("BXATTRID", "UserName");
                this.T_TORDENIAUserNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.T_TORDENIAUserNameColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
            }
        }
    }
}

#pragma warning restore 1591
