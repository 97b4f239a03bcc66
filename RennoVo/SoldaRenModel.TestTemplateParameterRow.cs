namespace RennoVo {
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestTemplateRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(this.tableTestTemplate.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableTestTemplate.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinWeightNull() {
                return this.IsNull(this.tableTestTemplate.MinWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinWeightNull() {
                this[this.tableTestTemplate.MinWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableTestTemplate.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableTestTemplate.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfTestsNull() {
                return this.IsNull(this.tableTestTemplate.NumberOfTestsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfTestsNull() {
                this[this.tableTestTemplate.NumberOfTestsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                return this.IsNull(this.tableTestTemplate.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[this.tableTestTemplate.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyToTestNull() {
                return this.IsNull(this.tableTestTemplate.QtyToTestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyToTestNull() {
                this[this.tableTestTemplate.QtyToTestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQualityStatusCodeNull() {
                return this.IsNull(this.tableTestTemplate.QualityStatusCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQualityStatusCodeNull() {
                this[this.tableTestTemplate.QualityStatusCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableTestTemplate.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableTestTemplate.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResourceCodeNull() {
                return this.IsNull(this.tableTestTemplate.ResourceCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResourceCodeNull() {
                this[this.tableTestTemplate.ResourceCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResourceGroupCodeNull() {
                return this.IsNull(this.tableTestTemplate.ResourceGroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResourceGroupCodeNull() {
                this[this.tableTestTemplate.ResourceGroupCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSAPDocEntryNull() {
                return this.IsNull(this.tableTestTemplate.SAPDocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSAPDocEntryNull() {
                this[this.tableTestTemplate.SAPDocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSAPDocTypeNull() {
                return this.IsNull(this.tableTestTemplate.SAPDocTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSAPDocTypeNull() {
                this[this.tableTestTemplate.SAPDocTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSAPUserNull() {
                return this.IsNull(this.tableTestTemplate.SAPUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSAPUserNull() {
                this[this.tableTestTemplate.SAPUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectFixAssetNull() {
                return this.IsNull(this.tableTestTemplate.SelectFixAssetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectFixAssetNull() {
                this[this.tableTestTemplate.SelectFixAssetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectLaborNull() {
                return this.IsNull(this.tableTestTemplate.SelectLaborColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectLaborNull() {
                this[this.tableTestTemplate.SelectLaborColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTestDuractionInMinutesNull() {
                return this.IsNull(this.tableTestTemplate.TestDuractionInMinutesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTestDuractionInMinutesNull() {
                this[this.tableTestTemplate.TestDuractionInMinutesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTestIntervalInMinutesNull() {
                return this.IsNull(this.tableTestTemplate.TestIntervalInMinutesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTestIntervalInMinutesNull() {
                this[this.tableTestTemplate.TestIntervalInMinutesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransferredNull() {
                return this.IsNull(this.tableTestTemplate.TransferredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransferredNull() {
                this[this.tableTestTemplate.TransferredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpdateDateNull() {
                return this.IsNull(this.tableTestTemplate.UpdateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpdateDateNull() {
                this[this.tableTestTemplate.UpdateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserSignNull() {
                return this.IsNull(this.tableTestTemplate.UserSignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserSignNull() {
                this[this.tableTestTemplate.UserSignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWHCodeNull() {
                return this.IsNull(this.tableTestTemplate.WHCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWHCodeNull() {
                this[this.tableTestTemplate.WHCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSDocTypeNull() {
                return this.IsNull(this.tableTestTemplate.WMSDocTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSDocTypeNull() {
                this[this.tableTestTemplate.WMSDocTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSLogUnitNull() {
                return this.IsNull(this.tableTestTemplate.WMSLogUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSLogUnitNull() {
                this[this.tableTestTemplate.WMSLogUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSProductionLineNull() {
                return this.IsNull(this.tableTestTemplate.WMSProductionLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSProductionLineNull() {
                this[this.tableTestTemplate.WMSProductionLineColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWMSWorkflowEventNull() {
                return this.IsNull(this.tableTestTemplate.WMSWorkflowEventColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWMSWorkflowEventNull() {
                this[this.tableTestTemplate.WMSWorkflowEventColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestTemplateParameterRow : global::System.Data.DataRow {
            
            private TestTemplateParameterDataTable tableTestTemplateParameter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestTemplateParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTestTemplateParameter = ((TestTemplateParameterDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DecimalPlaces {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.DecimalPlacesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DecimalPlaces\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.DecimalPlacesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefaultBooleanValue {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.DefaultBooleanValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultBooleanValue\' in table \'TestTemplateParameter\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.DefaultBooleanValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DefaultNumericValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.DefaultNumericValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultNumericValue\' in table \'TestTemplateParameter\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.DefaultNumericValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefaultStrValue {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.DefaultStrValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultStrValue\' in table \'TestTemplateParameter\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.DefaultStrValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Frequency {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Frequency\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HasDefaultValue {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.HasDefaultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasDefaultValue\' in table \'TestTemplateParameter\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.HasDefaultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IgnoreDefaultValue {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.IgnoreDefaultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IgnoreDefaultValue\' in table \'TestTemplateParameter\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.IgnoreDefaultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsWeight {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.IsWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWeight\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.IsWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineId {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.LineIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineId\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.LineIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LogInst {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.LogInstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.LogInstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mandatory {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.MandatoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mandatory\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.MandatoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MaxEntryValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.MaxEntryValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxEntryValue\' in table \'TestTemplateParameter\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.MaxEntryValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MaxFailValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.MaxFailValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxFailValue\' in table \'TestTemplateParameter\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.MaxFailValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MaxOKValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.MaxOKValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxOKValue\' in table \'TestTemplateParameter\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.MaxOKValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MinEntryValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.MinEntryValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinEntryValue\' in table \'TestTemplateParameter\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.MinEntryValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MinFailValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.MinFailValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinFailValue\' in table \'TestTemplateParameter\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.MinFailValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MinOKValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.MinOKValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOKValue\' in table \'TestTemplateParameter\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.MinOKValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NominalValue {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplateParameter.NominalValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NominalValue\' in table \'TestTemplateParameter\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.NominalValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Object {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.ObjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.ObjectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VisualOrder {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.VisualOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisualOrder\' in table \'TestTemplateParameter\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.VisualOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParamCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.ParamCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParamCode\' in table \'TestTemplateParameter\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.ParamCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QCTestTemplateCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.QCTestTemplateCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QCTestTemplateCode\' in table \'TestTemplateParameter\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.QCTestTemplateCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableTestTemplateParameter.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableTestTemplateParameter.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecimalPlacesNull() {
                return this.IsNull(this.tableTestTemplateParameter.DecimalPlacesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecimalPlacesNull() {
                this[this.tableTestTemplateParameter.DecimalPlacesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultBooleanValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.DefaultBooleanValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultBooleanValueNull() {
                this[this.tableTestTemplateParameter.DefaultBooleanValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultNumericValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.DefaultNumericValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultNumericValueNull() {
                this[this.tableTestTemplateParameter.DefaultNumericValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultStrValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.DefaultStrValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultStrValueNull() {
                this[this.tableTestTemplateParameter.DefaultStrValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrequencyNull() {
                return this.IsNull(this.tableTestTemplateParameter.FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrequencyNull() {
                this[this.tableTestTemplateParameter.FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasDefaultValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.HasDefaultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasDefaultValueNull() {
                this[this.tableTestTemplateParameter.HasDefaultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIgnoreDefaultValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.IgnoreDefaultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIgnoreDefaultValueNull() {
                this[this.tableTestTemplateParameter.IgnoreDefaultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWeightNull() {
                return this.IsNull(this.tableTestTemplateParameter.IsWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWeightNull() {
                this[this.tableTestTemplateParameter.IsWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineIdNull() {
                return this.IsNull(this.tableTestTemplateParameter.LineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineIdNull() {
                this[this.tableTestTemplateParameter.LineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(this.tableTestTemplateParameter.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableTestTemplateParameter.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMandatoryNull() {
                return this.IsNull(this.tableTestTemplateParameter.MandatoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMandatoryNull() {
                this[this.tableTestTemplateParameter.MandatoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxEntryValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.MaxEntryValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxEntryValueNull() {
                this[this.tableTestTemplateParameter.MaxEntryValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxFailValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.MaxFailValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxFailValueNull() {
                this[this.tableTestTemplateParameter.MaxFailValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxOKValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.MaxOKValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxOKValueNull() {
                this[this.tableTestTemplateParameter.MaxOKValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinEntryValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.MinEntryValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinEntryValueNull() {
                this[this.tableTestTemplateParameter.MinEntryValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinFailValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.MinFailValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinFailValueNull() {
                this[this.tableTestTemplateParameter.MinFailValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinOKValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.MinOKValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinOKValueNull() {
                this[this.tableTestTemplateParameter.MinOKValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNominalValueNull() {
                return this.IsNull(this.tableTestTemplateParameter.NominalValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNominalValueNull() {
                this[this.tableTestTemplateParameter.NominalValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                return this.IsNull(this.tableTestTemplateParameter.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[this.tableTestTemplateParameter.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisualOrderNull() {
                return this.IsNull(this.tableTestTemplateParameter.VisualOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisualOrderNull() {
                this[this.tableTestTemplateParameter.VisualOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParamCodeNull() {
                return this.IsNull(this.tableTestTemplateParameter.ParamCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParamCodeNull() {
                this[this.tableTestTemplateParameter.ParamCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQCTestTemplateCodeNull() {
                return this.IsNull(this.tableTestTemplateParameter.QCTestTemplateCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQCTestTemplateCodeNull() {
                this[this.tableTestTemplateParameter.QCTestTemplateCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TranslationRow : global::System.Data.DataRow {
            
            private TranslationDataTable tableTranslation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TranslationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTranslation = ((TranslationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableTranslation.CodeColumn]));
                }
                set {
                    this[this.tableTranslation.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTranslation.NameColumn]));
                }
                set {
                    this[this.tableTranslation.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LanguageCode {
                get {
                    try {
                        return ((string)(this[this.tableTranslation.LanguageCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageCode\' in table \'Translation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTranslation.LanguageCodeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
