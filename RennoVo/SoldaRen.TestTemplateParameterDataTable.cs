namespace RennoVo {
    
    
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        public partial class TestTemplateParameterDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            
            
            /// <summary>
            /// Every column property used here must already return a bound column, because a null
            /// field throws NullReferenceException at its ExtendedProperties.
            /// PropertyCollection.Add throws ArgumentException on a key that is already present, so
            /// calling this method a second time on the same table fails.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "TestTemplateParameter");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCTestTemplateParameter");
                // These two entries store the lists themselves, not copies. Anything added to
                // Indexes or AlterTableNeededColumns afterwards is still visible through these
                // properties. Reading the getters here also creates the lists if they do not exist
                // yet.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "bxudomasterdetailstable");
                this.ExtendedProperties.Add("UT", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCTESTTEMPLPRM");
                // Each column gets a BXATTRID, which maps the column to a readable attribute name
                // (U_TORDENIADecPl to "DecimalPlaces", for example), and a BXEDITSIZE. The flags
                // BXDBNUM, BXDBFLOAT and BXISBOOL mark the column's storage kind; boolean columns
                // also get BxYesNo.Me as their value object.
                this.CodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CodeColumn.ExtendedProperties.Add("BXATTRID", "Code");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIADecPlColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADecPlColumn.ExtendedProperties.Add("BXATTRID", "DecimalPlaces");
                this.U_TORDENIADecPlColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIADecPlColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIADefBoolValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADefBoolValColumn.ExtendedProperties.Add("BXATTRID", "DefaultBooleanValue");
                this.U_TORDENIADefBoolValColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIADefBoolValColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIADefBoolValColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIADefNumValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADefNumValColumn.ExtendedProperties.Add("BXATTRID", "DefaultNumericValue");
                this.U_TORDENIADefNumValColumn.ExtendedProperties.Add("BXEDITSIZE", 30);
                this.U_TORDENIADefNumValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIADefNumValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIADefStrValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADefStrValColumn.ExtendedProperties.Add("BXATTRID", "DefaultStrValue");
                this.U_TORDENIADefStrValColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIAFrequencyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAFrequencyColumn.ExtendedProperties.Add("BXATTRID", "Frequency");
                this.U_TORDENIAFrequencyColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIAFrequencyColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIAHasDefValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAHasDefValColumn.ExtendedProperties.Add("BXATTRID", "HasDefaultValue");
                this.U_TORDENIAHasDefValColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAHasDefValColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAHasDefValColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIAIgnoreDefValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAIgnoreDefValColumn.ExtendedProperties.Add("BXATTRID", "IgnoreDefaultValue");
                this.U_TORDENIAIgnoreDefValColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAIgnoreDefValColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAIgnoreDefValColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIAIsWeightColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAIsWeightColumn.ExtendedProperties.Add("BXATTRID", "IsWeight");
                this.U_TORDENIAIsWeightColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAIsWeightColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAIsWeightColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.LineIdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineIdColumn.ExtendedProperties.Add("BXATTRID", "LineId");
                this.LineIdColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LineIdColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LineIdColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                this.LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAIsMandColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAIsMandColumn.ExtendedProperties.Add("BXATTRID", "Mandatory");
                this.U_TORDENIAIsMandColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAIsMandColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAIsMandColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIAMaxEntryValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAMaxEntryValColumn.ExtendedProperties.Add("BXATTRID", "MaxEntryValue");
                this.U_TORDENIAMaxEntryValColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAMaxEntryValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAMaxEntryValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAMaxFailValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAMaxFailValColumn.ExtendedProperties.Add("BXATTRID", "MaxFailValue");
                this.U_TORDENIAMaxFailValColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAMaxFailValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAMaxFailValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAMaxOKValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAMaxOKValColumn.ExtendedProperties.Add("BXATTRID", "MaxOKValue");
                this.U_TORDENIAMaxOKValColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAMaxOKValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAMaxOKValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAMinEntryValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAMinEntryValColumn.ExtendedProperties.Add("BXATTRID", "MinEntryValue");
                this.U_TORDENIAMinEntryValColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAMinEntryValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAMinEntryValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAMinFailValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAMinFailValColumn.ExtendedProperties.Add("BXATTRID", "MinFailValue");
                this.U_TORDENIAMinFailValColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAMinFailValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAMinFailValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIAMinOKValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAMinOKValColumn.ExtendedProperties.Add("BXATTRID", "MinOKValue");
                this.U_TORDENIAMinOKValColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.U_TORDENIAMinOKValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIAMinOKValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.U_TORDENIANomValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIANomValColumn.ExtendedProperties.Add("BXATTRID", "NominalValue");
                this.U_TORDENIANomValColumn.ExtendedProperties.Add("BXEDITSIZE", 30);
                this.U_TORDENIANomValColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.U_TORDENIANomValColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                this.ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAVisOrderColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAVisOrderColumn.ExtendedProperties.Add("BXATTRID", "VisualOrder");
                this.U_TORDENIAVisOrderColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIAVisOrderColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXATTRID", "ParamCode");
                // This column and U_PMXQCTestTplCd are the only ones with link entries, holding
                // both a description-style name and a table name for the linked table.
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXLINKTABLENAME", "PMXQCParameters");
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXLINKTABLE", "PMXQCPARAM");
                this.U_TORDENIAParamCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_PMXQCTestTplCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXQCTestTplCdColumn.ExtendedProperties.Add("BXATTRID", "QCTestTemplateCode");
                this.U_PMXQCTestTplCdColumn.ExtendedProperties.Add("BXLINKTABLENAME", "PMXQCTestTemplate");
                this.U_PMXQCTestTplCdColumn.ExtendedProperties.Add("BXLINKTABLE", "PMXQCTESTTEMPLATE");
                this.U_PMXQCTestTplCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
            }

            /// <summary>
            /// Created empty on first read and returned as the same instance afterwards; callers
            /// add to it in place.
            /// </summary>
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new global::System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            /// <summary>
            /// The list is filled only on the first read and returned as the same instance
            /// afterwards. Its entries are whatever ParamCodeColumn and QCTestTemplateCodeColumn
            /// return at that moment, so reading it before the columns exist caches those early
            /// values.
            /// </summary>
            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                        this.myAlterTableNeededColumns.Add(ParamCodeColumn);
                        this.myAlterTableNeededColumns.Add(QCTestTemplateCodeColumn);
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateParameterDataTable() {
                // TableName is set before InitClass so the columns are created on a table that
                // already has its final name. BeginInit and EndInit defer constraint and
                // expression checks until all columns exist.
                this.TableName = "TestTemplateParameter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestTemplateParameterDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source overrides
                // its DataSet's value. Otherwise the new table keeps inheriting these settings
                // from whatever DataSet it joins. Locales are compared by culture name.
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
            protected TestTemplateParameterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores columns and rows from the stream. InitVars then
                // binds the typed fields to those restored columns by name.
                this.InitVars();
            }

            /// <summary>
            /// Each column property returns a field that stays null until InitVars (or the class
            /// setup) binds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADecPlColumn {
                get {
                    return this.columnU_TORDENIADecPl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADefBoolValColumn {
                get {
                    return this.columnU_TORDENIADefBoolVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADefNumValColumn {
                get {
                    return this.columnU_TORDENIADefNumVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADefStrValColumn {
                get {
                    return this.columnU_TORDENIADefStrVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAFrequencyColumn {
                get {
                    return this.columnU_TORDENIAFrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAHasDefValColumn {
                get {
                    return this.columnU_TORDENIAHasDefVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAIgnoreDefValColumn {
                get {
                    return this.columnU_TORDENIAIgnoreDefVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAIsWeightColumn {
                get {
                    return this.columnU_TORDENIAIsWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIdColumn {
                get {
                    return this.columnLineId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAIsMandColumn {
                get {
                    return this.columnU_TORDENIAIsMand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAMaxEntryValColumn {
                get {
                    return this.columnU_TORDENIAMaxEntryVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAMaxFailValColumn {
                get {
                    return this.columnU_TORDENIAMaxFailVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAMaxOKValColumn {
                get {
                    return this.columnU_TORDENIAMaxOKVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAMinEntryValColumn {
                get {
                    return this.columnU_TORDENIAMinEntryVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAMinFailValColumn {
                get {
                    return this.columnU_TORDENIAMinFailVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAMinOKValColumn {
                get {
                    return this.columnU_TORDENIAMinOKVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIANomValColumn {
                get {
                    return this.columnU_TORDENIANomVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAVisOrderColumn {
                get {
                    return this.columnU_TORDENIAVisOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAParamCdColumn {
                get {
                    return this.columnU_TORDENIAParamCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXQCTestTplCdColumn {
                get {
                    return this.columnU_PMXQCTestTplCd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Rows.Count includes rows marked Deleted until AcceptChanges removes them, so
                    // this can exceed the number of live rows.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateParameterRow this[int index] {
                get {
                    // Throws IndexOutOfRangeException outside 0..Count-1, and InvalidCastException
                    // if a row of another type was added.
                    return ((TestTemplateParameterRow)(this.Rows[index]));
                }
            }
            
            public event TestTemplateParameterRowChangeEventHandler TestTemplateParameterRowChanging;
            
            public event TestTemplateParameterRowChangeEventHandler TestTemplateParameterRowChanged;
            
            public event TestTemplateParameterRowChangeEventHandler TestTemplateParameterRowDeleting;
            
            public event TestTemplateParameterRowChangeEventHandler TestTemplateParameterRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestTemplateParameterRow(TestTemplateParameterRow row) {
                // The row must come from this table's NewRow. Rows.Add throws ArgumentException
                // for a row owned by another table or already in this one, and ConstraintException
                // if a key constraint is broken.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateParameterRow AddTestTemplateParameterRow(string Code, int U_TORDENIADecPl, string U_TORDENIADefBoolVal, decimal U_TORDENIADefNumVal, string U_TORDENIADefStrVal, int U_TORDENIAFrequency, string U_TORDENIAHasDefVal, string U_TORDENIAIgnoreDefVal, string U_TORDENIAIsWeight, int LineId, int LogInst, string U_TORDENIAIsMand, decimal U_TORDENIAMaxEntryVal, decimal U_TORDENIAMaxFailVal, decimal U_TORDENIAMaxOKVal, decimal U_TORDENIAMinEntryVal, decimal U_TORDENIAMinFailVal, decimal U_TORDENIAMinOKVal, decimal U_TORDENIANomVal, string Object, int U_TORDENIAVisOrder, string U_TORDENIAParamCd, string U_PMXQCTestTplCd) {
                // NewRow returns the typed row because the table creates it; the cast fails
                // otherwise.
                TestTemplateParameterRow rowTestTemplateParameterRow = ((TestTemplateParameterRow)(this.NewRow()));
                // ItemArray assigns values by column position, not by name. This array order must
                // match the table's column order, which has 23 entries starting with Code at 0 and
                // ending with U_PMXQCTestTplCd at 22. Reordering the columns or the parameters
                // silently puts values in the wrong fields.
                object[] columnValuesArray = new object[] {
                        Code,
                        U_TORDENIADecPl,
                        U_TORDENIADefBoolVal,
                        U_TORDENIADefNumVal,
                        U_TORDENIADefStrVal,
                        U_TORDENIAFrequency,
                        U_TORDENIAHasDefVal,
                        U_TORDENIAIgnoreDefVal,
                        U_TORDENIAIsWeight,
                        LineId,
                        LogInst,
                        U_TORDENIAIsMand,
                        U_TORDENIAMaxEntryVal,
                        U_TORDENIAMaxFailVal,
                        U_TORDENIAMaxOKVal,
                        U_TORDENIAMinEntryVal,
                        U_TORDENIAMinFailVal,
                        U_TORDENIAMinOKVal,
                        U_TORDENIANomVal,
                        Object,
                        U_TORDENIAVisOrder,
                        U_TORDENIAParamCd,
                        U_PMXQCTestTplCd};
                // Throws ArgumentException if the array has more values than the table has columns
                // or if a value cannot be converted to its column's type. The row is not added in
                // that case.
                rowTestTemplateParameterRow.ItemArray = columnValuesArray;
                // The row is validated and added only after all values are set, so constraint
                // checks see the complete row.
                this.Rows.Add(rowTestTemplateParameterRow);
                return rowTestTemplateParameterRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, which is why this cast holds.
                // InitVars then rebinds the copy's column fields to its own columns, so its column
                // properties do not return null.
                TestTemplateParameterDataTable cln = ((TestTemplateParameterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Copies made by the base class go through here, so they are this typed table
                // rather than a plain DataTable.
                return new TestTemplateParameterDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Columns[string] returns null for a name it cannot find. A missing column
                // therefore leaves its field null, and the failure only shows later, when its
                // property is used, for example in InitClassBxx.
                this.columnCode = base.Columns["Code"];
                this.columnU_TORDENIADecPl = base.Columns["U_TORDENIADecPl"];
                this.columnU_TORDENIADefBoolVal = base.Columns["U_TORDENIADefBoolVal"];
                this.columnU_TORDENIADefNumVal = base.Columns["U_TORDENIADefNumVal"];
                this.columnU_TORDENIADefStrVal = base.Columns["U_TORDENIADefStrVal"];
                this.columnU_TORDENIAFrequency = base.Columns["U_TORDENIAFrequency"];
                this.columnU_TORDENIAHasDefVal = base.Columns["U_TORDENIAHasDefVal"];
                this.columnU_TORDENIAIgnoreDefVal = base.Columns["U_TORDENIAIgnoreDefVal"];
                this.columnU_TORDENIAIsWeight = base.Columns["U_TORDENIAIsWeight"];
                this.columnLineId = base.Columns["LineId"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnU_TORDENIAIsMand = base.Columns["U_TORDENIAIsMand"];
                this.columnU_TORDENIAMaxEntryVal = base.Columns["U_TORDENIAMaxEntryVal"];
                this.columnU_TORDENIAMaxFailVal = base.Columns["U_TORDENIAMaxFailVal"];
                this.columnU_TORDENIAMaxOKVal = base.Columns["U_TORDENIAMaxOKVal"];
                this.columnU_TORDENIAMinEntryVal = base.Columns["U_TORDENIAMinEntryVal"];
                this.columnU_TORDENIAMinFailVal = base.Columns["U_TORDENIAMinFailVal"];
                this.columnU_TORDENIAMinOKVal = base.Columns["U_TORDENIAMinOKVal"];
                this.columnU_TORDENIANomVal = base.Columns["U_TORDENIANomVal"];
                this.columnObject = base.Columns["Object"];
                this.columnU_TORDENIAVisOrder = base.Columns["U_TORDENIAVisOrder"];
                this.columnU_TORDENIAParamCd = base.Columns["U_TORDENIAParamCd"];
                // This field is bound to the column named "U_TORDENIAQCTestTplCd", not to a name
                // built from the field's own name. Renaming either the column or this string
                // changes what U_PMXQCTestTplCdColumn returns, and so the column that InitClassBxx
                // tags as the link to PMXQCTESTTEMPLATE.
                this.columnU_PMXQCTestTplCd = base.Columns["U_TORDENIAQCTestTplCd"];
                // InitVarsBxx runs last so that it sees every column field already bound. Both
                // methods are virtual, so an override that skips the base call leaves fields null.
                this.InitVarsBxx();
            }
        }
    }
}
