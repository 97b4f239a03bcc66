namespace RennoVo {
    
    
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestTemplateDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            /// <summary>
            /// The fields myIndexes and myAlterTableNeededColumns have no initializer, so each
            /// holds null until some code assigns a list. Check for null before iterating or adding
            /// to either one.
            /// </summary>
            protected global::System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            protected global::System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;
            /// <summary>
            /// There is one DataColumn field per column of the table. The readable alias properties
            /// below do not read these fields directly. They go through the generated ...Column
            /// properties instead.
            /// </summary>
            private global::System.Data.DataColumn columnU_TORDENIABatchNum;
            
            private global::System.Data.DataColumn columnU_TORDENIABinLoc;
            
            private global::System.Data.DataColumn columnU_PMXBPCd;
            
            private global::System.Data.DataColumn columnU_PMXBPGroup;
            
            private global::System.Data.DataColumn columnU_TORDENIABranchCode;
            
            private global::System.Data.DataColumn columnCanceled;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnCreateTime;
            
            private global::System.Data.DataColumn columnDataSource;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnU_TORDENIALineNum;
            
            private global::System.Data.DataColumn columnU_TORDENIADocNum;
            
            private global::System.Data.DataColumn columnU_TORDENIAEmployee;
            
            private global::System.Data.DataColumn columnU_TORDENIAInBatch;
            
            private global::System.Data.DataColumn columnU_TORDENIAInItmGrp;
            
            private global::System.Data.DataColumn columnU_TORDENIAInItem;
            
            private global::System.Data.DataColumn columnU_TORDENIAInResGrp;
            
            private global::System.Data.DataColumn columnU_TORDENIAInResrc;
            
            private global::System.Data.DataColumn columnU_TORDENIAInSupGrp;
            
            private global::System.Data.DataColumn columnU_TORDENIAInSupplr;
            
            private global::System.Data.DataColumn columnU_TORDENIATestTimeOut;
            
            private global::System.Data.DataColumn columnU_TORDENIAIsActive;
            
            private global::System.Data.DataColumn columnU_TORDENIAIsInLineAct;
            
            private global::System.Data.DataColumn columnU_TORDENIAItmCd;
            
            private global::System.Data.DataColumn columnU_TORDENIAItmGrp;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnU_TORDENIAMinWeight;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnU_TORDENIANumTests;
            
            private global::System.Data.DataColumn columnObject;
            
            private global::System.Data.DataColumn columnU_TORDENIATestQty;
            
            private global::System.Data.DataColumn columnU_TORDENIAQualStCd;
            
            private global::System.Data.DataColumn columnU_TORDENIARemark;
            
            private global::System.Data.DataColumn columnU_TORDENIAResrcCd;
            
            private global::System.Data.DataColumn columnU_TORDENIAResGrpCd;
            
            private global::System.Data.DataColumn columnU_PMXSAPDocEntry;
            
            private global::System.Data.DataColumn columnU_TORDENIADocTy;
            
            private global::System.Data.DataColumn columnU_PMXSAPUser;
            
            private global::System.Data.DataColumn columnU_TORDENIASelectFixAsset;
            
            private global::System.Data.DataColumn columnU_TORDENIASelectLabor;
            
            private global::System.Data.DataColumn columnU_TORDENIATestDur;
            
            private global::System.Data.DataColumn columnU_TORDENIATestInt;
            
            private global::System.Data.DataColumn columnTransfered;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUserSign;
            
            private global::System.Data.DataColumn columnU_TORDENIAWhsCode;
            
            private global::System.Data.DataColumn columnU_PMXWMSDocTy;
            
            private global::System.Data.DataColumn columnU_PMXWMSLogUnit;
            
            private global::System.Data.DataColumn columnU_PMXWMSProdLn;
            
            private global::System.Data.DataColumn columnU_PMXWMSWfEv;
            
            /// <summary>
            /// Each alias property returns exactly what the matching generated property returns, so
            /// it is the same DataColumn object under a second name. A value read or written
            /// through BatchNumberColumn is the value in U_TORDENIABatchNumColumn. There is never a
            /// separate copy to keep in sync.
            /// </summary>
            public global::System.Data.DataColumn BatchNumberColumn {
                get {
                    return this.U_TORDENIABatchNumColumn;
                }
            }
            
            public global::System.Data.DataColumn BinLocColumn {
                get {
                    return this.U_TORDENIABinLocColumn;
                }
            }
            
            public global::System.Data.DataColumn BPCodeColumn {
                get {
                    return this.U_PMXBPCdColumn;
                }
            }
            
            public global::System.Data.DataColumn BPGroupColumn {
                get {
                    return this.U_PMXBPGroupColumn;
                }
            }
            
            public global::System.Data.DataColumn BranchCodeColumn {
                get {
                    return this.U_TORDENIABranchCodeColumn;
                }
            }
            
            /// <summary>
            /// The ...SBOColumn aliases follow the same rule for the columns without a U_ prefix.
            /// For example, CodeSBOColumn hands back CodeColumn, so comparing the two with
            /// ReferenceEquals gives true.
            /// </summary>
            public global::System.Data.DataColumn CanceledSBOColumn {
                get {
                    return this.CanceledColumn;
                }
            }
            
            public global::System.Data.DataColumn CodeSBOColumn {
                get {
                    return this.CodeColumn;
                }
            }
            
            public global::System.Data.DataColumn CreateDateSBOColumn {
                get {
                    return this.CreateDateColumn;
                }
            }
            
            public global::System.Data.DataColumn CreateTimeSBOColumn {
                get {
                    return this.CreateTimeColumn;
                }
            }
            
            public global::System.Data.DataColumn DataSourceSBOColumn {
                get {
                    return this.DataSourceColumn;
                }
            }
            
            public global::System.Data.DataColumn DocEntrySBOColumn {
                get {
                    return this.DocEntryColumn;
                }
            }
            
            public global::System.Data.DataColumn DocLineNumberColumn {
                get {
                    return this.U_TORDENIALineNumColumn;
                }
            }
            
            public global::System.Data.DataColumn DocNumColumn {
                get {
                    return this.U_TORDENIADocNumColumn;
                }
            }
            
            public global::System.Data.DataColumn EmployeeColumn {
                get {
                    return this.U_TORDENIAEmployeeColumn;
                }
            }
            
            public global::System.Data.DataColumn IncludeBatchNumbersColumn {
                get {
                    return this.U_TORDENIAInBatchColumn;
                }
            }
            
            public global::System.Data.DataColumn IncludeItemGroupsColumn {
                get {
                    return this.U_TORDENIAInItmGrpColumn;
                }
            }
            
            public global::System.Data.DataColumn IncludeItemsColumn {
                get {
                    return this.U_TORDENIAInItemColumn;
                }
            }
            
            public global::System.Data.DataColumn IncludeResourceGroupsColumn {
                get {
                    return this.U_TORDENIAInResGrpColumn;
                }
            }
            
            public global::System.Data.DataColumn IncludeResourcesColumn {
                get {
                    return this.U_TORDENIAInResrcColumn;
                }
            }
            
            public global::System.Data.DataColumn IncludeSupplierGroupsColumn {
                get {
                    return this.U_TORDENIAInSupGrpColumn;
                }
            }
            
            public global::System.Data.DataColumn IncludeSuppliersColumn {
                get {
                    return this.U_TORDENIAInSupplrColumn;
                }
            }
            
            /// <summary>
            /// InLineTestTimeOutInMinutesColumn is the same column as U_TORDENIATestTimeOutColumn.
            /// The alias only renames it; nothing here converts units.
            /// </summary>
            public global::System.Data.DataColumn InLineTestTimeOutInMinutesColumn {
                get {
                    return this.U_TORDENIATestTimeOutColumn;
                }
            }
            
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.U_TORDENIAIsActiveColumn;
                }
            }
            
            public global::System.Data.DataColumn IsInLineQCActionColumn {
                get {
                    return this.U_TORDENIAIsInLineActColumn;
                }
            }
            
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.U_TORDENIAItmCdColumn;
                }
            }
            
            public global::System.Data.DataColumn ItemGroupCodeColumn {
                get {
                    return this.U_TORDENIAItmGrpColumn;
                }
            }
            
            public global::System.Data.DataColumn LogInstSBOColumn {
                get {
                    return this.LogInstColumn;
                }
            }
            
            public global::System.Data.DataColumn MinWeightColumn {
                get {
                    return this.U_TORDENIAMinWeightColumn;
                }
            }
            
            public global::System.Data.DataColumn NameSBOColumn {
                get {
                    return this.NameColumn;
                }
            }
            
            public global::System.Data.DataColumn NumberOfTestsColumn {
                get {
                    return this.U_TORDENIANumTestsColumn;
                }
            }
            
            public global::System.Data.DataColumn ObjectSBOColumn {
                get {
                    return this.ObjectColumn;
                }
            }
            
            public global::System.Data.DataColumn QtyToTestColumn {
                get {
                    return this.U_TORDENIATestQtyColumn;
                }
            }
            
            public global::System.Data.DataColumn QualityStatusCodeColumn {
                get {
                    return this.U_TORDENIAQualStCdColumn;
                }
            }
            
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.U_TORDENIARemarkColumn;
                }
            }
            
            public global::System.Data.DataColumn ResourceCodeColumn {
                get {
                    return this.U_TORDENIAResrcCdColumn;
                }
            }
            
            public global::System.Data.DataColumn ResourceGroupCodeColumn {
                get {
                    return this.U_TORDENIAResGrpCdColumn;
                }
            }
            
            public global::System.Data.DataColumn SAPDocEntryColumn {
                get {
                    return this.U_PMXSAPDocEntryColumn;
                }
            }
            
            public global::System.Data.DataColumn SAPDocTypeColumn {
                get {
                    return this.U_TORDENIADocTyColumn;
                }
            }
            
            public global::System.Data.DataColumn SAPUserColumn {
                get {
                    return this.U_PMXSAPUserColumn;
                }
            }
            
            public global::System.Data.DataColumn SelectFixAssetColumn {
                get {
                    return this.U_TORDENIASelectFixAssetColumn;
                }
            }
            
            public global::System.Data.DataColumn SelectLaborColumn {
                get {
                    return this.U_TORDENIASelectLaborColumn;
                }
            }
            
            /// <summary>
            /// This alias keeps the name TestDuractionInMinutesColumn as declared, and callers must
            /// use that exact spelling. It returns U_TORDENIATestDurColumn.
            /// </summary>
            public global::System.Data.DataColumn TestDuractionInMinutesColumn {
                get {
                    return this.U_TORDENIATestDurColumn;
                }
            }
            
            public global::System.Data.DataColumn TestIntervalInMinutesColumn {
                get {
                    return this.U_TORDENIATestIntColumn;
                }
            }
            
            public global::System.Data.DataColumn TransferredSBOColumn {
                get {
                    return this.TransferedColumn;
                }
            }
            
            public global::System.Data.DataColumn UpdateDateSBOColumn {
                get {
                    return this.UpdateDateColumn;
                }
            }
            
            public global::System.Data.DataColumn UserSignSBOColumn {
                get {
                    return this.UserSignColumn;
                }
            }
            
            public global::System.Data.DataColumn WHCodeColumn {
                get {
                    return this.U_TORDENIAWhsCodeColumn;
                }
            }
            
            public global::System.Data.DataColumn WMSDocTypeColumn {
                get {
                    return this.U_PMXWMSDocTyColumn;
                }
            }
            
            public global::System.Data.DataColumn WMSLogUnitColumn {
                get {
                    return this.U_PMXWMSLogUnitColumn;
                }
            }
            
            public global::System.Data.DataColumn WMSProductionLineColumn {
                get {
                    return this.U_PMXWMSProdLnColumn;
                }
            }
            
            public global::System.Data.DataColumn WMSWorkflowEventColumn {
                get {
                    return this.U_PMXWMSWfEvColumn;
                }
            }
            
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this method, so stepping through a
            /// foreach on the table lands in the caller's loop body.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TestTemplateRow> GetEnumerator() {
                // This is an iterator, so nothing runs until the first MoveNext. Each call to
                // GetEnumerator starts a fresh pass over Rows. The explicit TestTemplateRow cast
                // throws InvalidCastException if Rows holds a row of any other type. A table with
                // no rows yields nothing and does not throw. Because the method is public and
                // named GetEnumerator, foreach over the table gives typed rows without a cast at
                // the call site.
                foreach (TestTemplateRow item in this.Rows) {
                    yield return item;
                }
            }
            
            /// <summary>
            /// This virtual hook has an empty body here. Calling it on this class changes nothing,
            /// and any work happens only in an override.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestResultsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Every Set...Null method in this row class has the same shape. It writes
            /// Convert.DBNull, which is DBNull.Value, through the DataRow indexer. The write raises
            /// ColumnChanging and ColumnChanged. The column must allow DBNull, or the indexer
            /// throws NoNullAllowedException. On a Deleted row the write throws
            /// DeletedRowInaccessibleException. Outside BeginEdit, a write on an Unchanged row
            /// moves it to Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIANumValNull() {
                // After this call, IsU_TORDENIANumValNull would report true for the current
                // version of the row.
                this[this.tableTestResults.U_TORDENIANumValColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Every Is...Null method in this class delegates to DataRow.IsNull. That call is true
            /// for DBNull.Value in the current version of the row. A Deleted row has no current
            /// version, so asking throws DeletedRowInaccessibleException. Check RowState first when
            /// a row may have been deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsObjectNull() {
                // Call this before casting the stored value to a value type. Casting DBNull.Value
                // to int, decimal or DateTime throws InvalidCastException.
                return this.IsNull(this.tableTestResults.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetObjectNull() {
                // For example, on a row whose RowState is Unchanged, calling SetObjectNull outside
                // an edit leaves IsObjectNull() true and RowState Modified. A later RejectChanges
                // restores the old value.
                this[this.tableTestResults.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAParamNameNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAParamNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAParamNameNull() {
                this[this.tableTestResults.U_TORDENIAParamNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null here means no value is stored in U_TORDENIAPassFailColumn. It is not the same
            /// as any stored value, so a check that only compares values misses the null case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAPassFailNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAPassFailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAPassFailNull() {
                this[this.tableTestResults.U_TORDENIAPassFailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAProdLinCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAProdLinCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAProdLinCdNull() {
                this[this.tableTestResults.U_TORDENIAProdLinCdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The same null rule applies to U_TORDENIAQtyInspColumn. A stored zero is a value and
            /// makes this false; only DBNull makes it true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAQtyInspNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAQtyInspColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAQtyInspNull() {
                this[this.tableTestResults.U_TORDENIAQtyInspColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAQualStCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAQualStCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAQualStCdNull() {
                this[this.tableTestResults.U_TORDENIAQualStCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIARsnCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIARsnCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIARsnCdNull() {
                this[this.tableTestResults.U_TORDENIARsnCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIARemrkNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIARemrkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIARemrkNull() {
                this[this.tableTestResults.U_TORDENIARemrkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAResrcCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAResrcCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAResrcCdNull() {
                this[this.tableTestResults.U_TORDENIAResrcCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAResGrpCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAResGrpCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAResGrpCdNull() {
                this[this.tableTestResults.U_TORDENIAResGrpCdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This column's name starts with T_ rather than U_. It is still reached through
            /// tableTestResults like the others, with the same null rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsT_TORDENIAResCatNull() {
                return this.IsNull(this.tableTestResults.T_TORDENIAResCatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetT_TORDENIAResCatNull() {
                this[this.tableTestResults.T_TORDENIAResCatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_PMXSAPDocEntrNull() {
                return this.IsNull(this.tableTestResults.U_PMXSAPDocEntrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_PMXSAPDocEntrNull() {
                this[this.tableTestResults.U_PMXSAPDocEntrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIADocTyNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIADocTyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIADocTyNull() {
                this[this.tableTestResults.U_TORDENIADocTyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIASerNumNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIASerNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIASerNumNull() {
                this[this.tableTestResults.U_TORDENIASerNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_PMXSSCCNumNull() {
                return this.IsNull(this.tableTestResults.U_PMXSSCCNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_PMXSSCCNumNull() {
                this[this.tableTestResults.U_PMXSSCCNumColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// An empty string stored in U_TORDENIAStrValColumn is a value, so this returns false
            /// for it. Only DBNull.Value counts as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAStrValNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAStrValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAStrValNull() {
                this[this.tableTestResults.U_TORDENIAStrValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIASupervEmpNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIASupervEmpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIASupervEmpNull() {
                this[this.tableTestResults.U_TORDENIASupervEmpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIASupplrCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIASupplrCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIASupplrCdNull() {
                this[this.tableTestResults.U_TORDENIASupplrCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIASupplGCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIASupplGCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIASupplGCdNull() {
                this[this.tableTestResults.U_TORDENIASupplGCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIATemplCodeNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIATemplCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIATemplCodeNull() {
                this[this.tableTestResults.U_TORDENIATemplCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIATmCaptNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIATmCaptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIATmCaptNull() {
                this[this.tableTestResults.U_TORDENIATmCaptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAUoMNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAUoMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAUoMNull() {
                this[this.tableTestResults.U_TORDENIAUoMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAUserNameNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAUserNameNull() {
                this[this.tableTestResults.U_TORDENIAUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_PMXVTypENull() {
                return this.IsNull(this.tableTestResults.U_PMXVTypEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_PMXVTypENull() {
                this[this.tableTestResults.U_PMXVTypEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// VisOrderColumn is one of the columns without a U_ prefix. Setting it to null follows
            /// the same AllowDBNull rule as the rest.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVisOrderNull() {
                return this.IsNull(this.tableTestResults.VisOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVisOrderNull() {
                this[this.tableTestResults.VisOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAWhseCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAWhseCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAWhseCdNull() {
                this[this.tableTestResults.U_TORDENIAWhseCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_PMXWMSDocTyNull() {
                return this.IsNull(this.tableTestResults.U_PMXWMSDocTyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_PMXWMSDocTyNull() {
                this[this.tableTestResults.U_PMXWMSDocTyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_PMXWMSLogUnNull() {
                return this.IsNull(this.tableTestResults.U_PMXWMSLogUnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_PMXWMSLogUnNull() {
                this[this.tableTestResults.U_PMXWMSLogUnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_PMXWMSSerNmNull() {
                return this.IsNull(this.tableTestResults.U_PMXWMSSerNmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_PMXWMSSerNmNull() {
                this[this.tableTestResults.U_PMXWMSSerNmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_PMXWMSWfEvNull() {
                return this.IsNull(this.tableTestResults.U_PMXWMSWfEvColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_PMXWMSWfEvNull() {
                this[this.tableTestResults.U_PMXWMSWfEvColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The fail-reason and parameter-code pairs use the same IsNull/DBNull pattern as the
            /// methods above. Callers can test any column the same way before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAFailReasonNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAFailReasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAFailReasonNull() {
                this[this.tableTestResults.U_TORDENIAFailReasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_TORDENIAParamCdNull() {
                return this.IsNull(this.tableTestResults.U_TORDENIAParamCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_TORDENIAParamCdNull() {
                this[this.tableTestResults.U_TORDENIAParamCdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This is an explicit interface implementation. Code holding the row as BxIDataRow
            /// reads this property, while code holding TestResultsRow reads DataRow.RowState
            /// directly. Both give the same value because the body only forwards. Expected values
            /// are Detached before the row is added to a table, Added after Rows.Add, Unchanged
            /// after AcceptChanges, Modified after a Set...Null, and Deleted after Delete.
            /// </summary>
            System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get {
                    // Inside the class, this.RowState binds to the inherited DataRow member, not
                    // to this explicit implementation, so the getter does not call itself.
                    return this.RowState;
                }
            }
        }
    }
}

#pragma warning restore 1591
