namespace RennoVo {
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        public partial class TestTemplateDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            /// <summary>
            ///Inits the table=based on table data (managing columns).
            ///</summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "TestTemplate");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCTestTemplate");
                this.ExtendedProperties.Add("BXINDEXES", Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "bxudomastertable");
                this.ExtendedProperties.Add("UT", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCTESTTEMPLATE");
                this.U_TORDENIABatchNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIABatchNumColumn.ExtendedProperties.Add("BXATTRID", "BatchNumber");
                this.U_TORDENIABatchNumColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIABinLocColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIABinLocColumn.ExtendedProperties.Add("BXATTRID", "BinLoc");
                this.U_TORDENIABinLocColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_PMXBPCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXBPCdColumn.ExtendedProperties.Add("BXATTRID", "BPCode");
                this.U_PMXBPCdColumn.ExtendedProperties.Add("BXEDITSIZE", 15);
                this.U_PMXBPGroupColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXBPGroupColumn.ExtendedProperties.Add("BXATTRID", "BPGroup");
                this.U_PMXBPGroupColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIABranchCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIABranchCodeColumn.ExtendedProperties.Add("BXATTRID", "BranchCode");
                this.U_TORDENIABranchCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.CanceledColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CanceledColumn.ExtendedProperties.Add("BXATTRID", "Canceled");
                this.CanceledColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.CanceledColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.CanceledColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CanceledColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.CodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CodeColumn.ExtendedProperties.Add("BXATTRID", "Code");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CreateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CreateDateColumn.ExtendedProperties.Add("BXATTRID", "CreateDate");
                this.CreateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.CreateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CreateTimeColumn.ExtendedProperties.Add("BXATTRID", "CreateTime");
                this.CreateTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.CreateTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DataSourceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DataSourceColumn.ExtendedProperties.Add("BXATTRID", "DataSource");
                this.DataSourceColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.DataSourceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXATTRID", "DocLineNumber");
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIALineNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIADocNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADocNumColumn.ExtendedProperties.Add("BXATTRID", "DocNum");
                this.U_TORDENIADocNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIADocNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIAEmployeeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAEmployeeColumn.ExtendedProperties.Add("BXATTRID", "Employee");
                this.U_TORDENIAEmployeeColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.U_TORDENIAEmployeeColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIAInBatchColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAInBatchColumn.ExtendedProperties.Add("BXATTRID", "IncludeBatchNumbers");
                this.U_TORDENIAInBatchColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAInBatchColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAInBatchColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAInItmGrpColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAInItmGrpColumn.ExtendedProperties.Add("BXATTRID", "IncludeItemGroups");
                this.U_TORDENIAInItmGrpColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAInItmGrpColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAInItmGrpColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAInItemColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAInItemColumn.ExtendedProperties.Add("BXATTRID", "IncludeItems");
                this.U_TORDENIAInItemColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAInItemColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAInItemColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAInResGrpColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAInResGrpColumn.ExtendedProperties.Add("BXATTRID", "IncludeResourceGroups");
                this.U_TORDENIAInResGrpColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAInResGrpColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAInResGrpColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAInResrcColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAInResrcColumn.ExtendedProperties.Add("BXATTRID", "IncludeResources");
                this.U_TORDENIAInResrcColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAInResrcColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAInResrcColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAInSupGrpColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAInSupGrpColumn.ExtendedProperties.Add("BXATTRID", "IncludeSupplierGroups");
                this.U_TORDENIAInSupGrpColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAInSupGrpColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAInSupGrpColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAInSupplrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAInSupplrColumn.ExtendedProperties.Add("BXATTRID", "IncludeSuppliers");
                this.U_TORDENIAInSupplrColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAInSupplrColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAInSupplrColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIATestTimeOutColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIATestTimeOutColumn.ExtendedProperties.Add("BXATTRID", "InLineTestTimeOutInMinutes");
                this.U_TORDENIATestTimeOutColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIATestTimeOutColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIATestTimeOutColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAIsActiveColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAIsActiveColumn.ExtendedProperties.Add("BXATTRID", "IsActive");
                this.U_TORDENIAIsActiveColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAIsActiveColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAIsActiveColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAIsInLineActColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAIsInLineActColumn.ExtendedProperties.Add("BXATTRID", "IsInLineQCAction");
                this.U_TORDENIAIsInLineActColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAIsInLineActColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAIsInLineActColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIAItmGrpColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAItmGrpColumn.ExtendedProperties.Add("BXATTRID", "ItemGroupCode");
                this.U_TORDENIAItmGrpColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                this.LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAMinWeightColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAMinWeightColumn.ExtendedProperties.Add("BXATTRID", "MinWeight");
                this.U_TORDENIAMinWeightColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAMinWeightColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAMinWeightColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.NameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.NameColumn.ExtendedProperties.Add("BXATTRID", "Name");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIANumTestsColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIANumTestsColumn.ExtendedProperties.Add("BXATTRID", "NumberOfTests");
                this.U_TORDENIANumTestsColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIANumTestsColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                this.ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIATestQtyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIATestQtyColumn.ExtendedProperties.Add("BXATTRID", "QtyToTest");
                this.U_TORDENIATestQtyColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIATestQtyColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIATestQtyColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAQualStCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAQualStCdColumn.ExtendedProperties.Add("BXATTRID", "QualityStatusCode");
                this.U_TORDENIAQualStCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIARemarkColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIARemarkColumn.ExtendedProperties.Add("BXATTRID", "Remark");
                this.U_TORDENIARemarkColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIAResrcCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAResrcCdColumn.ExtendedProperties.Add("BXATTRID", "ResourceCode");
                this.U_TORDENIAResrcCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIAResGrpCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAResGrpCdColumn.ExtendedProperties.Add("BXATTRID", "ResourceGroupCode");
                this.U_TORDENIAResGrpCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_PMXSAPDocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXSAPDocEntryColumn.ExtendedProperties.Add("BXATTRID", "SAPDocEntry");
                this.U_PMXSAPDocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_PMXSAPDocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXATTRID", "SAPDocType");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_PMXSAPUserColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXSAPUserColumn.ExtendedProperties.Add("BXATTRID", "SAPUser");
                this.U_PMXSAPUserColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.U_PMXSAPUserColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIASelectFixAssetColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIASelectFixAssetColumn.ExtendedProperties.Add("BXATTRID", "SelectFixAsset");
                this.U_TORDENIASelectFixAssetColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIASelectFixAssetColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIASelectFixAssetColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIASelectLaborColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIASelectLaborColumn.ExtendedProperties.Add("BXATTRID", "SelectLabor");
                this.U_TORDENIASelectLaborColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIASelectLaborColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIASelectLaborColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.U_TORDENIATestDurColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIATestDurColumn.ExtendedProperties.Add("BXATTRID", "TestDuractionInMinutes");
                this.U_TORDENIATestDurColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIATestDurColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIATestDurColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIATestIntColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIATestIntColumn.ExtendedProperties.Add("BXATTRID", "TestIntervalInMinutes");
                this.U_TORDENIATestIntColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIATestIntColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIATestIntColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.TransferedColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.TransferedColumn.ExtendedProperties.Add("BXATTRID", "Transferred");
                this.TransferedColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.TransferedColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.TransferedColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.TransferedColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.UpdateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UpdateDateColumn.ExtendedProperties.Add("BXATTRID", "UpdateDate");
                this.UpdateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.UpdateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.UpdateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UserSignColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.UserSignColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.UserSignColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.UserSignColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAWhsCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAWhsCodeColumn.ExtendedProperties.Add("BXATTRID", "WHCode");
                this.U_TORDENIAWhsCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXATTRID", "WMSDocType");
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_PMXWMSDocTyColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_PMXWMSLogUnitColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSLogUnitColumn.ExtendedProperties.Add("BXATTRID", "WMSLogUnit");
                this.U_PMXWMSLogUnitColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_PMXWMSProdLnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSProdLnColumn.ExtendedProperties.Add("BXATTRID", "WMSProductionLine");
                this.U_PMXWMSProdLnColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_PMXWMSWfEvColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXWMSWfEvColumn.ExtendedProperties.Add("BXATTRID", "WMSWorkflowEvent");
                this.U_PMXWMSWfEvColumn.ExtendedProperties.Add("BXEDITSIZE", 10);
                this.U_PMXWMSWfEvColumn.ExtendedProperties.Add("BXVVCLASSOBJ", SoldaRen.QCWMSActionTypes.Me);
            }
            
            /// <summary>
            /// Returns user indexes
            /// </summary>
            public global::System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if ((myIndexes == null)) {
                        myIndexes = new global::System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return myIndexes;
                }
            }
            
            /// <summary>
            /// Returns columns that is needed to be added into table post-init
            /// </summary>
            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((myAlterTableNeededColumns == null)) {
                        myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                        myAlterTableNeededColumns.Add(this.BatchNumberColumn);
                        myAlterTableNeededColumns.Add(this.BPCodeColumn);
                        myAlterTableNeededColumns.Add(this.ItemCodeColumn);
                        myAlterTableNeededColumns.Add(this.ItemGroupCodeColumn);
                        myAlterTableNeededColumns.Add(this.ResourceCodeColumn);
                        myAlterTableNeededColumns.Add(this.WHCodeColumn);
                    }
                    return myAlterTableNeededColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateDataTable() {
                    this.TableName = "TestTemplate";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestTemplateDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TestTemplateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIABatchNumColumn {
                get {
                    return this.columnU_TORDENIABatchNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIABinLocColumn {
                get {
                    return this.columnU_TORDENIABinLoc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXBPCdColumn {
                get {
                    return this.columnU_PMXBPCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXBPGroupColumn {
                get {
                    return this.columnU_PMXBPGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIABranchCodeColumn {
                get {
                    return this.columnU_TORDENIABranchCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanceledColumn {
                get {
                    return this.columnCanceled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateTimeColumn {
                get {
                    return this.columnCreateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceColumn {
                get {
                    return this.columnDataSource;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIALineNumColumn {
                get {
                    return this.columnU_TORDENIALineNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADocNumColumn {
                get {
                    return this.columnU_TORDENIADocNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAEmployeeColumn {
                get {
                    return this.columnU_TORDENIAEmployee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAInBatchColumn {
                get {
                    return this.columnU_TORDENIAInBatch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAInItmGrpColumn {
                get {
                    return this.columnU_TORDENIAInItmGrp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAInItemColumn {
                get {
                    return this.columnU_TORDENIAInItem;
                }
            }
        }
    }
}

#pragma warning restore 1591
