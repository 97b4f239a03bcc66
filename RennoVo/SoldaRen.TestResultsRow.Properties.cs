namespace RennoVo {
    using System;
    using System.Linq;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet,BelvoTor.BxIDataSet {


        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestResultsDataTable : global::System.Data.DataTable,BelvoTor.BxIUserTable {

            /// <summary>
            /// Builds one "Name: value|" entry per column from the first row only; later rows are
            /// ignored. For example, columns Code and Qty with a first row of ("A1", 5) give "Code:
            /// A1|Qty: 5|".
            /// </summary>
            public string GetAuditTrailInfo() {
                // This starts as null, so a table with no columns returns null, not an empty
                // string. Once a column is appended, C# string concatenation treats the null as
                // empty.
                string ret = null;
                foreach (System.Data.DataColumn c in this.Columns) {
                    // With no rows, FirstOrDefault yields null and the entry reads "Name: |". A
                    // DBNull cell also prints as empty text. The row query runs again for every
                    // column.
                    var v = this.Rows.OfType<System.Data.DataRow>().Select(r => r[c].ToString()).FirstOrDefault();
                    ret += c.ColumnName + ": " + v + "|";
                }

                return ret;
            }
        }

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class TestResultsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
			
            public string Code {
                get {
                    return null;
                }
                set {
                }
            }

            public string Name {
                get {
                    return null;
                }
                set {
                }
            }

		    public bool IsBatchNumberNull() {
		        // Delegates to the generated null check for U_TORDENIABatchNum. The wrapper
		        // changes only the name.
		        return this.IsU_TORDENIABatchNumNull();
		    }

		    public bool IsBatchNumberEmpty() {
		        try {
		            // IsNull is tested first, and || short-circuits, so the typed getter is never
		            // reached for a null column. Every Is...Empty method below has this same
		            // shape.
		            return this.IsNull(this.tableTestResults.U_TORDENIABatchNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BatchNumber);
		        }
		        catch (System.Data.StrongTypingException) {
		            // A StrongTypingException from the typed getter is reported as empty instead
		            // of being thrown to the caller.
		            return true;
		        }
		    }

		    public string BatchNumber {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIABatchNumColumn) == true)) {
		                // A null column reads as null, so the typed accessor is never called on
		                // DBNull.
		                return null;
		            }

		            return this.U_TORDENIABatchNum;
		        }

		        set {
		            this.U_TORDENIABatchNum = value;
		        }
		    }

		    public bool IsBinLocNull() {
		        // Maps to U_TORDENIABinLoc.
		        return this.IsU_TORDENIABinLocNull();
		    }

		    public bool IsBinLocEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIABinLocColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.BinLoc);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string BinLoc {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIABinLocColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIABinLoc;
		        }

		        set {
		            this.U_TORDENIABinLoc = value;
		        }
		    }

		    public bool IsCalculatedPassFailTransNull() {
		        // This property reads the T_TORDENIACalcResult column, not a U_ column.
		        return this.IsT_TORDENIACalcResultNull();
		    }

		    public bool IsCalculatedPassFailTransEmpty() {
		        try {
		            // An empty string counts as empty here, as does a null column.
		            return this.IsNull(this.tableTestResults.T_TORDENIACalcResultColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CalculatedPassFailTrans);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string CalculatedPassFailTrans {
		        get {
		            if ((this.IsNull(this.tableTestResults.T_TORDENIACalcResultColumn) == true)) {
		                return null;
		            }

		            return this.T_TORDENIACalcResult;
		        }

		        set {
		            this.T_TORDENIACalcResult = value;
		        }
		    }

		    public bool IsCapturedByEmpNull() {
		        // Maps to U_TORDENIACaptByEmp. CapturedByPerson, below, reads the separate
		        // U_TORDENIACaptByPrsn text column.
		        return this.IsU_TORDENIACaptByEmpNull();
		    }

		    public bool IsCapturedByEmpEmpty() {
		        try {
		            // For an int property, IsEmpty receives the NULL_Int-free stored value,
		            // because a null column never reaches it.
		            return this.IsNull(this.tableTestResults.U_TORDENIACaptByEmpColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CapturedByEmp);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int CapturedByEmp {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIACaptByEmpColumn) == true)) {
		                // A null column yields the sentinel BxCoreUtility.NULL_Int instead of
		                // throwing. Callers compare against it or use IsCapturedByEmpNull.
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_TORDENIACaptByEmp;
		        }

		        set {
		            this.U_TORDENIACaptByEmp = value;
		        }
		    }

		    public bool IsCapturedByPersonNull() {
		        // Maps to U_TORDENIACaptByPrsn, a string. CapturedByEmp holds an int.
		        return this.IsU_TORDENIACaptByPrsnNull();
		    }

		    public bool IsCapturedByPersonEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIACaptByPrsnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CapturedByPerson);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string CapturedByPerson {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIACaptByPrsnColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIACaptByPrsn;
		        }

		        set {
		            this.U_TORDENIACaptByPrsn = value;
		        }
		    }

		    public bool IsContainerNumberNull() {
		        // Maps to U_TORDENIAContNum.
		        return this.IsU_TORDENIAContNumNull();
		    }

		    public bool IsContainerNumberEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAContNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ContainerNumber);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ContainerNumber {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAContNumColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAContNum;
		        }

		        set {
		            this.U_TORDENIAContNum = value;
		        }
		    }

		    public bool IsDateCapturedNull() {
		        return this.IsU_TORDENIADateCaptNull();
		    }

		    public bool IsDateCapturedEmpty() {
		        try {
		            // IsEmpty is given a DateTime here. A null column is caught earlier by IsNull.
		            return this.IsNull(this.tableTestResults.U_TORDENIADateCaptColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DateCaptured);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public System.DateTime DateCaptured {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIADateCaptColumn) == true)) {
		                // A null column yields the sentinel BxCoreUtility.NULL_Date, not an
		                // exception. Use IsDateCapturedNull to test for it directly.
		                return BelvoTor.BxCoreUtility.NULL_Date;
		            }

		            return this.U_TORDENIADateCapt;
		        }

		        set {
		            this.U_TORDENIADateCapt = value;
		        }
		    }

		    public bool IsDigSignNull() {
		        // Maps to U_TORDENIADigSign.
		        return this.IsU_TORDENIADigSignNull();
		    }

		    public bool IsDigSignEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIADigSignColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DigSign);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string DigSign {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIADigSignColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIADigSign;
		        }

		        set {
		            this.U_TORDENIADigSign = value;
		        }
		    }

		    public bool IsDocEntrySBONull() {
		        // Maps to the DocEntry column. The SBO suffix keeps this wrapper apart from the
		        // generated DocEntry accessor that it reads.
		        return this.IsDocEntryNull();
		    }

		    public bool IsDocEntrySBOEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.DocEntryColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocEntrySBO);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int DocEntrySBO {
		        get {
		            if ((this.IsNull(this.tableTestResults.DocEntryColumn) == true)) {
		                // A missing DocEntry reads as NULL_Int.
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            // Reads the generated DocEntry accessor, and only after the IsNull check
		            // above.
		            return this.DocEntry;
		        }

		        set {
		            this.DocEntry = value;
		        }
		    }

		    public bool IsDocLineNumberNull() {
		        // Maps to U_TORDENIALineNum. This is separate from LineIdSBO, which reads the
		        // LineId column.
		        return this.IsU_TORDENIALineNumNull();
		    }

		    public bool IsDocLineNumberEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIALineNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocLineNumber);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int DocLineNumber {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIALineNumColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_TORDENIALineNum;
		        }

		        set {
		            this.U_TORDENIALineNum = value;
		        }
		    }

		    public bool IsFixAssetCodeNull() {
		        // Maps to U_TORDENIAFixAsset. The property name adds Code, which the column lacks.
		        return this.IsU_TORDENIAFixAssetNull();
		    }

		    public bool IsFixAssetCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAFixAssetColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FixAssetCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string FixAssetCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAFixAssetColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAFixAsset;
		        }

		        set {
		            this.U_TORDENIAFixAsset = value;
		        }
		    }

		    public bool IsItemCodeNull() {
		        // Maps to U_TORDENIAItmCd.
		        return this.IsU_TORDENIAItmCdNull();
		    }

		    public bool IsItemCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAItmCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ItemCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ItemCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAItmCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAItmCd;
		        }

		        set {
		            this.U_TORDENIAItmCd = value;
		        }
		    }

		    public bool IsItemGroupCodeNull() {
		        // Maps to U_TORDENIAItmGrpCd.
		        return this.IsU_TORDENIAItmGrpCdNull();
		    }

		    public bool IsItemGroupCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAItmGrpCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ItemGroupCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ItemGroupCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAItmGrpCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAItmGrpCd;
		        }

		        set {
		            this.U_TORDENIAItmGrpCd = value;
		        }
		    }

		    public bool IsLaborEmpNull() {
		        // Maps to U_TORDENIALaborEmp. A null column reads as NULL_Int.
		        return this.IsU_TORDENIALaborEmpNull();
		    }

		    public bool IsLaborEmpEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIALaborEmpColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LaborEmp);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int LaborEmp {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIALaborEmpColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_TORDENIALaborEmp;
		        }

		        set {
		            this.U_TORDENIALaborEmp = value;
		        }
		    }

		    public bool IsLineIdSBONull() {
		        // Maps to the LineId column, which is separate from U_TORDENIALineNum behind
		        // DocLineNumber.
		        return this.IsLineIdNull();
		    }

		    public bool IsLineIdSBOEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.LineIdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LineIdSBO);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int LineIdSBO {
		        get {
		            if ((this.IsNull(this.tableTestResults.LineIdColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.LineId;
		        }

		        set {
		            this.LineId = value;
		        }
		    }

		    public bool IsLogInstSBONull() {
		        // Maps to the LogInst column, through the generated IsLogInstNull.
		        return this.IsLogInstNull();
		    }

		    public bool IsLogInstSBOEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.LogInstColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LogInstSBO);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int LogInstSBO {
		        get {
		            if ((this.IsNull(this.tableTestResults.LogInstColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.LogInst;
		        }

		        set {
		            this.LogInst = value;
		        }
		    }

		    public bool IsNumValueNull() {
		        // Maps to U_TORDENIANumVal. This check is the only way to tell null from a stored
		        // zero in NumValue.
		        return this.IsU_TORDENIANumValNull();
		    }

		    public bool IsNumValueEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIANumValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NumValue);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public decimal NumValue {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIANumValColumn) == true)) {
		                // A null column reads as 0, which cannot be told apart from a stored zero.
		                // Use IsNumValueNull when that matters.
		                return ((decimal)(0));
		            }

		            return this.U_TORDENIANumVal;
		        }

		        set {
		            this.U_TORDENIANumVal = value;
		        }
		    }

		    public bool IsObjectSBONull() {
		        // Maps to the Object column. The SBO suffix keeps this wrapper apart from the
		        // generated Object accessor.
		        return this.IsObjectNull();
		    }

		    public bool IsObjectSBOEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.ObjectColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ObjectSBO);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ObjectSBO {
		        get {
		            if ((this.IsNull(this.tableTestResults.ObjectColumn) == true)) {
		                return null;
		            }

		            // Reads the generated Object accessor, and only after the IsNull check above.
		            return this.Object;
		        }

		        set {
		            this.Object = value;
		        }
		    }

		    public bool IsParamNameNull() {
		        // Maps to U_TORDENIAParamName.
		        return this.IsU_TORDENIAParamNameNull();
		    }

		    public bool IsParamNameEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAParamNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ParamName);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ParamName {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAParamNameColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAParamName;
		        }

		        set {
		            this.U_TORDENIAParamName = value;
		        }
		    }

		    /// <summary>
		    /// Unlike the other Is...Empty methods here, this one has no Is...Null partner. It is
		    /// the only wrapper check for this column that looks at null.
		    /// </summary>
		    public bool IsPassedEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAPassFailColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Passed);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public bool Passed {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAPassFailColumn) == true)) {
		                // A null column reads as false, the same as a stored false. This row has
		                // no IsPassedNull, so test the column with IsNull when the two must be
		                // told apart.
		                return false;
		            }

		            // The flag is kept as text. BoolParse must read exactly what BoolToString
		            // writes in the setter.
		            return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAPassFail);
		        }

		        set {
		            this.U_TORDENIAPassFail = BelvoTor.BxCoreUtility.BoolToString(value);
		        }
		    }

		    public bool IsProductionLineNull() {
		        // Maps to U_TORDENIAProdLinCd.
		        return this.IsU_TORDENIAProdLinCdNull();
		    }

		    public bool IsProductionLineEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAProdLinCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ProductionLine);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ProductionLine {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAProdLinCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAProdLinCd;
		        }

		        set {
		            this.U_TORDENIAProdLinCd = value;
		        }
		    }

		    public bool IsQtyInspectedNull() {
		        // Maps to U_TORDENIAQtyInsp. This check is the only way to tell null from a stored
		        // zero in QtyInspected.
		        return this.IsU_TORDENIAQtyInspNull();
		    }

		    public bool IsQtyInspectedEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAQtyInspColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.QtyInspected);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public decimal QtyInspected {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAQtyInspColumn) == true)) {
		                // A null column reads as 0, just as a stored zero does. Use
		                // IsQtyInspectedNull to tell them apart.
		                return ((decimal)(0));
		            }

		            return this.U_TORDENIAQtyInsp;
		        }

		        set {
		            this.U_TORDENIAQtyInsp = value;
		        }
		    }

		    public bool IsQualityStatusCodeNull() {
		        // Maps to U_TORDENIAQualStCd.
		        return this.IsU_TORDENIAQualStCdNull();
		    }

		    public bool IsQualityStatusCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAQualStCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.QualityStatusCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string QualityStatusCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAQualStCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAQualStCd;
		        }

		        set {
		            this.U_TORDENIAQualStCd = value;
		        }
		    }

		    public bool IsReasonCodeNull() {
		        // Maps to U_TORDENIARsnCd.
		        return this.IsU_TORDENIARsnCdNull();
		    }

		    public bool IsReasonCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIARsnCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ReasonCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ReasonCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIARsnCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIARsnCd;
		        }

		        set {
		            this.U_TORDENIARsnCd = value;
		        }
		    }

		    public bool IsRemarkNull() {
		        // Maps to U_TORDENIARemrk.
		        return this.IsU_TORDENIARemrkNull();
		    }

		    public bool IsRemarkEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIARemrkColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Remark);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string Remark {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIARemrkColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIARemrk;
		        }

		        set {
		            this.U_TORDENIARemrk = value;
		        }
		    }

		    public bool IsResourceCodeNull() {
		        // Maps to U_TORDENIAResrcCd.
		        return this.IsU_TORDENIAResrcCdNull();
		    }

		    public bool IsResourceCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAResrcCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ResourceCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ResourceCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAResrcCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAResrcCd;
		        }

		        set {
		            this.U_TORDENIAResrcCd = value;
		        }
		    }

		    public bool IsResourceGroupCodeNull() {
		        // Maps to U_TORDENIAResGrpCd.
		        return this.IsU_TORDENIAResGrpCdNull();
		    }

		    public bool IsResourceGroupCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAResGrpCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ResourceGroupCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string ResourceGroupCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAResGrpCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAResGrpCd;
		        }

		        set {
		            this.U_TORDENIAResGrpCd = value;
		        }
		    }

		    public bool IsResultCategoryTransEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.T_TORDENIAResCatColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ResultCategoryTrans);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public QCResultCategoriesEnum ResultCategoryTrans {
		        get {
		            // Unlike the other getters, this one has no IsNull guard, so a null
		            // T_TORDENIAResCat column goes straight to the typed accessor. Check
		            // IsResultCategoryTransEmpty before reading.
		            return QCResultCategories.ToEnum(this.T_TORDENIAResCat);
		        }

		        set {
		            // The enum is stored as the text from QCResultCategories.ToString and read
		            // back through ToEnum. Both must agree on the mapping, or a stored value will
		            // not round-trip.
		            this.T_TORDENIAResCat = QCResultCategories.ToString(value);
		        }
		    }

		    public bool IsSAPDocEntryNull() {
		        // Reads U_PMXSAPDocEntr, a U_PMX column, while SAPDocType below reads a U_TORDENIA
		        // column.
		        return this.IsU_PMXSAPDocEntrNull();
		    }

		    public bool IsSAPDocEntryEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_PMXSAPDocEntrColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SAPDocEntry);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int SAPDocEntry {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_PMXSAPDocEntrColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_PMXSAPDocEntr;
		        }

		        set {
		            this.U_PMXSAPDocEntr = value;
		        }
		    }

		    public bool IsSAPDocTypeNull() {
		        // Maps to U_TORDENIADocTy, not to a U_PMX column like SAPDocEntry and WMSDocType.
		        return this.IsU_TORDENIADocTyNull();
		    }

		    public bool IsSAPDocTypeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIADocTyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SAPDocType);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int SAPDocType {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIADocTyColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_TORDENIADocTy;
		        }

		        set {
		            this.U_TORDENIADocTy = value;
		        }
		    }

		    public bool IsSerialNumberNull() {
		        return this.IsU_TORDENIASerNumNull();
		    }

		    public bool IsSerialNumberEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIASerNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SerialNumber);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    /// <summary>
		    /// This serial number is an int read from U_TORDENIASerNum. WMSSerNumber is a string
		    /// read from U_PMXWMSSerNm.
		    /// </summary>
		    public int SerialNumber {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIASerNumColumn) == true)) {
		                // A missing serial number reads as NULL_Int.
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_TORDENIASerNum;
		        }

		        set {
		            this.U_TORDENIASerNum = value;
		        }
		    }

		    public bool IsSSCCNumberNull() {
		        // Maps to the U_PMXSSCCNum column through its generated null check.
		        return this.IsU_PMXSSCCNumNull();
		    }

		    public bool IsSSCCNumberEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_PMXSSCCNumColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SSCCNumber);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string SSCCNumber {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_PMXSSCCNumColumn) == true)) {
		                return null;
		            }

		            return this.U_PMXSSCCNum;
		        }

		        set {
		            this.U_PMXSSCCNum = value;
		        }
		    }

		    public bool IsStrValueNull() {
		        // Maps to U_TORDENIAStrVal, the text value, as opposed to NumValue.
		        return this.IsU_TORDENIAStrValNull();
		    }

		    public bool IsStrValueEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAStrValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.StrValue);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string StrValue {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAStrValColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAStrVal;
		        }

		        set {
		            this.U_TORDENIAStrVal = value;
		        }
		    }

		    public bool IsSupervisorNull() {
		        // Maps to U_TORDENIASupervEmp. The property name drops the Emp suffix that the
		        // column has.
		        return this.IsU_TORDENIASupervEmpNull();
		    }

		    public bool IsSupervisorEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIASupervEmpColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Supervisor);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int Supervisor {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIASupervEmpColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_TORDENIASupervEmp;
		        }

		        set {
		            this.U_TORDENIASupervEmp = value;
		        }
		    }

		    public bool IsSupplierCodeNull() {
		        // Maps to U_TORDENIASupplrCd.
		        return this.IsU_TORDENIASupplrCdNull();
		    }

		    public bool IsSupplierCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIASupplrCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SupplierCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string SupplierCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIASupplrCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIASupplrCd;
		        }

		        set {
		            this.U_TORDENIASupplrCd = value;
		        }
		    }

		    public bool IsSupplierGroupCodeNull() {
		        // Maps to U_TORDENIASupplGCd.
		        return this.IsU_TORDENIASupplGCdNull();
		    }

		    public bool IsSupplierGroupCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIASupplGCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SupplierGroupCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string SupplierGroupCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIASupplGCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIASupplGCd;
		        }

		        set {
		            this.U_TORDENIASupplGCd = value;
		        }
		    }

		    public bool IsTemplateCodeNull() {
		        // Maps to U_TORDENIATemplCode.
		        return this.IsU_TORDENIATemplCodeNull();
		    }

		    public bool IsTemplateCodeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIATemplCodeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TemplateCode);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string TemplateCode {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIATemplCodeColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIATemplCode;
		        }

		        set {
		            this.U_TORDENIATemplCode = value;
		        }
		    }

		    /// <summary>
		    /// Tests the stored column itself, not the BxTime built from it.
		    /// </summary>
		    public bool IsTimeCapturedNull() {
		        return this.IsU_TORDENIATmCaptNull();
		    }

		    public bool IsTimeCapturedEmpty() {
		        try {
		            // IsEmpty is given a BxTime here. A null column never gets that far because of
		            // the IsNull check.
		            return this.IsNull(this.tableTestResults.U_TORDENIATmCaptColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TimeCaptured);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public BelvoTor.BxTime TimeCaptured {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIATmCaptColumn) == true)) {
		                // A null column gives a default-constructed BxTime, not null. Use
		                // IsTimeCapturedNull to tell a missing time from that default.
		                return new BelvoTor.BxTime();
		            }

		            // The stored value is cast to int before it becomes a BxTime. The setter
		            // writes SBOInternalFormatShortInteger back, so a time round-trips only
		            // through that integer form, and both directions must use the same encoding.
		            return new BelvoTor.BxTime(((int)(this.U_TORDENIATmCapt)));
		        }

		        set {
		            // Writes the integer form of the time, which is the same form the getter casts
		            // back into a BxTime.
		            this.U_TORDENIATmCapt = value.SBOInternalFormatShortInteger;
		        }
		    }

		    public bool IsUoMNull() {
		        // Maps to U_TORDENIAUoM.
		        return this.IsU_TORDENIAUoMNull();
		    }

		    public bool IsUoMEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAUoMColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UoM);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string UoM {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAUoMColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAUoM;
		        }

		        set {
		            this.U_TORDENIAUoM = value;
		        }
		    }

		    public bool IsUserNameNull() {
		        // Maps to U_TORDENIAUserName.
		        return this.IsU_TORDENIAUserNameNull();
		    }

		    public bool IsUserNameEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAUserNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UserName);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string UserName {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAUserNameColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAUserName;
		        }

		        set {
		            this.U_TORDENIAUserName = value;
		        }
		    }

		    public bool IsValueTypeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_PMXVTypEColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ValueType);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public QCParameterValueTypesEnum ValueType {
		        get {
		            // This getter also has no IsNull guard, so a null U_PMXVTypE column goes
		            // straight to the typed accessor. Check IsValueTypeEmpty before reading.
		            return QCParameterValueTypes.ToEnum(this.U_PMXVTypE);
		        }

		        set {
		            // The enum is stored as the text from QCParameterValueTypes.ToString and read
		            // back through ToEnum. Both must keep the same mapping.
		            this.U_PMXVTypE = QCParameterValueTypes.ToString(value);
		        }
		    }

		    public bool IsVisOrderSBONull() {
		        // Maps to the VisOrder column, through the generated IsVisOrderNull.
		        return this.IsVisOrderNull();
		    }

		    public bool IsVisOrderSBOEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.VisOrderColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.VisOrderSBO);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int VisOrderSBO {
		        get {
		            if ((this.IsNull(this.tableTestResults.VisOrderColumn) == true)) {
		                // A missing VisOrder reads as NULL_Int.
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.VisOrder;
		        }

		        set {
		            this.VisOrder = value;
		        }
		    }

		    public bool IsWarehouseNull() {
		        // Maps to U_TORDENIAWhseCd.
		        return this.IsU_TORDENIAWhseCdNull();
		    }

		    public bool IsWarehouseEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_TORDENIAWhseCdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Warehouse);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string Warehouse {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_TORDENIAWhseCdColumn) == true)) {
		                return null;
		            }

		            return this.U_TORDENIAWhseCd;
		        }

		        set {
		            this.U_TORDENIAWhseCd = value;
		        }
		    }

		    public bool IsWMSDocTypeNull() {
		        // Maps to U_PMXWMSDocTy. This is separate from SAPDocType, which reads
		        // U_TORDENIADocTy.
		        return this.IsU_PMXWMSDocTyNull();
		    }

		    public bool IsWMSDocTypeEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_PMXWMSDocTyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSDocType);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public int WMSDocType {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_PMXWMSDocTyColumn) == true)) {
		                return BelvoTor.BxCoreUtility.NULL_Int;
		            }

		            return this.U_PMXWMSDocTy;
		        }

		        set {
		            this.U_PMXWMSDocTy = value;
		        }
		    }

		    public bool IsWMSLogUnitNull() {
		        // Maps to U_PMXWMSLogUn through its generated null check.
		        return this.IsU_PMXWMSLogUnNull();
		    }

		    public bool IsWMSLogUnitEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_PMXWMSLogUnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSLogUnit);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string WMSLogUnit {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_PMXWMSLogUnColumn) == true)) {
		                return null;
		            }

		            return this.U_PMXWMSLogUn;
		        }

		        set {
		            this.U_PMXWMSLogUn = value;
		        }
		    }

		    public bool IsWMSSerNumberNull() {
		        return this.IsU_PMXWMSSerNmNull();
		    }

		    public bool IsWMSSerNumberEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_PMXWMSSerNmColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSSerNumber);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    /// <summary>
		    /// A string serial number from U_PMXWMSSerNm, separate from the int SerialNumber.
		    /// </summary>
		    public string WMSSerNumber {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_PMXWMSSerNmColumn) == true)) {
		                return null;
		            }

		            return this.U_PMXWMSSerNm;
		        }

		        set {
		            this.U_PMXWMSSerNm = value;
		        }
		    }

		    public bool IsWMSWorkflowEventNull() {
		        // Maps to U_PMXWMSWfEv through its generated null check.
		        return this.IsU_PMXWMSWfEvNull();
		    }

		    public bool IsWMSWorkflowEventEmpty() {
		        try {
		            return this.IsNull(this.tableTestResults.U_PMXWMSWfEvColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSWorkflowEvent);
		        }
		        catch (System.Data.StrongTypingException) {
		            return true;
		        }
		    }

		    public string WMSWorkflowEvent {
		        get {
		            if ((this.IsNull(this.tableTestResults.U_PMXWMSWfEvColumn) == true)) {
		                return null;
		            }

		            return this.U_PMXWMSWfEv;
		        }

		        set {
		            this.U_PMXWMSWfEv = value;
		        }
		    }
		}
	}
}
#pragma warning restore 1591
