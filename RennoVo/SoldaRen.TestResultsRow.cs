namespace RennoVo {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestResultsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Typed owner table, assigned in the constructor. Every accessor and every Is/Set null
            /// method reads its DataColumn from here, so it must be set before any of them runs.
            /// </summary>
            private TestResultsDataTable tableTestResults;

            /// <summary>
            /// Public, null-tolerant view of U_TORDENIAFailReason. The internal getter throws
            /// StrongTypingException when the cell is DBNull; this wrapper returns null for that
            /// case instead. A stored empty string is still returned as an empty string, so null
            /// and "" stay distinct.
            /// </summary>
            public string FailureReason {
                get {
                    // The IsNull test has to come before the read. Going straight to
                    // U_TORDENIAFailReason on an empty cell throws, and testing first means an
                    // empty cell costs no exception.
                    if (this.IsNull(this.tableTestResults.U_TORDENIAFailReasonColumn)) {
                        return null;
                    }
                    return this.U_TORDENIAFailReason;
                }
                // Writes straight through the internal setter, so assigning here has the same
                // validation, column events and row-state effects as assigning
                // U_TORDENIAFailReason directly.
                set {
                    this.U_TORDENIAFailReason = value;
                }
            }

            /// <summary>
            /// Public, null-tolerant view of U_TORDENIAParamCd, following the same rule as
            /// FailureReason: DBNull reads as null, while any stored string, including "", is
            /// returned unchanged.
            /// </summary>
            public string ParamCode {
                get {
                    // Tested before the read because the U_TORDENIAParamCd getter throws
                    // StrongTypingException on DBNull rather than returning null.
                    if (this.IsNull(this.tableTestResults.U_TORDENIAParamCdColumn)) {
                        return null;
                    }
                    return this.U_TORDENIAParamCd;
                }
                // Writes through the internal U_TORDENIAParamCd setter and shares its column
                // validation and row-state effects.
                set {
                    this.U_TORDENIAParamCd = value;
                }
            }

            /// <summary>
            /// Internal, so code outside the assembly cannot create rows directly. Rows come from
            /// the table through DataRowBuilder, which ties each row to its table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TestResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached once so every accessor can reach its DataColumn without casting Table
                // again. The cast holds because rows of this type are built by
                // TestResultsDataTable; any other table type would make it throw
                // InvalidCastException here.
                this.tableTestResults = ((TestResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every internal column accessor below follows this pattern. The getter casts the raw
            /// cell and turns a failed cast into StrongTypingException, and the setter assigns
            /// through the DataRow indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIABatchNum {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIABatchNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Casting DBNull to string throws InvalidCastException. It is rewrapped as
                        // StrongTypingException with the original kept as InnerException, so
                        // callers handle one exception type across all typed columns. Any other
                        // failed cast ends up in the same catch.
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABatchNum\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning through the DataRow indexer validates against the column, raises
                    // the table's ColumnChanging and ColumnChanged events, and moves an Unchanged
                    // row to Modified. On a deleted row it throws.
                    this[this.tableTestResults.U_TORDENIABatchNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIABinLoc {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIABinLocColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABinLoc\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIABinLocColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string T_TORDENIACalcResult {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.T_TORDENIACalcResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIACalcResult\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.T_TORDENIACalcResultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_TORDENIACaptByEmp {
                get {
                    try {
                        // An int cannot hold the empty state. A DBNull cell throws here instead of
                        // reading as 0, so check IsU_TORDENIACaptByEmpNull first.
                        return ((int)(this[this.tableTestResults.U_TORDENIACaptByEmpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIACaptByEmp\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIACaptByEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIACaptByPrsn {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIACaptByPrsnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIACaptByPrsn\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIACaptByPrsnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAContNum {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAContNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAContNum\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAContNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal System.DateTime U_TORDENIADateCapt {
                get {
                    try {
                        // DateTime is a value type and cannot express "empty". Call
                        // IsU_TORDENIADateCaptNull first, because this getter throws on DBNull
                        // rather than returning default(DateTime).
                        return ((global::System.DateTime)(this[this.tableTestResults.U_TORDENIADateCaptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADateCapt\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIADateCaptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIADigSign {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIADigSignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADigSign\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIADigSignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int DocEntry {
                get {
                    try {
                        // DocEntry has the same int rule: when the cell may be DBNull, test
                        // IsDocEntryNull before reading, or the read throws StrongTypingException.
                        return ((int)(this[this.tableTestResults.DocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.DocEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_TORDENIALineNum {
                get {
                    try {
                        // Throws on DBNull instead of returning 0. Guard with
                        // IsU_TORDENIALineNumNull when the line number may be unset.
                        return ((int)(this[this.tableTestResults.U_TORDENIALineNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIALineNum\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIALineNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAFixAsset {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAFixAssetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAFixAsset\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAFixAssetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAItmCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAItmCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAItmCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAItmCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAItmGrpCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAItmGrpCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAItmGrpCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAItmGrpCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_TORDENIALaborEmp {
                get {
                    try {
                        // Guard with IsU_TORDENIALaborEmpNull. An unset cell throws rather than
                        // yielding 0.
                        return ((int)(this[this.tableTestResults.U_TORDENIALaborEmpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIALaborEmp\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIALaborEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int LineId {
                get {
                    try {
                        // Throws StrongTypingException on DBNull; IsLineIdNull is the non-throwing
                        // check.
                        return ((int)(this[this.tableTestResults.LineIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineId\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.LineIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int LogInst {
                get {
                    try {
                        // Throws StrongTypingException on DBNull; IsLogInstNull is the
                        // non-throwing check.
                        return ((int)(this[this.tableTestResults.LogInstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.LogInstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal decimal U_TORDENIANumVal {
                get {
                    try {
                        // Unboxing needs an exact boxed decimal. A double or int in the cell
                        // throws InvalidCastException just as DBNull does, and the catch reports
                        // it the same way.
                        return ((decimal)(this[this.tableTestResults.U_TORDENIANumValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIANumVal\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIANumValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string Object {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ObjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ObjectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAParamName {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAParamNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAParamName\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAParamNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAPassFail {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAPassFailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAPassFail\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAPassFailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAProdLinCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAProdLinCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAProdLinCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAProdLinCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal decimal U_TORDENIAQtyInsp {
                get {
                    try {
                        // Same exact-type rule as U_TORDENIANumVal: only a boxed decimal unboxes
                        // here, and every other value, DBNull included, ends in
                        // StrongTypingException.
                        return ((decimal)(this[this.tableTestResults.U_TORDENIAQtyInspColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAQtyInsp\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAQtyInspColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAQualStCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAQualStCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAQualStCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAQualStCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIARsnCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIARsnCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARsnCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIARsnCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIARemrk {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIARemrkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARemrk\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIARemrkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAResrcCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAResrcCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAResrcCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAResrcCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAResGrpCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAResGrpCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAResGrpCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAResGrpCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string T_TORDENIAResCat {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.T_TORDENIAResCatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAResCat\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.T_TORDENIAResCatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_PMXSAPDocEntr {
                get {
                    try {
                        // The exception message names a different column than this property and
                        // its column field do, so searching logs for this property's name will not
                        // find the text.
                        return ((int)(this[this.tableTestResults.U_PMXSAPDocEntrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASAPDocEntr\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_PMXSAPDocEntrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_TORDENIADocTy {
                get {
                    try {
                        return ((int)(this[this.tableTestResults.U_TORDENIADocTyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADocTy\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIADocTyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_TORDENIASerNum {
                get {
                    try {
                        // Throws StrongTypingException on DBNull; test IsU_TORDENIASerNumNull
                        // first when the value may be unset.
                        return ((int)(this[this.tableTestResults.U_TORDENIASerNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASerNum\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIASerNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_PMXSSCCNum {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_PMXSSCCNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASSCCNum\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_PMXSSCCNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAStrVal {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAStrValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAStrVal\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAStrValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_TORDENIASupervEmp {
                get {
                    try {
                        return ((int)(this[this.tableTestResults.U_TORDENIASupervEmpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASupervEmp\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIASupervEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIASupplrCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIASupplrCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASupplrCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIASupplrCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIASupplGCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIASupplGCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASupplGCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIASupplGCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIATemplCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIATemplCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIATemplCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIATemplCodeColumn] = value;
                }
            }

            /// <summary>
            /// The short type must match the column's DataType. Changing one without the other
            /// breaks the unboxing cast in this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal short U_TORDENIATmCapt {
                get {
                    try {
                        // This is an unboxing cast, so it succeeds only when the cell holds a
                        // boxed Int16. An Int32 value in the cell fails the cast even though it is
                        // not DBNull, and it then surfaces as the StrongTypingException below.
                        return ((short)(this[this.tableTestResults.U_TORDENIATmCaptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIATmCapt\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a short boxes an Int16, which is the exact type the getter
                    // unboxes.
                    this[this.tableTestResults.U_TORDENIATmCaptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAUoM {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAUoMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAUoM\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAUoMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAUserName {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAUserName\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_PMXVTypE {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_PMXVTypEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAVTypE\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_PMXVTypEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int VisOrder {
                get {
                    try {
                        // Throws StrongTypingException on DBNull; there is no 0 default for an
                        // empty cell.
                        return ((int)(this[this.tableTestResults.VisOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisOrder\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.VisOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAWhseCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAWhseCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWhseCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAWhseCdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int U_PMXWMSDocTy {
                get {
                    try {
                        return ((int)(this[this.tableTestResults.U_PMXWMSDocTyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSDocTy\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_PMXWMSDocTyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_PMXWMSLogUn {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_PMXWMSLogUnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSLogUn\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_PMXWMSLogUnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_PMXWMSSerNm {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_PMXWMSSerNmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSSerNm\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_PMXWMSSerNmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_PMXWMSWfEv {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_PMXWMSWfEvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSWfEv\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_PMXWMSWfEvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAFailReason {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAFailReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAFailReason\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAFailReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_TORDENIAParamCd {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.U_TORDENIAParamCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAParamCd\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.U_TORDENIAParamCdColumn] = value;
                }
            }

            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIABatchNumNull() {
                // This is the non-throwing way to find an empty cell. Check it before reading
                // U_TORDENIABatchNum, whose getter throws on DBNull.
                return this.IsNull(this.tableTestResults.U_TORDENIABatchNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIABatchNumNull() {
                // Convert.DBNull is DBNull.Value. After this call IsU_TORDENIABatchNumNull returns
                // true, U_TORDENIABatchNum throws on read, and the row state changes just as with
                // any other assignment.
                this[this.tableTestResults.U_TORDENIABatchNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIABinLocNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIABinLocColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIABinLocNull() {
                this[this.tableTestResults.U_TORDENIABinLocColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsT_TORDENIACalcResultNull() {
                return this.IsNull(this.tableTestResults.T_TORDENIACalcResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetT_TORDENIACalcResultNull() {
                this[this.tableTestResults.T_TORDENIACalcResultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIACaptByEmpNull() {
                // True when the cell holds DBNull. Check this before reading U_TORDENIACaptByEmp,
                // which cannot return an empty value.
                return this.IsNull(this.tableTestResults.U_TORDENIACaptByEmpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIACaptByEmpNull() {
                // Clears the int cell to DBNull. Assigning 0 would instead store zero and leave
                // IsU_TORDENIACaptByEmpNull false.
                this[this.tableTestResults.U_TORDENIACaptByEmpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIACaptByPrsnNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIACaptByPrsnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIACaptByPrsnNull() {
                this[this.tableTestResults.U_TORDENIACaptByPrsnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAContNumNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAContNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAContNumNull() {
                this[this.tableTestResults.U_TORDENIAContNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIADateCaptNull() {
                // Non-throwing test for U_TORDENIADateCapt, whose getter cannot return an empty
                // date.
                return this.IsNull(this.tableTestResults.U_TORDENIADateCaptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIADateCaptNull() {
                // Assigning default(DateTime) stores an actual date. Only this method leaves the
                // cell empty so that IsU_TORDENIADateCaptNull returns true.
                this[this.tableTestResults.U_TORDENIADateCaptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIADigSignNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIADigSignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIADigSignNull() {
                this[this.tableTestResults.U_TORDENIADigSignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDocEntryNull() {
                // Non-throwing test for DocEntry. It returns true only for DBNull, not for 0.
                return this.IsNull(this.tableTestResults.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDocEntryNull() {
                // For an int column this is the only way to make the cell empty: assigning 0
                // stores a real zero, which IsDocEntryNull then reports as not null.
                this[this.tableTestResults.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIALineNumNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIALineNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIALineNumNull() {
                // Clears the line number to DBNull. Setting 0 would store a real value.
                this[this.tableTestResults.U_TORDENIALineNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAFixAssetNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAFixAssetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAFixAssetNull() {
                this[this.tableTestResults.U_TORDENIAFixAssetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAItmCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAItmCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAItmCdNull() {
                this[this.tableTestResults.U_TORDENIAItmCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAItmGrpCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAItmGrpCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAItmGrpCdNull() {
                this[this.tableTestResults.U_TORDENIAItmGrpCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIALaborEmpNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIALaborEmpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIALaborEmpNull() {
                // Clears the int cell to DBNull; 0 is a stored value, not an empty one.
                this[this.tableTestResults.U_TORDENIALaborEmpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLineIdNull() {
                return this.IsNull(this.tableTestResults.LineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLineIdNull() {
                // After this call LineId throws on read until a value is assigned again.
                this[this.tableTestResults.LineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLogInstNull() {
                // Non-throwing test for LogInst. An empty int cell otherwise throws on read.
                return this.IsNull(this.tableTestResults.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLogInstNull() {
                // After this call LogInst throws on read until a value is assigned again.
                this[this.tableTestResults.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIANumValNull() {
                // U_TORDENIANumVal is decimal and has no null value of its own. This check is how
                // callers avoid the StrongTypingException its getter raises on an empty cell.
                return this.IsNull(this.tableTestResults.U_TORDENIANumValColumn);
            }
        }
    }
}
