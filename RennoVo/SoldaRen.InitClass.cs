using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
namespace RennoVo {
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("SoldaRen")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SoldaRen : DataSet, BelvoTor.BxIDataSet
     {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmployeeTeamOHTMDataTable EmployeeTeamOHTM {
            get {
                return this.tableEmployeeTeamOHTM;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GoodsIssueLinesIGE1DataTable GoodsIssueLinesIGE1 {
            get {
                return this.tableGoodsIssueLinesIGE1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GoodsReceiptLinesIGN1DataTable GoodsReceiptLinesIGN1 {
            get {
                return this.tableGoodsReceiptLinesIGN1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ItemGroupOITBDataTable ItemGroupOITB {
            get {
                return this.tableItemGroupOITB;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ItemsOITMDataTable ItemsOITM {
            get {
                return this.tableItemsOITM;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProductionOrdersOWORDataTable ProductionOrdersOWOR {
            get {
                return this.tableProductionOrdersOWOR;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResourceORSCDataTable ResourceORSC {
            get {
                return this.tableResourceORSC;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WarehousesOWHSDataTable WarehousesOWHS {
            get {
                return this.tableWarehousesOWHS;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SoldaRen cln = ((SoldaRen)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Parameters"] != null)) {
                    base.Tables.Add(this.NewParametersDataTable(ds.Tables["Parameters"]));
                }
                if ((ds.Tables["ParamValidValues"] != null)) {
                    base.Tables.Add(this.NewParamValidValuesDataTable(ds.Tables["ParamValidValues"]));
                }
                if ((ds.Tables["ReasonCodes"] != null)) {
                    base.Tables.Add(this.NewReasonCodesDataTable(ds.Tables["ReasonCodes"]));
                }
                if ((ds.Tables["TestEvents"] != null)) {
                    base.Tables.Add(this.NewTestEventsDataTable(ds.Tables["TestEvents"]));
                }
                if ((ds.Tables["TestResultDetails"] != null)) {
                    base.Tables.Add(this.NewTestResultDetailsDataTable(ds.Tables["TestResultDetails"]));
                }
                if ((ds.Tables["TestResults"] != null)) {
                    base.Tables.Add(this.NewTestResultsDataTable(ds.Tables["TestResults"]));
                }
                if ((ds.Tables["TestTemplate"] != null)) {
                    base.Tables.Add(this.NewTestTemplateDataTable(ds.Tables["TestTemplate"]));
                }
                if ((ds.Tables["TestTemplateParameter"] != null)) {
                    base.Tables.Add(this.NewTestTemplateParameterDataTable(ds.Tables["TestTemplateParameter"]));
                }
                if ((ds.Tables["Translation"] != null)) {
                    base.Tables.Add(this.NewTranslationDataTable(ds.Tables["Translation"]));
                }
                if ((ds.Tables["ValidValueLibrary"] != null)) {
                    base.Tables.Add(this.NewValidValueLibraryDataTable(ds.Tables["ValidValueLibrary"]));
                }
                if ((ds.Tables["BatchNumbersOBTN"] != null)) {
                    base.Tables.Add(this.NewBatchNumbersOBTNDataTable(ds.Tables["BatchNumbersOBTN"]));
                }
                if ((ds.Tables["BusinessPartnersOCRD"] != null)) {
                    base.Tables.Add(this.NewBusinessPartnersOCRDDataTable(ds.Tables["BusinessPartnersOCRD"]));
                }
                if ((ds.Tables["EmployeesOHEM"] != null)) {
                    base.Tables.Add(this.NewEmployeesOHEMDataTable(ds.Tables["EmployeesOHEM"]));
                }
                if ((ds.Tables["EmployeeTeamOHTM"] != null)) {
                    base.Tables.Add(this.NewEmployeeTeamOHTMDataTable(ds.Tables["EmployeeTeamOHTM"]));
                }
                if ((ds.Tables["GoodsIssueLinesIGE1"] != null)) {
                    base.Tables.Add(this.NewGoodsIssueLinesIGE1DataTable(ds.Tables["GoodsIssueLinesIGE1"]));
                }
                if ((ds.Tables["GoodsReceiptLinesIGN1"] != null)) {
                    base.Tables.Add(this.NewGoodsReceiptLinesIGN1DataTable(ds.Tables["GoodsReceiptLinesIGN1"]));
                }
                if ((ds.Tables["ItemGroupOITB"] != null)) {
                    base.Tables.Add(this.NewItemGroupOITBDataTable(ds.Tables["ItemGroupOITB"]));
                }
                if ((ds.Tables["ItemsOITM"] != null)) {
                    base.Tables.Add(this.NewItemsOITMDataTable(ds.Tables["ItemsOITM"]));
                }
                if ((ds.Tables["ProductionOrdersOWOR"] != null)) {
                    base.Tables.Add(this.NewProductionOrdersOWORDataTable(ds.Tables["ProductionOrdersOWOR"]));
                }
                if ((ds.Tables["ResourceORSC"] != null)) {
                    base.Tables.Add(this.NewResourceORSCDataTable(ds.Tables["ResourceORSC"]));
                }
                if ((ds.Tables["WarehousesOWHS"] != null)) {
                    base.Tables.Add(this.NewWarehousesOWHSDataTable(ds.Tables["WarehousesOWHS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void InitVars() {
            this.InitVars(true);
			this.InitVarsBxx();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void InitVars(bool initTable) {
            this.tableParameters = ((ParametersDataTable)(base.Tables["Parameters"]));
            if ((initTable == true)) {
                if ((this.tableParameters != null)) {
                    this.tableParameters.InitVars();
					this.InitVarsBxx();
                }
            }
            this.tableParamValidValues = ((ParamValidValuesDataTable)(base.Tables["ParamValidValues"]));
            if ((initTable == true)) {
                if ((this.tableParamValidValues != null)) {
                    this.tableParamValidValues.InitVars();
                }
            }
            this.tableReasonCodes = ((ReasonCodesDataTable)(base.Tables["ReasonCodes"]));
            if ((initTable == true)) {
                if ((this.tableReasonCodes != null)) {
                    this.tableReasonCodes.InitVars();
                }
            }
            this.tableTestEvents = ((TestEventsDataTable)(base.Tables["TestEvents"]));
            if ((initTable == true)) {
                if ((this.tableTestEvents != null)) {
                    this.tableTestEvents.InitVars();
                }
            }
            this.tableTestResultDetails = ((TestResultDetailsDataTable)(base.Tables["TestResultDetails"]));
            if ((initTable == true)) {
                if ((this.tableTestResultDetails != null)) {
                    this.tableTestResultDetails.InitVars();
                }
            }
            this.tableTestResults = ((TestResultsDataTable)(base.Tables["TestResults"]));
            if ((initTable == true)) {
                if ((this.tableTestResults != null)) {
                    this.tableTestResults.InitVars();
                }
            }
            this.tableTestTemplate = ((TestTemplateDataTable)(base.Tables["TestTemplate"]));
            if ((initTable == true)) {
                if ((this.tableTestTemplate != null)) {
                    this.tableTestTemplate.InitVars();
                }
            }
            this.tableTestTemplateParameter = ((TestTemplateParameterDataTable)(base.Tables["TestTemplateParameter"]));
            if ((initTable == true)) {
                if ((this.tableTestTemplateParameter != null)) {
                    this.tableTestTemplateParameter.InitVars();
                }
            }
            this.tableTranslation = ((TranslationDataTable)(base.Tables["Translation"]));
            if ((initTable == true)) {
                if ((this.tableTranslation != null)) {
                    this.tableTranslation.InitVars();
                }
            }
            this.tableValidValueLibrary = ((ValidValueLibraryDataTable)(base.Tables["ValidValueLibrary"]));
            if ((initTable == true)) {
                if ((this.tableValidValueLibrary != null)) {
                    this.tableValidValueLibrary.InitVars();
                }
            }
            this.tableBatchNumbersOBTN = ((BatchNumbersOBTNDataTable)(base.Tables["BatchNumbersOBTN"]));
            if ((initTable == true)) {
                if ((this.tableBatchNumbersOBTN != null)) {
                    this.tableBatchNumbersOBTN.InitVars();
                }
            }
            this.tableBusinessPartnersOCRD = ((BusinessPartnersOCRDDataTable)(base.Tables["BusinessPartnersOCRD"]));
            if ((initTable == true)) {
                if ((this.tableBusinessPartnersOCRD != null)) {
                    this.tableBusinessPartnersOCRD.InitVars();
                }
            }
            this.tableEmployeesOHEM = ((EmployeesOHEMDataTable)(base.Tables["EmployeesOHEM"]));
            if ((initTable == true)) {
                if ((this.tableEmployeesOHEM != null)) {
                    this.tableEmployeesOHEM.InitVars();
                }
            }
            this.tableEmployeeTeamOHTM = ((EmployeeTeamOHTMDataTable)(base.Tables["EmployeeTeamOHTM"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeTeamOHTM != null)) {
                    this.tableEmployeeTeamOHTM.InitVars();
                }
            }
            this.tableGoodsIssueLinesIGE1 = ((GoodsIssueLinesIGE1DataTable)(base.Tables["GoodsIssueLinesIGE1"]));
            if ((initTable == true)) {
                if ((this.tableGoodsIssueLinesIGE1 != null)) {
                    this.tableGoodsIssueLinesIGE1.InitVars();
                }
            }
            this.tableGoodsReceiptLinesIGN1 = ((GoodsReceiptLinesIGN1DataTable)(base.Tables["GoodsReceiptLinesIGN1"]));
            if ((initTable == true)) {
                if ((this.tableGoodsReceiptLinesIGN1 != null)) {
                    this.tableGoodsReceiptLinesIGN1.InitVars();
                }
            }
            this.tableItemGroupOITB = ((ItemGroupOITBDataTable)(base.Tables["ItemGroupOITB"]));
            if ((initTable == true)) {
                if ((this.tableItemGroupOITB != null)) {
                    this.tableItemGroupOITB.InitVars();
                }
            }
            this.tableItemsOITM = ((ItemsOITMDataTable)(base.Tables["ItemsOITM"]));
            if ((initTable == true)) {
                if ((this.tableItemsOITM != null)) {
                    this.tableItemsOITM.InitVars();
                }
            }
            this.tableProductionOrdersOWOR = ((ProductionOrdersOWORDataTable)(base.Tables["ProductionOrdersOWOR"]));
            if ((initTable == true)) {
                if ((this.tableProductionOrdersOWOR != null)) {
                    this.tableProductionOrdersOWOR.InitVars();
                }
            }
            this.tableResourceORSC = ((ResourceORSCDataTable)(base.Tables["ResourceORSC"]));
            if ((initTable == true)) {
                if ((this.tableResourceORSC != null)) {
                    this.tableResourceORSC.InitVars();
                }
            }
            this.tableWarehousesOWHS = ((WarehousesOWHSDataTable)(base.Tables["WarehousesOWHS"]));
            if ((initTable == true)) {
                if ((this.tableWarehousesOWHS != null)) {
                    this.tableWarehousesOWHS.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitClass() {
            this.DataSetName = "SoldaRen";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SoldaRen.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableParameters = this.NewParametersDataTable();
            base.Tables.Add(this.tableParameters);
            this.tableParamValidValues = this.NewParamValidValuesDataTable();
            base.Tables.Add(this.tableParamValidValues);
            this.tableReasonCodes = this.NewReasonCodesDataTable();
            base.Tables.Add(this.tableReasonCodes);
            this.tableTestEvents = this.NewTestEventsDataTable();
            base.Tables.Add(this.tableTestEvents);
            this.tableTestResultDetails = this.NewTestResultDetailsDataTable();
            base.Tables.Add(this.tableTestResultDetails);
            this.tableTestResults = this.NewTestResultsDataTable();
            base.Tables.Add(this.tableTestResults);
            this.tableTestTemplate = this.NewTestTemplateDataTable();
            base.Tables.Add(this.tableTestTemplate);
            this.tableTestTemplateParameter = this.NewTestTemplateParameterDataTable();
            base.Tables.Add(this.tableTestTemplateParameter);
            this.tableTranslation = this.NewTranslationDataTable();
            base.Tables.Add(this.tableTranslation);
            this.tableValidValueLibrary = this.NewValidValueLibraryDataTable();
            base.Tables.Add(this.tableValidValueLibrary);
            this.tableBatchNumbersOBTN = this.NewBatchNumbersOBTNDataTable();
            base.Tables.Add(this.tableBatchNumbersOBTN);
            this.tableBusinessPartnersOCRD = this.NewBusinessPartnersOCRDDataTable();
            base.Tables.Add(this.tableBusinessPartnersOCRD);
            this.tableEmployeesOHEM = this.NewEmployeesOHEMDataTable();
            base.Tables.Add(this.tableEmployeesOHEM);
            this.tableEmployeeTeamOHTM = this.NewEmployeeTeamOHTMDataTable();
            base.Tables.Add(this.tableEmployeeTeamOHTM);
            this.tableGoodsIssueLinesIGE1 = this.NewGoodsIssueLinesIGE1DataTable();
            base.Tables.Add(this.tableGoodsIssueLinesIGE1);
            this.tableGoodsReceiptLinesIGN1 = this.NewGoodsReceiptLinesIGN1DataTable();
            base.Tables.Add(this.tableGoodsReceiptLinesIGN1);
            this.tableItemGroupOITB = this.NewItemGroupOITBDataTable();
            base.Tables.Add(this.tableItemGroupOITB);
            this.tableItemsOITM = this.NewItemsOITMDataTable();
            base.Tables.Add(this.tableItemsOITM);
            this.tableProductionOrdersOWOR = this.NewProductionOrdersOWORDataTable();
            base.Tables.Add(this.tableProductionOrdersOWOR);
            this.tableResourceORSC = this.NewResourceORSCDataTable();
            base.Tables.Add(this.tableResourceORSC);
            this.tableWarehousesOWHS = this.NewWarehousesOWHSDataTable();
            base.Tables.Add(this.tableWarehousesOWHS);
			this.InitClassBxx();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeParameters() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeParamValidValues() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeReasonCodes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTestEvents() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTestResultDetails() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTestResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTestTemplate() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTestTemplateParameter() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTranslation() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeValidValueLibrary() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBatchNumbersOBTN() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBusinessPartnersOCRD() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEmployeesOHEM() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEmployeeTeamOHTM() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGoodsIssueLinesIGE1() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGoodsReceiptLinesIGN1() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeItemGroupOITB() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeItemsOITM() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProductionOrdersOWOR() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeResourceORSC() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWarehousesOWHS() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            SoldaRen ds = new SoldaRen();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((XmlSchema)(schemas.Current));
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
        
		public static void SetInstance(SoldaRen inst) { myInstance = inst; }
		public static SoldaRen Me {
			get {
				if(myInstance == null) {
					myInstance = new SoldaRen();
				}
				return myInstance;
			}
		}

		
		/// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ParametersDataTable : DataTable, BelvoTor.BxIUserTable {
            
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
			
			protected System.Collections.Generic.List<DataColumn> myAlterTableNeededColumns;
			
			private DataColumn columnCanceled;
            
            private DataColumn columnCode;
            
            private DataColumn columnU_TORDENIAComment;

            private DataColumn columnCreateDate;
            
            private DataColumn columnCreateTime;

            private DataColumn columnDataSource;

            private DataColumn columnU_PMXPDescr;

            private DataColumn columnDocEntry;

            private DataColumn columnLogInst;

            private DataColumn columnName;

            private DataColumn columnObject;

            private DataColumn columnU_PMXPNameTK;

            private DataColumn columnTransfered;

            private DataColumn columnU_TORDENIAUoM;

            private DataColumn columnUpdateDate;

            private DataColumn columnUserSign;

            private DataColumn columnU_PMXVTypE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<ParametersRow> GetEnumerator() {
                foreach (ParametersRow item in this.Rows) {
                    yield return item;
                }
            }

            public DataColumn CanceledSBOColumn {
                get {
                    return this.CanceledColumn;
                }
            }

            public DataColumn CodeSBOColumn {
                get {
                    return this.CodeColumn;
                }
            }

            public DataColumn CommentColumn {
                get {
                    return this.U_TORDENIACommentColumn;
                }
            }

            public DataColumn CreateDateSBOColumn {
                get {
                    return this.CreateDateColumn;
                }
            }

            public DataColumn CreateTimeSBOColumn {
                get {
                    return this.CreateTimeColumn;
                }
            }

            public DataColumn DataSourceSBOColumn {
                get {
                    return this.DataSourceColumn;
                }
            }

            public DataColumn DetailedDescriptionColumn {
                get {
                    return this.U_PMXPDescrColumn;
                }
            }

            public DataColumn DocEntrySBOColumn {
                get {
                    return this.DocEntryColumn;
                }
            }

            public DataColumn LogInstSBOColumn {
                get {
                    return this.LogInstColumn;
                }
            }

            public DataColumn NameSBOColumn {
                get {
                    return this.NameColumn;
                }
            }

            public DataColumn ObjectSBOColumn {
                get {
                    return this.ObjectColumn;
                }
            }

            public DataColumn ParamNameTransKeyColumn {
                get {
                    return this.U_PMXPNameTKColumn;
                }
            }

            public DataColumn TransferredSBOColumn {
                get {
                    return this.TransferedColumn;
                }
            }

            public DataColumn UoMColumn {
                get {
                    return this.U_TORDENIAUoMColumn;
                }
            }

            public DataColumn UpdateDateSBOColumn {
                get {
                    return this.UpdateDateColumn;
                }
            }

            public DataColumn UserSignSBOColumn {
                get {
                    return this.UserSignColumn;
                }
            }

            public DataColumn ValueTypeColumn {
                get {
                    return this.U_PMXVTypEColumn;
                }
            }

			public virtual void InitVarsBxx() {
			}
        }
    }
}
