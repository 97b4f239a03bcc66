namespace RennoVo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        public partial class TestResultsDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            /// <summary>
            /// This field starts as null, since the declaration creates no list. Assign it before
            /// adding indexes to it, or the first Add throws NullReferenceException.
            /// </summary>
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            /// <summary>
            /// This also starts as null for the same reason. Check it or assign it before reading
            /// or adding columns.
            /// </summary>
            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            /// <summary>
            /// Each private field backs the prefixed Column accessor of the same name. The readable
            /// aliases below return those accessors, so one DataColumn object is reached under two
            /// names. Renaming a prefixed column means updating both its accessor and the alias
            /// that returns it.
            /// </summary>
            private global::System.Data.DataColumn columnU_TORDENIABatchNum;

            private global::System.Data.DataColumn columnU_TORDENIABinLoc;

            private global::System.Data.DataColumn columnT_TORDENIACalcResult;

            private global::System.Data.DataColumn columnU_TORDENIACaptByEmp;

            private global::System.Data.DataColumn columnU_TORDENIACaptByPrsn;

            private global::System.Data.DataColumn columnU_TORDENIAContNum;

            private global::System.Data.DataColumn columnU_TORDENIADateCapt;

            private global::System.Data.DataColumn columnU_TORDENIADigSign;

            private global::System.Data.DataColumn columnDocEntry;

            private global::System.Data.DataColumn columnU_TORDENIALineNum;

            private global::System.Data.DataColumn columnU_TORDENIAFixAsset;

            private global::System.Data.DataColumn columnU_TORDENIAItmCd;

            private global::System.Data.DataColumn columnU_TORDENIAItmGrpCd;

            private global::System.Data.DataColumn columnU_TORDENIALaborEmp;

            private global::System.Data.DataColumn columnLineId;

            private global::System.Data.DataColumn columnLogInst;

            private global::System.Data.DataColumn columnU_TORDENIANumVal;

            private global::System.Data.DataColumn columnObject;

            private global::System.Data.DataColumn columnU_TORDENIAParamName;

            private global::System.Data.DataColumn columnU_TORDENIAPassFail;

            private global::System.Data.DataColumn columnU_TORDENIAProdLinCd;

            private global::System.Data.DataColumn columnU_TORDENIAQtyInsp;

            private global::System.Data.DataColumn columnU_TORDENIAQualStCd;

            private global::System.Data.DataColumn columnU_TORDENIARsnCd;

            private global::System.Data.DataColumn columnU_TORDENIARemrk;

            private global::System.Data.DataColumn columnU_TORDENIAResrcCd;

            private global::System.Data.DataColumn columnU_TORDENIAResGrpCd;

            private global::System.Data.DataColumn columnT_TORDENIAResCat;

            private global::System.Data.DataColumn columnU_PMXSAPDocEntr;

            private global::System.Data.DataColumn columnU_TORDENIADocTy;

            private global::System.Data.DataColumn columnU_TORDENIASerNum;

            private global::System.Data.DataColumn columnU_PMXSSCCNum;

            private global::System.Data.DataColumn columnU_TORDENIAStrVal;

            private global::System.Data.DataColumn columnU_TORDENIASupervEmp;

            private global::System.Data.DataColumn columnU_TORDENIASupplrCd;

            private global::System.Data.DataColumn columnU_TORDENIASupplGCd;

            private global::System.Data.DataColumn columnU_TORDENIATemplCode;

            private global::System.Data.DataColumn columnU_TORDENIATmCapt;

            private global::System.Data.DataColumn columnU_TORDENIAUoM;

            private global::System.Data.DataColumn columnU_TORDENIAUserName;

            private global::System.Data.DataColumn columnU_PMXVTypE;

            private global::System.Data.DataColumn columnVisOrder;

            private global::System.Data.DataColumn columnU_TORDENIAWhseCd;

            private global::System.Data.DataColumn columnU_PMXWMSDocTy;

            private global::System.Data.DataColumn columnU_PMXWMSLogUn;

            private global::System.Data.DataColumn columnU_PMXWMSSerNm;

            private global::System.Data.DataColumn columnU_PMXWMSWfEv;

            private global::System.Data.DataColumn columnU_TORDENIAFailReason;

            private global::System.Data.DataColumn columnU_TORDENIAParamCd;


            /// <summary>
            /// This table has no Code column, so the getter always returns null. Callers that read
            /// Code through the shared table contract must check for null before using the result.
            /// </summary>
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return null;
                }
            }

            /// <summary>
            /// There is no Name column either, so this always returns null. Check the result for
            /// null before reading or binding to it, just as for CodeColumn.
            /// </summary>
            public global::System.Data.DataColumn NameColumn {
                get {
                    return null;
                }
            }

            /// <summary>
            /// From here on, each alias only forwards to the prefixed accessor. It adds no check
            /// and holds no column of its own. If the backing field was never set, the alias
            /// returns null as well.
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

            /// <summary>
            /// This alias and ResultCategoryTransColumn point at the columns whose names start with
            /// T_, not U_. Keep that prefix when renaming, or the two sets of names will no longer
            /// line up.
            /// </summary>
            public global::System.Data.DataColumn CalculatedPassFailTransColumn {
                get {
                    return this.T_TORDENIACalcResultColumn;
                }
            }

            public global::System.Data.DataColumn CapturedByEmpColumn {
                get {
                    return this.U_TORDENIACaptByEmpColumn;
                }
            }

            public global::System.Data.DataColumn CapturedByPersonColumn {
                get {
                    return this.U_TORDENIACaptByPrsnColumn;
                }
            }

            public global::System.Data.DataColumn ContainerNumberColumn {
                get {
                    return this.U_TORDENIAContNumColumn;
                }
            }

            public global::System.Data.DataColumn DateCapturedColumn {
                get {
                    return this.U_TORDENIADateCaptColumn;
                }
            }

            public global::System.Data.DataColumn DigSignColumn {
                get {
                    return this.U_TORDENIADigSignColumn;
                }
            }

            /// <summary>
            /// The aliases ending in SBO map to DocEntry, LineId, LogInst, Object and VisOrder.
            /// These are the only columns here without a U_ prefix, so their accessors keep the
            /// bare names.
            /// </summary>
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

            public global::System.Data.DataColumn FixAssetCodeColumn {
                get {
                    return this.U_TORDENIAFixAssetColumn;
                }
            }

            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.U_TORDENIAItmCdColumn;
                }
            }

            public global::System.Data.DataColumn ItemGroupCodeColumn {
                get {
                    return this.U_TORDENIAItmGrpCdColumn;
                }
            }

            public global::System.Data.DataColumn LaborEmpColumn {
                get {
                    return this.U_TORDENIALaborEmpColumn;
                }
            }

            public global::System.Data.DataColumn LineIdSBOColumn {
                get {
                    return this.LineIdColumn;
                }
            }

            public global::System.Data.DataColumn LogInstSBOColumn {
                get {
                    return this.LogInstColumn;
                }
            }

            public global::System.Data.DataColumn NumValueColumn {
                get {
                    return this.U_TORDENIANumValColumn;
                }
            }

            public global::System.Data.DataColumn ObjectSBOColumn {
                get {
                    return this.ObjectColumn;
                }
            }

            public global::System.Data.DataColumn ParamNameColumn {
                get {
                    return this.U_TORDENIAParamNameColumn;
                }
            }

            /// <summary>
            /// PassedColumn returns the PassFail column. The alias name differs from the column
            /// name, so search by the accessor, not by the word Passed.
            /// </summary>
            public global::System.Data.DataColumn PassedColumn {
                get {
                    return this.U_TORDENIAPassFailColumn;
                }
            }

            public global::System.Data.DataColumn ProductionLineColumn {
                get {
                    return this.U_TORDENIAProdLinCdColumn;
                }
            }

            public global::System.Data.DataColumn QtyInspectedColumn {
                get {
                    return this.U_TORDENIAQtyInspColumn;
                }
            }

            public global::System.Data.DataColumn QualityStatusCodeColumn {
                get {
                    return this.U_TORDENIAQualStCdColumn;
                }
            }

            public global::System.Data.DataColumn ReasonCodeColumn {
                get {
                    return this.U_TORDENIARsnCdColumn;
                }
            }

            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.U_TORDENIARemrkColumn;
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

            public global::System.Data.DataColumn ResultCategoryTransColumn {
                get {
                    return this.T_TORDENIAResCatColumn;
                }
            }

            /// <summary>
            /// This alias returns the U_PMXSAPDocEntr column, while SAPDocTypeColumn below returns
            /// U_TORDENIADocTy. The two SAP aliases therefore read columns with different prefixes.
            /// </summary>
            public global::System.Data.DataColumn SAPDocEntryColumn {
                get {
                    return this.U_PMXSAPDocEntrColumn;
                }
            }

            public global::System.Data.DataColumn SAPDocTypeColumn {
                get {
                    return this.U_TORDENIADocTyColumn;
                }
            }

            public global::System.Data.DataColumn SerialNumberColumn {
                get {
                    return this.U_TORDENIASerNumColumn;
                }
            }

            public global::System.Data.DataColumn SSCCNumberColumn {
                get {
                    return this.U_PMXSSCCNumColumn;
                }
            }

            public global::System.Data.DataColumn StrValueColumn {
                get {
                    return this.U_TORDENIAStrValColumn;
                }
            }

            public global::System.Data.DataColumn SupervisorColumn {
                get {
                    return this.U_TORDENIASupervEmpColumn;
                }
            }

            public global::System.Data.DataColumn SupplierCodeColumn {
                get {
                    return this.U_TORDENIASupplrCdColumn;
                }
            }

            public global::System.Data.DataColumn SupplierGroupCodeColumn {
                get {
                    return this.U_TORDENIASupplGCdColumn;
                }
            }

            public global::System.Data.DataColumn TemplateCodeColumn {
                get {
                    return this.U_TORDENIATemplCodeColumn;
                }
            }

            public global::System.Data.DataColumn TimeCapturedColumn {
                get {
                    return this.U_TORDENIATmCaptColumn;
                }
            }

            public global::System.Data.DataColumn UoMColumn {
                get {
                    return this.U_TORDENIAUoMColumn;
                }
            }

            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.U_TORDENIAUserNameColumn;
                }
            }

            /// <summary>
            /// ValueTypeColumn returns U_PMXVTypE. The casing of that name is kept exactly as it is
            /// in the accessor.
            /// </summary>
            public global::System.Data.DataColumn ValueTypeColumn {
                get {
                    return this.U_PMXVTypEColumn;
                }
            }

            public global::System.Data.DataColumn VisOrderSBOColumn {
                get {
                    return this.VisOrderColumn;
                }
            }

            public global::System.Data.DataColumn WarehouseColumn {
                get {
                    return this.U_TORDENIAWhseCdColumn;
                }
            }

            /// <summary>
            /// The four WMS aliases all return U_PMXWMS columns, not U_TORDENIA ones.
            /// </summary>
            public global::System.Data.DataColumn WMSDocTypeColumn {
                get {
                    return this.U_PMXWMSDocTyColumn;
                }
            }

            public global::System.Data.DataColumn WMSLogUnitColumn {
                get {
                    return this.U_PMXWMSLogUnColumn;
                }
            }

            public global::System.Data.DataColumn WMSSerNumberColumn {
                get {
                    return this.U_PMXWMSSerNmColumn;
                }
            }

            public global::System.Data.DataColumn WMSWorkflowEventColumn {
                get {
                    return this.U_PMXWMSWfEvColumn;
                }
            }

            public global::System.Data.DataColumn FailureReasonColumn {
                get {
                    return this.U_TORDENIAFailReasonColumn;
                }
            }

            public global::System.Data.DataColumn ParamCodeColumn {
                get {
                    return this.U_TORDENIAParamCdColumn;
                }
            }

            /// <summary>
            /// This attribute makes the debugger step over the iterator body, so a breakpoint set
            /// inside it is not hit during normal stepping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TestResultsRow> GetEnumerator() {
                // The loop variable is typed as TestResultsRow, so each row is cast. A row of any
                // other DataRow type in Rows throws InvalidCastException when it is reached, not
                // before. Rows are yielded lazily, so the rows seen are those present when
                // enumeration moves, not when it starts.
                foreach(TestResultsRow row in this.Rows) { yield return row; }
            }

            /// <summary>
            /// The base version does nothing. A subclass that overrides it adds its own setup, and
            /// calling this base method adds no state.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
        }
    }
}

#pragma warning restore 1591
