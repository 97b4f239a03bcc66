#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SoldaRenModel")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestResultsDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBatchNumber = base.Columns["BatchNumber"];
                this.columnBinLoc = base.Columns["BinLoc"];
                this.columnCalculatedPassFail = base.Columns["CalculatedPassFail"];
                this.columnCapturedByEmp = base.Columns["CapturedByEmp"];
                this.columnCapturedByPerson = base.Columns["CapturedByPerson"];
                this.columnContainerNumber = base.Columns["ContainerNumber"];
                this.columnDateCaptured = base.Columns["DateCaptured"];
                this.columnDigSign = base.Columns["DigSign"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnDocLineNumber = base.Columns["DocLineNumber"];
                this.columnFixAssetCode = base.Columns["FixAssetCode"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnItemGroupCode = base.Columns["ItemGroupCode"];
                this.columnLaborEmp = base.Columns["LaborEmp"];
                this.columnLineId = base.Columns["LineId"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnNumValue = base.Columns["NumValue"];
                this.columnObject = base.Columns["Object"];
                this.columnParamName = base.Columns["ParamName"];
                this.columnPassed = base.Columns["Passed"];
                this.columnProductionLine = base.Columns["ProductionLine"];
                this.columnQtyInspected = base.Columns["QtyInspected"];
                this.columnQualityStatusCode = base.Columns["QualityStatusCode"];
                this.columnReasonCode = base.Columns["ReasonCode"];
                this.columnRemark = base.Columns["Remark"];
                this.columnResourceCode = base.Columns["ResourceCode"];
                this.columnResourceGroupCode = base.Columns["ResourceGroupCode"];
                this.columnResultCategory = base.Columns["ResultCategory"];
                this.columnSAPDocEntry = base.Columns["SAPDocEntry"];
                this.columnSAPDocType = base.Columns["SAPDocType"];
                this.columnSerialNumber = base.Columns["SerialNumber"];
                this.columnSSCCNumber = base.Columns["SSCCNumber"];
                this.columnStrValue = base.Columns["StrValue"];
                this.columnSupervisor = base.Columns["Supervisor"];
                this.columnSupplierCode = base.Columns["SupplierCode"];
                this.columnSupplierGroupCode = base.Columns["SupplierGroupCode"];
                this.columnTemplateCode = base.Columns["TemplateCode"];
                this.columnTimeCaptured = base.Columns["TimeCaptured"];
                this.columnUoM = base.Columns["UoM"];
                this.columnUserName = base.Columns["UserName"];
                this.columnValueType = base.Columns["ValueType"];
                this.columnVisOrder = base.Columns["VisOrder"];
                this.columnWarehouse = base.Columns["Warehouse"];
                this.columnWMSDocType = base.Columns["WMSDocType"];
                this.columnWMSLogUnit = base.Columns["WMSLogUnit"];
                this.columnWMSSerNumber = base.Columns["WMSSerNumber"];
                this.columnWMSWorkflowEvent = base.Columns["WMSWorkflowEvent"];
                this.columnFailureReason = base.Columns["FailureReason"];
                this.columnParamCode = base.Columns["ParamCode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBatchNumber = new global::System.Data.DataColumn("BatchNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchNumber);
                this.columnBinLoc = new global::System.Data.DataColumn("BinLoc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBinLoc);
                this.columnCalculatedPassFail = new global::System.Data.DataColumn("CalculatedPassFail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculatedPassFail);
                this.columnCapturedByEmp = new global::System.Data.DataColumn("CapturedByEmp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapturedByEmp);
                this.columnCapturedByPerson = new global::System.Data.DataColumn("CapturedByPerson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapturedByPerson);
                this.columnContainerNumber = new global::System.Data.DataColumn("ContainerNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContainerNumber);
                this.columnDateCaptured = new global::System.Data.DataColumn("DateCaptured", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateCaptured);
                this.columnDigSign = new global::System.Data.DataColumn("DigSign", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDigSign);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnDocLineNumber = new global::System.Data.DataColumn("DocLineNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocLineNumber);
                this.columnFixAssetCode = new global::System.Data.DataColumn("FixAssetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixAssetCode);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnItemGroupCode = new global::System.Data.DataColumn("ItemGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemGroupCode);
                this.columnLaborEmp = new global::System.Data.DataColumn("LaborEmp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLaborEmp);
                this.columnLineId = new global::System.Data.DataColumn("LineId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineId);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                // NumValue and QtyInspected use decimal, so entered quantities keep their exact
                // decimal digits.
                this.columnNumValue = new global::System.Data.DataColumn("NumValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumValue);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnParamName = new global::System.Data.DataColumn("ParamName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamName);
                this.columnPassed = new global::System.Data.DataColumn("Passed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassed);
                this.columnProductionLine = new global::System.Data.DataColumn("ProductionLine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductionLine);
                this.columnQtyInspected = new global::System.Data.DataColumn("QtyInspected", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyInspected);
                this.columnQualityStatusCode = new global::System.Data.DataColumn("QualityStatusCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQualityStatusCode);
                this.columnReasonCode = new global::System.Data.DataColumn("ReasonCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonCode);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnResourceCode = new global::System.Data.DataColumn("ResourceCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceCode);
                this.columnResourceGroupCode = new global::System.Data.DataColumn("ResourceGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceGroupCode);
                this.columnResultCategory = new global::System.Data.DataColumn("ResultCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResultCategory);
                this.columnSAPDocEntry = new global::System.Data.DataColumn("SAPDocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSAPDocEntry);
                this.columnSAPDocType = new global::System.Data.DataColumn("SAPDocType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSAPDocType);
                // SerialNumber is an int column, while WMSSerNumber below is a string of up to 100
                // characters. Values move between them only through explicit conversion.
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                this.columnSSCCNumber = new global::System.Data.DataColumn("SSCCNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSSCCNumber);
                this.columnStrValue = new global::System.Data.DataColumn("StrValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrValue);
                this.columnSupervisor = new global::System.Data.DataColumn("Supervisor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupervisor);
                this.columnSupplierCode = new global::System.Data.DataColumn("SupplierCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierCode);
                this.columnSupplierGroupCode = new global::System.Data.DataColumn("SupplierGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierGroupCode);
                this.columnTemplateCode = new global::System.Data.DataColumn("TemplateCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateCode);
                // TimeCaptured is stored apart from DateCaptured as a 16-bit integer. It accepts
                // only values from -32768 to 32767; anything larger throws on assignment.
                this.columnTimeCaptured = new global::System.Data.DataColumn("TimeCaptured", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCaptured);
                this.columnUoM = new global::System.Data.DataColumn("UoM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUoM);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnValueType = new global::System.Data.DataColumn("ValueType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueType);
                this.columnVisOrder = new global::System.Data.DataColumn("VisOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisOrder);
                this.columnWarehouse = new global::System.Data.DataColumn("Warehouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouse);
                this.columnWMSDocType = new global::System.Data.DataColumn("WMSDocType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSDocType);
                this.columnWMSLogUnit = new global::System.Data.DataColumn("WMSLogUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSLogUnit);
                this.columnWMSSerNumber = new global::System.Data.DataColumn("WMSSerNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSSerNumber);
                this.columnWMSWorkflowEvent = new global::System.Data.DataColumn("WMSWorkflowEvent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSWorkflowEvent);
                this.columnFailureReason = new global::System.Data.DataColumn("FailureReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailureReason);
                this.columnParamCode = new global::System.Data.DataColumn("ParamCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamCode);
                // Captions and length limits are set only after all columns exist. Caption is
                // display text and does not change ColumnName or the XML element name.
                this.columnBatchNumber.Caption = "Batch Number";
                // MaxLength applies to string columns. Assigning a longer value throws, for
                // example a 101-character batch number against this limit of 100. String columns
                // given no MaxLength here, such as Remark, keep the default of -1, which means no
                // limit.
                this.columnBatchNumber.MaxLength = 100;
				this.columnBinLoc.Caption = "Bin Loc";
                this.columnBinLoc.MaxLength = 100;
                this.columnCalculatedPassFail.Caption = "Calculated Pass Fail";
                this.columnCalculatedPassFail.MaxLength = 50;
				this.columnCapturedByEmp.Caption = "Captured By Emp";
				this.columnCapturedByPerson.Caption = "Captured By Person";
                this.columnCapturedByPerson.MaxLength = 100;
				this.columnContainerNumber.Caption = "Container Number";
                this.columnContainerNumber.MaxLength = 100;
				this.columnDateCaptured.Caption = "Date Captured";
				this.columnDigSign.Caption = "Dig Sign";
                this.columnDigSign.MaxLength = 100;
				this.columnDocEntry.Caption = "Doc Entry";
				this.columnDocLineNumber.Caption = "Doc Line Number";
				this.columnFixAssetCode.Caption = "Fix Asset Code";
                this.columnFixAssetCode.MaxLength = 100;
				this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 50;
				this.columnItemGroupCode.Caption = "Item Group Code";
                this.columnItemGroupCode.MaxLength = 50;
				this.columnLaborEmp.Caption = "Labor Emp";
				this.columnNumValue.Caption = "Num Value";
                // Object has no Caption set here, so its Caption falls back to the column name
                // "Object". UoM and Supervisor are the same.
                this.columnObject.MaxLength = 20;
				this.columnParamName.Caption = "Param Name";
                this.columnParamName.MaxLength = 100;
                // Passed rejects DBNull and holds at most one character. Its DefaultValue is never
                // set here, so it stays DBNull, and adding a row to Rows before Passed is assigned
                // throws.
                this.columnPassed.AllowDBNull = false;
				this.columnPassed.MaxLength = 1;
				this.columnProductionLine.Caption = "Production Line";
                this.columnProductionLine.MaxLength = 50;
				this.columnQtyInspected.Caption = "Qty Inspected";
				this.columnQualityStatusCode.Caption = "Quality Status Code";
                this.columnQualityStatusCode.MaxLength = 50;
				this.columnReasonCode.Caption = "Reason Code";
                this.columnReasonCode.MaxLength = 50;
				this.columnResourceCode.Caption = "Resource Code";
                this.columnResourceCode.MaxLength = 50;
				this.columnResourceGroupCode.Caption = "Resource Group Code";
                this.columnResourceGroupCode.MaxLength = 50;
				this.columnResultCategory.Caption = "Result Category";
                this.columnResultCategory.MaxLength = 100;
				this.columnSAPDocEntry.Caption = "SAP Doc Entry";
				this.columnSAPDocType.Caption = "SAP Doc Type";
				this.columnSerialNumber.Caption = "Serial Number";
				this.columnSSCCNumber.Caption = "SSCC Number";
                this.columnSSCCNumber.MaxLength = 100;
				this.columnStrValue.Caption = "Str Value";
                this.columnStrValue.MaxLength = 100;
				this.columnSupplierCode.Caption = "Supplier Code";
                this.columnSupplierCode.MaxLength = 50;
				this.columnSupplierGroupCode.Caption = "Supplier Group Code";
                this.columnSupplierGroupCode.MaxLength = 50;
				this.columnTemplateCode.Caption = "Template Code";
                this.columnTemplateCode.MaxLength = 50;
				this.columnTimeCaptured.Caption = "Time Captured";
				this.columnUoM.MaxLength = 15;
				this.columnUserName.Caption = "User Name";
                this.columnUserName.MaxLength = 50;
                // ValueType rejects DBNull in the same way, so it must be filled before the row is
                // added to the table. It is limited to 100 characters.
                this.columnValueType.AllowDBNull = false;
				this.columnValueType.Caption = "Value Type";
                this.columnValueType.MaxLength = 100;
				// Warehouse is the shortest limited code column at 8 characters, apart from the
				// single-character Passed.
				this.columnWarehouse.MaxLength = 8;
				// This caption is a full description rather than the spaced column name used
				// elsewhere. Like every caption it is display-only.
				this.columnWMSDocType.Caption = "Fensanix WMS internal document type: Picking List, Internal Stock Transfer";
				this.columnWMSLogUnit.Caption = "Fensanix WMS logistic unit ID (SSCC)";
                this.columnWMSLogUnit.MaxLength = 100;
				this.columnWMSSerNumber.Caption = "WMS Ser Number";
                this.columnWMSSerNumber.MaxLength = 100;
				this.columnWMSWorkflowEvent.Caption = "WMS Workflow Event";
                this.columnWMSWorkflowEvent.MaxLength = 100;
				this.columnFailureReason.Caption = "Failure Reason";
                this.columnFailureReason.MaxLength = 50;
				this.columnParamCode.Caption = "Param Code";
                this.columnParamCode.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRow NewTestResultsRow() {
                // NewRow goes through NewRowFromBuilder, so this cast always succeeds. The
                // returned row stays detached until it is added to Rows.
                return ((TestResultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates is a TestResultsRow, which lets the typed events
                // and accessors cast e.Row without checking.
                return new TestResultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // DataTable uses this type when it builds row arrays, so arrays of rows from this
                // table can be cast to TestResultsRow[].
                return typeof(TestResultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so the plain RowChanged subscribers see the change
                // before the typed TestResultsRowChanged event does. The null check skips the
                // typed event when nobody has subscribed.
                base.OnRowChanged(e);
                if ((this.TestResultsRowChanged != null)) {
                    this.TestResultsRowChanged(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // The plain RowChanging event fires before the typed one. An exception thrown by
                // either handler propagates out of the change in progress.
                base.OnRowChanging(e);
                if ((this.TestResultsRowChanging != null)) {
                    this.TestResultsRowChanging(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The typed event carries the same Action as the base arguments, so handlers can
                // still tell which kind of change the row went through.
                base.OnRowDeleted(e);
                if ((this.TestResultsRowDeleted != null)) {
                    this.TestResultsRowDeleted(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The typed deleting event is raised only after the base DataTable has raised its
                // own event.
                base.OnRowDeleting(e);
                if ((this.TestResultsRowDeleting != null)) {
                    this.TestResultsRowDeleting(this, new TestResultsRowChangeEvent(((TestResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestResultsRow(TestResultsRow row) {
                // Rows.Remove takes the row out of the collection at once. Unlike Delete, it
                // leaves no row in the Deleted state, so a later adapter update sees nothing to
                // delete for it.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh, empty SoldaRenModel is created only to read its Namespace and
                // serializable schema. No rows or settings of this table instance are used.
                SoldaRenModel ds = new SoldaRenModel();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 together with MaxOccurs decimal.MaxValue lets any number of XML
                // Schema elements appear, including none.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates the matched content only when a schema for it is known,
                // and skips it otherwise.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must appear exactly once, because MaxOccurs stays at its
                // default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // This value is kept equal to the class name TestResultsDataTable. Renaming the
                // class without changing it leaves the schema naming a different type.
                attribute2.FixedValue = "TestResultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison runs only when xs already holds a schema under the dataset's
                // target namespace. Otherwise control falls through and the dataset schema is
                // added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written to s1 once. Each candidate is then written
                        // to s2, which SetLength(0) empties first, so s2 never holds bytes from an
                        // earlier candidate.
                        dsSchema.Write(s1);
						System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A byte-by-byte read happens only when both serialized forms have the
                            // same length. Schemas of different length are never compared further.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    // Returning here skips xs.Add, so the same schema is not
                                    // registered a second time when several tables of this dataset
                                    // ask for their type.
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // This finally block closes both streams on every path, including the
                        // early return above.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema under this target namespace, or when no candidate
                // ended the comparison loop. The type's fixed namespace attribute then has the
                // dataset schema available in xs.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestTemplateDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Column fields are null until InitClass fills them for a new table, or InitVars does
            /// so for a deserialized one. The accessors below return whatever these fields hold at
            /// that moment.
            /// </summary>
            private global::System.Data.DataColumn columnBatchNumber;
            
            private global::System.Data.DataColumn columnBinLoc;
            
            private global::System.Data.DataColumn columnBPCode;
            
            private global::System.Data.DataColumn columnBPGroup;
            
            private global::System.Data.DataColumn columnBranchCode;
            
            private global::System.Data.DataColumn columnCanceled;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnCreateTime;
            
            private global::System.Data.DataColumn columnDataSource;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnDocLineNumber;
            
            private global::System.Data.DataColumn columnDocNum;
            
            private global::System.Data.DataColumn columnEmployee;
            
            private global::System.Data.DataColumn columnIncludeBatchNumbers;
            
            private global::System.Data.DataColumn columnIncludeItemGroups;
            
            private global::System.Data.DataColumn columnIncludeItems;
            
            private global::System.Data.DataColumn columnIncludeResourceGroups;
            
            private global::System.Data.DataColumn columnIncludeResources;
            
            private global::System.Data.DataColumn columnIncludeSupplierGroups;
            
            private global::System.Data.DataColumn columnIncludeSuppliers;
            
            private global::System.Data.DataColumn columnInLineTestTimeOutInMinutes;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnIsInLineQCAction;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnItemGroupCode;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnMinWeight;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnNumberOfTests;

            private global::System.Data.DataColumn columnObject;

            private global::System.Data.DataColumn columnQtyToTest;
            
            private global::System.Data.DataColumn columnQualityStatusCode;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnResourceCode;
            
            private global::System.Data.DataColumn columnResourceGroupCode;
            
            private global::System.Data.DataColumn columnSAPDocEntry;
            
            private global::System.Data.DataColumn columnSAPDocType;
            
            private global::System.Data.DataColumn columnSAPUser;
            
            private global::System.Data.DataColumn columnSelectFixAsset;
            
            private global::System.Data.DataColumn columnSelectLabor;
            
            private global::System.Data.DataColumn columnTestDuractionInMinutes;
            
            private global::System.Data.DataColumn columnTestIntervalInMinutes;
            
            private global::System.Data.DataColumn columnTransferred;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUserSign;
            
            private global::System.Data.DataColumn columnWHCode;
            
            private global::System.Data.DataColumn columnWMSDocType;
            
            private global::System.Data.DataColumn columnWMSLogUnit;
            
            private global::System.Data.DataColumn columnWMSProductionLine;
            
            private global::System.Data.DataColumn columnWMSWorkflowEvent;
            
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
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value. Settings the source merely inherited stay unset
                // here, so they follow whichever DataSet this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name, so "en-US" against "de-DE" counts as an
                // override and is copied, while two equal culture names are treated as the same.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied on every call, whatever the DataSet holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TestTemplateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached column, or null before initialization. A renamed or missing
            /// column also yields null here, not an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchNumberColumn {
                get {
                    return this.columnBatchNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BinLocColumn {
                get {
                    return this.columnBinLoc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPCodeColumn {
                get {
                    return this.columnBPCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPGroupColumn {
                get {
                    return this.columnBPGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BranchCodeColumn {
                get {
                    return this.columnBranchCode;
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
            public global::System.Data.DataColumn DocLineNumberColumn {
                get {
                    return this.columnDocLineNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocNumColumn {
                get {
                    return this.columnDocNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmployeeColumn {
                get {
                    return this.columnEmployee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeBatchNumbersColumn {
                get {
                    return this.columnIncludeBatchNumbers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeItemGroupsColumn {
                get {
                    return this.columnIncludeItemGroups;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeItemsColumn {
                get {
                    return this.columnIncludeItems;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeResourceGroupsColumn {
                get {
                    return this.columnIncludeResourceGroups;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeResourcesColumn {
                get {
                    return this.columnIncludeResources;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeSupplierGroupsColumn {
                get {
                    return this.columnIncludeSupplierGroups;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeSuppliersColumn {
                get {
                    return this.columnIncludeSuppliers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InLineTestTimeOutInMinutesColumn {
                get {
                    return this.columnInLineTestTimeOutInMinutes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsInLineQCActionColumn {
                get {
                    return this.columnIsInLineQCAction;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemGroupCodeColumn {
                get {
                    return this.columnItemGroupCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinWeightColumn {
                get {
                    return this.columnMinWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfTestsColumn {
                get {
                    return this.columnNumberOfTests;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyToTestColumn {
                get {
                    return this.columnQtyToTest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QualityStatusCodeColumn {
                get {
                    return this.columnQualityStatusCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResourceCodeColumn {
                get {
                    return this.columnResourceCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResourceGroupCodeColumn {
                get {
                    return this.columnResourceGroupCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAPDocEntryColumn {
                get {
                    return this.columnSAPDocEntry;
                }
            }
        }
    }
}

#pragma warning restore 1591
