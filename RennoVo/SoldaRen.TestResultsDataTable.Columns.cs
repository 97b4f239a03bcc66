#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestResultsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIATmCaptColumn {
                get {
                    return this.columnU_TORDENIATmCapt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAUoMColumn {
                get {
                    return this.columnU_TORDENIAUoM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAUserNameColumn {
                get {
                    return this.columnU_TORDENIAUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXVTypEColumn {
                get {
                    return this.columnU_PMXVTypE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisOrderColumn {
                get {
                    return this.columnVisOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAWhseCdColumn {
                get {
                    return this.columnU_TORDENIAWhseCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSDocTyColumn {
                get {
                    return this.columnU_PMXWMSDocTy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSLogUnColumn {
                get {
                    return this.columnU_PMXWMSLogUn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSSerNmColumn {
                get {
                    return this.columnU_PMXWMSSerNm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSWfEvColumn {
                get {
                    return this.columnU_PMXWMSWfEv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAFailReasonColumn {
                get {
                    return this.columnU_TORDENIAFailReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAParamCdColumn {
                get {
                    return this.columnU_TORDENIAParamCd;
                }
            }
            
            /// <summary>
            /// Rows.Count also counts rows that are marked Deleted but whose changes have not yet
            /// been accepted, so it can be larger than the number of live rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// An index outside 0 to Count-1 throws. A row marked Deleted is still returned here,
            /// and reading its current values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRow this[int index] {
                get {
                    return ((TestResultsRow)(this.Rows[index]));
                }
            }
            
            public event TestResultsRowChangeEventHandler TestResultsRowChanging;
            
            public event TestResultsRowChangeEventHandler TestResultsRowChanged;
            
            public event TestResultsRowChangeEventHandler TestResultsRowDeleting;
            
            public event TestResultsRowChangeEventHandler TestResultsRowDeleted;
            

            /// <summary>
            /// The row must come from this table's NewTestResultsRow and must not already belong to
            /// a table; otherwise Rows.Add throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestResultsRow(TestResultsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Every int, decimal, short and DateTime parameter is a non-nullable value type, so
            /// this overload can never store DBNull in those columns. Rows that need them empty
            /// must be built with NewTestResultsRow and added with the other overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRow AddTestResultsRow(string U_TORDENIABatchNum, string U_TORDENIABinLoc, string T_TORDENIACalcResult, int U_TORDENIACaptByEmp, string U_TORDENIACaptByPrsn, string U_TORDENIAContNum, System.DateTime U_TORDENIADateCapt, string U_TORDENIADigSign, int DocEntry, int U_TORDENIALineNum, string U_TORDENIAFixAsset, string U_TORDENIAItmCd, string U_TORDENIAItmGrpCd, int U_TORDENIALaborEmp, int LineId, int LogInst, decimal U_TORDENIANumVal, string Object, string U_TORDENIAParamName, string U_TORDENIAPassFail, string U_TORDENIAProdLinCd, decimal U_TORDENIAQtyInsp, string U_TORDENIAQualStCd, string U_TORDENIARsnCd, string U_TORDENIARemrk, string U_TORDENIAResrcCd, string U_TORDENIAResGrpCd, string T_TORDENIAResCat, int U_PMXSAPDocEntr, int U_TORDENIADocTy, int U_TORDENIASerNum, string U_PMXSSCCNum, string U_TORDENIAStrVal, int U_TORDENIASupervEmp, string U_TORDENIASupplrCd, string U_TORDENIASupplGCd, string U_TORDENIATemplCode, short U_TORDENIATmCapt, string U_TORDENIAUoM, string U_TORDENIAUserName, string U_PMXVTypE, int VisOrder, string U_TORDENIAWhseCd, int U_PMXWMSDocTy, string U_PMXWMSLogUn, string U_PMXWMSSerNm, string U_PMXWMSWfEv, string U_TORDENIAFailReason, string U_TORDENIAParamCd) {
                TestResultsRow rowTestResultsRow = ((TestResultsRow)(this.NewRow()));
                // These values are assigned by position. Their order must stay the same as the
                // order in which InitClass adds the columns (BatchNum first, ParamCd last, 49 in
                // all). Reordering either list silently stores values in the wrong columns, or
                // throws where the types differ. An array longer than the column count throws.
                object[] columnValuesArray = new object[] {
                        U_TORDENIABatchNum,
                        U_TORDENIABinLoc,
                        T_TORDENIACalcResult,
                        U_TORDENIACaptByEmp,
                        U_TORDENIACaptByPrsn,
                        U_TORDENIAContNum,
                        U_TORDENIADateCapt,
                        U_TORDENIADigSign,
                        DocEntry,
                        U_TORDENIALineNum,
                        U_TORDENIAFixAsset,
                        U_TORDENIAItmCd,
                        U_TORDENIAItmGrpCd,
                        U_TORDENIALaborEmp,
                        LineId,
                        LogInst,
                        U_TORDENIANumVal,
                        Object,
                        U_TORDENIAParamName,
                        U_TORDENIAPassFail,
                        U_TORDENIAProdLinCd,
                        U_TORDENIAQtyInsp,
                        U_TORDENIAQualStCd,
                        U_TORDENIARsnCd,
                        U_TORDENIARemrk,
                        U_TORDENIAResrcCd,
                        U_TORDENIAResGrpCd,
                        T_TORDENIAResCat,
                        U_PMXSAPDocEntr,
                        U_TORDENIADocTy,
                        U_TORDENIASerNum,
                        U_PMXSSCCNum,
                        U_TORDENIAStrVal,
                        U_TORDENIASupervEmp,
                        U_TORDENIASupplrCd,
                        U_TORDENIASupplGCd,
                        U_TORDENIATemplCode,
                        U_TORDENIATmCapt,
                        U_TORDENIAUoM,
                        U_TORDENIAUserName,
                        U_PMXVTypE,
                        VisOrder,
                        U_TORDENIAWhseCd,
                        U_PMXWMSDocTy,
                        U_PMXWMSLogUn,
                        U_PMXWMSSerNm,
                        U_PMXWMSWfEv,
                        U_TORDENIAFailReason,
                        U_TORDENIAParamCd};
                // Assigning ItemArray applies the column rules set in InitClass. A null PassFail
                // or VTypE fails, because those two columns disallow DBNull, and a string longer
                // than its column's MaxLength throws. When this throws, the row has not been added
                // to the table.
                rowTestResultsRow.ItemArray = columnValuesArray;
                // The row joins the table only here. Changing and changed events fire for the add,
                // and the row state becomes Added.
                this.Rows.Add(rowTestResultsRow);
                return rowTestResultsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies the schema, but the
                // copy's column fields are not yet tied to its own columns. InitVars rebinds them
                // so the typed properties on the clone do not point at this table's columns or at
                // null.
                TestResultsDataTable cln = ((TestResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TestResultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Columns are found by name, so each string here must match the name given in
                // InitClass exactly; if a column of that name is missing, the indexer returns null
                // and the field is left null without any error.
                this.columnU_TORDENIABatchNum = base.Columns["U_TORDENIABatchNum"];
                this.columnU_TORDENIABinLoc = base.Columns["U_TORDENIABinLoc"];
                this.columnT_TORDENIACalcResult = base.Columns["T_TORDENIACalcResult"];
                this.columnU_TORDENIACaptByEmp = base.Columns["U_TORDENIACaptByEmp"];
                this.columnU_TORDENIACaptByPrsn = base.Columns["U_TORDENIACaptByPrsn"];
                this.columnU_TORDENIAContNum = base.Columns["U_TORDENIAContNum"];
                this.columnU_TORDENIADateCapt = base.Columns["U_TORDENIADateCapt"];
                this.columnU_TORDENIADigSign = base.Columns["U_TORDENIADigSign"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnU_TORDENIALineNum = base.Columns["U_TORDENIALineNum"];
                this.columnU_TORDENIAFixAsset = base.Columns["U_TORDENIAFixAsset"];
                this.columnU_TORDENIAItmCd = base.Columns["U_TORDENIAItmCd"];
                this.columnU_TORDENIAItmGrpCd = base.Columns["U_TORDENIAItmGrpCd"];
                this.columnU_TORDENIALaborEmp = base.Columns["U_TORDENIALaborEmp"];
                this.columnLineId = base.Columns["LineId"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnU_TORDENIANumVal = base.Columns["U_TORDENIANumVal"];
                this.columnObject = base.Columns["Object"];
                this.columnU_TORDENIAParamName = base.Columns["U_TORDENIAParamName"];
                this.columnU_TORDENIAPassFail = base.Columns["U_TORDENIAPassFail"];
                this.columnU_TORDENIAProdLinCd = base.Columns["U_TORDENIAProdLinCd"];
                this.columnU_TORDENIAQtyInsp = base.Columns["U_TORDENIAQtyInsp"];
                this.columnU_TORDENIAQualStCd = base.Columns["U_TORDENIAQualStCd"];
                this.columnU_TORDENIARsnCd = base.Columns["U_TORDENIARsnCd"];
                this.columnU_TORDENIARemrk = base.Columns["U_TORDENIARemrk"];
                this.columnU_TORDENIAResrcCd = base.Columns["U_TORDENIAResrcCd"];
                this.columnU_TORDENIAResGrpCd = base.Columns["U_TORDENIAResGrpCd"];
                this.columnT_TORDENIAResCat = base.Columns["T_TORDENIAResCat"];
                // The property and field use the U_PMX prefix, but the column itself is named
                // U_TORDENIASAPDocEntr. The same split applies to SSCCNum, VTypE and the four WMS
                // columns. Renaming either side alone breaks this lookup.
                this.columnU_PMXSAPDocEntr = base.Columns["U_TORDENIASAPDocEntr"];
                this.columnU_TORDENIADocTy = base.Columns["U_TORDENIADocTy"];
                this.columnU_TORDENIASerNum = base.Columns["U_TORDENIASerNum"];
                this.columnU_PMXSSCCNum = base.Columns["U_TORDENIASSCCNum"];
                this.columnU_TORDENIAStrVal = base.Columns["U_TORDENIAStrVal"];
                this.columnU_TORDENIASupervEmp = base.Columns["U_TORDENIASupervEmp"];
                this.columnU_TORDENIASupplrCd = base.Columns["U_TORDENIASupplrCd"];
                this.columnU_TORDENIASupplGCd = base.Columns["U_TORDENIASupplGCd"];
                this.columnU_TORDENIATemplCode = base.Columns["U_TORDENIATemplCode"];
                this.columnU_TORDENIATmCapt = base.Columns["U_TORDENIATmCapt"];
                this.columnU_TORDENIAUoM = base.Columns["U_TORDENIAUoM"];
                this.columnU_TORDENIAUserName = base.Columns["U_TORDENIAUserName"];
                this.columnU_PMXVTypE = base.Columns["U_TORDENIAVTypE"];
                this.columnVisOrder = base.Columns["VisOrder"];
                this.columnU_TORDENIAWhseCd = base.Columns["U_TORDENIAWhseCd"];
                this.columnU_PMXWMSDocTy = base.Columns["U_TORDENIAWMSDocTy"];
                this.columnU_PMXWMSLogUn = base.Columns["U_TORDENIAWMSLogUn"];
                this.columnU_PMXWMSSerNm = base.Columns["U_TORDENIAWMSSerNm"];
                this.columnU_PMXWMSWfEv = base.Columns["U_TORDENIAWMSWfEv"];
                this.columnU_TORDENIAFailReason = base.Columns["U_TORDENIAFailReason"];
                this.columnU_TORDENIAParamCd = base.Columns["U_TORDENIAParamCd"];
				// Runs only after every column field above has been rebound, so it can rely on all
				// of them being set.
				this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // Each column is created and added in the order that the positional array in
                // AddTestResultsRow depends on. Inserting a column in the middle shifts every
                // later value there.
                this.columnU_TORDENIABatchNum = new global::System.Data.DataColumn("U_TORDENIABatchNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIABatchNum);
                this.columnU_TORDENIABinLoc = new global::System.Data.DataColumn("U_TORDENIABinLoc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIABinLoc);
                this.columnT_TORDENIACalcResult = new global::System.Data.DataColumn("T_TORDENIACalcResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIACalcResult);
                this.columnU_TORDENIACaptByEmp = new global::System.Data.DataColumn("U_TORDENIACaptByEmp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIACaptByEmp);
                this.columnU_TORDENIACaptByPrsn = new global::System.Data.DataColumn("U_TORDENIACaptByPrsn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIACaptByPrsn);
                this.columnU_TORDENIAContNum = new global::System.Data.DataColumn("U_TORDENIAContNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAContNum);
                this.columnU_TORDENIADateCapt = new global::System.Data.DataColumn("U_TORDENIADateCapt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADateCapt);
                this.columnU_TORDENIADigSign = new global::System.Data.DataColumn("U_TORDENIADigSign", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADigSign);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnU_TORDENIALineNum = new global::System.Data.DataColumn("U_TORDENIALineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIALineNum);
                this.columnU_TORDENIAFixAsset = new global::System.Data.DataColumn("U_TORDENIAFixAsset", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAFixAsset);
                this.columnU_TORDENIAItmCd = new global::System.Data.DataColumn("U_TORDENIAItmCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAItmCd);
                this.columnU_TORDENIAItmGrpCd = new global::System.Data.DataColumn("U_TORDENIAItmGrpCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAItmGrpCd);
                this.columnU_TORDENIALaborEmp = new global::System.Data.DataColumn("U_TORDENIALaborEmp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIALaborEmp);
                this.columnLineId = new global::System.Data.DataColumn("LineId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineId);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnU_TORDENIANumVal = new global::System.Data.DataColumn("U_TORDENIANumVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIANumVal);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnU_TORDENIAParamName = new global::System.Data.DataColumn("U_TORDENIAParamName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAParamName);
                this.columnU_TORDENIAPassFail = new global::System.Data.DataColumn("U_TORDENIAPassFail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAPassFail);
                this.columnU_TORDENIAProdLinCd = new global::System.Data.DataColumn("U_TORDENIAProdLinCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAProdLinCd);
                this.columnU_TORDENIAQtyInsp = new global::System.Data.DataColumn("U_TORDENIAQtyInsp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAQtyInsp);
                this.columnU_TORDENIAQualStCd = new global::System.Data.DataColumn("U_TORDENIAQualStCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAQualStCd);
                this.columnU_TORDENIARsnCd = new global::System.Data.DataColumn("U_TORDENIARsnCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIARsnCd);
                this.columnU_TORDENIARemrk = new global::System.Data.DataColumn("U_TORDENIARemrk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIARemrk);
                this.columnU_TORDENIAResrcCd = new global::System.Data.DataColumn("U_TORDENIAResrcCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAResrcCd);
                this.columnU_TORDENIAResGrpCd = new global::System.Data.DataColumn("U_TORDENIAResGrpCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAResGrpCd);
                this.columnT_TORDENIAResCat = new global::System.Data.DataColumn("T_TORDENIAResCat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_TORDENIAResCat);
                // The column name differs from the field name (TORDENIA versus PMX). InitVars
                // looks the column up by this string, not by the field name.
                this.columnU_PMXSAPDocEntr = new global::System.Data.DataColumn("U_TORDENIASAPDocEntr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXSAPDocEntr);
                this.columnU_TORDENIADocTy = new global::System.Data.DataColumn("U_TORDENIADocTy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADocTy);
                this.columnU_TORDENIASerNum = new global::System.Data.DataColumn("U_TORDENIASerNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIASerNum);
                this.columnU_PMXSSCCNum = new global::System.Data.DataColumn("U_TORDENIASSCCNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXSSCCNum);
                this.columnU_TORDENIAStrVal = new global::System.Data.DataColumn("U_TORDENIAStrVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAStrVal);
                this.columnU_TORDENIASupervEmp = new global::System.Data.DataColumn("U_TORDENIASupervEmp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIASupervEmp);
                this.columnU_TORDENIASupplrCd = new global::System.Data.DataColumn("U_TORDENIASupplrCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIASupplrCd);
                this.columnU_TORDENIASupplGCd = new global::System.Data.DataColumn("U_TORDENIASupplGCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIASupplGCd);
                this.columnU_TORDENIATemplCode = new global::System.Data.DataColumn("U_TORDENIATemplCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIATemplCode);
                // The time column is typed short, not DateTime or TimeSpan. Callers must pass a
                // short, and the add overload's parameter matches that.
                this.columnU_TORDENIATmCapt = new global::System.Data.DataColumn("U_TORDENIATmCapt", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIATmCapt);
                this.columnU_TORDENIAUoM = new global::System.Data.DataColumn("U_TORDENIAUoM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAUoM);
                this.columnU_TORDENIAUserName = new global::System.Data.DataColumn("U_TORDENIAUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAUserName);
                this.columnU_PMXVTypE = new global::System.Data.DataColumn("U_TORDENIAVTypE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXVTypE);
                this.columnVisOrder = new global::System.Data.DataColumn("VisOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisOrder);
                this.columnU_TORDENIAWhseCd = new global::System.Data.DataColumn("U_TORDENIAWhseCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAWhseCd);
                this.columnU_PMXWMSDocTy = new global::System.Data.DataColumn("U_TORDENIAWMSDocTy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSDocTy);
                this.columnU_PMXWMSLogUn = new global::System.Data.DataColumn("U_TORDENIAWMSLogUn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSLogUn);
                this.columnU_PMXWMSSerNm = new global::System.Data.DataColumn("U_TORDENIAWMSSerNm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSSerNm);
                this.columnU_PMXWMSWfEv = new global::System.Data.DataColumn("U_TORDENIAWMSWfEv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSWfEv);
                this.columnU_TORDENIAFailReason = new global::System.Data.DataColumn("U_TORDENIAFailReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAFailReason);
                this.columnU_TORDENIAParamCd = new global::System.Data.DataColumn("U_TORDENIAParamCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAParamCd);
                // Captions and length limits are set after all columns are added. MaxLength
                // applies only to string columns, which is why the int, decimal and date columns
                // get a caption only.
                this.columnU_TORDENIABatchNum.Caption = "Batch Number";
                this.columnU_TORDENIABatchNum.MaxLength = 100;
                this.columnU_TORDENIABinLoc.Caption = "Bin Loc";
                this.columnU_TORDENIABinLoc.MaxLength = 100;
                this.columnT_TORDENIACalcResult.Caption = "Calculated Pass Fail";
                this.columnT_TORDENIACalcResult.MaxLength = 50;
                this.columnU_TORDENIACaptByEmp.Caption = "Captured By Emp";
                this.columnU_TORDENIACaptByPrsn.Caption = "Captured By Person";
                this.columnU_TORDENIACaptByPrsn.MaxLength = 100;
                this.columnU_TORDENIAContNum.Caption = "Container Number";
                this.columnU_TORDENIAContNum.MaxLength = 100;
                this.columnU_TORDENIADateCapt.Caption = "Date Captured";
                this.columnU_TORDENIADigSign.Caption = "Dig Sign";
                this.columnU_TORDENIADigSign.MaxLength = 100;
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnU_TORDENIALineNum.Caption = "Doc Line Number";
                this.columnU_TORDENIAFixAsset.Caption = "Fix Asset Code";
                this.columnU_TORDENIAFixAsset.MaxLength = 100;
                this.columnU_TORDENIAItmCd.Caption = "Item Code";
                this.columnU_TORDENIAItmCd.MaxLength = 50;
                this.columnU_TORDENIAItmGrpCd.Caption = "Item Group Code";
                this.columnU_TORDENIAItmGrpCd.MaxLength = 50;
                this.columnU_TORDENIALaborEmp.Caption = "Labor Emp";
                this.columnU_TORDENIANumVal.Caption = "Num Value";
                this.columnObject.MaxLength = 20;
                this.columnU_TORDENIAParamName.Caption = "Param Name";
                this.columnU_TORDENIAParamName.MaxLength = 100;
                // PassFail must always be given a value. With MaxLength 1 it holds at most one
                // character, so a longer value such as a full word is rejected.
                this.columnU_TORDENIAPassFail.AllowDBNull = false;
                this.columnU_TORDENIAPassFail.Caption = "Passed";
                this.columnU_TORDENIAPassFail.MaxLength = 1;
                this.columnU_TORDENIAProdLinCd.Caption = "Production Line";
                this.columnU_TORDENIAProdLinCd.MaxLength = 50;
                this.columnU_TORDENIAQtyInsp.Caption = "Qty Inspected";
                this.columnU_TORDENIAQualStCd.Caption = "Quality Status Code";
                this.columnU_TORDENIAQualStCd.MaxLength = 50;
                this.columnU_TORDENIARsnCd.Caption = "Reason Code";
                this.columnU_TORDENIARsnCd.MaxLength = 50;
                this.columnU_TORDENIARemrk.Caption = "Remark";
                this.columnU_TORDENIAResrcCd.Caption = "Resource Code";
                this.columnU_TORDENIAResrcCd.MaxLength = 50;
                this.columnU_TORDENIAResGrpCd.Caption = "Resource Group Code";
                this.columnU_TORDENIAResGrpCd.MaxLength = 50;
                this.columnT_TORDENIAResCat.Caption = "Result Category";
                this.columnT_TORDENIAResCat.MaxLength = 100;
                this.columnU_PMXSAPDocEntr.Caption = "SAP Doc Entry";
                this.columnU_TORDENIADocTy.Caption = "SAP Doc Type";
                this.columnU_TORDENIASerNum.Caption = "Serial Number";
                this.columnU_PMXSSCCNum.Caption = "SSCC Number";
                this.columnU_PMXSSCCNum.MaxLength = 100;
                this.columnU_TORDENIAStrVal.Caption = "Str Value";
                this.columnU_TORDENIAStrVal.MaxLength = 100;
                this.columnU_TORDENIASupervEmp.Caption = "Supervisor";
                this.columnU_TORDENIASupplrCd.Caption = "Supplier Code";
                this.columnU_TORDENIASupplrCd.MaxLength = 50;
                this.columnU_TORDENIASupplGCd.Caption = "Supplier Group Code";
                this.columnU_TORDENIASupplGCd.MaxLength = 50;
                this.columnU_TORDENIATemplCode.Caption = "Template Code";
                this.columnU_TORDENIATemplCode.MaxLength = 50;
                this.columnU_TORDENIATmCapt.Caption = "Time Captured";
                this.columnU_TORDENIAUoM.Caption = "UoM";
                this.columnU_TORDENIAUoM.MaxLength = 15;
                this.columnU_TORDENIAUserName.Caption = "User Name";
                this.columnU_TORDENIAUserName.MaxLength = 50;
                // VTypE is the second column that rejects DBNull. A row left without it cannot be
                // added to the table.
                this.columnU_PMXVTypE.AllowDBNull = false;
                this.columnU_PMXVTypE.Caption = "Value Type";
                this.columnU_PMXVTypE.MaxLength = 100;
                this.columnU_TORDENIAWhseCd.Caption = "Warehouse";
                // The warehouse code is limited to 8 characters, shorter than the other code
                // columns here.
                this.columnU_TORDENIAWhseCd.MaxLength = 8;
                this.columnU_PMXWMSDocTy.Caption = "Fensanix WMS internal document type: Picking List, Internal Stock Transfer";
                this.columnU_PMXWMSLogUn.Caption = "Fensanix WMS logistic unit ID (SSCC)";
                this.columnU_PMXWMSLogUn.MaxLength = 100;
                this.columnU_PMXWMSSerNm.Caption = "WMS Ser Number";
                this.columnU_PMXWMSSerNm.MaxLength = 100;
                this.columnU_PMXWMSWfEv.Caption = "WMS Workflow Event";
                this.columnU_PMXWMSWfEv.MaxLength = 100;
                this.columnU_TORDENIAFailReason.Caption = "Failure Reason";
                this.columnU_TORDENIAFailReason.MaxLength = 50;
                this.columnU_TORDENIAParamCd.Caption = "Param Code";
                this.columnU_TORDENIAParamCd.MaxLength = 50;
				// Runs after every column and its settings exist, so anything it adds or adjusts
				// comes after the 49 columns above. That keeps the positional order used by
				// AddTestResultsRow unchanged.
				this.InitClassBxx();
            }
            
            /// <summary>
            /// The returned row is detached and counts in no collection until it is passed to
            /// AddTestResultsRow. Columns that disallow DBNull must be set before that call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRow NewTestResultsRow() {
                return ((TestResultsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow create TestResultsRow instances. Every cast to TestResultsRow in this
            /// class depends on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestResultsRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row type to expect, so rows it creates match
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TestResultsRow);
            }
            
            /// <summary>
            /// The base handler runs first, so the untyped RowChanged event fires before the typed
            /// one. The null check skips building the typed argument when no one is subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TestResultsRowChanged != null)) {
                    this.TestResultsRowChanged(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before the change is committed. An exception thrown by a subscriber stops the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TestResultsRowChanging != null)) {
                    this.TestResultsRowChanging(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// e.Row is already in the Deleted state here, so a subscriber cannot read its current
            /// values, only its original ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TestResultsRowDeleted != null)) {
                    this.TestResultsRowDeleted(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before the row is marked Deleted, while its current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TestResultsRowDeleting != null)) {
                    this.TestResultsRowDeleting(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts the change at once, so unlike Delete it
            /// leaves no Deleted row for a later update to send.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestResultsRow(TestResultsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type used when this table is serialized on its own. The set xs
            /// is changed in place: the data set's schema is added to it unless an identical one is
            /// already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRen ds = new SoldaRen();
                // Allows any number of elements from the XML Schema namespace, including none, so
                // the inline schema may be present or absent.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // At least one element from the diffgram namespace is required, because the
                // table's rows travel as a diffgram.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attributes let a reader check that the XML belongs to this data set's
                // namespace and to this table type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TestResultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The set is checked first so the same schema is not added twice, since xs can
                // hold several schemas for one target namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The schema is written once and then compared byte by byte with each
                        // schema already in the set under the same namespace. Text equality, not
                        // object identity, decides whether it is a duplicate.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Clears the buffer left by the previous schema so a shorter schema is
                            // not compared against stale bytes.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different length cannot match, so the byte loop runs only
                            // when the lengths are equal. For example, two 4,000-byte outputs are
                            // compared; a 4,000-byte and a 4,001-byte output are not.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Stops at the first differing byte. Because the lengths are
                                // equal, ReadByte never hits the end of s2 before s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte matched. The type is
                                // returned without adding a duplicate, and the finally block still
                                // closes both streams.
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
                // Reached when no matching schema was found, including when the namespace was not
                // in the set at all.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
