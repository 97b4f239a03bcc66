namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestTemplateDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            /// <summary>
            /// Returns the column bound by InitVars. After Clone this is the clone's own column,
            /// not the source table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAInResGrpColumn {
                get {
                    return this.columnU_TORDENIAInResGrp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAInResrcColumn {
                get {
                    return this.columnU_TORDENIAInResrc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAInSupGrpColumn {
                get {
                    return this.columnU_TORDENIAInSupGrp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAInSupplrColumn {
                get {
                    return this.columnU_TORDENIAInSupplr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIATestTimeOutColumn {
                get {
                    return this.columnU_TORDENIATestTimeOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAIsActiveColumn {
                get {
                    return this.columnU_TORDENIAIsActive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAIsInLineActColumn {
                get {
                    return this.columnU_TORDENIAIsInLineAct;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAItmCdColumn {
                get {
                    return this.columnU_TORDENIAItmCd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAItmGrpColumn {
                get {
                    return this.columnU_TORDENIAItmGrp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAMinWeightColumn {
                get {
                    return this.columnU_TORDENIAMinWeight;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIANumTestsColumn {
                get {
                    return this.columnU_TORDENIANumTests;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIATestQtyColumn {
                get {
                    return this.columnU_TORDENIATestQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAQualStCdColumn {
                get {
                    return this.columnU_TORDENIAQualStCd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIARemarkColumn {
                get {
                    return this.columnU_TORDENIARemark;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAResrcCdColumn {
                get {
                    return this.columnU_TORDENIAResrcCd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAResGrpCdColumn {
                get {
                    return this.columnU_TORDENIAResGrpCd;
                }
            }

            /// <summary>
            /// The DataColumn behind this property is named "U_TORDENIASAPDocEntry", not the
            /// property's prefix. Use that string when addressing the column by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXSAPDocEntryColumn {
                get {
                    return this.columnU_PMXSAPDocEntry;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADocTyColumn {
                get {
                    return this.columnU_TORDENIADocTy;
                }
            }

            /// <summary>
            /// The underlying column name is "U_TORDENIASAPUser".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXSAPUserColumn {
                get {
                    return this.columnU_PMXSAPUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIASelectFixAssetColumn {
                get {
                    return this.columnU_TORDENIASelectFixAsset;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIASelectLaborColumn {
                get {
                    return this.columnU_TORDENIASelectLabor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIATestDurColumn {
                get {
                    return this.columnU_TORDENIATestDur;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIATestIntColumn {
                get {
                    return this.columnU_TORDENIATestInt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferedColumn {
                get {
                    return this.columnTransfered;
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
            public global::System.Data.DataColumn U_TORDENIAWhsCodeColumn {
                get {
                    return this.columnU_TORDENIAWhsCode;
                }
            }

            /// <summary>
            /// The underlying column name is "U_TORDENIAWMSDocTy"; the three WMS properties after
            /// it likewise map to "U_TORDENIAWMS…" names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSDocTyColumn {
                get {
                    return this.columnU_PMXWMSDocTy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSLogUnitColumn {
                get {
                    return this.columnU_PMXWMSLogUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSProdLnColumn {
                get {
                    return this.columnU_PMXWMSProdLn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXWMSWfEvColumn {
                get {
                    return this.columnU_PMXWMSWfEv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                // Rows.Count also includes rows marked Deleted until changes are accepted, so this
                // can be larger than the number of live rows.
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

            public event TestTemplateRowChangeEventHandler TestTemplateRowChanging;

            public event TestTemplateRowChangeEventHandler TestTemplateRowChanged;

            public event TestTemplateRowChangeEventHandler TestTemplateRowDeleting;

            public event TestTemplateRowChangeEventHandler TestTemplateRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestTemplateRow(TestTemplateRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds a row in one call. Every int, short, decimal and DateTime
            /// parameter is a value type, so those columns always receive a value here and can
            /// never be left DBNull through this overload. For a nullable numeric or date field,
            /// create the row with NewTestTemplateRow and set only the wanted fields instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateRow AddTestTemplateRow(string U_TORDENIABatchNum, string U_TORDENIABinLoc, 
                    string U_PMXBPCd, string U_PMXBPGroup, string U_TORDENIABranchCode, string Canceled, 
                    string Code, System.DateTime CreateDate, short CreateTime, string DataSource, 
                    int DocEntry, int U_TORDENIALineNum, int U_TORDENIADocNum, int U_TORDENIAEmployee, string U_TORDENIAInBatch, 
                    string U_TORDENIAInItmGrp, string U_TORDENIAInItem, string U_TORDENIAInResGrp, string U_TORDENIAInResrc, 
                    string U_TORDENIAInSupGrp, string U_TORDENIAInSupplr, decimal U_TORDENIATestTimeOut, 
                    string U_TORDENIAIsActive, string U_TORDENIAIsInLineAct, string U_TORDENIAItmCd, string U_TORDENIAItmGrp, 
                    int LogInst, decimal U_TORDENIAMinWeight, string Name, int U_TORDENIANumTests, string Object, 
                    decimal U_TORDENIATestQty, string U_TORDENIAQualStCd, string U_TORDENIARemark, string U_TORDENIAResrcCd, 
                    string U_TORDENIAResGrpCd, int U_PMXSAPDocEntry, int U_TORDENIADocTy, int U_PMXSAPUser, 
                    string U_TORDENIASelectFixAsset, string U_TORDENIASelectLabor, decimal U_TORDENIATestDur, 
                    decimal U_TORDENIATestInt, string Transfered, System.DateTime UpdateDate, int UserSign, 
                    string U_TORDENIAWhsCode, int U_PMXWMSDocTy, string U_PMXWMSLogUnit, string U_PMXWMSProdLn, 
                    string U_PMXWMSWfEv) {
                TestTemplateRow rowTestTemplateRow = ((TestTemplateRow)(this.NewRow()));
                // The values are assigned by position, not by name, so this array must list
                // exactly one value per column in the order InitClass adds them. For example,
                // index 6 lands in "Code" because Code is the seventh column added, and index 8
                // lands in "CreateTime", which is typed short. Reordering, adding or dropping a
                // column in InitClass without doing the same here shifts every later value into
                // the wrong column. Usually that fails with a conversion or length error, but it
                // can pass silently when the shifted types happen to match.
                object[] columnValuesArray = new object[] {
                        U_TORDENIABatchNum,
                        U_TORDENIABinLoc,
                        U_PMXBPCd,
                        U_PMXBPGroup,
                        U_TORDENIABranchCode,
                        Canceled,
                        Code,
                        CreateDate,
                        CreateTime,
                        DataSource,
                        DocEntry,
                        U_TORDENIALineNum,
                        U_TORDENIADocNum,
                        U_TORDENIAEmployee,
                        U_TORDENIAInBatch,
                        U_TORDENIAInItmGrp,
                        U_TORDENIAInItem,
                        U_TORDENIAInResGrp,
                        U_TORDENIAInResrc,
                        U_TORDENIAInSupGrp,
                        U_TORDENIAInSupplr,
                        U_TORDENIATestTimeOut,
                        U_TORDENIAIsActive,
                        U_TORDENIAIsInLineAct,
                        U_TORDENIAItmCd,
                        U_TORDENIAItmGrp,
                        LogInst,
                        U_TORDENIAMinWeight,
                        Name,
                        U_TORDENIANumTests,
                        Object,
                        U_TORDENIATestQty,
                        U_TORDENIAQualStCd,
                        U_TORDENIARemark,
                        U_TORDENIAResrcCd,
                        U_TORDENIAResGrpCd,
                        U_PMXSAPDocEntry,
                        U_TORDENIADocTy,
                        U_PMXSAPUser,
                        U_TORDENIASelectFixAsset,
                        U_TORDENIASelectLabor,
                        U_TORDENIATestDur,
                        U_TORDENIATestInt,
                        Transfered,
                        UpdateDate,
                        UserSign,
                        U_TORDENIAWhsCode,
                        U_PMXWMSDocTy,
                        U_PMXWMSLogUnit,
                        U_PMXWMSProdLn,
                        U_PMXWMSWfEv};
                // Setting ItemArray runs the same per-column type conversion and MaxLength checks
                // as setting each field. An array longer than the column count throws. Constraints
                // such as the unique Code are only checked when the row is added below.
                rowTestTemplateRow.ItemArray = columnValuesArray;
                // The add fails if Code is null or already used by another row, because Code is
                // both non-nullable and the primary key. The same applies to a null Canceled,
                // Transfered, the Include, IsActive, IsInLineAct and Select flags, or
                // U_TORDENIAWMSWfEv, since those columns disallow DBNull.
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
                // The base clone copies the schema, constraints and settings but no rows. The cast
                // holds only because CreateInstance returns this typed table.
                TestTemplateDataTable cln = ((TestTemplateDataTable)(base.Clone()));
                // Without this step the typed column properties of the clone would not return the
                // clone's own columns.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TestTemplateDataTable();
            }
            
            /// <summary>
            /// Rebinds every typed column field to the column of that name in this table's current
            /// Columns collection. Clone calls it because the copied schema holds new DataColumn
            /// objects, and the fields would otherwise not refer to this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Columns are looked up by their string name, which is not always the field name.
                // For example, columnU_PMXBPCd binds to "U_TORDENIABPCd" and
                // columnU_PMXSAPDocEntry binds to "U_TORDENIASAPDocEntry". Each string here must
                // match the name used in InitClass. A name with no matching column makes the
                // indexer return null and leaves that typed column property null.
                this.columnU_TORDENIABatchNum = base.Columns["U_TORDENIABatchNum"];
                this.columnU_TORDENIABinLoc = base.Columns["U_TORDENIABinLoc"];
                this.columnU_PMXBPCd = base.Columns["U_TORDENIABPCd"];
                this.columnU_PMXBPGroup = base.Columns["U_TORDENIABPGroup"];
                this.columnU_TORDENIABranchCode = base.Columns["U_TORDENIABranchCode"];
                this.columnCanceled = base.Columns["Canceled"];
                this.columnCode = base.Columns["Code"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateTime = base.Columns["CreateTime"];
                this.columnDataSource = base.Columns["DataSource"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnU_TORDENIALineNum = base.Columns["U_TORDENIALineNum"];
                this.columnU_TORDENIADocNum = base.Columns["U_TORDENIADocNum"];
                this.columnU_TORDENIAEmployee = base.Columns["U_TORDENIAEmployee"];
                this.columnU_TORDENIAInBatch = base.Columns["U_TORDENIAInBatch"];
                this.columnU_TORDENIAInItmGrp = base.Columns["U_TORDENIAInItmGrp"];
                this.columnU_TORDENIAInItem = base.Columns["U_TORDENIAInItem"];
                this.columnU_TORDENIAInResGrp = base.Columns["U_TORDENIAInResGrp"];
                this.columnU_TORDENIAInResrc = base.Columns["U_TORDENIAInResrc"];
                this.columnU_TORDENIAInSupGrp = base.Columns["U_TORDENIAInSupGrp"];
                this.columnU_TORDENIAInSupplr = base.Columns["U_TORDENIAInSupplr"];
                this.columnU_TORDENIATestTimeOut = base.Columns["U_TORDENIATestTimeOut"];
                this.columnU_TORDENIAIsActive = base.Columns["U_TORDENIAIsActive"];
                this.columnU_TORDENIAIsInLineAct = base.Columns["U_TORDENIAIsInLineAct"];
                this.columnU_TORDENIAItmCd = base.Columns["U_TORDENIAItmCd"];
                this.columnU_TORDENIAItmGrp = base.Columns["U_TORDENIAItmGrp"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnU_TORDENIAMinWeight = base.Columns["U_TORDENIAMinWeight"];
                this.columnName = base.Columns["Name"];
                this.columnU_TORDENIANumTests = base.Columns["U_TORDENIANumTests"];
                this.columnObject = base.Columns["Object"];
                this.columnU_TORDENIATestQty = base.Columns["U_TORDENIATestQty"];
                this.columnU_TORDENIAQualStCd = base.Columns["U_TORDENIAQualStCd"];
                this.columnU_TORDENIARemark = base.Columns["U_TORDENIARemark"];
                this.columnU_TORDENIAResrcCd = base.Columns["U_TORDENIAResrcCd"];
                this.columnU_TORDENIAResGrpCd = base.Columns["U_TORDENIAResGrpCd"];
                this.columnU_PMXSAPDocEntry = base.Columns["U_TORDENIASAPDocEntry"];
                this.columnU_TORDENIADocTy = base.Columns["U_TORDENIADocTy"];
                this.columnU_PMXSAPUser = base.Columns["U_TORDENIASAPUser"];
                this.columnU_TORDENIASelectFixAsset = base.Columns["U_TORDENIASelectFixAsset"];
                this.columnU_TORDENIASelectLabor = base.Columns["U_TORDENIASelectLabor"];
                this.columnU_TORDENIATestDur = base.Columns["U_TORDENIATestDur"];
                this.columnU_TORDENIATestInt = base.Columns["U_TORDENIATestInt"];
                this.columnTransfered = base.Columns["Transfered"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUserSign = base.Columns["UserSign"];
                this.columnU_TORDENIAWhsCode = base.Columns["U_TORDENIAWhsCode"];
                this.columnU_PMXWMSDocTy = base.Columns["U_TORDENIAWMSDocTy"];
                this.columnU_PMXWMSLogUnit = base.Columns["U_TORDENIAWMSLogUnit"];
                this.columnU_PMXWMSProdLn = base.Columns["U_TORDENIAWMSProdLn"];
                this.columnU_PMXWMSWfEv = base.Columns["U_TORDENIAWMSWfEv"];
                // Runs only after every column field above has been rebound, so it can rely on all
                // of them.
                InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnU_TORDENIABatchNum = new global::System.Data.DataColumn("U_TORDENIABatchNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIABatchNum);
                this.columnU_TORDENIABinLoc = new global::System.Data.DataColumn("U_TORDENIABinLoc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIABinLoc);
                this.columnU_PMXBPCd = new global::System.Data.DataColumn("U_TORDENIABPCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXBPCd);
                this.columnU_PMXBPGroup = new global::System.Data.DataColumn("U_TORDENIABPGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXBPGroup);
                this.columnU_TORDENIABranchCode = new global::System.Data.DataColumn("U_TORDENIABranchCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIABranchCode);
                this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceled);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                // CreateTime is a short, not a DateTime, so callers must pass a value that fits in
                // 16 bits.
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnU_TORDENIALineNum = new global::System.Data.DataColumn("U_TORDENIALineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIALineNum);
                this.columnU_TORDENIADocNum = new global::System.Data.DataColumn("U_TORDENIADocNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADocNum);
                this.columnU_TORDENIAEmployee = new global::System.Data.DataColumn("U_TORDENIAEmployee", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAEmployee);
                this.columnU_TORDENIAInBatch = new global::System.Data.DataColumn("U_TORDENIAInBatch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAInBatch);
                this.columnU_TORDENIAInItmGrp = new global::System.Data.DataColumn("U_TORDENIAInItmGrp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAInItmGrp);
                this.columnU_TORDENIAInItem = new global::System.Data.DataColumn("U_TORDENIAInItem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAInItem);
                this.columnU_TORDENIAInResGrp = new global::System.Data.DataColumn("U_TORDENIAInResGrp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAInResGrp);
                this.columnU_TORDENIAInResrc = new global::System.Data.DataColumn("U_TORDENIAInResrc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAInResrc);
                this.columnU_TORDENIAInSupGrp = new global::System.Data.DataColumn("U_TORDENIAInSupGrp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAInSupGrp);
                this.columnU_TORDENIAInSupplr = new global::System.Data.DataColumn("U_TORDENIAInSupplr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAInSupplr);
                this.columnU_TORDENIATestTimeOut = new global::System.Data.DataColumn("U_TORDENIATestTimeOut", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIATestTimeOut);
                this.columnU_TORDENIAIsActive = new global::System.Data.DataColumn("U_TORDENIAIsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAIsActive);
                this.columnU_TORDENIAIsInLineAct = new global::System.Data.DataColumn("U_TORDENIAIsInLineAct", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAIsInLineAct);
                this.columnU_TORDENIAItmCd = new global::System.Data.DataColumn("U_TORDENIAItmCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAItmCd);
                this.columnU_TORDENIAItmGrp = new global::System.Data.DataColumn("U_TORDENIAItmGrp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAItmGrp);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnU_TORDENIAMinWeight = new global::System.Data.DataColumn("U_TORDENIAMinWeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAMinWeight);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_TORDENIANumTests = new global::System.Data.DataColumn("U_TORDENIANumTests", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIANumTests);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnU_TORDENIATestQty = new global::System.Data.DataColumn("U_TORDENIATestQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIATestQty);
                this.columnU_TORDENIAQualStCd = new global::System.Data.DataColumn("U_TORDENIAQualStCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAQualStCd);
                this.columnU_TORDENIARemark = new global::System.Data.DataColumn("U_TORDENIARemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIARemark);
                this.columnU_TORDENIAResrcCd = new global::System.Data.DataColumn("U_TORDENIAResrcCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAResrcCd);
                this.columnU_TORDENIAResGrpCd = new global::System.Data.DataColumn("U_TORDENIAResGrpCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAResGrpCd);
                // The field name and the column name deliberately differ here. The string is what
                // lookups, ItemArray order checks by name, and XML output use.
                this.columnU_PMXSAPDocEntry = new global::System.Data.DataColumn("U_TORDENIASAPDocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXSAPDocEntry);
                this.columnU_TORDENIADocTy = new global::System.Data.DataColumn("U_TORDENIADocTy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADocTy);
                this.columnU_PMXSAPUser = new global::System.Data.DataColumn("U_TORDENIASAPUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXSAPUser);
                this.columnU_TORDENIASelectFixAsset = new global::System.Data.DataColumn("U_TORDENIASelectFixAsset", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIASelectFixAsset);
                this.columnU_TORDENIASelectLabor = new global::System.Data.DataColumn("U_TORDENIASelectLabor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIASelectLabor);
                this.columnU_TORDENIATestDur = new global::System.Data.DataColumn("U_TORDENIATestDur", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIATestDur);
                this.columnU_TORDENIATestInt = new global::System.Data.DataColumn("U_TORDENIATestInt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIATestInt);
                this.columnTransfered = new global::System.Data.DataColumn("Transfered", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransfered);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                this.columnU_TORDENIAWhsCode = new global::System.Data.DataColumn("U_TORDENIAWhsCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAWhsCode);
                this.columnU_PMXWMSDocTy = new global::System.Data.DataColumn("U_TORDENIAWMSDocTy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSDocTy);
                this.columnU_PMXWMSLogUnit = new global::System.Data.DataColumn("U_TORDENIAWMSLogUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSLogUnit);
                this.columnU_PMXWMSProdLn = new global::System.Data.DataColumn("U_TORDENIAWMSProdLn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSProdLn);
                this.columnU_PMXWMSWfEv = new global::System.Data.DataColumn("U_TORDENIAWMSWfEv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXWMSWfEv);
                // The final true makes this unique constraint the table's primary key on Code.
                // Rows.Find in FindByCode needs a primary key and throws without one. The
                // constraint also rejects a second row with the same Code when it is added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TestTemplate_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // MaxLength is enforced when a string value is assigned. A longer value throws
                // instead of being truncated, so 100 is the hard limit for a batch number.
                this.columnU_TORDENIABatchNum.Caption = "Batch Number";
                this.columnU_TORDENIABatchNum.MaxLength = 100;
                this.columnU_TORDENIABinLoc.Caption = "Bin Loc";
                this.columnU_TORDENIABinLoc.MaxLength = 100;
                this.columnU_PMXBPCd.Caption = "BP Code";
                // A BP code longer than 15 characters is rejected on assignment.
                this.columnU_PMXBPCd.MaxLength = 15;
                this.columnU_PMXBPGroup.Caption = "BP Group";
                this.columnU_PMXBPGroup.MaxLength = 100;
                this.columnU_TORDENIABranchCode.Caption = "Branch Code";
                this.columnU_TORDENIABranchCode.MaxLength = 100;
                // Canceled must be set before the row is added and holds at most one character.
                // The same single-character, non-null rule applies to Transfered and to each
                // Include, IsActive, IsInLineAct and Select flag below.
                this.columnCanceled.AllowDBNull = false;
                this.columnCanceled.MaxLength = 1;
                this.columnCode.AllowDBNull = false;
                // This column is already covered by the unique constraint added above, so setting
                // Unique here adds no second constraint.
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnCreateDate.Caption = "Create Date";
                this.columnCreateTime.Caption = "Create Time";
                this.columnDataSource.Caption = "Data Source";
                this.columnDataSource.MaxLength = 1;
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnU_TORDENIALineNum.Caption = "Doc Line Number";
                this.columnU_TORDENIADocNum.Caption = "Doc Num";
                this.columnU_TORDENIAEmployee.Caption = "Employee";
                this.columnU_TORDENIAInBatch.AllowDBNull = false;
                this.columnU_TORDENIAInBatch.Caption = "Include Batch Numbers";
                this.columnU_TORDENIAInBatch.MaxLength = 1;
                this.columnU_TORDENIAInItmGrp.AllowDBNull = false;
                this.columnU_TORDENIAInItmGrp.Caption = "Include Item Groups";
                this.columnU_TORDENIAInItmGrp.MaxLength = 1;
                this.columnU_TORDENIAInItem.AllowDBNull = false;
                this.columnU_TORDENIAInItem.Caption = "Include Items";
                this.columnU_TORDENIAInItem.MaxLength = 1;
                this.columnU_TORDENIAInResGrp.AllowDBNull = false;
                this.columnU_TORDENIAInResGrp.Caption = "Include Resource Groups";
                this.columnU_TORDENIAInResGrp.MaxLength = 1;
                this.columnU_TORDENIAInResrc.AllowDBNull = false;
                this.columnU_TORDENIAInResrc.Caption = "Include Resources";
                this.columnU_TORDENIAInResrc.MaxLength = 1;
                this.columnU_TORDENIAInSupGrp.AllowDBNull = false;
                this.columnU_TORDENIAInSupGrp.Caption = "Include Supplier Groups";
                this.columnU_TORDENIAInSupGrp.MaxLength = 1;
                this.columnU_TORDENIAInSupplr.AllowDBNull = false;
                this.columnU_TORDENIAInSupplr.Caption = "Include Suppliers";
                this.columnU_TORDENIAInSupplr.MaxLength = 1;
                // Per the caption, this decimal is a count of minutes; TestDur and TestInt below
                // use the same unit.
                this.columnU_TORDENIATestTimeOut.Caption = "In Line Test Time Out In Minutes";
                this.columnU_TORDENIAIsActive.AllowDBNull = false;
                this.columnU_TORDENIAIsActive.Caption = "Is Active";
                this.columnU_TORDENIAIsActive.MaxLength = 1;
                this.columnU_TORDENIAIsInLineAct.AllowDBNull = false;
                this.columnU_TORDENIAIsInLineAct.Caption = "Is In LineQC Action";
                this.columnU_TORDENIAIsInLineAct.MaxLength = 1;
                this.columnU_TORDENIAItmCd.Caption = "Item Code";
                this.columnU_TORDENIAItmCd.MaxLength = 50;
                this.columnU_TORDENIAItmGrp.Caption = "Item Group Code";
                this.columnU_TORDENIAItmGrp.MaxLength = 50;
                this.columnU_TORDENIAMinWeight.Caption = "Min Weight";
                this.columnName.MaxLength = 100;
                this.columnU_TORDENIANumTests.Caption = "Number Of Tests";
                this.columnObject.MaxLength = 20;
                this.columnU_TORDENIATestQty.Caption = "Qty To Test";
                this.columnU_TORDENIAQualStCd.Caption = "Quality Status Code";
                this.columnU_TORDENIAQualStCd.MaxLength = 50;
                this.columnU_TORDENIARemark.Caption = "Remark";
                this.columnU_TORDENIARemark.MaxLength = 100;
                this.columnU_TORDENIAResrcCd.Caption = "Resource Code";
                this.columnU_TORDENIAResrcCd.MaxLength = 50;
                this.columnU_TORDENIAResGrpCd.Caption = "Resource Group Code";
                this.columnU_TORDENIAResGrpCd.MaxLength = 50;
                this.columnU_PMXSAPDocEntry.Caption = "SAP Doc Entry";
                this.columnU_TORDENIADocTy.Caption = "SAP Doc Type";
                this.columnU_PMXSAPUser.Caption = "SAP User";
                this.columnU_TORDENIASelectFixAsset.AllowDBNull = false;
                this.columnU_TORDENIASelectFixAsset.Caption = "Select Fix Asset";
                this.columnU_TORDENIASelectFixAsset.MaxLength = 1;
                this.columnU_TORDENIASelectLabor.AllowDBNull = false;
                this.columnU_TORDENIASelectLabor.Caption = "Select Labor";
                this.columnU_TORDENIASelectLabor.MaxLength = 1;
                this.columnU_TORDENIATestDur.Caption = "Test Duraction In Minutes";
                this.columnU_TORDENIATestInt.Caption = "Test Interval In Minutes";
                this.columnTransfered.AllowDBNull = false;
                this.columnTransfered.Caption = "Transferred";
                this.columnTransfered.MaxLength = 1;
                this.columnUpdateDate.Caption = "Update Date";
                this.columnU_TORDENIAWhsCode.Caption = "WH Code";
                // The warehouse code allows at most 8 characters; anything longer throws on
                // assignment.
                this.columnU_TORDENIAWhsCode.MaxLength = 8;
                // Per the caption, this int identifies the internal document type, such as a
                // picking list or an internal stock transfer.
                this.columnU_PMXWMSDocTy.Caption = "Fensanix WMS internal document type: Picking List, Internal Stock Transfer";
                this.columnU_PMXWMSLogUnit.Caption = "Fensanix WMS logistic unit ID (SSCC)";
                this.columnU_PMXWMSLogUnit.MaxLength = 100;
                this.columnU_PMXWMSProdLn.Caption = "WMS Production Line";
                this.columnU_PMXWMSProdLn.MaxLength = 100;
                // This is the only WMS column that disallows DBNull, so every row needs a value of
                // at most 10 characters before it is added.
                this.columnU_PMXWMSWfEv.AllowDBNull = false;
                this.columnU_PMXWMSWfEv.Caption = "WMS Workflow Event";
                this.columnU_PMXWMSWfEv.MaxLength = 10;
                // Runs after every column, the constraint and all column settings are in place, so
                // it sees the complete schema.
                InitClassBxx();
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
        }
    }
}
