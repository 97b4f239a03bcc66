namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRenModel : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestResultDetailsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineId {
                get {
                    try {
                        return ((int)(this[this.tableTestResultDetails.LineIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineId\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.LineIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfFail {
                get {
                    try {
                        return ((int)(this[this.tableTestResultDetails.NumberOfFailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfFail\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.NumberOfFailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfPass {
                get {
                    try {
                        return ((int)(this[this.tableTestResultDetails.NumberOfPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfPass\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.NumberOfPassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfReadings {
                get {
                    try {
                        return ((int)(this[this.tableTestResultDetails.NumberOfReadingsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfReadings\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.NumberOfReadingsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.ParameterCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterCode\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.ParameterCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterName {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.ParameterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterName\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.ParameterNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Passed {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Passed\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.PassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PassPercentage {
                get {
                    try {
                        return ((decimal)(this[this.tableTestResultDetails.PassPercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PassPercentage\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.PassPercentageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QualityStatus {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.QualityStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QualityStatus\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.QualityStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Result {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.ResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Result\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.ResultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResultCategory {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.ResultCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResultCategory\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.ResultCategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplateCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.TemplateCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TemplateCode\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.TemplateCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TransactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTestResultDetails.TransactionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransactionDate\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.TransactionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TransactionTime {
                get {
                    try {
                        return ((short)(this[this.tableTestResultDetails.TransactionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransactionTime\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.TransactionTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UoM {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.UoMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UoM\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.UoMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tableTestResultDetails.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'TestResultDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResultDetails.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBatchNumberNull() {
                return this.IsNull(this.tableTestResultDetails.BatchNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBatchNumberNull() {
                this[this.tableTestResultDetails.BatchNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecimalsNull() {
                return this.IsNull(this.tableTestResultDetails.DecimalsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecimalsNull() {
                this[this.tableTestResultDetails.DecimalsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultBooleanValueNull() {
                return this.IsNull(this.tableTestResultDetails.DefaultBooleanValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultBooleanValueNull() {
                this[this.tableTestResultDetails.DefaultBooleanValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultNumericValueNull() {
                return this.IsNull(this.tableTestResultDetails.DefaultNumericValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultNumericValueNull() {
                this[this.tableTestResultDetails.DefaultNumericValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultStringValueNull() {
                return this.IsNull(this.tableTestResultDetails.DefaultStringValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultStringValueNull() {
                this[this.tableTestResultDetails.DefaultStringValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableTestResultDetails.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[this.tableTestResultDetails.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFailPercentageNull() {
                return this.IsNull(this.tableTestResultDetails.FailPercentageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFailPercentageNull() {
                this[this.tableTestResultDetails.FailPercentageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeaderPassFailNull() {
                return this.IsNull(this.tableTestResultDetails.HeaderPassFailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeaderPassFailNull() {
                this[this.tableTestResultDetails.HeaderPassFailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeaderSupervisorNull() {
                return this.IsNull(this.tableTestResultDetails.HeaderSupervisorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeaderSupervisorNull() {
                this[this.tableTestResultDetails.HeaderSupervisorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableTestResultDetails.ItemCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableTestResultDetails.ItemCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineIdNull() {
                return this.IsNull(this.tableTestResultDetails.LineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineIdNull() {
                this[this.tableTestResultDetails.LineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfFailNull() {
                return this.IsNull(this.tableTestResultDetails.NumberOfFailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfFailNull() {
                this[this.tableTestResultDetails.NumberOfFailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfPassNull() {
                return this.IsNull(this.tableTestResultDetails.NumberOfPassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfPassNull() {
                this[this.tableTestResultDetails.NumberOfPassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfReadingsNull() {
                return this.IsNull(this.tableTestResultDetails.NumberOfReadingsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfReadingsNull() {
                this[this.tableTestResultDetails.NumberOfReadingsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterCodeNull() {
                return this.IsNull(this.tableTestResultDetails.ParameterCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterCodeNull() {
                this[this.tableTestResultDetails.ParameterCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterNameNull() {
                return this.IsNull(this.tableTestResultDetails.ParameterNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterNameNull() {
                this[this.tableTestResultDetails.ParameterNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassedNull() {
                return this.IsNull(this.tableTestResultDetails.PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassedNull() {
                this[this.tableTestResultDetails.PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassPercentageNull() {
                return this.IsNull(this.tableTestResultDetails.PassPercentageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassPercentageNull() {
                this[this.tableTestResultDetails.PassPercentageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQualityStatusNull() {
                return this.IsNull(this.tableTestResultDetails.QualityStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQualityStatusNull() {
                this[this.tableTestResultDetails.QualityStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableTestResultDetails.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableTestResultDetails.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultNull() {
                return this.IsNull(this.tableTestResultDetails.ResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultNull() {
                this[this.tableTestResultDetails.ResultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultCategoryNull() {
                return this.IsNull(this.tableTestResultDetails.ResultCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultCategoryNull() {
                this[this.tableTestResultDetails.ResultCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateCodeNull() {
                return this.IsNull(this.tableTestResultDetails.TemplateCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTemplateCodeNull() {
                this[this.tableTestResultDetails.TemplateCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransactionDateNull() {
                return this.IsNull(this.tableTestResultDetails.TransactionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransactionDateNull() {
                this[this.tableTestResultDetails.TransactionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransactionTimeNull() {
                return this.IsNull(this.tableTestResultDetails.TransactionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransactionTimeNull() {
                this[this.tableTestResultDetails.TransactionTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableTestResultDetails.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableTestResultDetails.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUoMNull() {
                return this.IsNull(this.tableTestResultDetails.UoMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUoMNull() {
                this[this.tableTestResultDetails.UoMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableTestResultDetails.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserNameNull() {
                this[this.tableTestResultDetails.UserNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestResultsRow : global::System.Data.DataRow {
            private TestResultsDataTable tableTestResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTestResults = ((TestResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BatchNumber {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.BatchNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchNumber\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.BatchNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BinLoc {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.BinLocColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BinLoc\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.BinLocColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CalculatedPassFail {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.CalculatedPassFailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalculatedPassFail\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.CalculatedPassFailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CapturedByEmp {
                get {
                    try {
                        return ((int)(this[this.tableTestResults.CapturedByEmpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CapturedByEmp\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.CapturedByEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CapturedByPerson {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.CapturedByPersonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CapturedByPerson\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.CapturedByPersonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContainerNumber {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ContainerNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContainerNumber\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ContainerNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateCaptured {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTestResults.DateCapturedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateCaptured\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.DateCapturedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DigSign {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.DigSignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DigSign\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.DigSignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocEntry {
                get {
                    try {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocLineNumber {
                get {
                    try {
                        return ((int)(this[this.tableTestResults.DocLineNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocLineNumber\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.DocLineNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FixAssetCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.FixAssetCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixAssetCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.FixAssetCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ItemCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemGroupCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ItemGroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemGroupCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ItemGroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LaborEmp {
                get {
                    try {
                        return ((int)(this[this.tableTestResults.LaborEmpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LaborEmp\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.LaborEmpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineId {
                get {
                    try {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LogInst {
                get {
                    try {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NumValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestResults.NumValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumValue\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.NumValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Object {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParamName {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ParamNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParamName\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ParamNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Passed {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.PassedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Passed\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.PassedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductionLine {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ProductionLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductionLine\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ProductionLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyInspected {
                get {
                    try {
                        return ((decimal)(this[this.tableTestResults.QtyInspectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QtyInspected\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.QtyInspectedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QualityStatusCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.QualityStatusCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QualityStatusCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.QualityStatusCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ReasonCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ReasonCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResourceCode {
                get {
                    try {
                        return ((string)(this[this.tableTestResults.ResourceCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResourceCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ResourceCodeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
