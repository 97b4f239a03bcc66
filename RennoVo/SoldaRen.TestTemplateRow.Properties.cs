#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class TestTemplateRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow
		{
			/// <summary>
			/// Rows are built only through a DataRowBuilder, which the DataTable supplies when it
			/// creates rows, so instances come from the table and not from outside code.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal TestTemplateRow(global::System.Data.DataRowBuilder rb) : 
					base(rb)
			{
				// base(rb) has already attached the row to its table, so Table is set by this
				// point. The cast throws InvalidCastException if that table is not a
				// TestTemplateDataTable. Caching the typed table spares a cast on every column
				// access below.
				this.tableTestTemplate = ((TestTemplateDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIABatchNum {
				get {
					try {
						// The cast fails with InvalidCastException when the cell holds
						// DBNull.Value. It fails the same way for a stored value of any other
						// type, such as a boxed long in an int column, so both cases surface below
						// with the same DBNull message.
						return ((string)(this[this.tableTestTemplate.U_TORDENIABatchNumColumn]));
					}
					catch (global::System.InvalidCastException e) {
						// Every raw getter follows this pattern. A missing value is raised as
						// StrongTypingException, never returned as null or a default. Only the
						// public wrappers further down substitute defaults.
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABatchNum\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					// No conversion happens here. The DataColumn checks the value against its data
					// type when it is assigned.
					this[this.tableTestTemplate.U_TORDENIABatchNumColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIABinLoc {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIABinLocColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABinLoc\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIABinLocColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_PMXBPCd {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_PMXBPCdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABPCd\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_PMXBPCdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_PMXBPGroup {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_PMXBPGroupColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABPGroup\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_PMXBPGroupColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIABranchCode {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIABranchCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIABranchCode\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIABranchCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string Canceled {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.CanceledColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Canceled\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.CanceledColumn] = value;
				}
			}
			
			/// <summary>
			///Maps to column &apos;Code&apos;
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Code {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.CodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.CodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal global::System.DateTime CreateDate {
				get {
					try {
						// Unboxing requires the cell to hold a DateTime. Any other stored type
						// raises the same exception as DBNull.
						return ((global::System.DateTime)(this[this.tableTestTemplate.CreateDateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.CreateDateColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal short CreateTime {
				get {
					try {
						// Unboxing to short succeeds only for a stored Int16. A boxed int of the
						// same numeric value still throws here and is reported as DBNull.
						return ((short)(this[this.tableTestTemplate.CreateTimeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'CreateTime\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.CreateTimeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string DataSource {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.DataSourceColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DataSource\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.DataSourceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int DocEntry {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.DocEntryColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.DocEntryColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_TORDENIALineNum {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.U_TORDENIALineNumColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIALineNum\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIALineNumColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_TORDENIADocNum {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.U_TORDENIADocNumColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADocNum\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIADocNumColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_TORDENIAEmployee {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.U_TORDENIAEmployeeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAEmployee\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAEmployeeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAInBatch {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAInBatchColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAInBatch\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAInBatchColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAInItmGrp {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAInItmGrpColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAInItmGrp\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAInItmGrpColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAInItem {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAInItemColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAInItem\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAInItemColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAInResGrp {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAInResGrpColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAInResGrp\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAInResGrpColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAInResrc {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAInResrcColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAInResrc\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAInResrcColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAInSupGrp {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAInSupGrpColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAInSupGrp\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAInSupGrpColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAInSupplr {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAInSupplrColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAInSupplr\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAInSupplrColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal U_TORDENIATestTimeOut {
				get {
					try {
						return ((decimal)(this[this.tableTestTemplate.U_TORDENIATestTimeOutColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIATestTimeOut\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIATestTimeOutColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAIsActive {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAIsActiveColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAIsActive\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAIsActiveColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAIsInLineAct {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAIsInLineActColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAIsInLineAct\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAIsInLineActColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAItmCd {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAItmCdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAItmCd\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAItmCdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAItmGrp {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAItmGrpColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAItmGrp\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAItmGrpColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int LogInst {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.LogInstColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.LogInstColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal U_TORDENIAMinWeight {
				get {
					try {
						return ((decimal)(this[this.tableTestTemplate.U_TORDENIAMinWeightColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAMinWeight\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAMinWeightColumn] = value;
				}
			}
			
			/// <summary>
			///Maps to column &apos;Name&apos;
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.NameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.NameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_TORDENIANumTests {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.U_TORDENIANumTestsColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIANumTests\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIANumTestsColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string Object {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.ObjectColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.ObjectColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal U_TORDENIATestQty {
				get {
					try {
						return ((decimal)(this[this.tableTestTemplate.U_TORDENIATestQtyColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIATestQty\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIATestQtyColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAQualStCd {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAQualStCdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAQualStCd\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAQualStCdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIARemark {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIARemarkColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARemark\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIARemarkColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAResrcCd {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAResrcCdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAResrcCd\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAResrcCdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAResGrpCd {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAResGrpCdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAResGrpCd\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAResGrpCdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_PMXSAPDocEntry {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.U_PMXSAPDocEntryColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASAPDocEntry\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_PMXSAPDocEntryColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_TORDENIADocTy {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.U_TORDENIADocTyColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADocTy\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIADocTyColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_PMXSAPUser {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.U_PMXSAPUserColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASAPUser\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_PMXSAPUserColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIASelectFixAsset {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIASelectFixAssetColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASelectFixAsset\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIASelectFixAssetColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIASelectLabor {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIASelectLaborColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASelectLabor\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIASelectLaborColumn] = value;
				}
			}
			
			public bool IsSelectLaborEmpty() {
				try {
					// The IsNull test has to come first. The || short-circuits, so the wrapper is
					// read only when the column holds a value. The catch turns any
					// StrongTypingException raised below into true, so a value that cannot be read
					// counts as empty rather than propagating.
					return (this.IsNull(this.tableTestTemplate.U_TORDENIASelectLaborColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SelectLabor));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public bool SelectLabor {
				get {
					// A DBNull column reads as false, so false here does not tell an unset column
					// from one holding a false value. Use IsNull on the column or
					// IsSelectLaborEmpty for that.
					if (this.IsNull(this.tableTestTemplate.U_TORDENIASelectLaborColumn)) {
						return false;
					}
					else {
						// Reached only when the column is not DBNull, so U_TORDENIASelectLabor
						// cannot fail here for that reason.
						return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIASelectLabor);
					}
				}
				set {
					// The stored form is whatever BxCoreUtility.BoolToString produces, and
					// BoolParse in the getter has to read that same form back. Changing one
					// without the other breaks the round trip.
					this.U_TORDENIASelectLabor = BelvoTor.BxCoreUtility.BoolToString(value);
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal U_TORDENIATestDur {
				get {
					try {
						return ((decimal)(this[this.tableTestTemplate.U_TORDENIATestDurColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIATestDur\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIATestDurColumn] = value;
				}
			}
			
			/// <summary>
			/// Delegates to the null check of U_TORDENIATestDur, the same column that
			/// TestDuractionInMinutes reads.
			/// </summary>
			public bool IsTestDuractionInMinutesNull() {
				return this.IsU_TORDENIATestDurNull();
			}
			
			public bool IsTestDuractionInMinutesEmpty() {
				try {
					// The IsNull test short-circuits before TestDuractionInMinutes is read. An
					// unset column is therefore empty without ever producing the substituted 0.
					return (this.IsNull(this.tableTestTemplate.U_TORDENIATestDurColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TestDuractionInMinutes));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public decimal TestDuractionInMinutes {
				get {
					// A DBNull column reads as 0, the same as a stored zero. Only
					// IsTestDuractionInMinutesNull tells the two apart.
					if (this.IsNull(this.tableTestTemplate.U_TORDENIATestDurColumn)) {
						return ((decimal)(0));
					}
					else {
						return this.U_TORDENIATestDur;
					}
				}
				set {
					// Writing 0 stores a real zero. Reading an unset row and writing the result
					// back leaves the column no longer DBNull, although the property reads the
					// same before and after.
					this.U_TORDENIATestDur = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal U_TORDENIATestInt {
				get {
					try {
						return ((decimal)(this[this.tableTestTemplate.U_TORDENIATestIntColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIATestInt\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIATestIntColumn] = value;
				}
			}
			
			public bool IsTestIntervalInMinutesNull() {
				return this.IsU_TORDENIATestIntNull();
			}
			
			public bool IsTestIntervalInMinutesEmpty() {
				try {
					// Same order as IsTestDuractionInMinutesEmpty: the IsNull test runs before
					// TestIntervalInMinutes supplies its substituted 0.
					return (this.IsNull(this.tableTestTemplate.U_TORDENIATestIntColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TestIntervalInMinutes));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public decimal TestIntervalInMinutes {
				get {
					// Same rule as TestDuractionInMinutes: DBNull reads as 0, and it can be told
					// from a stored zero only through IsTestIntervalInMinutesNull.
					if (this.IsNull(this.tableTestTemplate.U_TORDENIATestIntColumn)) {
						return ((decimal)(0));
					}
					else {
						return this.U_TORDENIATestInt;
					}
				}
				set {
					// Writing back the 0 read from an unset row stores a real zero, so the column
					// stops being DBNull.
					this.U_TORDENIATestInt = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string Transfered {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.TransferedColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Transfered\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.TransferedColumn] = value;
				}
			}
			
			public bool IsTransferredSBOEmpty() {
				try {
					return (this.IsNull(this.tableTestTemplate.TransferedColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TransferredSBO));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public bool TransferredSBO {
				get {
					// A DBNull column reads as false, as with SelectLabor. The backing column is
					// Transfered, not a column named after this property.
					if (this.IsNull(this.tableTestTemplate.TransferedColumn)) {
						return false;
					}
					else {
						return BelvoTor.BxCoreUtility.BoolParse(this.Transfered);
					}
				}
				set {
					// The stored form comes from BoolToString and has to stay readable by
					// BoolParse in the getter.
					this.Transfered = BelvoTor.BxCoreUtility.BoolToString(value);
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal global::System.DateTime UpdateDate {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableTestTemplate.UpdateDateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'UpdateDate\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.UpdateDateColumn] = value;
				}
			}
			
			public bool IsUpdateDateSBONull() {
				return this.IsUpdateDateNull();
			}
			
			public bool IsUpdateDateSBOEmpty() {
				try {
					// The IsNull test runs before UpdateDateSBO is read, so the NULL_Date sentinel
					// is never passed to IsEmpty for an unset column. Only a stored date reaches
					// that check.
					return (this.IsNull(this.tableTestTemplate.UpdateDateColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UpdateDateSBO));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public System.DateTime UpdateDateSBO {
				get {
					if (this.IsNull(this.tableTestTemplate.UpdateDateColumn)) {
						// On DBNull the sentinel BxCoreUtility.NULL_Date is returned instead of
						// letting UpdateDate throw.
						return BelvoTor.BxCoreUtility.NULL_Date;
					}
					else {
						return this.UpdateDate;
					}
				}
				set {
					// The setter does no sentinel check. Writing back the value read from an unset
					// row stores NULL_Date as an ordinary date, and IsUpdateDateSBONull then
					// returns false.
					this.UpdateDate = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int UserSign {
				get {
					try {
						return ((int)(this[this.tableTestTemplate.UserSignColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'UserSign\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.UserSignColumn] = value;
				}
			}
			
			public bool IsUserSignSBONull() {
				return this.IsUserSignNull();
			}
			
			public bool IsUserSignSBOEmpty() {
				try {
					// As with the other Is…Empty methods, DBNull short-circuits to true before
					// UserSignSBO is read. The catch covers a StrongTypingException from further
					// down.
					return (this.IsNull(this.tableTestTemplate.UserSignColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UserSignSBO));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public int UserSignSBO {
				get {
					// Same sentinel scheme as UpdateDateSBO, using BxCoreUtility.NULL_Int. The
					// setter likewise stores that sentinel as an ordinary value, so the column
					// stops being DBNull.
					if (this.IsNull(this.tableTestTemplate.UserSignColumn)) {
						return BelvoTor.BxCoreUtility.NULL_Int;
					}
					else {
						return this.UserSign;
					}
				}
				set {
					this.UserSign = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAWhsCode {
				get {
					try {
						return ((string)(this[this.tableTestTemplate.U_TORDENIAWhsCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWhsCode\' in table \'TestTemplate\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestTemplate.U_TORDENIAWhsCodeColumn] = value;
				}
			}
			
			public bool IsWHCodeNull() {
				return this.IsU_TORDENIAWhsCodeNull();
			}
			
			public bool IsWHCodeEmpty() {
				try {
					return (this.IsNull(this.tableTestTemplate.U_TORDENIAWhsCodeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WHCode));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public string WHCode {
				get {
					// On DBNull this returns null rather than letting U_TORDENIAWhsCode throw.
					// Callers test for null instead of catching StrongTypingException. WMSLogUnit
					// and WMSProductionLine follow the same rule.
					if (this.IsNull(this.tableTestTemplate.U_TORDENIAWhsCodeColumn)) {
						return null;
					}
					else {
						return this.U_TORDENIAWhsCode;
					}
				}
				set {
					// Assigning here goes through the raw setter unchanged, so any value the
					// DataColumn accepts is stored as given.
					this.U_TORDENIAWhsCode = value;
				}
			}
			
			public bool IsWMSDocTypeNull() {
				return this.IsU_PMXWMSDocTyNull();
			}
			
			public bool IsWMSDocTypeEmpty() {
				try {
					return (this.IsNull(this.tableTestTemplate.U_PMXWMSDocTyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSDocType));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public int WMSDocType {
				get {
					// Returns the sentinel BxCoreUtility.NULL_Int on DBNull, as UserSignSBO does.
					// A stored value equal to NULL_Int reads the same as an unset column, so use
					// IsWMSDocTypeNull to tell them apart.
					if (this.IsNull(this.tableTestTemplate.U_PMXWMSDocTyColumn)) {
						return BelvoTor.BxCoreUtility.NULL_Int;
					}
					else {
						return this.U_PMXWMSDocTy;
					}
				}
				set {
					this.U_PMXWMSDocTy = value;
				}
			}
			
			public bool IsWMSLogUnitNull() {
				return this.IsU_PMXWMSLogUnitNull();
			}
			
			public bool IsWMSLogUnitEmpty() {
				try {
					return (this.IsNull(this.tableTestTemplate.U_PMXWMSLogUnitColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSLogUnit));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public string WMSLogUnit {
				get {
					if (this.IsNull(this.tableTestTemplate.U_PMXWMSLogUnitColumn)) {
						return null;
					}
					else {
						return this.U_PMXWMSLogUnit;
					}
				}
				set {
					this.U_PMXWMSLogUnit = value;
				}
			}
			
			public bool IsWMSProductionLineNull() {
				return this.IsU_PMXWMSProdLnNull();
			}
			
			public bool IsWMSProductionLineEmpty() {
				try {
					return (this.IsNull(this.tableTestTemplate.U_PMXWMSProdLnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSProductionLine));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public string WMSProductionLine {
				get {
					if (this.IsNull(this.tableTestTemplate.U_PMXWMSProdLnColumn)) {
						return null;
					}
					else {
						return this.U_PMXWMSProdLn;
					}
				}
				set {
					this.U_PMXWMSProdLn = value;
				}
			}
			
			public bool IsWMSWorkflowEventEmpty() {
				try {
					// The IsNull test runs before WMSWorkflowEvent, so an unset column never
					// reaches QCWMSActionTypes.ToEnum through this method.
					return (this.IsNull(this.tableTestTemplate.U_PMXWMSWfEvColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.WMSWorkflowEvent));
				}
				catch (global::System.Data.StrongTypingException) {
					return true;
				}
			}
			
			public QCWMSActionTypesEnum WMSWorkflowEvent {
				get {
					// Unlike the other wrappers, this getter has no IsNull check of its own. What
					// an unset column yields depends on U_PMXWMSWfEv and QCWMSActionTypes.ToEnum.
					// IsWMSWorkflowEventEmpty checks IsNull before it reads this property.
					return QCWMSActionTypes.ToEnum(this.U_PMXWMSWfEv);
				}
				set {
					// The enum is stored as the string that QCWMSActionTypes.ToString produces,
					// and ToEnum in the getter has to accept that same form.
					this.U_PMXWMSWfEv = QCWMSActionTypes.ToString(value);
				}
			}
		}
	}
}

#pragma warning restore 1591
