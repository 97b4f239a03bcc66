#pragma warning disable 1591

namespace RennoVo {
    
    public partial class SoldaRenModel : global::System.Data.DataSet {

        public partial class TestTemplateRow : global::System.Data.DataRow {
        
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
            public System.DateTime CreateDate {
                get {
                    try {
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
            public short CreateTime {
                get {
                    try {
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
            public string DataSource {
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
            public int DocEntry {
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
            public int DocLineNumber {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.DocLineNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocLineNumber\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.DocLineNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocNum {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.DocNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocNum\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.DocNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Employee {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.EmployeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Employee\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.EmployeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeBatchNumbers {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IncludeBatchNumbersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeBatchNumbers\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IncludeBatchNumbersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeItemGroups {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IncludeItemGroupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeItemGroups\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IncludeItemGroupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeItems {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IncludeItemsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeItems\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IncludeItemsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeResourceGroups {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IncludeResourceGroupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeResourceGroups\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IncludeResourceGroupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeResources {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IncludeResourcesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeResources\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IncludeResourcesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeSupplierGroups {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IncludeSupplierGroupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeSupplierGroups\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IncludeSupplierGroupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeSuppliers {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IncludeSuppliersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeSuppliers\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IncludeSuppliersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal InLineTestTimeOutInMinutes {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplate.InLineTestTimeOutInMinutesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InLineTestTimeOutInMinutes\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.InLineTestTimeOutInMinutesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsInLineQCAction {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.IsInLineQCActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsInLineQCAction\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.IsInLineQCActionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.ItemCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemGroupCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.ItemGroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemGroupCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.ItemGroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LogInst {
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
            public decimal MinWeight {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplate.MinWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinWeight\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.MinWeightColumn] = value;
                }
            }
            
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
            public int NumberOfTests {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.NumberOfTestsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfTests\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.NumberOfTestsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Object {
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
            public decimal QtyToTest {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplate.QtyToTestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QtyToTest\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.QtyToTestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QualityStatusCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.QualityStatusCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QualityStatusCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.QualityStatusCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResourceCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.ResourceCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResourceCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.ResourceCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResourceGroupCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.ResourceGroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResourceGroupCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.ResourceGroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SAPDocEntry {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.SAPDocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SAPDocEntry\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.SAPDocEntryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SAPDocType {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.SAPDocTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SAPDocType\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.SAPDocTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SAPUser {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.SAPUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SAPUser\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.SAPUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SelectFixAsset {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.SelectFixAssetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectFixAsset\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.SelectFixAssetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SelectLabor {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.SelectLaborColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectLabor\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.SelectLaborColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TestDuractionInMinutes {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplate.TestDuractionInMinutesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TestDuractionInMinutes\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.TestDuractionInMinutesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TestIntervalInMinutes {
                get {
                    try {
                        return ((decimal)(this[this.tableTestTemplate.TestIntervalInMinutesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TestIntervalInMinutes\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.TestIntervalInMinutesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Transferred {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.TransferredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Transferred\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.TransferredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserSign {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WHCode {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.WHCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WHCode\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.WHCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WMSDocType {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplate.WMSDocTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSDocType\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.WMSDocTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WMSLogUnit {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.WMSLogUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSLogUnit\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.WMSLogUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WMSProductionLine {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.WMSProductionLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSProductionLine\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.WMSProductionLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WMSWorkflowEvent {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.WMSWorkflowEventColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WMSWorkflowEvent\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.WMSWorkflowEventColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBatchNumberNull() {
                return this.IsNull(this.tableTestTemplate.BatchNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBatchNumberNull() {
                this[this.tableTestTemplate.BatchNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBinLocNull() {
                return this.IsNull(this.tableTestTemplate.BinLocColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBinLocNull() {
                this[this.tableTestTemplate.BinLocColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPCodeNull() {
                return this.IsNull(this.tableTestTemplate.BPCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPCodeNull() {
                this[this.tableTestTemplate.BPCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPGroupNull() {
                return this.IsNull(this.tableTestTemplate.BPGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPGroupNull() {
                this[this.tableTestTemplate.BPGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchCodeNull() {
                return this.IsNull(this.tableTestTemplate.BranchCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchCodeNull() {
                this[this.tableTestTemplate.BranchCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanceledNull() {
                return this.IsNull(this.tableTestTemplate.CanceledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanceledNull() {
                this[this.tableTestTemplate.CanceledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableTestTemplate.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableTestTemplate.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tableTestTemplate.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tableTestTemplate.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateTimeNull() {
                return this.IsNull(this.tableTestTemplate.CreateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateTimeNull() {
                this[this.tableTestTemplate.CreateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceNull() {
                return this.IsNull(this.tableTestTemplate.DataSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceNull() {
                this[this.tableTestTemplate.DataSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableTestTemplate.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[this.tableTestTemplate.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocLineNumberNull() {
                return this.IsNull(this.tableTestTemplate.DocLineNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocLineNumberNull() {
                this[this.tableTestTemplate.DocLineNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocNumNull() {
                return this.IsNull(this.tableTestTemplate.DocNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocNumNull() {
                this[this.tableTestTemplate.DocNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNull() {
                return this.IsNull(this.tableTestTemplate.EmployeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNull() {
                this[this.tableTestTemplate.EmployeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeBatchNumbersNull() {
                return this.IsNull(this.tableTestTemplate.IncludeBatchNumbersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeBatchNumbersNull() {
                this[this.tableTestTemplate.IncludeBatchNumbersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeItemGroupsNull() {
                return this.IsNull(this.tableTestTemplate.IncludeItemGroupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeItemGroupsNull() {
                this[this.tableTestTemplate.IncludeItemGroupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeItemsNull() {
                return this.IsNull(this.tableTestTemplate.IncludeItemsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeItemsNull() {
                this[this.tableTestTemplate.IncludeItemsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeResourceGroupsNull() {
                return this.IsNull(this.tableTestTemplate.IncludeResourceGroupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeResourceGroupsNull() {
                this[this.tableTestTemplate.IncludeResourceGroupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeResourcesNull() {
                return this.IsNull(this.tableTestTemplate.IncludeResourcesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeResourcesNull() {
                this[this.tableTestTemplate.IncludeResourcesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeSupplierGroupsNull() {
                return this.IsNull(this.tableTestTemplate.IncludeSupplierGroupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeSupplierGroupsNull() {
                this[this.tableTestTemplate.IncludeSupplierGroupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeSuppliersNull() {
                return this.IsNull(this.tableTestTemplate.IncludeSuppliersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeSuppliersNull() {
                this[this.tableTestTemplate.IncludeSuppliersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInLineTestTimeOutInMinutesNull() {
                return this.IsNull(this.tableTestTemplate.InLineTestTimeOutInMinutesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInLineTestTimeOutInMinutesNull() {
                this[this.tableTestTemplate.InLineTestTimeOutInMinutesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableTestTemplate.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tableTestTemplate.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsInLineQCActionNull() {
                return this.IsNull(this.tableTestTemplate.IsInLineQCActionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsInLineQCActionNull() {
                this[this.tableTestTemplate.IsInLineQCActionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableTestTemplate.ItemCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableTestTemplate.ItemCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemGroupCodeNull() {
                return this.IsNull(this.tableTestTemplate.ItemGroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemGroupCodeNull() {
                this[this.tableTestTemplate.ItemGroupCodeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
