namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRenModel : global::System.Data.DataSet {


        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Every getter in TestResultsRow casts the stored object, and a DBNull value fails
            /// that cast. The failure is rethrown as StrongTypingException with the original
            /// exception kept as the inner one. Call IsResourceGroupCodeNull first when the column
            /// may be empty. The attribute makes the debugger step over these members, so the
            /// exception appears at the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResourceGroupCode {
                get {
                    try {
                        // The indexer reads the row's default version. On a deleted row it throws
                        // DeletedRowInaccessibleException, which this catch does not handle, so
                        // that exception reaches the caller unchanged.
                        return ((string)(this[this.tableTestResults.ResourceGroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResourceGroupCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    // Assignment goes through DataRow's indexer. It converts the value to the
                    // column's DataType, enforces the column's ReadOnly, AllowDBNull and MaxLength
                    // settings, and raises ColumnChanging and ColumnChanged. Any failure therefore
                    // surfaces on this setter.
                    this[this.tableTestResults.ResourceGroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResultCategory {
                get {
                    try {
                        // An empty ResultCategory throws. Test IsResultCategoryNull first.
                        return ((string)(this[this.tableTestResults.ResultCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResultCategory\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ResultCategoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SAPDocEntry {
                get {
                    try {
                        // (int) on an object is an unbox and succeeds only when the column holds a
                        // boxed Int32. A boxed long or short also fails, even when the number
                        // would fit in an int.
                        return ((int)(this[this.tableTestResults.SAPDocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The inner exception is passed through, so the original cast failure
                        // stays available for diagnosis.
                        throw new global::System.Data.StrongTypingException("The value for column \'SAPDocEntry\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                // Assigning an int always stores a value. To mark SAPDocEntry as missing, call
                // SetSAPDocEntryNull instead.
                set {
                    this[this.tableTestResults.SAPDocEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SAPDocType {
                get {
                    try {
                        // SAPDocType uses the same unbox as SAPDocEntry and needs a boxed Int32 in
                        // the column.
                        return ((int)(this[this.tableTestResults.SAPDocTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SAPDocType\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.SAPDocTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SerialNumber {
                get {
                    try {
                        // SerialNumber is an int here while SSCCNumber and WMSSerNumber are
                        // strings, so the int getter cannot read a column holding text digits.
                        return ((int)(this[this.tableTestResults.SerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SerialNumber\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.SerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SSCCNumber {
                get {
                    try {
                        // SSCCNumber is held as a string, so leading zeros in a stored value are
                        // kept.
                        return ((string)(this[this.tableTestResults.SSCCNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SSCCNumber\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.SSCCNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrValue {
                get {
                    try {
                        // StrValue is one of several value columns on the row. IsStrValueNull and
                        // IsNumValueNull tell which of them holds data.
                        return ((string)(this[this.tableTestResults.StrValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrValue\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    // To clear StrValue, call SetStrValueNull, which stores DBNull.Value
                    // explicitly.
                    this[this.tableTestResults.StrValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Supervisor {
                get {
                    try {
                        // Supervisor is an int. Without IsSupervisorNull there is no way to tell
                        // an empty column from a stored 0.
                        return ((int)(this[this.tableTestResults.SupervisorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supervisor\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    // To clear Supervisor, call SetSupervisorNull. No int value stands for empty.
                    this[this.tableTestResults.SupervisorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierCode {
                get {
                    try {
                        // SupplierCode and SupplierGroupCode are independent columns, and each has
                        // its own null check.
                        return ((string)(this[this.tableTestResults.SupplierCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.SupplierCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierGroupCode {
                get {
                    try {
                        // An empty SupplierGroupCode throws here. Test IsSupplierGroupCodeNull
                        // first.
                        return ((string)(this[this.tableTestResults.SupplierGroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierGroupCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.SupplierGroupCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplateCode {
                get {
                    try {
                        // An empty TemplateCode throws here. Test IsTemplateCodeNull first.
                        return ((string)(this[this.tableTestResults.TemplateCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TemplateCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.TemplateCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TimeCaptured {
                get {
                    try {
                        // (short) on an object is an unbox, which succeeds only when the stored
                        // value is a boxed Int16. A boxed int 930 fails here even though 930 fits
                        // in -32768..32767, and the failure lands in the catch below.
                        return ((short)(this[this.tableTestResults.TimeCapturedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This catch handles every InvalidCastException from the line above, so a
                        // stored value of another numeric type is reported with the same DBNull
                        // wording as an empty column.
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeCaptured\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    // The short parameter bounds this value to -32768..32767, so a caller holding
                    // an int must narrow it before assigning.
                    this[this.tableTestResults.TimeCapturedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UoM {
                get {
                    try {
                        // UoM is read as text with no conversion, so callers compare the stored
                        // string as-is.
                        return ((string)(this[this.tableTestResults.UoMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UoM\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.UoMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    try {
                        // An empty UserName throws rather than returning null.
                        return ((string)(this[this.tableTestResults.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueType {
                get {
                    try {
                        // An empty ValueType throws. Test IsValueTypeNull first.
                        return ((string)(this[this.tableTestResults.ValueTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValueType\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.ValueTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VisOrder {
                get {
                    try {
                        // VisOrder throws rather than returning a default when empty. Code that
                        // sorts rows by it must skip or fill rows where IsVisOrderNull is true.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Warehouse {
                get {
                    try {
                        // An empty Warehouse throws. Test IsWarehouseNull first.
                        return ((string)(this[this.tableTestResults.WarehouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Warehouse\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.WarehouseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WMSDocType {
                get {
                    try {
                        // WMSDocType needs a boxed Int32 in the column, exactly like SAPDocType.
                        return ((int)(this[this.tableTestResults.WMSDocTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSDocType\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.WMSDocTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WMSLogUnit {
                get {
                    try {
                        // An empty WMSLogUnit throws. Test IsWMSLogUnitNull first.
                        return ((string)(this[this.tableTestResults.WMSLogUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSLogUnit\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.WMSLogUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WMSSerNumber {
                get {
                    try {
                        // WMSSerNumber is a string column, unlike the int SerialNumber.
                        return ((string)(this[this.tableTestResults.WMSSerNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSSerNumber\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.WMSSerNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WMSWorkflowEvent {
                get {
                    try {
                        // An empty WMSWorkflowEvent throws. Test IsWMSWorkflowEventNull first.
                        return ((string)(this[this.tableTestResults.WMSWorkflowEventColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSWorkflowEvent\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestResults.WMSWorkflowEventColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FailureReason
            {
                get
                {
                    try
                    {
                        // FailureReason follows the same rule as the other string getters and
                        // throws on DBNull rather than returning null.
                        return ((string)(this[this.tableTestResults.FailureReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'FailureReason\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTestResults.FailureReasonColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParamCode
            {
                get
                {
                    try
                    {
                        // ParamCode throws StrongTypingException when empty. Callers that may see
                        // rows without a ParamCode should test IsParamCodeNull first.
                        return ((string)(this[this.tableTestResults.ParamCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParamCode\' in table \'TestResults\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTestResults.ParamCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBatchNumberNull() {
                // IsNull checks the row's default version, so a pending edit counts when it holds
                // DBNull.
                return this.IsNull(this.tableTestResults.BatchNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBatchNumberNull() {
                // Convert.DBNull is DBNull.Value. Writing it marks the column empty, so
                // IsBatchNumberNull returns true from then on. The write goes through the same
                // indexer, so it fails if the column disallows DBNull or is read-only.
                this[this.tableTestResults.BatchNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBinLocNull() {
                return this.IsNull(this.tableTestResults.BinLocColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBinLocNull() {
                this[this.tableTestResults.BinLocColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// CalculatedPassFail is stored in its own column and is cleared independently of
            /// Passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalculatedPassFailNull() {
                return this.IsNull(this.tableTestResults.CalculatedPassFailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalculatedPassFailNull() {
                this[this.tableTestResults.CalculatedPassFailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapturedByEmpNull() {
                return this.IsNull(this.tableTestResults.CapturedByEmpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapturedByEmpNull() {
                this[this.tableTestResults.CapturedByEmpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapturedByPersonNull() {
                return this.IsNull(this.tableTestResults.CapturedByPersonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapturedByPersonNull() {
                this[this.tableTestResults.CapturedByPersonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContainerNumberNull() {
                return this.IsNull(this.tableTestResults.ContainerNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContainerNumberNull() {
                this[this.tableTestResults.ContainerNumberColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// DateCaptured and TimeCaptured are separate columns, and either one can be empty
            /// while the other holds a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateCapturedNull() {
                return this.IsNull(this.tableTestResults.DateCapturedColumn);
            }
            
            /// <summary>
            /// Clearing DateCaptured leaves TimeCaptured unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateCapturedNull() {
                this[this.tableTestResults.DateCapturedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDigSignNull() {
                return this.IsNull(this.tableTestResults.DigSignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDigSignNull() {
                this[this.tableTestResults.DigSignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableTestResults.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[this.tableTestResults.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocLineNumberNull() {
                return this.IsNull(this.tableTestResults.DocLineNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocLineNumberNull() {
                this[this.tableTestResults.DocLineNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixAssetCodeNull() {
                return this.IsNull(this.tableTestResults.FixAssetCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixAssetCodeNull() {
                this[this.tableTestResults.FixAssetCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableTestResults.ItemCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableTestResults.ItemCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemGroupCodeNull() {
                return this.IsNull(this.tableTestResults.ItemGroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemGroupCodeNull() {
                this[this.tableTestResults.ItemGroupCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLaborEmpNull() {
                return this.IsNull(this.tableTestResults.LaborEmpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLaborEmpNull() {
                this[this.tableTestResults.LaborEmpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineIdNull() {
                return this.IsNull(this.tableTestResults.LineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineIdNull() {
                this[this.tableTestResults.LineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(this.tableTestResults.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableTestResults.LogInstColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// NumValue may hold DBNull independently of StrValue, so check each column before
            /// reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumValueNull() {
                return this.IsNull(this.tableTestResults.NumValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumValueNull() {
                this[this.tableTestResults.NumValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                return this.IsNull(this.tableTestResults.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[this.tableTestResults.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParamNameNull() {
                return this.IsNull(this.tableTestResults.ParamNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParamNameNull() {
                this[this.tableTestResults.ParamNameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Passed can be empty independently of any other column. A true result here means no
            /// value is stored, not a failed result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPassedNull() {
                return this.IsNull(this.tableTestResults.PassedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPassedNull() {
                this[this.tableTestResults.PassedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductionLineNull() {
                return this.IsNull(this.tableTestResults.ProductionLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductionLineNull() {
                this[this.tableTestResults.ProductionLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyInspectedNull() {
                return this.IsNull(this.tableTestResults.QtyInspectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyInspectedNull() {
                this[this.tableTestResults.QtyInspectedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQualityStatusCodeNull() {
                return this.IsNull(this.tableTestResults.QualityStatusCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQualityStatusCodeNull() {
                this[this.tableTestResults.QualityStatusCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonCodeNull() {
                return this.IsNull(this.tableTestResults.ReasonCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonCodeNull() {
                this[this.tableTestResults.ReasonCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableTestResults.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableTestResults.RemarkColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResourceCodeNull() {
                return this.IsNull(this.tableTestResults.ResourceCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResourceCodeNull() {
                this[this.tableTestResults.ResourceCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResourceGroupCodeNull() {
                // This pairs with the ResourceGroupCode getter, which throws when this returns
                // true.
                return this.IsNull(this.tableTestResults.ResourceGroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResourceGroupCodeNull() {
                // After this call, the ResourceGroupCode getter throws until a string is assigned.
                this[this.tableTestResults.ResourceGroupCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultCategoryNull() {
                return this.IsNull(this.tableTestResults.ResultCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultCategoryNull() {
                this[this.tableTestResults.ResultCategoryColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// This check distinguishes an empty SAPDocEntry from a stored 0, which the int getter
            /// cannot express. Reading the property while this returns true throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSAPDocEntryNull() {
                return this.IsNull(this.tableTestResults.SAPDocEntryColumn);
            }
            
            /// <summary>
            /// After this call, IsSAPDocEntryNull returns true and SAPDocEntry throws until a new
            /// int is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSAPDocEntryNull() {
                this[this.tableTestResults.SAPDocEntryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this check before reading SAPDocType. An empty column and a stored 0 look alike
            /// to callers that skip it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSAPDocTypeNull() {
                return this.IsNull(this.tableTestResults.SAPDocTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSAPDocTypeNull() {
                this[this.tableTestResults.SAPDocTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this check before reading SerialNumber. The int getter has no value for
            /// "missing".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNumberNull() {
                return this.IsNull(this.tableTestResults.SerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNumberNull() {
                this[this.tableTestResults.SerialNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSSCCNumberNull() {
                return this.IsNull(this.tableTestResults.SSCCNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSSCCNumberNull() {
                this[this.tableTestResults.SSCCNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// An empty StrValue is DBNull, not an empty string. This check is the only reliable
            /// test, because the getter throws instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrValueNull() {
                return this.IsNull(this.tableTestResults.StrValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrValueNull() {
                this[this.tableTestResults.StrValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupervisorNull() {
                return this.IsNull(this.tableTestResults.SupervisorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupervisorNull() {
                this[this.tableTestResults.SupervisorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this check before reading SupplierCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierCodeNull() {
                return this.IsNull(this.tableTestResults.SupplierCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierCodeNull() {
                this[this.tableTestResults.SupplierCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierGroupCodeNull() {
                return this.IsNull(this.tableTestResults.SupplierGroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierGroupCodeNull() {
                this[this.tableTestResults.SupplierGroupCodeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Use this check before reading TemplateCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateCodeNull() {
                return this.IsNull(this.tableTestResults.TemplateCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTemplateCodeNull() {
                this[this.tableTestResults.TemplateCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this check before reading TimeCaptured. The short getter throws on an empty
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeCapturedNull() {
                return this.IsNull(this.tableTestResults.TimeCapturedColumn);
            }
            
            /// <summary>
            /// After this call, TimeCaptured throws until a short is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeCapturedNull() {
                this[this.tableTestResults.TimeCapturedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUoMNull() {
                return this.IsNull(this.tableTestResults.UoMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUoMNull() {
                this[this.tableTestResults.UoMColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableTestResults.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserNameNull() {
                this[this.tableTestResults.UserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueTypeNull() {
                return this.IsNull(this.tableTestResults.ValueTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueTypeNull() {
                this[this.tableTestResults.ValueTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Rows for which this returns true have no VisOrder value to sort on, and reading the
            /// property throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisOrderNull() {
                return this.IsNull(this.tableTestResults.VisOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisOrderNull() {
                this[this.tableTestResults.VisOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWarehouseNull() {
                return this.IsNull(this.tableTestResults.WarehouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWarehouseNull() {
                this[this.tableTestResults.WarehouseColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Use this check before reading WMSDocType. The int getter throws on an empty column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSDocTypeNull() {
                return this.IsNull(this.tableTestResults.WMSDocTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSDocTypeNull() {
                this[this.tableTestResults.WMSDocTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSLogUnitNull() {
                return this.IsNull(this.tableTestResults.WMSLogUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSLogUnitNull() {
                this[this.tableTestResults.WMSLogUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSSerNumberNull() {
                return this.IsNull(this.tableTestResults.WMSSerNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSSerNumberNull() {
                this[this.tableTestResults.WMSSerNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSWorkflowEventNull() {
                return this.IsNull(this.tableTestResults.WMSWorkflowEventColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSWorkflowEventNull() {
                this[this.tableTestResults.WMSWorkflowEventColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Check this before reading FailureReason. The getter throws on an empty column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFailureReasonNull()
            {
                return this.IsNull(this.tableTestResults.FailureReasonColumn);
            }

            /// <summary>
            /// This stores DBNull.Value, after which the FailureReason getter throws until text is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFailureReasonNull()
            {
                this[this.tableTestResults.FailureReasonColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Use this check before reading ParamCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParamCodeNull()
            {
                return this.IsNull(this.tableTestResults.ParamCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParamCodeNull()
            {
                this[this.tableTestResults.ParamCodeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestTemplateRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field holds the owning table under its concrete type. It is assigned only in
            /// the constructor and then read by every column accessor below.
            /// </summary>
            private TestTemplateDataTable tableTestTemplate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestTemplateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast runs once so that each accessor can reach its column objects without
                // recasting Table. It throws InvalidCastException if the builder's table is not a
                // TestTemplateDataTable. The constructor is internal and needs a DataRowBuilder,
                // so these rows are created through their table rather than with new.
                this.tableTestTemplate = ((TestTemplateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BatchNumber {
                get {
                    try {
                        // This getter fails the cast and throws StrongTypingException while the
                        // column holds DBNull, in the same way as the TestResults getters.
                        return ((string)(this[this.tableTestTemplate.BatchNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchNumber\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.BatchNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BinLoc {
                get {
                    try {
                        // An empty BinLoc throws StrongTypingException. The TestTemplate table
                        // uses the same pattern as TestResults.
                        return ((string)(this[this.tableTestTemplate.BinLocColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BinLoc\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.BinLocColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPCode {
                get {
                    try {
                        // An empty BPCode throws. The message names the TestTemplate table, which
                        // helps tell it apart from TestResults errors.
                        return ((string)(this[this.tableTestTemplate.BPCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BPCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.BPCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPGroup {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.BPGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BPGroup\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.BPGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BranchCode {
                get {
                    try {
                        // An empty BranchCode throws rather than returning null.
                        return ((string)(this[this.tableTestTemplate.BranchCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BranchCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.BranchCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Canceled {
                get {
                    try {
                        // Canceled is read and written as a string, not a bool, so any test of its
                        // value is a text comparison.
                        return ((string)(this[this.tableTestTemplate.CanceledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Canceled\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    // Passing a string here stores text. Only the indexer's conversion to the
                    // column's DataType decides what else is accepted.
                    this[this.tableTestTemplate.CanceledColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
