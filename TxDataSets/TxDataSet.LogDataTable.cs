/*
 * Builds a typed ADO.NET table of 23 columns that holds log entries, with Code as its unique
 * primary key. It also attaches string-keyed metadata to the table and to each column through
 * ExtendedProperties. The public constructor wraps InitClass in BeginInit/EndInit. InitClass
 * creates and configures the columns and then calls InitClassBxx, which reads the column fields it
 * has just assigned. The serialization constructor and Clone skip InitClass and call InitVars
 * instead, which rebinds the column fields by name to columns that already exist. Typed helpers
 * wrap Rows for adding, finding, indexing and removing LogRow objects, and the OnRow overrides
 * forward the base DataTable row events to the four Log events.
 */
#pragma warning disable 1591

namespace TxDataSets {
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        public partial class LogDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            
            #region BX User Object
            /// <summary>
            /// Adds table-level metadata and then per-column metadata. ExtendedProperties is a
            /// key/value collection whose Add rejects a key that is already present, so this method
            /// can run only once per table instance. A second call throws on the first key.
            /// InitClass calls it last because every column block dereferences a column field; if
            /// it ran before those fields were assigned, it would throw a NullReferenceException.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "Log");
                this.ExtendedProperties.Add("BXTABLEID", "BxLog");
                // Stores the list object returned by Indexes, not a snapshot of it, so entries
                // added to Indexes later are also seen through this extended property.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // Stores the same list instance that AlterTableNeededColumns returns. The lazy
                // getter creates it here on first use if it does not already exist.
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                
 				#region Property Column Code
                // Only Code and Name get the SBOFIELD flag. All the U_ columns instead get a
                // BXATTRID and an empty BXCOLHEADDESCRIPTION.
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // The value 50 matches the MaxLength that InitClass gives this column. Name's 100
                // likewise matches its MaxLength.
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
 				#endregion
 				#region Property Column Name
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // This entry goes on the table's own ExtendedProperties, not on the Name column,
                // even though it sits in the Name block. Its key must therefore differ from the
                // other table-level keys added above.
                this.ExtendedProperties.Add("BXTABLENAME", "BXPLOG");
 				#endregion
 				#region Property Column U_BXPAONam
                this.U_BXPAONamColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPAONamColumn.ExtendedProperties.Add("BXATTRID", "AddOnName");
                this.U_BXPAONamColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
 				#endregion
 				#region Property Column U_BXPAOVer
                this.U_BXPAOVerColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPAOVerColumn.ExtendedProperties.Add("BXATTRID", "AddOnVersion");
                this.U_BXPAOVerColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
 				#endregion
 				#region Property Column U_BXPDate
                this.U_BXPDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDateColumn.ExtendedProperties.Add("BXATTRID", "Date");
                // Numeric and date columns all use an edit size of 8. The string columns use 100,
                // the decimal columns use 18, and the memo columns use 0.
                this.U_BXPDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // BXDBDATE is set here and on U_BXPTime, even though U_BXPTime is stored as a
                // short rather than a DateTime.
                this.U_BXPDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
 				#endregion
 				#region Property Column U_BXPDev
                this.U_BXPDevColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDevColumn.ExtendedProperties.Add("BXATTRID", "Device");
                this.U_BXPDevColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
 				#endregion
 				#region Property Column U_BXPDocEn
                this.U_BXPDocEnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDocEnColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.U_BXPDocEnColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // The BXDBNUM flag goes on each int column: DocEn, DocNm, DocTy, LnNum, MilSc and
                // Sec.
                this.U_BXPDocEnColumn.ExtendedProperties.Add("BXDBNUM", "Y");
 				#endregion
 				#region Property Column U_BXPDocNm
                this.U_BXPDocNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDocNmColumn.ExtendedProperties.Add("BXATTRID", "DocNumber");
                this.U_BXPDocNmColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPDocNmColumn.ExtendedProperties.Add("BXDBNUM", "Y");
 				#endregion
 				#region Property Column U_BXPDocTy
                this.U_BXPDocTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPDocTyColumn.ExtendedProperties.Add("BXATTRID", "DocType");
                this.U_BXPDocTyColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPDocTyColumn.ExtendedProperties.Add("BXDBNUM", "Y");
 				#endregion
 				#region Property Column U_BXPItmCd
                this.U_BXPItmCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPItmCdColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.U_BXPItmCdColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
 				#endregion
 				#region Property Column U_BXPLnNum
                this.U_BXPLnNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPLnNumColumn.ExtendedProperties.Add("BXATTRID", "LineNumber");
                this.U_BXPLnNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPLnNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
 				#endregion
 				#region Property Column U_BXPMsg
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXATTRID", "Message");
                // Four string columns (Msg, Pars, Res and Stack) get BXEDITSIZE 0 together with
                // both BXISMEMO and BXDBMEMO. InitClass also gives these four no MaxLength, unlike
                // the other string columns.
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPMsgColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
 				#endregion
 				#region Property Column U_BXPMilSc
                this.U_BXPMilScColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPMilScColumn.ExtendedProperties.Add("BXATTRID", "MilliSeconds");
                this.U_BXPMilScColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPMilScColumn.ExtendedProperties.Add("BXDBNUM", "Y");
 				#endregion
 				#region Property Column U_BXPOptID
                this.U_BXPOptIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPOptIDColumn.ExtendedProperties.Add("BXATTRID", "OptionalID");
                this.U_BXPOptIDColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
 				#endregion
 				#region Property Column U_BXPPars
                this.U_BXPParsColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPParsColumn.ExtendedProperties.Add("BXATTRID", "Parameters");
                this.U_BXPParsColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_BXPParsColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPParsColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
 				#endregion
 				#region Property Column U_BXPPrice
                this.U_BXPPriceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPPriceColumn.ExtendedProperties.Add("BXATTRID", "Price");
                this.U_BXPPriceColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                // Price and Qty are the only columns flagged BXDBFLOAT and BXSTQUANTITY, and both
                // are decimal in InitClass.
                this.U_BXPPriceColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_BXPPriceColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
 				#endregion
 				#region Property Column U_BXPQty
                this.U_BXPQtyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPQtyColumn.ExtendedProperties.Add("BXATTRID", "Quantity");
                this.U_BXPQtyColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_BXPQtyColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_BXPQtyColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
 				#endregion
 				#region Property Column U_BXPRes
                this.U_BXPResColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPResColumn.ExtendedProperties.Add("BXATTRID", "Result");
                this.U_BXPResColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_BXPResColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPResColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
 				#endregion
 				#region Property Column U_BXPSec
                this.U_BXPSecColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPSecColumn.ExtendedProperties.Add("BXATTRID", "Seconds");
                this.U_BXPSecColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_BXPSecColumn.ExtendedProperties.Add("BXDBNUM", "Y");
 				#endregion
 				#region Property Column U_BXPStack
                this.U_BXPStackColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPStackColumn.ExtendedProperties.Add("BXATTRID", "StackTrace");
                this.U_BXPStackColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_BXPStackColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_BXPStackColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
 				#endregion
 				#region Property Column U_BXPTime
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXATTRID", "Time");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // U_BXPTime alone carries three flags (BXISTIME, BXDBDATE and BXSTTIME), while its
                // DataColumn type is short.
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.U_BXPTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
 				#endregion
 				#region Property Column U_BXPType
                this.U_BXPTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPTypeColumn.ExtendedProperties.Add("BXATTRID", "Type");
                this.U_BXPTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
 				#endregion
 				#region Property Column U_BXPUsrNm
                this.U_BXPUsrNmColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPUsrNmColumn.ExtendedProperties.Add("BXATTRID", "UserName");
                this.U_BXPUsrNmColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
 				#endregion
            }
 
        	/// Collection of objects of the BelvoTor.BxIndexData type
        	public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes { 
				// Creates the list on first read and then returns the same instance every time.
				// Callers can therefore add index entries at any point and all holders of the
				// reference will see them.
				get { 
					if (this.myIndexes == null) {
						this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
					}
            		return this.myIndexes;
				}
			}
 
        	/// Collection of objects of the System.Data.DataColumn type
        	public System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns { 
				// Created lazily in the same way as Indexes. The instance returned here is the one
				// placed in ExtendedProperties by InitClassBxx.
				get { 
					if (this.myAlterTableNeededColumns == null) {
						this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
					}
            		return this.myAlterTableNeededColumns;
				}
			}
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogDataTable() {
                // Sets the table name before InitClass builds columns. Cloned tables created
                // through CreateInstance start with this name too.
                this.TableName = "Log";
                // BeginInit defers part of DataTable initialization until EndInit, so the columns,
                // unique constraint and column settings in InitClass are completed together.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LogDataTable(global::System.Data.DataTable table) {
                // Copies settings from an existing table without building any columns. The column
                // fields stay null until InitVars is called on this instance. The table must
                // belong to a DataSet, because table.DataSet is dereferenced with no null check.
                this.TableName = table.TableName;
                // Copies CaseSensitive only when it differs from the DataSet's value. When the two
                // are equal, the property is left untouched and keeps its default.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two culture objects with the
                // same name count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
                // above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LogDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Deserialization in the base constructor restores the columns, so only the typed
                // column fields need rebinding. InitClass and InitClassBxx are not run on this
                // path.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    // Returns the field that InitClass or InitVars set. On a table built by the
                    // internal copy constructor, this is null until InitVars runs.
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPAONamColumn {
                get {
                    return this.columnU_BXPAONam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPAOVerColumn {
                get {
                    return this.columnU_BXPAOVer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDateColumn {
                get {
                    return this.columnU_BXPDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDevColumn {
                get {
                    return this.columnU_BXPDev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDocEnColumn {
                get {
                    return this.columnU_BXPDocEn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDocNmColumn {
                get {
                    return this.columnU_BXPDocNm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPDocTyColumn {
                get {
                    return this.columnU_BXPDocTy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPItmCdColumn {
                get {
                    return this.columnU_BXPItmCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPLnNumColumn {
                get {
                    return this.columnU_BXPLnNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPMsgColumn {
                get {
                    return this.columnU_BXPMsg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPMilScColumn {
                get {
                    return this.columnU_BXPMilSc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPOptIDColumn {
                get {
                    return this.columnU_BXPOptID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPParsColumn {
                get {
                    return this.columnU_BXPPars;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPPriceColumn {
                get {
                    return this.columnU_BXPPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPQtyColumn {
                get {
                    return this.columnU_BXPQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPResColumn {
                get {
                    return this.columnU_BXPRes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPSecColumn {
                get {
                    return this.columnU_BXPSec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPStackColumn {
                get {
                    return this.columnU_BXPStack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTimeColumn {
                get {
                    return this.columnU_BXPTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPTypeColumn {
                get {
                    return this.columnU_BXPType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPUsrNmColumn {
                get {
                    return this.columnU_BXPUsrNm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts every entry in Rows. This includes rows deleted but not yet accepted,
                    // which still sit in the collection in the Deleted state.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogRow this[int index] {
                get {
                    // The cast succeeds because NewRowFromBuilder makes this table create LogRow
                    // instances. An index outside 0..Count-1 throws from the Rows indexer.
                    return ((LogRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four events are raised by the OnRow overrides below, each time after the base
            /// DataTable event has fired.
            /// </summary>
            public event LogRowChangeEventHandler LogRowChanging;
            
            public event LogRowChangeEventHandler LogRowChanged;
            
            public event LogRowChangeEventHandler LogRowDeleting;
            
            public event LogRowChangeEventHandler LogRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLogRow(LogRow row) {
                // Adding a row that belongs to another table, or whose Code is null or already
                // present, is rejected by Rows.Add and the constraints set up in InitClass.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogRow AddLogRow(string Code, string Name, string U_BXPAONam, string U_BXPAOVer, System.DateTime U_BXPDate, string U_BXPDev, int U_BXPDocEn, int U_BXPDocNm, int U_BXPDocTy, string U_BXPItmCd, int U_BXPLnNum, string U_BXPMsg, int U_BXPMilSc, string U_BXPOptID, string U_BXPPars, decimal U_BXPPrice, decimal U_BXPQty, string U_BXPRes, int U_BXPSec, string U_BXPStack, short U_BXPTime, string U_BXPType, string U_BXPUsrNm) {
                // NewRow returns a detached LogRow that already has this table's columns, so the
                // ItemArray below can be applied before the row is added.
                LogRow rowLogRow = ((LogRow)(this.NewRow()));
                // The order of the values must match the order in which InitClass adds the
                // columns, because ItemArray assigns by position. For example, the fifth value
                // goes into U_BXPDate and the twenty-first into U_BXPTime. Inserting a new column
                // anywhere but the end of InitClass requires the same change here.
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPAONam,
                        U_BXPAOVer,
                        U_BXPDate,
                        U_BXPDev,
                        U_BXPDocEn,
                        U_BXPDocNm,
                        U_BXPDocTy,
                        U_BXPItmCd,
                        U_BXPLnNum,
                        U_BXPMsg,
                        U_BXPMilSc,
                        U_BXPOptID,
                        U_BXPPars,
                        U_BXPPrice,
                        U_BXPQty,
                        U_BXPRes,
                        U_BXPSec,
                        U_BXPStack,
                        U_BXPTime,
                        U_BXPType,
                        U_BXPUsrNm};
                // Each value is checked against its column here. A null Code or Name fails
                // AllowDBNull, and a Code longer than 50 characters exceeds MaxLength.
                rowLogRow.ItemArray = columnValuesArray;
                // The unique constraint on Code is checked when the row joins the table. A second
                // row with Code "A" fails here, and the first row stays unchanged.
                this.Rows.Add(rowLogRow);
                return rowLogRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogRow FindByCode(string Code) {
                // Rows.Find searches the primary key, which the constraint "Log_1" made Code. A
                // single-element key array is therefore required. It returns null when no row has
                // that Code.
                return ((LogRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The base Clone builds the new table through CreateInstance and copies the
                // schema. The typed column fields on the copy are then rebound by InitVars.
                LogDataTable cln = ((LogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Runs the public constructor, so every instance created this way gets the full
                // InitClass and InitClassBxx setup.
                return new LogDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Each lookup uses the column name given in InitClass. The string indexer returns
                // null for a missing name, so renaming a column in InitClass without renaming it
                // here leaves that field null.
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPAONam = base.Columns["U_BXPAONam"];
                this.columnU_BXPAOVer = base.Columns["U_BXPAOVer"];
                this.columnU_BXPDate = base.Columns["U_BXPDate"];
                this.columnU_BXPDev = base.Columns["U_BXPDev"];
                this.columnU_BXPDocEn = base.Columns["U_BXPDocEn"];
                this.columnU_BXPDocNm = base.Columns["U_BXPDocNm"];
                this.columnU_BXPDocTy = base.Columns["U_BXPDocTy"];
                this.columnU_BXPItmCd = base.Columns["U_BXPItmCd"];
                this.columnU_BXPLnNum = base.Columns["U_BXPLnNum"];
                this.columnU_BXPMsg = base.Columns["U_BXPMsg"];
                this.columnU_BXPMilSc = base.Columns["U_BXPMilSc"];
                this.columnU_BXPOptID = base.Columns["U_BXPOptID"];
                this.columnU_BXPPars = base.Columns["U_BXPPars"];
                this.columnU_BXPPrice = base.Columns["U_BXPPrice"];
                this.columnU_BXPQty = base.Columns["U_BXPQty"];
                this.columnU_BXPRes = base.Columns["U_BXPRes"];
                this.columnU_BXPSec = base.Columns["U_BXPSec"];
                this.columnU_BXPStack = base.Columns["U_BXPStack"];
                this.columnU_BXPTime = base.Columns["U_BXPTime"];
                this.columnU_BXPType = base.Columns["U_BXPType"];
                this.columnU_BXPUsrNm = base.Columns["U_BXPUsrNm"];
                // Runs after all column fields are bound, so InitVarsBxx can read them.
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // Each column is created with no expression and MappingType.Element. It is then
                // added straight away, which fixes its ordinal position as used by AddLogRow.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPAONam = new global::System.Data.DataColumn("U_BXPAONam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPAONam);
                this.columnU_BXPAOVer = new global::System.Data.DataColumn("U_BXPAOVer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPAOVer);
                this.columnU_BXPDate = new global::System.Data.DataColumn("U_BXPDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDate);
                this.columnU_BXPDev = new global::System.Data.DataColumn("U_BXPDev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDev);
                this.columnU_BXPDocEn = new global::System.Data.DataColumn("U_BXPDocEn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDocEn);
                this.columnU_BXPDocNm = new global::System.Data.DataColumn("U_BXPDocNm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDocNm);
                this.columnU_BXPDocTy = new global::System.Data.DataColumn("U_BXPDocTy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPDocTy);
                this.columnU_BXPItmCd = new global::System.Data.DataColumn("U_BXPItmCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPItmCd);
                this.columnU_BXPLnNum = new global::System.Data.DataColumn("U_BXPLnNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPLnNum);
                this.columnU_BXPMsg = new global::System.Data.DataColumn("U_BXPMsg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMsg);
                this.columnU_BXPMilSc = new global::System.Data.DataColumn("U_BXPMilSc", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPMilSc);
                this.columnU_BXPOptID = new global::System.Data.DataColumn("U_BXPOptID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPOptID);
                this.columnU_BXPPars = new global::System.Data.DataColumn("U_BXPPars", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPPars);
                this.columnU_BXPPrice = new global::System.Data.DataColumn("U_BXPPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPPrice);
                this.columnU_BXPQty = new global::System.Data.DataColumn("U_BXPQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPQty);
                this.columnU_BXPRes = new global::System.Data.DataColumn("U_BXPRes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPRes);
                this.columnU_BXPSec = new global::System.Data.DataColumn("U_BXPSec", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPSec);
                this.columnU_BXPStack = new global::System.Data.DataColumn("U_BXPStack", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPStack);
                this.columnU_BXPTime = new global::System.Data.DataColumn("U_BXPTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPTime);
                this.columnU_BXPType = new global::System.Data.DataColumn("U_BXPType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPType);
                this.columnU_BXPUsrNm = new global::System.Data.DataColumn("U_BXPUsrNm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPUsrNm);
                // The last argument, true, makes Code the primary key. FindByCode relies on this,
                // and duplicate Codes are rejected by it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Log_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Code and Name are the only columns that reject DBNull. Every other column
                // accepts null values.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                // MaxLength applies only to string columns. The memo columns Msg, Pars, Res and
                // Stack are left without a limit.
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                // Captions are display text only and do not affect column lookup, which InitVars
                // performs by ColumnName.
                this.columnU_BXPAONam.Caption = "Add On Name";
                this.columnU_BXPAONam.MaxLength = 100;
                this.columnU_BXPAOVer.Caption = "Add On Version";
                this.columnU_BXPAOVer.MaxLength = 100;
                this.columnU_BXPDate.Caption = "Date";
                this.columnU_BXPDev.Caption = "Device";
                this.columnU_BXPDev.MaxLength = 100;
                this.columnU_BXPDocEn.Caption = "Doc Entry";
                this.columnU_BXPDocNm.Caption = "Doc Number";
                this.columnU_BXPDocTy.Caption = "Doc Type";
                this.columnU_BXPItmCd.Caption = "Item Code";
                this.columnU_BXPItmCd.MaxLength = 100;
                this.columnU_BXPLnNum.Caption = "Line Number";
                this.columnU_BXPMsg.Caption = "Message";
                this.columnU_BXPMilSc.Caption = "Milli Seconds";
                this.columnU_BXPOptID.Caption = "OptionalID";
                this.columnU_BXPOptID.MaxLength = 100;
                this.columnU_BXPPars.Caption = "Parameters";
                this.columnU_BXPPrice.Caption = "Price";
                this.columnU_BXPQty.Caption = "Quantity";
                this.columnU_BXPRes.Caption = "Result";
                this.columnU_BXPSec.Caption = "Seconds";
                this.columnU_BXPStack.Caption = "Stack Trace";
                this.columnU_BXPTime.Caption = "Time";
                this.columnU_BXPType.Caption = "Type";
                this.columnU_BXPType.MaxLength = 100;
                this.columnU_BXPUsrNm.Caption = "User Name";
                this.columnU_BXPUsrNm.MaxLength = 100;
                // Must stay last: it dereferences every column field assigned above and adds
                // metadata whose keys must not already exist.
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogRow NewLogRow() {
                // The cast is valid because NewRowFromBuilder returns LogRow. The row is detached
                // and must be passed to AddLogRow to become part of the table.
                return ((LogRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Called by DataTable whenever it creates a row, so every row in this table is a
                // LogRow.
                return new LogRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports LogRow as the row type, consistent with NewRowFromBuilder.
                return typeof(LogRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so general RowChanged subscribers see the change
                // before LogRowChanged subscribers. The typed event is raised only when at least
                // one handler is attached.
                base.OnRowChanged(e);
                if ((this.LogRowChanged != null)) {
                    this.LogRowChanged(this, new LogRowChangeEvent(((LogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // A handler of either event that throws here can stop the pending change. The base
                // event is raised before the typed one.
                base.OnRowChanging(e);
                if ((this.LogRowChanging != null)) {
                    this.LogRowChanging(this, new LogRowChangeEvent(((LogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Raised after a row has been deleted, with the same LogRow cast as the other
                // handlers.
                base.OnRowDeleted(e);
                if ((this.LogRowDeleted != null)) {
                    this.LogRowDeleted(this, new LogRowChangeEvent(((LogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before deletion with the row and action from the base arguments. The
                // typed event follows the base event.
                base.OnRowDeleting(e);
                if ((this.LogRowDeleting != null)) {
                    this.LogRowDeleting(this, new LogRowChangeEvent(((LogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLogRow(LogRow row) {
                // Rows.Remove deletes the row and accepts that change at once. It leaves no
                // Deleted-state row behind, unlike calling Delete on the row.
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
