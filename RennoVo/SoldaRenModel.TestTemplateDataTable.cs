using System;

namespace RennoVo {

    public partial class SoldaRenModel : global::System.Data.DataSet {

        #region DataTable

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestTemplateDataTable : global::System.Data.DataTable {
            #region Properties...

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAPDocTypeColumn {
                get {
                    return this.columnSAPDocType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAPUserColumn {
                get {
                    return this.columnSAPUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectFixAssetColumn {
                get {
                    return this.columnSelectFixAsset;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectLaborColumn {
                get {
                    return this.columnSelectLabor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TestDuractionInMinutesColumn {
                get {
                    return this.columnTestDuractionInMinutes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TestIntervalInMinutesColumn {
                get {
                    return this.columnTestIntervalInMinutes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferredColumn {
                get {
                    return this.columnTransferred;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpdateDateColumn {
                get {
                    return this.columnUpdateDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserSignColumn {
                get {
                    return this.columnUserSign;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WHCodeColumn {
                get {
                    return this.columnWHCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSDocTypeColumn {
                get {
                    return this.columnWMSDocType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSLogUnitColumn {
                get {
                    return this.columnWMSLogUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSProductionLineColumn {
                get {
                    return this.columnWMSProductionLine;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WMSWorkflowEventColumn {
                get {
                    return this.columnWMSWorkflowEvent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateRow this[int index] {
                get {
                    return ((TestTemplateRow)(this.Rows[index]));
                }
            }

            #endregion

            #region Events...

            public event TestTemplateRowChangeEventHandler TestTemplateRowChanging;
            public event TestTemplateRowChangeEventHandler TestTemplateRowChanged;
            public event TestTemplateRowChangeEventHandler TestTemplateRowDeleting;
            public event TestTemplateRowChangeEventHandler TestTemplateRowDeleted;

            #endregion


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestTemplateRow(TestTemplateRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateRow AddTestTemplateRow(
                        string BatchNumber,
                        string BinLoc,
                        string BPCode,
                        string BPGroup,
                        string BranchCode,
                        string Canceled,
                        string Code,
                        System.DateTime CreateDate,
                        short CreateTime,
                        string DataSource,
                        int DocEntry,
                        int DocLineNumber,
                        int DocNum,
                        int Employee,
                        string IncludeBatchNumbers,
                        string IncludeItemGroups,
                        string IncludeItems,
                        string IncludeResourceGroups,
                        string IncludeResources,
                        string IncludeSupplierGroups,
                        string IncludeSuppliers,
                        decimal InLineTestTimeOutInMinutes,
                        string IsActive,
                        string IsInLineQCAction,
                        string ItemCode,
                        string ItemGroupCode,
                        int LogInst,
                        decimal MinWeight,
                        string Name,
                        int NumberOfTests,
                        string Object,
                        decimal QtyToTest,
                        string QualityStatusCode,
                        string Remark,
                        string ResourceCode,
                        string ResourceGroupCode,
                        int SAPDocEntry,
                        int SAPDocType,
                        int SAPUser,
                        string SelectFixAsset,
                        string SelectLabor,
                        decimal TestDuractionInMinutes,
                        decimal TestIntervalInMinutes,
                        string Transferred,
                        System.DateTime UpdateDate,
                        int UserSign,
                        string WHCode,
                        int WMSDocType,
                        string WMSLogUnit,
                        string WMSProductionLine,
                        string WMSWorkflowEvent) {
                TestTemplateRow rowTestTemplateRow = ((TestTemplateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BatchNumber,
                        BinLoc,
                        BPCode,
                        BPGroup,
                        BranchCode,
                        Canceled,
                        Code,
                        CreateDate,
                        CreateTime,
                        DataSource,
                        DocEntry,
                        DocLineNumber,
                        DocNum,
                        Employee,
                        IncludeBatchNumbers,
                        IncludeItemGroups,
                        IncludeItems,
                        IncludeResourceGroups,
                        IncludeResources,
                        IncludeSupplierGroups,
                        IncludeSuppliers,
                        InLineTestTimeOutInMinutes,
                        IsActive,
                        IsInLineQCAction,
                        ItemCode,
                        ItemGroupCode,
                        LogInst,
                        MinWeight,
                        Name,
                        NumberOfTests,
                        Object,
                        QtyToTest,
                        QualityStatusCode,
                        Remark,
                        ResourceCode,
                        ResourceGroupCode,
                        SAPDocEntry,
                        SAPDocType,
                        SAPUser,
                        SelectFixAsset,
                        SelectLabor,
                        TestDuractionInMinutes,
                        TestIntervalInMinutes,
                        Transferred,
                        UpdateDate,
                        UserSign,
                        WHCode,
                        WMSDocType,
                        WMSLogUnit,
                        WMSProductionLine,
                        WMSWorkflowEvent};
                rowTestTemplateRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTestTemplateRow);
                return rowTestTemplateRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateRow FindByCode(string Code) {
                return ((TestTemplateRow)(this.Rows.Find(new object[] {
                            Code})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TestTemplateDataTable clonedTable = ((TestTemplateDataTable)(base.Clone()));
                clonedTable.InitVars();
                return clonedTable;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TestTemplateDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBatchNumber = base.Columns["BatchNumber"];
                this.columnBinLoc = base.Columns["BinLoc"];
                this.columnBPCode = base.Columns["BPCode"];
                this.columnBPGroup = base.Columns["BPGroup"];
                this.columnBranchCode = base.Columns["BranchCode"];
                this.columnCanceled = base.Columns["Canceled"];
                this.columnCode = base.Columns["Code"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateTime = base.Columns["CreateTime"];
                this.columnDataSource = base.Columns["DataSource"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnDocLineNumber = base.Columns["DocLineNumber"];
                this.columnDocNum = base.Columns["DocNum"];
                this.columnEmployee = base.Columns["Employee"];
                this.columnIncludeBatchNumbers = base.Columns["IncludeBatchNumbers"];
                this.columnIncludeItemGroups = base.Columns["IncludeItemGroups"];
                this.columnIncludeItems = base.Columns["IncludeItems"];
                this.columnIncludeResourceGroups = base.Columns["IncludeResourceGroups"];
                this.columnIncludeResources = base.Columns["IncludeResources"];
                this.columnIncludeSupplierGroups = base.Columns["IncludeSupplierGroups"];
                this.columnIncludeSuppliers = base.Columns["IncludeSuppliers"];
                this.columnInLineTestTimeOutInMinutes = base.Columns["InLineTestTimeOutInMinutes"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnIsInLineQCAction = base.Columns["IsInLineQCAction"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnItemGroupCode = base.Columns["ItemGroupCode"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnMinWeight = base.Columns["MinWeight"];
                this.columnName = base.Columns["Name"];
                this.columnNumberOfTests = base.Columns["NumberOfTests"];
                this.columnObject = base.Columns["Object"];
                this.columnQtyToTest = base.Columns["QtyToTest"];
                this.columnQualityStatusCode = base.Columns["QualityStatusCode"];
                this.columnRemark = base.Columns["Remark"];
                this.columnResourceCode = base.Columns["ResourceCode"];
                this.columnResourceGroupCode = base.Columns["ResourceGroupCode"];
                this.columnSAPDocEntry = base.Columns["SAPDocEntry"];
                this.columnSAPDocType = base.Columns["SAPDocType"];
                this.columnSAPUser = base.Columns["SAPUser"];
                this.columnSelectFixAsset = base.Columns["SelectFixAsset"];
                this.columnSelectLabor = base.Columns["SelectLabor"];
                this.columnTestDuractionInMinutes = base.Columns["TestDuractionInMinutes"];
                this.columnTestIntervalInMinutes = base.Columns["TestIntervalInMinutes"];
                this.columnTransferred = base.Columns["Transferred"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUserSign = base.Columns["UserSign"];
                this.columnWHCode = base.Columns["WHCode"];
                this.columnWMSDocType = base.Columns["WMSDocType"];
                this.columnWMSLogUnit = base.Columns["WMSLogUnit"];
                this.columnWMSProductionLine = base.Columns["WMSProductionLine"];
                this.columnWMSWorkflowEvent = base.Columns["WMSWorkflowEvent"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBatchNumber = new global::System.Data.DataColumn("BatchNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchNumber);
                this.columnBinLoc = new global::System.Data.DataColumn("BinLoc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBinLoc);
                this.columnBPCode = new global::System.Data.DataColumn("BPCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPCode);
                this.columnBPGroup = new global::System.Data.DataColumn("BPGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPGroup);
                this.columnBranchCode = new global::System.Data.DataColumn("BranchCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranchCode);
                this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceled);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnDocLineNumber = new global::System.Data.DataColumn("DocLineNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocLineNumber);
                this.columnDocNum = new global::System.Data.DataColumn("DocNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocNum);
                this.columnEmployee = new global::System.Data.DataColumn("Employee", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee);
                this.columnIncludeBatchNumbers = new global::System.Data.DataColumn("IncludeBatchNumbers", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeBatchNumbers);
                this.columnIncludeItemGroups = new global::System.Data.DataColumn("IncludeItemGroups", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeItemGroups);
                this.columnIncludeItems = new global::System.Data.DataColumn("IncludeItems", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeItems);
                this.columnIncludeResourceGroups = new global::System.Data.DataColumn("IncludeResourceGroups", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeResourceGroups);
                this.columnIncludeResources = new global::System.Data.DataColumn("IncludeResources", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeResources);
                this.columnIncludeSupplierGroups = new global::System.Data.DataColumn("IncludeSupplierGroups", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeSupplierGroups);
                this.columnIncludeSuppliers = new global::System.Data.DataColumn("IncludeSuppliers", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeSuppliers);
                this.columnInLineTestTimeOutInMinutes = new global::System.Data.DataColumn("InLineTestTimeOutInMinutes", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInLineTestTimeOutInMinutes);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnIsInLineQCAction = new global::System.Data.DataColumn("IsInLineQCAction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsInLineQCAction);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnItemGroupCode = new global::System.Data.DataColumn("ItemGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemGroupCode);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnMinWeight = new global::System.Data.DataColumn("MinWeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinWeight);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnNumberOfTests = new global::System.Data.DataColumn("NumberOfTests", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfTests);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnQtyToTest = new global::System.Data.DataColumn("QtyToTest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyToTest);
                this.columnQualityStatusCode = new global::System.Data.DataColumn("QualityStatusCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQualityStatusCode);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnResourceCode = new global::System.Data.DataColumn("ResourceCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceCode);
                this.columnResourceGroupCode = new global::System.Data.DataColumn("ResourceGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceGroupCode);
                this.columnSAPDocEntry = new global::System.Data.DataColumn("SAPDocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSAPDocEntry);
                this.columnSAPDocType = new global::System.Data.DataColumn("SAPDocType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSAPDocType);
                this.columnSAPUser = new global::System.Data.DataColumn("SAPUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSAPUser);
                this.columnSelectFixAsset = new global::System.Data.DataColumn("SelectFixAsset", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectFixAsset);
                this.columnSelectLabor = new global::System.Data.DataColumn("SelectLabor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectLabor);
                this.columnTestDuractionInMinutes = new global::System.Data.DataColumn("TestDuractionInMinutes", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestDuractionInMinutes);
                this.columnTestIntervalInMinutes = new global::System.Data.DataColumn("TestIntervalInMinutes", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestIntervalInMinutes);
                this.columnTransferred = new global::System.Data.DataColumn("Transferred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransferred);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                this.columnWHCode = new global::System.Data.DataColumn("WHCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWHCode);
                this.columnWMSDocType = new global::System.Data.DataColumn("WMSDocType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSDocType);
                this.columnWMSLogUnit = new global::System.Data.DataColumn("WMSLogUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSLogUnit);
                this.columnWMSProductionLine = new global::System.Data.DataColumn("WMSProductionLine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSProductionLine);
                this.columnWMSWorkflowEvent = new global::System.Data.DataColumn("WMSWorkflowEvent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSWorkflowEvent);
                this.columnBatchNumber.Caption = "Batch Number";
                this.columnBatchNumber.MaxLength = 100;
                this.columnBinLoc.Caption = "Bin Loc";
                this.columnBinLoc.MaxLength = 100;
                this.columnBPCode.Caption = "BP Code";
                this.columnBPCode.MaxLength = 15;
                this.columnBPGroup.Caption = "BP Group";
                this.columnBPGroup.MaxLength = 100;
                this.columnBranchCode.Caption = "Branch Code";
                this.columnBranchCode.MaxLength = 100;
                this.columnCanceled.AllowDBNull = false;
                this.columnCanceled.MaxLength = 1;
                this.columnCode.AllowDBNull = false;
                this.columnCode.MaxLength = 50;
                this.columnCreateDate.Caption = "Create Date";
                this.columnCreateTime.Caption = "Create Time";
                this.columnDataSource.Caption = "Data Source";
                this.columnDataSource.MaxLength = 1;
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnDocLineNumber.Caption = "Doc Line Number";
                this.columnDocNum.Caption = "Doc Num";
                this.columnIncludeBatchNumbers.AllowDBNull = false;
                this.columnIncludeBatchNumbers.Caption = "Include Batch Numbers";
                this.columnIncludeBatchNumbers.MaxLength = 1;
                this.columnIncludeItemGroups.AllowDBNull = false;
                this.columnIncludeItemGroups.Caption = "Include Item Groups";
                this.columnIncludeItemGroups.MaxLength = 1;
                this.columnIncludeItems.AllowDBNull = false;
                this.columnIncludeItems.Caption = "Include Items";
                this.columnIncludeItems.MaxLength = 1;
                this.columnIncludeResourceGroups.AllowDBNull = false;
                this.columnIncludeResourceGroups.Caption = "Include Resource Groups";
                this.columnIncludeResourceGroups.MaxLength = 1;
                this.columnIncludeResources.AllowDBNull = false;
                this.columnIncludeResources.Caption = "Include Resources";
                this.columnIncludeResources.MaxLength = 1;
                this.columnIncludeSupplierGroups.AllowDBNull = false;
                this.columnIncludeSupplierGroups.Caption = "Include Supplier Groups";
                this.columnIncludeSupplierGroups.MaxLength = 1;
                this.columnIncludeSuppliers.AllowDBNull = false;
                this.columnIncludeSuppliers.Caption = "Include Suppliers";
                this.columnIncludeSuppliers.MaxLength = 1;
                this.columnInLineTestTimeOutInMinutes.Caption = "In Line Test Time Out In Minutes";
                this.columnIsActive.AllowDBNull = false;
                this.columnIsActive.Caption = "Is Active";
                this.columnIsActive.MaxLength = 1;
                this.columnIsInLineQCAction.AllowDBNull = false;
                this.columnIsInLineQCAction.Caption = "Is In LineQC Action";
                this.columnIsInLineQCAction.MaxLength = 1;
                this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 50;
                this.columnItemGroupCode.Caption = "Item Group Code";
                this.columnItemGroupCode.MaxLength = 50;
                this.columnMinWeight.Caption = "Min Weight";
                this.columnName.MaxLength = 100;
                this.columnNumberOfTests.Caption = "Number Of Tests";
                this.columnObject.MaxLength = 20;
                this.columnQtyToTest.Caption = "Qty To Test";
                this.columnQualityStatusCode.Caption = "Quality Status Code";
                this.columnQualityStatusCode.MaxLength = 50;
                this.columnRemark.MaxLength = 100;
                this.columnResourceCode.Caption = "Resource Code";
                this.columnResourceCode.MaxLength = 50;
                this.columnResourceGroupCode.Caption = "Resource Group Code";
                this.columnResourceGroupCode.MaxLength = 50;
                this.columnSAPDocEntry.Caption = "SAP Doc Entry";
                this.columnSAPDocType.Caption = "SAP Doc Type";
                this.columnSAPUser.Caption = "SAP User";
                this.columnSelectFixAsset.AllowDBNull = false;
                this.columnSelectFixAsset.Caption = "Select Fix Asset";
                this.columnSelectFixAsset.MaxLength = 1;
                this.columnSelectLabor.AllowDBNull = false;
                this.columnSelectLabor.Caption = "Select Labor";
                this.columnSelectLabor.MaxLength = 1;
                this.columnTestDuractionInMinutes.Caption = "Test Duraction In Minutes";
                this.columnTestIntervalInMinutes.Caption = "Test Interval In Minutes";
                this.columnTransferred.AllowDBNull = false;
                this.columnTransferred.MaxLength = 1;
                this.columnUpdateDate.Caption = "Update Date";
                this.columnWHCode.Caption = "WH Code";
                this.columnWHCode.MaxLength = 8;
                this.columnWMSDocType.Caption = "Fensanix WMS internal document type: Picking List, Internal Stock Transfer";
                this.columnWMSLogUnit.Caption = "Fensanix WMS logistic unit ID (SSCC)";
                this.columnWMSLogUnit.MaxLength = 100;
                this.columnWMSProductionLine.Caption = "WMS Production Line";
                this.columnWMSProductionLine.MaxLength = 100;
                this.columnWMSWorkflowEvent.AllowDBNull = false;
                this.columnWMSWorkflowEvent.Caption = "WMS Workflow Event";
                this.columnWMSWorkflowEvent.MaxLength = 10;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateRow NewTestTemplateRow() {
                return ((TestTemplateRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestTemplateRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TestTemplateRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TestTemplateRowChanged != null)) {
                    this.TestTemplateRowChanged(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TestTemplateRowChanging != null)) {
                    this.TestTemplateRowChanging(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TestTemplateRowDeleted != null)) {
                    this.TestTemplateRowDeleted(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TestTemplateRowDeleting != null)) {
                    this.TestTemplateRowDeleting(this, new TestTemplateRowChangeEvent(((TestTemplateRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestTemplateRow(TestTemplateRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRenModel ds = new SoldaRenModel();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TestTemplateDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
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
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestTemplateParameterDataTable : global::System.Data.DataTable 
        {
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnDecimalPlaces;
            private global::System.Data.DataColumn columnDefaultBooleanValue;
            private global::System.Data.DataColumn columnDefaultNumericValue;
            private global::System.Data.DataColumn columnDefaultStrValue;
            private global::System.Data.DataColumn columnFrequency;
            private global::System.Data.DataColumn columnHasDefaultValue;
            private global::System.Data.DataColumn columnIgnoreDefaultValue;
            private global::System.Data.DataColumn columnIsWeight;
            private global::System.Data.DataColumn columnLineId;
            private global::System.Data.DataColumn columnLogInst;
            private global::System.Data.DataColumn columnMandatory;
            private global::System.Data.DataColumn columnMaxEntryValue;
            private global::System.Data.DataColumn columnMaxFailValue;
            private global::System.Data.DataColumn columnMaxOKValue;
            private global::System.Data.DataColumn columnMinEntryValue;
            private global::System.Data.DataColumn columnMinFailValue;
            private global::System.Data.DataColumn columnMinOKValue;
            private global::System.Data.DataColumn columnNominalValue;
            private global::System.Data.DataColumn columnObject;
            private global::System.Data.DataColumn columnVisualOrder;
            private global::System.Data.DataColumn columnParamCode;
            private global::System.Data.DataColumn columnQCTestTemplateCode;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateParameterDataTable() {
                this.TableName = "TestTemplateParameter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
