#pragma warning disable 1591

namespace RennoVo {
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {

        /// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class TestResultDetailsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
			/// <summary>
			/// Internal because rows come from the table through a DataRowBuilder rather than being
			/// constructed by callers.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal TestResultDetailsRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// Caches the typed table once so every accessor can reach its column objects
				// directly. The cast assumes the row was built by a TestResultDetailsDataTable and
				// throws InvalidCastException for any other table.
				this.tableTestResultDetails = ((TestResultDetailsDataTable)(this.Table));
			}

            #region Properties

            /// <summary>
            /// Code and Name are the only public raw accessors and have no null helpers, so reading
            /// them assumes the column never holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Code {
				get {
					// Code has no try/catch and no IsNull or SetNull pair. A DBNull here escapes
					// as a raw InvalidCastException rather than StrongTypingException.
					return ((string)(this[this.tableTestResultDetails.CodeColumn]));
				}
				set {
					this[this.tableTestResultDetails.CodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					// As with Code, a DBNull here surfaces as a raw InvalidCastException.
					return ((string)(this[this.tableTestResultDetails.NameColumn]));
				}
				set {
					this[this.tableTestResultDetails.NameColumn] = value;
				}
			}
			
			/// <summary>
			/// The raw column accessors are internal and throw on DBNull. Public code reads the
			/// columns that have wrappers through the *Trans properties below.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIABatchNum {
				get {
					try {
						// Casting DBNull to string throws InvalidCastException, which is rethrown
						// as StrongTypingException naming the column. Call
						// IsT_TORDENIABatchNumNull first when the column may be unset.
						return ((string)(this[this.tableTestResultDetails.T_TORDENIABatchNumColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIABatchNum\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIABatchNumColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int T_TORDENIADecimals {
				get {
					try {
						// Unboxing requires a stored Int32. DBNull or any other numeric type both
						// end in StrongTypingException, so the column's DataType must stay Int32.
						return ((int)(this[this.tableTestResultDetails.T_TORDENIADecimalsColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIADecimals\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIADecimalsColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIADefValBool {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIADefValBoolColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIADefValBool\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIADefValBoolColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal T_TORDENIADefValNum {
				get {
					try {
						// The column must hold System.Decimal, because unboxing a double or an int
						// into decimal fails just like DBNull does.
						return ((decimal)(this[this.tableTestResultDetails.T_TORDENIADefValNumColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIADefValNum\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIADefValNumColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIADefValStr {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIADefValStrColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIADefValStr\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIADefValStrColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int T_TORDENIADocEntry {
				get {
					try {
						// int has no null value, so a missing document entry can only be detected
						// with IsT_TORDENIADocEntryNull, never by comparing the result with zero.
						return ((int)(this[this.tableTestResultDetails.T_TORDENIADocEntryColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIADocEntry\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIADocEntryColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal T_TORDENIAFailPerct {
				get {
					try {
						// Stored as given. Nothing here ties this percentage to
						// T_TORDENIAPassPerct or to the pass and fail counts, so keep them
						// consistent when setting any one of them.
						return ((decimal)(this[this.tableTestResultDetails.T_TORDENIAFailPerctColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAFailPerct\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAFailPerctColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAHdPassFail {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAHdPassFailColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAHdPassFail\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAHdPassFailColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAHdSprvsr {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAHdSprvsrColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAHdSprvsr\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAHdSprvsrColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAItemCode {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAItemCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAItemCode\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAItemCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int T_TORDENIALineId {
				get {
					try {
						// Like DocEntry, a missing line id cannot be read as zero. Check
						// IsT_TORDENIALineIdNull before reading.
						return ((int)(this[this.tableTestResultDetails.T_TORDENIALineIdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIALineId\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIALineIdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int T_TORDENIANoOfFail {
				get {
					try {
						return ((int)(this[this.tableTestResultDetails.T_TORDENIANoOfFailColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIANoOfFail\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIANoOfFailColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int T_TORDENIANoOfPass {
				get {
					try {
						return ((int)(this[this.tableTestResultDetails.T_TORDENIANoOfPassColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIANoOfPass\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIANoOfPassColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int T_TORDENIANoOfReads {
				get {
					try {
						return ((int)(this[this.tableTestResultDetails.T_TORDENIANoOfReadsColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIANoOfReads\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIANoOfReadsColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAParamCode {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAParamCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAParamCode\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAParamCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAParamName {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAParamNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAParamName\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAParamNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAPassFail {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAPassFailColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAPassFail\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAPassFailColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal T_TORDENIAPassPerct {
				get {
					try {
						return ((decimal)(this[this.tableTestResultDetails.T_TORDENIAPassPerctColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAPassPerct\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAPassPerctColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAQualStat {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAQualStatColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAQualStat\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAQualStatColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIARemark {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIARemarkColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIARemark\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIARemarkColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_PMXQCResult {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_PMXQCResultColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAQCResult\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_PMXQCResultColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAResCat {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAResCatColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAResCat\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAResCatColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIATemplCode {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIATemplCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIATemplCode\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIATemplCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal System.DateTime T_TORDENIATransDate {
				get {
					try {
						// DateTime cannot be null, so an unset date throws StrongTypingException
						// here. Test IsT_TORDENIATransDateNull first.
						return ((global::System.DateTime)(this[this.tableTestResultDetails.T_TORDENIATransDateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIATransDate\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIATransDateColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal short T_TORDENIATransTime {
				get {
					try {
						// Unboxing needs the stored value to be exactly a short, so the column
						// must be typed Int16. Any other stored type also throws
						// InvalidCastException and ends in the same StrongTypingException as
						// DBNull.
						return ((short)(this[this.tableTestResultDetails.T_TORDENIATransTimeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIATransTime\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIATransTimeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAParamType {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAParamTypeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAParamType\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAParamTypeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAUoM {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAUoMColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAUoM\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAUoMColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string T_TORDENIAUserName {
				get {
					try {
						return ((string)(this[this.tableTestResultDetails.T_TORDENIAUserNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAUserName\' in table \'TestResultDetails\' is DBNull.", e);
					}
				}
				set {
					this[this.tableTestResultDetails.T_TORDENIAUserNameColumn] = value;
				}
			}
			#endregion 

			#region IsNull, SetNull methods
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIABatchNumNull() {
				// True only when the current value is DBNull. An empty string or zero is not null
				// here.
				return this.IsNull(this.tableTestResultDetails.T_TORDENIABatchNumColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIABatchNumNull() {
				// Stores DBNull through the DataRow indexer. If the column disallows nulls,
				// DataRow raises NoNullAllowedException.
				this[this.tableTestResultDetails.T_TORDENIABatchNumColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIADecimalsNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIADecimalsColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIADecimalsNull() {
				// Use this instead of the property setter to clear the value, because the int
				// setter cannot accept null.
				this[this.tableTestResultDetails.T_TORDENIADecimalsColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIADefValBoolNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIADefValBoolColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIADefValBoolNull() {
				this[this.tableTestResultDetails.T_TORDENIADefValBoolColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIADefValNumNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIADefValNumColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIADefValNumNull() {
				this[this.tableTestResultDetails.T_TORDENIADefValNumColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIADefValStrNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIADefValStrColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIADefValStrNull() {
				this[this.tableTestResultDetails.T_TORDENIADefValStrColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIADocEntryNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIADocEntryColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIADocEntryNull() {
				this[this.tableTestResultDetails.T_TORDENIADocEntryColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAFailPerctNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAFailPerctColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAFailPerctNull() {
				this[this.tableTestResultDetails.T_TORDENIAFailPerctColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAHdPassFailNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAHdPassFailColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAHdPassFailNull() {
				this[this.tableTestResultDetails.T_TORDENIAHdPassFailColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAHdSprvsrNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAHdSprvsrColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAHdSprvsrNull() {
				this[this.tableTestResultDetails.T_TORDENIAHdSprvsrColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAItemCodeNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAItemCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAItemCodeNull() {
				this[this.tableTestResultDetails.T_TORDENIAItemCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIALineIdNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIALineIdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIALineIdNull() {
				this[this.tableTestResultDetails.T_TORDENIALineIdColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIANoOfFailNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfFailColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIANoOfFailNull() {
				this[this.tableTestResultDetails.T_TORDENIANoOfFailColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIANoOfPassNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfPassColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIANoOfPassNull() {
				this[this.tableTestResultDetails.T_TORDENIANoOfPassColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIANoOfReadsNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIANoOfReadsColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIANoOfReadsNull() {
				this[this.tableTestResultDetails.T_TORDENIANoOfReadsColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAParamCodeNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAParamCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAParamCodeNull() {
				this[this.tableTestResultDetails.T_TORDENIAParamCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAParamNameNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAParamNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAParamNameNull() {
				this[this.tableTestResultDetails.T_TORDENIAParamNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAPassFailNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAPassFailColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAPassFailNull() {
				this[this.tableTestResultDetails.T_TORDENIAPassFailColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAPassPerctNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAPassPerctColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAPassPerctNull() {
				this[this.tableTestResultDetails.T_TORDENIAPassPerctColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAQualStatNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAQualStatColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAQualStatNull() {
				this[this.tableTestResultDetails.T_TORDENIAQualStatColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIARemarkNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIARemarkColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIARemarkNull() {
				this[this.tableTestResultDetails.T_TORDENIARemarkColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_PMXQCResultNull() {
				return this.IsNull(this.tableTestResultDetails.T_PMXQCResultColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_PMXQCResultNull() {
				this[this.tableTestResultDetails.T_PMXQCResultColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAResCatNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAResCatColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAResCatNull() {
				this[this.tableTestResultDetails.T_TORDENIAResCatColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIATemplCodeNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIATemplCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIATemplCodeNull() {
				this[this.tableTestResultDetails.T_TORDENIATemplCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIATransDateNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIATransDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIATransDateNull() {
				// The only way to clear the date, since the DateTime setter always stores a value.
				this[this.tableTestResultDetails.T_TORDENIATransDateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIATransTimeNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIATransTimeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIATransTimeNull() {
				// The only way to clear the time. Both T_TORDENIATransTime and
				// TransactionTimeTrans always write a number.
				this[this.tableTestResultDetails.T_TORDENIATransTimeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAParamTypeNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAParamTypeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAParamTypeNull() {
				this[this.tableTestResultDetails.T_TORDENIAParamTypeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAUoMNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAUoMColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAUoMNull() {
				this[this.tableTestResultDetails.T_TORDENIAUoMColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsT_TORDENIAUserNameNull() {
				return this.IsNull(this.tableTestResultDetails.T_TORDENIAUserNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetT_TORDENIAUserNameNull() {
				this[this.tableTestResultDetails.T_TORDENIAUserNameColumn] = global::System.Convert.DBNull;
			}
            #endregion 
			
            /// <summary>
            /// Explicit implementation, so BxIDataRow callers see the DataRow's own RowState
            /// without adding a second public member to the row.
            /// </summary>
            System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get { return this.RowState; }
            }

            /// <summary>
            /// Gets whether the TransactionTimeTrans property is empty.
            /// </summary>
            /// <returns>true if the TransactionTimeTrans property has not been set or is null; otherwise false.</returns>
            public bool IsTransactionTimeTransEmpty() {
                try {
                    // A null column counts as empty without building a BxTime. A
                    // StrongTypingException raised while reading is also reported as empty instead
                    // of thrown.
                    return this.IsT_TORDENIATransTimeNull() || BelvoTor.BxCoreUtility.IsEmpty(this.TransactionTimeTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public BelvoTor.BxTime TransactionTimeTrans {
                get {
                    if (this.IsT_TORDENIATransTimeNull()) {
                        // A null column yields a default BxTime instead of throwing, so this
                        // property can be read without a prior null check. Use
                        // IsTransactionTimeTransEmpty to tell an unset time from a stored one.
                        return new BelvoTor.BxTime();
                    } else {
                        // Wraps the stored short. Turning that number into a time is left entirely
                        // to BxTime.
                        return new BelvoTor.BxTime(this.T_TORDENIATransTime);
                    }
                }
                set {
                    // Stores the short form produced by BxTime, so this setter always writes a
                    // value and never DBNull. To clear the time, call SetT_TORDENIATransTimeNull.
                    // A null column reads back as a default BxTime, and assigning that here stores
                    // a number rather than restoring the null.
                    this.T_TORDENIATransTime = value.SBOInternalFormatShortInteger;
                }
            }

            /// <summary>
            /// Gets whether the TypeTrans property is empty.
            /// </summary>
            /// <returns>true if the TypeTrans property has not been set or is null; otherwise false.</returns>
            public bool IsTypeTransEmpty() {
                try {
                    // The null test runs first and short-circuits, so TypeTrans is only read when
                    // the column holds a value. The catch reports a StrongTypingException as
                    // empty, but any other exception from ToEnum or IsEmpty still propagates.
                    return this.IsT_TORDENIAParamTypeNull() || BelvoTor.BxCoreUtility.IsEmpty(this.TypeTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public SoldaRen.QCParameterValueTypesEnum TypeTrans {
                get {
                    // Unlike UoMTrans and TransactionTimeTrans, this getter has no null branch. A
                    // DBNull parameter type surfaces as StrongTypingException from
                    // T_TORDENIAParamType, so test IsTypeTransEmpty or IsT_TORDENIAParamTypeNull
                    // before reading.
                    return SoldaRen.QCParameterValueTypes.ToEnum(this.T_TORDENIAParamType);
                }
                set {
                    // Only the string form from QCParameterValueTypes.ToString is stored, so
                    // reading it back depends on ToEnum accepting every string ToString produces.
                    this.T_TORDENIAParamType = SoldaRen.QCParameterValueTypes.ToString(value);
                }
            }

            /// <summary>
            /// Gets whether the UoMTrans property is null.
            /// </summary>
            /// <returns>true if the UoMTrans property is null; otherwise false.</returns>
            public bool IsUoMTransNull() {
                // True only for DBNull. Use IsUoMTransEmpty to also treat an empty value as unset.
                return this.IsT_TORDENIAUoMNull();
            }

            /// <summary>
            /// Gets whether the UoMTrans property is empty.
            /// </summary>
            /// <returns>true if the UoMTrans property has not been set or is null; otherwise false.</returns>
            public bool IsUoMTransEmpty() {
                try {
                    // The null test runs first, so UoMTrans reaches IsEmpty only when the column
                    // holds a string. The catch then reports any StrongTypingException as empty.
                    return this.IsT_TORDENIAUoMNull() || BelvoTor.BxCoreUtility.IsEmpty(this.UoMTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string UoMTrans {
                get {
                    if (this.IsT_TORDENIAUoMNull()) {
                        // Maps DBNull to a C# null, so callers get null rather than
                        // StrongTypingException from T_TORDENIAUoM.
                        return null;
                    } else {
                        return this.T_TORDENIAUoM;
                    }
                }
                set {
                    // Writes through the raw accessor. Call SetT_TORDENIAUoMNull to put DBNull
                    // back explicitly.
                    this.T_TORDENIAUoM = value;
                }
            }

            /// <summary>
            /// Gets whether the UserNameTrans property is null.
            /// </summary>
            /// <returns>true if the UserNameTrans property is null; otherwise false.</returns>
            public bool IsUserNameTransNull() {
                // True only for DBNull. Use IsUserNameTransEmpty to also treat an empty value as
                // unset.
                return this.IsT_TORDENIAUserNameNull();
            }

            /// <summary>
            /// Gets whether the UserNameTrans property is empty.
            /// </summary>
            /// <returns>true if the UserNameTrans property has not been set or is null; otherwise false.</returns>
            public bool IsUserNameTransEmpty() {
                try {
                    // Same order as the UoM check: null first, then IsEmpty on the string, with
                    // StrongTypingException reported as empty.
                    return this.IsT_TORDENIAUserNameNull() || BelvoTor.BxCoreUtility.IsEmpty(this.UserNameTrans);
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string UserNameTrans {
                get {
                    if (this.IsT_TORDENIAUserNameNull()) {
                        // Maps DBNull to a C# null instead of letting T_TORDENIAUserName throw.
                        return null;
                    } else {
                        return this.T_TORDENIAUserName;
                    }
                }
                set {
                    // Writes through the raw accessor. Call SetT_TORDENIAUserNameNull to put
                    // DBNull back explicitly.
                    this.T_TORDENIAUserName = value;
                }
            }
		}
	}
}

#pragma warning restore 1591
