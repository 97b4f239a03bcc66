namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestTemplateRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Internal, so only this assembly can read or write the value. DebuggerNonUserCode
            /// makes the debugger step over the accessor bodies. The same applies to the three
            /// properties below and to the helpers that carry the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_PMXWMSDocTy {
                get {
                    try {
                        // Unboxing to int works only when the cell holds a boxed Int32. A DBNull
                        // cell raises InvalidCastException, and so does a number stored as any
                        // other type, such as a boxed short or long. The catch below turns that
                        // exception into the typed error.
                        return ((int)(this[this.tableTestTemplate.U_PMXWMSDocTyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Both a DBNull cell and a cell of another type end here with the same
                        // message. Callers that may meet an empty value should test
                        // IsU_PMXWMSDocTyNull before reading. The original InvalidCastException is
                        // kept as the inner exception, so the real cause can still be inspected.
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSDocTy\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    // The boxed value goes through the DataRow indexer. That indexer checks the
                    // value against the column type and constraints and raises the column-changing
                    // events before storing it. On an attached Unchanged row it also moves
                    // RowState to Modified.
                    this[this.tableTestTemplate.U_PMXWMSDocTyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXWMSLogUnit {
                get {
                    try {
                        // Casting a DBNull cell to string raises InvalidCastException, which the
                        // catch below reports as StrongTypingException.
                        return ((string)(this[this.tableTestTemplate.U_PMXWMSLogUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same pattern as the int getter. When the value is optional, call
                        // IsU_PMXWMSLogUnitNull first rather than relying on this exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSLogUnit\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.U_PMXWMSLogUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXWMSProdLn {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.U_PMXWMSProdLnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A DBNull cell ends here. Test IsU_PMXWMSProdLnNull first when the column
                        // may be empty.
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSProdLn\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.U_PMXWMSProdLnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXWMSWfEv {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplate.U_PMXWMSWfEvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A DBNull cell ends here. Test IsU_PMXWMSWfEvNull first when the column
                        // may be empty.
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAWMSWfEv\' in table \'TestTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplate.U_PMXWMSWfEvColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is…Null and Set…Null pair below works on one column of this row. Is…Null
            /// returns true when the cell holds DBNull. Set…Null stores Convert.DBNull, which is
            /// DBNull.Value, so the matching Is…Null returns true right after the call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIABatchNumNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIABatchNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIABatchNumNull() {
                // Writing DBNull goes through the same indexer as a normal set. A column that
                // disallows nulls therefore rejects it with an exception, and the cell keeps its
                // old value.
                this[this.tableTestTemplate.U_TORDENIABatchNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIABinLocNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIABinLocColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIABinLocNull() {
                this[this.tableTestTemplate.U_TORDENIABinLocColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXBPCdNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXBPCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXBPCdNull() {
                this[this.tableTestTemplate.U_PMXBPCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXBPGroupNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXBPGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXBPGroupNull() {
                this[this.tableTestTemplate.U_PMXBPGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIABranchCodeNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIABranchCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIABranchCodeNull() {
                this[this.tableTestTemplate.U_TORDENIABranchCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same pair pattern as above. Unlike the U_PMXWMS… columns, no typed property for this
            /// column appears among these members, so the pair is the only typed access shown here.
            /// </summary>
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
            public bool IsU_TORDENIALineNumNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIALineNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIALineNumNull() {
                this[this.tableTestTemplate.U_TORDENIALineNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADocNumNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIADocNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADocNumNull() {
                this[this.tableTestTemplate.U_TORDENIADocNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAEmployeeNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAEmployeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAEmployeeNull() {
                this[this.tableTestTemplate.U_TORDENIAEmployeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAInBatchNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAInBatchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAInBatchNull() {
                this[this.tableTestTemplate.U_TORDENIAInBatchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAInItmGrpNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAInItmGrpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAInItmGrpNull() {
                this[this.tableTestTemplate.U_TORDENIAInItmGrpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAInItemNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAInItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAInItemNull() {
                this[this.tableTestTemplate.U_TORDENIAInItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAInResGrpNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAInResGrpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAInResGrpNull() {
                this[this.tableTestTemplate.U_TORDENIAInResGrpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAInResrcNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAInResrcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAInResrcNull() {
                this[this.tableTestTemplate.U_TORDENIAInResrcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAInSupGrpNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAInSupGrpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAInSupGrpNull() {
                this[this.tableTestTemplate.U_TORDENIAInSupGrpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAInSupplrNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAInSupplrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAInSupplrNull() {
                this[this.tableTestTemplate.U_TORDENIAInSupplrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIATestTimeOutNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIATestTimeOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIATestTimeOutNull() {
                this[this.tableTestTemplate.U_TORDENIATestTimeOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAIsActiveNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAIsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAIsActiveNull() {
                this[this.tableTestTemplate.U_TORDENIAIsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAIsInLineActNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAIsInLineActColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAIsInLineActNull() {
                this[this.tableTestTemplate.U_TORDENIAIsInLineActColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAItmCdNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAItmCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAItmCdNull() {
                this[this.tableTestTemplate.U_TORDENIAItmCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAItmGrpNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAItmGrpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAItmGrpNull() {
                this[this.tableTestTemplate.U_TORDENIAItmGrpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(this.tableTestTemplate.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableTestTemplate.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAMinWeightNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAMinWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAMinWeightNull() {
                this[this.tableTestTemplate.U_TORDENIAMinWeightColumn] = global::System.Convert.DBNull;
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
            public bool IsU_TORDENIANumTestsNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIANumTestsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIANumTestsNull() {
                this[this.tableTestTemplate.U_TORDENIANumTestsColumn] = global::System.Convert.DBNull;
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
            public bool IsU_TORDENIATestQtyNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIATestQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIATestQtyNull() {
                this[this.tableTestTemplate.U_TORDENIATestQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAQualStCdNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAQualStCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAQualStCdNull() {
                this[this.tableTestTemplate.U_TORDENIAQualStCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIARemarkNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIARemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIARemarkNull() {
                this[this.tableTestTemplate.U_TORDENIARemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAResrcCdNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAResrcCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAResrcCdNull() {
                this[this.tableTestTemplate.U_TORDENIAResrcCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAResGrpCdNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAResGrpCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAResGrpCdNull() {
                this[this.tableTestTemplate.U_TORDENIAResGrpCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXSAPDocEntryNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXSAPDocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXSAPDocEntryNull() {
                this[this.tableTestTemplate.U_PMXSAPDocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADocTyNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIADocTyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADocTyNull() {
                this[this.tableTestTemplate.U_TORDENIADocTyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXSAPUserNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXSAPUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXSAPUserNull() {
                this[this.tableTestTemplate.U_PMXSAPUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIASelectFixAssetNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIASelectFixAssetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIASelectFixAssetNull() {
                this[this.tableTestTemplate.U_TORDENIASelectFixAssetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIASelectLaborNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIASelectLaborColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIASelectLaborNull() {
                this[this.tableTestTemplate.U_TORDENIASelectLaborColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIATestDurNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIATestDurColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIATestDurNull() {
                this[this.tableTestTemplate.U_TORDENIATestDurColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIATestIntNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIATestIntColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIATestIntNull() {
                this[this.tableTestTemplate.U_TORDENIATestIntColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransferedNull() {
                return this.IsNull(this.tableTestTemplate.TransferedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransferedNull() {
                this[this.tableTestTemplate.TransferedColumn] = global::System.Convert.DBNull;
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
            public bool IsU_TORDENIAWhsCodeNull() {
                return this.IsNull(this.tableTestTemplate.U_TORDENIAWhsCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAWhsCodeNull() {
                this[this.tableTestTemplate.U_TORDENIAWhsCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call before reading U_PMXWMSDocTy. That getter throws StrongTypingException whenever
            /// this returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXWMSDocTyNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXWMSDocTyColumn);
            }
            
            /// <summary>
            /// After this call, the U_PMXWMSDocTy getter throws until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXWMSDocTyNull() {
                this[this.tableTestTemplate.U_PMXWMSDocTyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call before reading U_PMXWMSLogUnit. That getter throws when this returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXWMSLogUnitNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXWMSLogUnitColumn);
            }
            
            /// <summary>
            /// After this call, the U_PMXWMSLogUnit getter throws until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXWMSLogUnitNull() {
                this[this.tableTestTemplate.U_PMXWMSLogUnitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call before reading U_PMXWMSProdLn. That getter throws when this returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXWMSProdLnNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXWMSProdLnColumn);
            }
            
            /// <summary>
            /// After this call, the U_PMXWMSProdLn getter throws until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXWMSProdLnNull() {
                this[this.tableTestTemplate.U_PMXWMSProdLnColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call before reading U_PMXWMSWfEv. That getter throws when this returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXWMSWfEvNull() {
                return this.IsNull(this.tableTestTemplate.U_PMXWMSWfEvColumn);
            }
            
            /// <summary>
            /// After this call, the U_PMXWMSWfEv getter throws until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXWMSWfEvNull() {
                this[this.tableTestTemplate.U_PMXWMSWfEvColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Explicit implementation for BelvoTor.BxIDataRow. It forwards to DataRow.RowState, so
            /// code using the interface sees Added, Modified, Deleted, Detached or Unchanged
            /// exactly as ADO.NET reports them.
            /// </summary>
            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState 
            {
                get
                {
                    // Inside the class, this.RowState binds to the public DataRow property,
                    // because an explicit interface member can only be reached through the
                    // interface. So this getter does not call itself.
                    return this.RowState;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestTemplateParameterDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            
            /// <summary>
            /// Declared without an initializer, so the field is null until something assigns it.
            /// Check for null before adding to it or iterating it.
            /// </summary>
            protected System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            
            /// <summary>
            /// Declared without an initializer, so the field is null until something assigns it,
            /// just like myIndexes.
            /// </summary>
            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnU_TORDENIADecPl;
            
            private global::System.Data.DataColumn columnU_TORDENIADefBoolVal;
            
            private global::System.Data.DataColumn columnU_TORDENIADefNumVal;
            
            private global::System.Data.DataColumn columnU_TORDENIADefStrVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAFrequency;
            
            private global::System.Data.DataColumn columnU_TORDENIAHasDefVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAIgnoreDefVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAIsWeight;
            
            private global::System.Data.DataColumn columnLineId;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnU_TORDENIAIsMand;
            
            private global::System.Data.DataColumn columnU_TORDENIAMaxEntryVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAMaxFailVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAMaxOKVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAMinEntryVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAMinFailVal;
            
            private global::System.Data.DataColumn columnU_TORDENIAMinOKVal;
            
            private global::System.Data.DataColumn columnU_TORDENIANomVal;
            
            private global::System.Data.DataColumn columnObject;
            
            private global::System.Data.DataColumn columnU_TORDENIAVisOrder;
            
            private global::System.Data.DataColumn columnU_TORDENIAParamCd;
            
            private global::System.Data.DataColumn columnU_PMXQCTestTplCd;
            
            public global::System.Data.DataColumn NameColumn {
                get {
                    // Always returns null. Code that reaches the name column through this member
                    // gets no column, so it must test for null before using the result to index a
                    // row or read column properties.
                    return null;
                }
            }

            /// <summary>
            /// The members from here on give readable names to the underlying columns. Each one
            /// reads its target property on every call, so it returns whatever that property
            /// returns at that moment. Renaming or removing a target property breaks the alias that
            /// reads it.
            /// </summary>
            public global::System.Data.DataColumn CodeSBOColumn {
                get {
                    return this.CodeColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIADecPlColumn. Indexing a row with either one reaches the
            /// same cell.
            /// </summary>
            public global::System.Data.DataColumn DecimalPlacesColumn {
                get {
                    return this.U_TORDENIADecPlColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIADefBoolValColumn.
            /// </summary>
            public global::System.Data.DataColumn DefaultBooleanValueColumn {
                get {
                    return this.U_TORDENIADefBoolValColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIADefNumValColumn.
            /// </summary>
            public global::System.Data.DataColumn DefaultNumericValueColumn {
                get {
                    return this.U_TORDENIADefNumValColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIADefStrValColumn.
            /// </summary>
            public global::System.Data.DataColumn DefaultStrValueColumn {
                get {
                    return this.U_TORDENIADefStrValColumn;
                }
            }
            
            public global::System.Data.DataColumn FrequencyColumn {
                get {
                    return this.U_TORDENIAFrequencyColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIAHasDefValColumn.
            /// </summary>
            public global::System.Data.DataColumn HasDefaultValueColumn {
                get {
                    return this.U_TORDENIAHasDefValColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIAIgnoreDefValColumn.
            /// </summary>
            public global::System.Data.DataColumn IgnoreDefaultValueColumn {
                get {
                    return this.U_TORDENIAIgnoreDefValColumn;
                }
            }
            
            public global::System.Data.DataColumn IsWeightColumn {
                get {
                    return this.U_TORDENIAIsWeightColumn;
                }
            }
            
            /// <summary>
            /// Same column as LineIdColumn. The suffix only distinguishes the alias from the
            /// property it wraps.
            /// </summary>
            public global::System.Data.DataColumn LineIdSBOColumn {
                get {
                    return this.LineIdColumn;
                }
            }
            
            /// <summary>
            /// Same column as LogInstColumn.
            /// </summary>
            public global::System.Data.DataColumn LogInstSBOColumn {
                get {
                    return this.LogInstColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIAIsMandColumn. The alias name differs from the stored name,
            /// so search for both when tracing uses of this column.
            /// </summary>
            public global::System.Data.DataColumn MandatoryColumn {
                get {
                    return this.U_TORDENIAIsMandColumn;
                }
            }
            
            /// <summary>
            /// The six Min and Max aliases below each map to their own U_TORDENIA… column. No
            /// ordering between their values is enforced in this class.
            /// </summary>
            public global::System.Data.DataColumn MaxEntryValueColumn {
                get {
                    return this.U_TORDENIAMaxEntryValColumn;
                }
            }
            
            public global::System.Data.DataColumn MaxFailValueColumn {
                get {
                    return this.U_TORDENIAMaxFailValColumn;
                }
            }
            
            public global::System.Data.DataColumn MaxOKValueColumn {
                get {
                    return this.U_TORDENIAMaxOKValColumn;
                }
            }
            
            public global::System.Data.DataColumn MinEntryValueColumn {
                get {
                    return this.U_TORDENIAMinEntryValColumn;
                }
            }
            
            public global::System.Data.DataColumn MinFailValueColumn {
                get {
                    return this.U_TORDENIAMinFailValColumn;
                }
            }
            
            public global::System.Data.DataColumn MinOKValueColumn {
                get {
                    return this.U_TORDENIAMinOKValColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIANomValColumn.
            /// </summary>
            public global::System.Data.DataColumn NominalValueColumn {
                get {
                    return this.U_TORDENIANomValColumn;
                }
            }
            
            /// <summary>
            /// Same column as ObjectColumn.
            /// </summary>
            public global::System.Data.DataColumn ObjectSBOColumn {
                get {
                    return this.ObjectColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIAVisOrderColumn.
            /// </summary>
            public global::System.Data.DataColumn VisualOrderColumn {
                get {
                    return this.U_TORDENIAVisOrderColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_TORDENIAParamCdColumn.
            /// </summary>
            public global::System.Data.DataColumn ParamCodeColumn {
                get {
                    return this.U_TORDENIAParamCdColumn;
                }
            }
            
            /// <summary>
            /// Same column as U_PMXQCTestTplCdColumn. This one carries the U_PMX prefix, unlike the
            /// other U_TORDENIA targets in this table.
            /// </summary>
            public global::System.Data.DataColumn QCTestTemplateCodeColumn {
                get {
                    return this.U_PMXQCTestTplCdColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TestTemplateParameterRow> GetEnumerator() {
                // As an iterator, this body does not run until the first MoveNext. It walks the
                // live Rows collection rather than a snapshot taken when GetEnumerator was called.
                foreach (TestTemplateParameterRow x in this.Rows) {
                    yield return x;
                }
            }
            
            /// <summary>
            /// Has no body here, so calling it on this class has no effect. Being virtual, it lets
            /// a derived class add its own setup.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
        }
    }
}
