// Completes the generated typed data set SoldaRen (partial class, spread over SoldaRen*.cs):
// the data set's own constructor, table fields and properties, table factories and the
// BelvoTor.BxIDataSet members, the table GoodsIssueLinesIGE1 and the row EmployeeTeamOHTMRow,
// which none of the other pieces holds.
namespace RennoVo {
    
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        
        /// <summary>
        /// These fields are read through the properties below. CreateNewDataTable, Indexes and
        /// AlterTableNeededColumns dereference every one of them.
        /// </summary>
        private ParametersDataTable tableParameters;
        
        private ParamValidValuesDataTable tableParamValidValues;
        
        private ReasonCodesDataTable tableReasonCodes;
        
        private TestEventsDataTable tableTestEvents;
        
        private TestResultDetailsDataTable tableTestResultDetails;
        
        private TestResultsDataTable tableTestResults;
        
        private TestTemplateDataTable tableTestTemplate;
        
        private TestTemplateParameterDataTable tableTestTemplateParameter;
        
        private TranslationDataTable tableTranslation;
        
        private ValidValueLibraryDataTable tableValidValueLibrary;
        
        private BatchNumbersOBTNDataTable tableBatchNumbersOBTN;
        
        private BusinessPartnersOCRDDataTable tableBusinessPartnersOCRD;
        
        private EmployeesOHEMDataTable tableEmployeesOHEM;
        
        private EmployeeTeamOHTMDataTable tableEmployeeTeamOHTM;
        
        private GoodsIssueLinesIGE1DataTable tableGoodsIssueLinesIGE1;
        
        private GoodsReceiptLinesIGN1DataTable tableGoodsReceiptLinesIGN1;
        
        private ItemGroupOITBDataTable tableItemGroupOITB;
        
        private ItemsOITMDataTable tableItemsOITM;
        
        private ProductionOrdersOWORDataTable tableProductionOrdersOWOR;
        
        private ResourceORSCDataTable tableResourceORSC;
        
        private WarehousesOWHSDataTable tableWarehousesOWHS;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        private static SoldaRen myInstance;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SoldaRen() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // One handler serves both collections. Any later table or relation added or removed
            // calls SchemaChanged.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Browsable(false) keeps the table out of the property grid. Content makes the designer
        /// serialize the table's contents rather than a reference to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParametersDataTable Parameters {
            get {
                return this.tableParameters;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParamValidValuesDataTable ParamValidValues {
            get {
                return this.tableParamValidValues;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReasonCodesDataTable ReasonCodes {
            get {
                return this.tableReasonCodes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TestEventsDataTable TestEvents {
            get {
                return this.tableTestEvents;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TestResultDetailsDataTable TestResultDetails {
            get {
                return this.tableTestResultDetails;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TestResultsDataTable TestResults {
            get {
                return this.tableTestResults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TestTemplateDataTable TestTemplate {
            get {
                return this.tableTestTemplate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TestTemplateParameterDataTable TestTemplateParameter {
            get {
                return this.tableTestTemplateParameter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TranslationDataTable Translation {
            get {
                return this.tableTranslation;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ValidValueLibraryDataTable ValidValueLibrary {
            get {
                return this.tableValidValueLibrary;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BatchNumbersOBTNDataTable BatchNumbersOBTN {
            get {
                return this.tableBatchNumbersOBTN;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BusinessPartnersOCRDDataTable BusinessPartnersOCRD {
            get {
                return this.tableBusinessPartnersOCRD;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmployeesOHEMDataTable EmployeesOHEM {
            get {
                return this.tableEmployeesOHEM;
            }
        }
        
        /// <summary>
        /// Must match the BXSAPDBFPREFIX value each table stores in its extended properties, as
        /// GoodsIssueLinesIGE1 does in InitClassBxx.
        /// </summary>
        public string SAPDBFieldPrefix {
            get { return "TORDENIA"; }
        }
        
        public string DBFieldCheckSum {
            get { return "C9F7A9AF46B0BD2A857C6B871195EFF1"; }
        }
        
        /// <summary>
        /// Empty virtual hooks that a derived data set can override.
        /// </summary>
        public virtual void InitVarsBxx() {
        }
        
        public virtual void InitClassBxx() {
        }
        
        /// <summary>
        /// The factories are virtual so a derived data set can return subclasses of the table
        /// types. CreateNewDataTable always goes through them.
        /// </summary>
        public virtual ParametersDataTable NewParametersDataTable() {
            return new ParametersDataTable();
        }
        
        public virtual ParametersDataTable NewParametersDataTable(global::System.Data.DataTable table) {
            return new ParametersDataTable(table);
        }
        
        public virtual ParamValidValuesDataTable NewParamValidValuesDataTable() {
            return new ParamValidValuesDataTable();
        }
        
        public virtual ParamValidValuesDataTable NewParamValidValuesDataTable(global::System.Data.DataTable table) {
            return new ParamValidValuesDataTable(table);
        }
        
        public virtual ReasonCodesDataTable NewReasonCodesDataTable() {
            return new ReasonCodesDataTable();
        }
        
        public virtual ReasonCodesDataTable NewReasonCodesDataTable(global::System.Data.DataTable table) {
            return new ReasonCodesDataTable(table);
        }
        
        public virtual TestEventsDataTable NewTestEventsDataTable() {
            return new TestEventsDataTable();
        }
        
        public virtual TestEventsDataTable NewTestEventsDataTable(global::System.Data.DataTable table) {
            return new TestEventsDataTable(table);
        }
        
        public virtual TestResultDetailsDataTable NewTestResultDetailsDataTable() {
            return new TestResultDetailsDataTable();
        }
        
        public virtual TestResultDetailsDataTable NewTestResultDetailsDataTable(global::System.Data.DataTable table) {
            return new TestResultDetailsDataTable(table);
        }
        
        public virtual TestResultsDataTable NewTestResultsDataTable() {
            return new TestResultsDataTable();
        }
        
        public virtual TestResultsDataTable NewTestResultsDataTable(global::System.Data.DataTable table) {
            return new TestResultsDataTable(table);
        }
        
        public virtual TestTemplateDataTable NewTestTemplateDataTable() {
            return new TestTemplateDataTable();
        }
        
        public virtual TestTemplateDataTable NewTestTemplateDataTable(global::System.Data.DataTable table) {
            return new TestTemplateDataTable(table);
        }
        
        public virtual TestTemplateParameterDataTable NewTestTemplateParameterDataTable() {
            return new TestTemplateParameterDataTable();
        }
        
        public virtual TestTemplateParameterDataTable NewTestTemplateParameterDataTable(global::System.Data.DataTable table) {
            return new TestTemplateParameterDataTable(table);
        }
        
        public virtual TranslationDataTable NewTranslationDataTable() {
            return new TranslationDataTable();
        }
        
        public virtual TranslationDataTable NewTranslationDataTable(global::System.Data.DataTable table) {
            return new TranslationDataTable(table);
        }
        
        public virtual ValidValueLibraryDataTable NewValidValueLibraryDataTable() {
            return new ValidValueLibraryDataTable();
        }
        
        public virtual ValidValueLibraryDataTable NewValidValueLibraryDataTable(global::System.Data.DataTable table) {
            return new ValidValueLibraryDataTable(table);
        }
        
        public virtual BatchNumbersOBTNDataTable NewBatchNumbersOBTNDataTable() {
            return new BatchNumbersOBTNDataTable();
        }
        
        public virtual BatchNumbersOBTNDataTable NewBatchNumbersOBTNDataTable(global::System.Data.DataTable table) {
            return new BatchNumbersOBTNDataTable(table);
        }
        
        public virtual BusinessPartnersOCRDDataTable NewBusinessPartnersOCRDDataTable() {
            return new BusinessPartnersOCRDDataTable();
        }
        
        public virtual BusinessPartnersOCRDDataTable NewBusinessPartnersOCRDDataTable(global::System.Data.DataTable table) {
            return new BusinessPartnersOCRDDataTable(table);
        }
        
        public virtual EmployeesOHEMDataTable NewEmployeesOHEMDataTable() {
            return new EmployeesOHEMDataTable();
        }
        
        public virtual EmployeesOHEMDataTable NewEmployeesOHEMDataTable(global::System.Data.DataTable table) {
            return new EmployeesOHEMDataTable(table);
        }
        
        public virtual EmployeeTeamOHTMDataTable NewEmployeeTeamOHTMDataTable() {
            return new EmployeeTeamOHTMDataTable();
        }
        
        public virtual EmployeeTeamOHTMDataTable NewEmployeeTeamOHTMDataTable(global::System.Data.DataTable table) {
            return new EmployeeTeamOHTMDataTable(table);
        }
        
        public virtual GoodsIssueLinesIGE1DataTable NewGoodsIssueLinesIGE1DataTable() {
            return new GoodsIssueLinesIGE1DataTable();
        }
        
        /// <summary>
        /// For this table, the DataTable form copies only name and settings from the given table
        /// and creates no columns.
        /// </summary>
        public virtual GoodsIssueLinesIGE1DataTable NewGoodsIssueLinesIGE1DataTable(global::System.Data.DataTable table) {
            return new GoodsIssueLinesIGE1DataTable(table);
        }
        
        public virtual GoodsReceiptLinesIGN1DataTable NewGoodsReceiptLinesIGN1DataTable() {
            return new GoodsReceiptLinesIGN1DataTable();
        }
        
        public virtual GoodsReceiptLinesIGN1DataTable NewGoodsReceiptLinesIGN1DataTable(global::System.Data.DataTable table) {
            return new GoodsReceiptLinesIGN1DataTable(table);
        }
        
        public virtual ItemGroupOITBDataTable NewItemGroupOITBDataTable() {
            return new ItemGroupOITBDataTable();
        }
        
        public virtual ItemGroupOITBDataTable NewItemGroupOITBDataTable(global::System.Data.DataTable table) {
            return new ItemGroupOITBDataTable(table);
        }
        
        public virtual ItemsOITMDataTable NewItemsOITMDataTable() {
            return new ItemsOITMDataTable();
        }
        
        public virtual ItemsOITMDataTable NewItemsOITMDataTable(global::System.Data.DataTable table) {
            return new ItemsOITMDataTable(table);
        }
        
        public virtual ProductionOrdersOWORDataTable NewProductionOrdersOWORDataTable() {
            return new ProductionOrdersOWORDataTable();
        }
        
        public virtual ProductionOrdersOWORDataTable NewProductionOrdersOWORDataTable(global::System.Data.DataTable table) {
            return new ProductionOrdersOWORDataTable(table);
        }
        
        public virtual ResourceORSCDataTable NewResourceORSCDataTable() {
            return new ResourceORSCDataTable();
        }
        
        public virtual ResourceORSCDataTable NewResourceORSCDataTable(global::System.Data.DataTable table) {
            return new ResourceORSCDataTable(table);
        }
        
        public virtual WarehousesOWHSDataTable NewWarehousesOWHSDataTable() {
            return new WarehousesOWHSDataTable();
        }
        
        public virtual WarehousesOWHSDataTable NewWarehousesOWHSDataTable(global::System.Data.DataTable table) {
            return new WarehousesOWHSDataTable(table);
        }
        
        /// <summary>
        /// dataTableName is compared with == against the TableName of each table held here, which
        /// is ordinal and case-sensitive. The matching factory returns a new table not attached to
        /// any data set. A name that matches nothing, including null, throws System.Exception with
        /// the name in the message.
        /// </summary>
        public virtual global::System.Data.DataTable CreateNewDataTable(string dataTableName) {
            if ((dataTableName == Parameters.TableName)) {
                return NewParametersDataTable();
            }
            if ((dataTableName == ParamValidValues.TableName)) {
                return NewParamValidValuesDataTable();
            }
            if ((dataTableName == ReasonCodes.TableName)) {
                return NewReasonCodesDataTable();
            }
            if ((dataTableName == TestEvents.TableName)) {
                return NewTestEventsDataTable();
            }
            if ((dataTableName == TestResultDetails.TableName)) {
                return NewTestResultDetailsDataTable();
            }
            if ((dataTableName == TestResults.TableName)) {
                return NewTestResultsDataTable();
            }
            if ((dataTableName == TestTemplate.TableName)) {
                return NewTestTemplateDataTable();
            }
            if ((dataTableName == TestTemplateParameter.TableName)) {
                return NewTestTemplateParameterDataTable();
            }
            if ((dataTableName == Translation.TableName)) {
                return NewTranslationDataTable();
            }
            if ((dataTableName == ValidValueLibrary.TableName)) {
                return NewValidValueLibraryDataTable();
            }
            if ((dataTableName == BatchNumbersOBTN.TableName)) {
                return NewBatchNumbersOBTNDataTable();
            }
            if ((dataTableName == BusinessPartnersOCRD.TableName)) {
                return NewBusinessPartnersOCRDDataTable();
            }
            if ((dataTableName == EmployeesOHEM.TableName)) {
                return NewEmployeesOHEMDataTable();
            }
            if ((dataTableName == EmployeeTeamOHTM.TableName)) {
                return NewEmployeeTeamOHTMDataTable();
            }
            if ((dataTableName == GoodsIssueLinesIGE1.TableName)) {
                return NewGoodsIssueLinesIGE1DataTable();
            }
            if ((dataTableName == GoodsReceiptLinesIGN1.TableName)) {
                return NewGoodsReceiptLinesIGN1DataTable();
            }
            if ((dataTableName == ItemGroupOITB.TableName)) {
                return NewItemGroupOITBDataTable();
            }
            if ((dataTableName == ItemsOITM.TableName)) {
                return NewItemsOITMDataTable();
            }
            if ((dataTableName == ProductionOrdersOWOR.TableName)) {
                return NewProductionOrdersOWORDataTable();
            }
            if ((dataTableName == ResourceORSC.TableName)) {
                return NewResourceORSCDataTable();
            }
            if ((dataTableName == WarehousesOWHS.TableName)) {
                return NewWarehousesOWHSDataTable();
            }
            throw new global::System.Exception("Cannot create table, name: " + dataTableName);
        }
        
        /// <summary>
        /// Builds a new list on every get, joining each table's Indexes in the fixed order below.
        /// Adding to the result changes no table, but the BxIndexData entries are the same objects
        /// the tables hold. Every table field must be set, or the get throws
        /// NullReferenceException.
        /// </summary>
        public virtual global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
            get {
                global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> il = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                il.AddRange(this.Parameters.Indexes);
                il.AddRange(this.ParamValidValues.Indexes);
                il.AddRange(this.ReasonCodes.Indexes);
                il.AddRange(this.TestEvents.Indexes);
                il.AddRange(this.TestResultDetails.Indexes);
                il.AddRange(this.TestResults.Indexes);
                il.AddRange(this.TestTemplate.Indexes);
                il.AddRange(this.TestTemplateParameter.Indexes);
                il.AddRange(this.Translation.Indexes);
                il.AddRange(this.ValidValueLibrary.Indexes);
                il.AddRange(this.BatchNumbersOBTN.Indexes);
                il.AddRange(this.BusinessPartnersOCRD.Indexes);
                il.AddRange(this.EmployeesOHEM.Indexes);
                il.AddRange(this.EmployeeTeamOHTM.Indexes);
                il.AddRange(this.GoodsIssueLinesIGE1.Indexes);
                il.AddRange(this.GoodsReceiptLinesIGN1.Indexes);
                il.AddRange(this.ItemGroupOITB.Indexes);
                il.AddRange(this.ItemsOITM.Indexes);
                il.AddRange(this.ProductionOrdersOWOR.Indexes);
                il.AddRange(this.ResourceORSC.Indexes);
                il.AddRange(this.WarehousesOWHS.Indexes);
                return il;
            }
        }
        
        /// <summary>
        /// A new list on every get, in the same table order as Indexes. The columns in it are the
        /// tables' own DataColumn objects.
        /// </summary>
        public virtual global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
            get {
                global::System.Collections.Generic.List<global::System.Data.DataColumn> dcl = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                dcl.AddRange(this.Parameters.AlterTableNeededColumns);
                dcl.AddRange(this.ParamValidValues.AlterTableNeededColumns);
                dcl.AddRange(this.ReasonCodes.AlterTableNeededColumns);
                dcl.AddRange(this.TestEvents.AlterTableNeededColumns);
                dcl.AddRange(this.TestResultDetails.AlterTableNeededColumns);
                dcl.AddRange(this.TestResults.AlterTableNeededColumns);
                dcl.AddRange(this.TestTemplate.AlterTableNeededColumns);
                dcl.AddRange(this.TestTemplateParameter.AlterTableNeededColumns);
                dcl.AddRange(this.Translation.AlterTableNeededColumns);
                dcl.AddRange(this.ValidValueLibrary.AlterTableNeededColumns);
                dcl.AddRange(this.BatchNumbersOBTN.AlterTableNeededColumns);
                dcl.AddRange(this.BusinessPartnersOCRD.AlterTableNeededColumns);
                dcl.AddRange(this.EmployeesOHEM.AlterTableNeededColumns);
                dcl.AddRange(this.EmployeeTeamOHTM.AlterTableNeededColumns);
                dcl.AddRange(this.GoodsIssueLinesIGE1.AlterTableNeededColumns);
                dcl.AddRange(this.GoodsReceiptLinesIGN1.AlterTableNeededColumns);
                dcl.AddRange(this.ItemGroupOITB.AlterTableNeededColumns);
                dcl.AddRange(this.ItemsOITM.AlterTableNeededColumns);
                dcl.AddRange(this.ProductionOrdersOWOR.AlterTableNeededColumns);
                dcl.AddRange(this.ResourceORSC.AlterTableNeededColumns);
                dcl.AddRange(this.WarehousesOWHS.AlterTableNeededColumns);
                return dcl;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GoodsIssueLinesIGE1DataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnBaseEntry;
            
            private global::System.Data.DataColumn columnBaseLine;
            
            private global::System.Data.DataColumn columnBaseRef;
            
            private global::System.Data.DataColumn columnBaseType;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnLineNum;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnLineStatus;
            
            private global::System.Data.DataColumn columnObjType;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnVisOrder;
            
            private global::System.Data.DataColumn columnWhsCode;
            
            /// <summary>
            /// The SBOColumn properties are alternate names for the columns below. Each returns the
            /// same DataColumn instance as its counterpart.
            /// </summary>
            public global::System.Data.DataColumn BaseDocEntrySBOColumn {
                get {
                    return this.BaseEntryColumn;
                }
            }
            
            public global::System.Data.DataColumn BaseDocLineSBOColumn {
                get {
                    return this.BaseLineColumn;
                }
            }
            
            public global::System.Data.DataColumn BaseDocNumSBOColumn {
                get {
                    return this.BaseRefColumn;
                }
            }
            
            public global::System.Data.DataColumn BaseDocTypeSBOColumn {
                get {
                    return this.BaseTypeColumn;
                }
            }
            
            public global::System.Data.DataColumn DocEntrySBOColumn {
                get {
                    return this.DocEntryColumn;
                }
            }
            
            public global::System.Data.DataColumn DocLineNumSBOColumn {
                get {
                    return this.LineNumColumn;
                }
            }
            
            public global::System.Data.DataColumn ItemCodeSBOColumn {
                get {
                    return this.ItemCodeColumn;
                }
            }
            
            public global::System.Data.DataColumn LineStatusSBOColumn {
                get {
                    return this.LineStatusColumn;
                }
            }
            
            public global::System.Data.DataColumn ObjectTypeSBOColumn {
                get {
                    return this.ObjTypeColumn;
                }
            }
            
            public global::System.Data.DataColumn QuantitySBOColumn {
                get {
                    return this.QuantityColumn;
                }
            }
            
            public global::System.Data.DataColumn VisualOrderSBOColumn {
                get {
                    return this.VisOrderColumn;
                }
            }
            
            public global::System.Data.DataColumn WarehouseCodeSBOColumn {
                get {
                    return this.WhsCodeColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<GoodsIssueLinesIGE1Row> GetEnumerator() {
                // Rows also holds rows in the Deleted state, and those are yielded too. Reading
                // current values from them throws.
                foreach (GoodsIssueLinesIGE1Row record in this.Rows) {
                    yield return record;
                }
            }

            public virtual void InitVarsBxx() {
            }
            
            /// <summary>
            /// PropertyCollection.Add throws ArgumentException for a key already present. This can
            /// therefore run only once per table instance.
            /// </summary>
            public virtual void InitClassBxx() {
                // Must equal the data set's SAPDBFieldPrefix.
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "GoodsIssueLinesIGE1");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1GoodsIssueLinesIGE1");
                // These two entries hold the Indexes and AlterTableNeededColumns list objects
                // themselves. Items added to those lists later show through the properties.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "IGE1");
                this.BaseEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                // Each BXATTRID equals the name of the matching SBOColumn alias. For example,
                // BaseRef gets "BaseDocNum", and BaseDocNumSBOColumn returns BaseRefColumn.
                this.BaseEntryColumn.ExtendedProperties.Add("BXATTRID", "BaseDocEntry");
                // BXEDITSIZE is 8 for the int columns, 18 for Quantity, and the MaxLength for the
                // string columns. BXDBNUM marks the int columns and BXDBFLOAT the decimal one;
                // string columns get neither.
                this.BaseEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.BaseEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.BaseEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BaseLineColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BaseLineColumn.ExtendedProperties.Add("BXATTRID", "BaseDocLine");
                this.BaseLineColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.BaseLineColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.BaseLineColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BaseRefColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BaseRefColumn.ExtendedProperties.Add("BXATTRID", "BaseDocNum");
                this.BaseRefColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.BaseRefColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.BaseTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.BaseTypeColumn.ExtendedProperties.Add("BXATTRID", "BaseDocType");
                this.BaseTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.BaseTypeColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.BaseTypeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LineNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineNumColumn.ExtendedProperties.Add("BXATTRID", "DocLineNum");
                this.LineNumColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.LineNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LineNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ItemCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ItemCodeColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.ItemCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.ItemCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LineStatusColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineStatusColumn.ExtendedProperties.Add("BXATTRID", "LineStatus");
                this.LineStatusColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.LineStatusColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ObjTypeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjTypeColumn.ExtendedProperties.Add("BXATTRID", "ObjectType");
                this.ObjTypeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ObjTypeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.QuantityColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.QuantityColumn.ExtendedProperties.Add("BXATTRID", "Quantity");
                this.QuantityColumn.ExtendedProperties.Add("BXEDITSIZE", 18);
                this.QuantityColumn.ExtendedProperties.Add("BXDBFLOAT", "Y");
                this.QuantityColumn.ExtendedProperties.Add("BXSTQUANTITY", "Y");
                this.QuantityColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.VisOrderColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.VisOrderColumn.ExtendedProperties.Add("BXATTRID", "VisualOrder");
                this.VisOrderColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.VisOrderColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.VisOrderColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.WhsCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.WhsCodeColumn.ExtendedProperties.Add("BXATTRID", "WarehouseCode");
                this.WhsCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.WhsCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            /// <summary>
            /// Created on first access and never null after that. Nothing here adds entries, so it
            /// stays empty unless other code fills it.
            /// </summary>
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            /// <summary>
            /// Created on first access and never null after that; it stays empty unless other code
            /// adds columns.
            /// </summary>
            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsIssueLinesIGE1DataTable() {
                // CreateNewDataTable maps this name back to this class when the data set holds a
                // table built by this constructor.
                this.TableName = "GoodsIssueLinesIGE1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GoodsIssueLinesIGE1DataTable(global::System.Data.DataTable table) {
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
            protected GoodsIssueLinesIGE1DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores columns and rows from the stream, and InitClass is
                // not run. InitVars binds the typed column fields to the restored columns by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseEntryColumn {
                get {
                    return this.columnBaseEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseLineColumn {
                get {
                    return this.columnBaseLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseRefColumn {
                get {
                    return this.columnBaseRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseTypeColumn {
                get {
                    return this.columnBaseType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineNumColumn {
                get {
                    return this.columnLineNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineStatusColumn {
                get {
                    return this.columnLineStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjTypeColumn {
                get {
                    return this.columnObjType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisOrderColumn {
                get {
                    return this.columnVisOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WhsCodeColumn {
                get {
                    return this.columnWhsCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts rows in every state, including deleted rows not yet accepted.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsIssueLinesIGE1Row this[int index] {
                get {
                    // An index outside 0 to Count-1 throws from the row collection.
                    return ((GoodsIssueLinesIGE1Row)(this.Rows[index]));
                }
            }
            
            public event GoodsIssueLinesIGE1RowChangeEventHandler GoodsIssueLinesIGE1RowChanging;
            
            public event GoodsIssueLinesIGE1RowChangeEventHandler GoodsIssueLinesIGE1RowChanged;
            
            public event GoodsIssueLinesIGE1RowChangeEventHandler GoodsIssueLinesIGE1RowDeleting;
            
            public event GoodsIssueLinesIGE1RowChangeEventHandler GoodsIssueLinesIGE1RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGoodsIssueLinesIGE1Row(GoodsIssueLinesIGE1Row row) {
                // The row must be detached and created by this table. DataRowCollection.Add
                // rejects a row that already belongs to a table.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsIssueLinesIGE1Row AddGoodsIssueLinesIGE1Row(int BaseEntry, int BaseLine, string BaseRef, int BaseType, int DocEntry, int LineNum, string ItemCode, string LineStatus, string ObjType, decimal Quantity, int VisOrder, string WhsCode) {
                // NewRow goes through NewRowFromBuilder, so this cast always succeeds.
                GoodsIssueLinesIGE1Row rowGoodsIssueLinesIGE1Row = ((GoodsIssueLinesIGE1Row)(this.NewRow()));
                // The values must be in column order, from BaseEntry at index 0 to WhsCode at 11.
                // Reordering the parameters or the columns without the other swaps same-typed
                // values such as BaseEntry and BaseLine.
                object[] columnValuesArray = new object[] {
                        BaseEntry,
                        BaseLine,
                        BaseRef,
                        BaseType,
                        DocEntry,
                        LineNum,
                        ItemCode,
                        LineStatus,
                        ObjType,
                        Quantity,
                        VisOrder,
                        WhsCode};
                rowGoodsIssueLinesIGE1Row.ItemArray = columnValuesArray;
                // The values are set before the row is added, so the Add events raised by Rows.Add
                // carry the filled row.
                this.Rows.Add(rowGoodsIssueLinesIGE1Row);
                return rowGoodsIssueLinesIGE1Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies the schema.
                // InitVars then points the column fields at the clone's own columns, so the
                // clone's accessors never reach this table's columns.
                GoodsIssueLinesIGE1DataTable cln = ((GoodsIssueLinesIGE1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The base class uses this whenever it needs a new empty instance of this table
                // type, as Clone does.
                return new GoodsIssueLinesIGE1DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Each field is bound to the column of the same name, and these names must match
                // the ones in InitClass. The string indexer gives null for a missing name, and the
                // field would then stay null.
                this.columnBaseEntry = base.Columns["BaseEntry"];
                this.columnBaseLine = base.Columns["BaseLine"];
                this.columnBaseRef = base.Columns["BaseRef"];
                this.columnBaseType = base.Columns["BaseType"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnLineNum = base.Columns["LineNum"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnLineStatus = base.Columns["LineStatus"];
                this.columnObjType = base.Columns["ObjType"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnVisOrder = base.Columns["VisOrder"];
                this.columnWhsCode = base.Columns["WhsCode"];
                // Runs after every field is bound, so an override can use them.
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                // Columns are added in the order BaseEntry through WhsCode.
                // AddGoodsIssueLinesIGE1Row fills ItemArray in the same order, so a change of
                // order here needs the same change there.
                this.columnBaseEntry = new global::System.Data.DataColumn("BaseEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseEntry);
                this.columnBaseLine = new global::System.Data.DataColumn("BaseLine", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseLine);
                this.columnBaseRef = new global::System.Data.DataColumn("BaseRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseRef);
                this.columnBaseType = new global::System.Data.DataColumn("BaseType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseType);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnLineNum = new global::System.Data.DataColumn("LineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineNum);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnLineStatus = new global::System.Data.DataColumn("LineStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineStatus);
                this.columnObjType = new global::System.Data.DataColumn("ObjType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjType);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnVisOrder = new global::System.Data.DataColumn("VisOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisOrder);
                this.columnWhsCode = new global::System.Data.DataColumn("WhsCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWhsCode);
                this.columnBaseEntry.Caption = "Base Doc Entry";
                this.columnBaseLine.Caption = "Base Doc Line";
                this.columnBaseRef.Caption = "Base Doc Num";
                // The MaxLength values agree with the BXEDITSIZE values in InitClassBxx, e.g. 100
                // for BaseRef and 50 for ItemCode.
                this.columnBaseRef.MaxLength = 100;
                this.columnBaseType.Caption = "Base Doc Type";
                this.columnDocEntry.Caption = "Doc Entry";
                this.columnLineNum.Caption = "Doc Line Num";
                this.columnItemCode.Caption = "Item Code";
                this.columnItemCode.MaxLength = 50;
                this.columnLineStatus.Caption = "Line Status";
                this.columnLineStatus.MaxLength = 100;
                this.columnObjType.Caption = "Object Type";
                this.columnObjType.MaxLength = 100;
                this.columnVisOrder.Caption = "Visual Order";
                this.columnWhsCode.Caption = "Warehouse Code";
                this.columnWhsCode.MaxLength = 100;
                // Runs last because it writes extended properties on every column field created
                // above.
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsIssueLinesIGE1Row NewGoodsIssueLinesIGE1Row() {
                return ((GoodsIssueLinesIGE1Row)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row of this table is created here as a GoodsIssueLinesIGE1Row. The casts in
            /// the enumerator, the indexer and the typed events depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GoodsIssueLinesIGE1Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GoodsIssueLinesIGE1Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first. The typed event is raised only when it has
                // subscribers, and it carries the same row, cast, with the same action.
                base.OnRowChanged(e);
                if ((this.GoodsIssueLinesIGE1RowChanged != null)) {
                    this.GoodsIssueLinesIGE1RowChanged(this, new GoodsIssueLinesIGE1RowChangeEvent(((GoodsIssueLinesIGE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GoodsIssueLinesIGE1RowChanging != null)) {
                    this.GoodsIssueLinesIGE1RowChanging(this, new GoodsIssueLinesIGE1RowChangeEvent(((GoodsIssueLinesIGE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GoodsIssueLinesIGE1RowDeleted != null)) {
                    this.GoodsIssueLinesIGE1RowDeleted(this, new GoodsIssueLinesIGE1RowChangeEvent(((GoodsIssueLinesIGE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GoodsIssueLinesIGE1RowDeleting != null)) {
                    this.GoodsIssueLinesIGE1RowDeleting(this, new GoodsIssueLinesIGE1RowChangeEvent(((GoodsIssueLinesIGE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGoodsIssueLinesIGE1Row(GoodsIssueLinesIGE1Row row) {
                // Remove takes the row out of the table instead of marking it Deleted. No deleted
                // version is kept for a later update.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole new SoldaRen is built on every call just to read its Namespace and
                // schema. This runs the setup of every table it holds.
                SoldaRen ds = new SoldaRen();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // which is where the inline schema goes.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires one element from the diffgram namespace. MaxOccurs
                // keeps its default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace and tableTypeName attributes tie this XML type to this data
                // set and this table class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GoodsIssueLinesIGE1DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The data set schema is added only when no schema under the same target namespace
                // serializes to the same bytes. Several tables of one data set can call this
                // against one set, and the data set schema then gets registered once.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate schema. Truncating it first keeps
                            // bytes from a longer earlier schema from trailing the current one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Lengths are compared before any bytes. A 1200-byte schema against a
                            // 1199-byte one is skipped without reading; only equal lengths go on
                            // to the byte comparison.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams advance together, stopping at the first differing
                                // byte or at the end of s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The schema already in
                                // the set is kept, and the type is returned without adding
                                // dsSchema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether the comparison returns early or throws.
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
        
        public partial class GoodsIssueLinesIGE1Row : global::System.Data.DataRow {
            
            private GoodsIssueLinesIGE1DataTable tableGoodsIssueLinesIGE1;
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EmployeeTeamOHTMRow : global::System.Data.DataRow {
            
            private EmployeeTeamOHTMDataTable tableEmployeeTeamOHTM;

            /// <summary>
            /// Gives the same answer as IsTeamNameNull.
            /// </summary>
            public bool IsTeamNameSBONull() {
                return IsTeamNameNull();
            }
            /// <summary>
            /// True when TeamName is DBNull or when BxCoreUtility.IsEmpty reports it empty. A
            /// StrongTypingException from the typed accessor also counts as empty instead of
            /// propagating.
            /// </summary>
            public bool IsTeamNameSBOEmpty() {
                try {
                    return (IsNull(tableEmployeeTeamOHTM.TeamNameColumn)) 
                                || (BelvoTor.BxCoreUtility.IsEmpty(TeamNameSBO));
                } catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            /// <summary>
            /// Returns null for DBNull where TeamName would throw StrongTypingException. This is
            /// the public way to read the internal TeamName.
            /// </summary>
            public string TeamNameSBO
            {
                get
                {
                    if (IsNull(tableEmployeeTeamOHTM.TeamNameColumn))
                    {
                        return null;
                    }
                    return TeamName;
                }
                set
                {
                    TeamName = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmployeeTeamOHTMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows are built only by their table through a DataRowBuilder. The owning table is
                // cached here so column lookups need no cast.
                this.tableEmployeeTeamOHTM = ((EmployeeTeamOHTMDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string TeamName {
                get {
                    try {
                        // A DBNull value fails the string cast. The InvalidCastException is
                        // rethrown as StrongTypingException with the original as inner exception.
                        return ((string)(this[this.tableEmployeeTeamOHTM.TeamNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeamName\' in table \'EmployeeTeamOHTM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeTeamOHTM.TeamNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeamNameNull() {
                return this.IsNull(this.tableEmployeeTeamOHTM.TeamNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeamNameNull() {
                // Stores DBNull. After this, IsTeamNameNull is true and TeamNameSBO returns null.
                this[this.tableEmployeeTeamOHTM.TeamNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

namespace RennoVo.SoldaRenTableAdapters {
    // The data set's table adapter namespace, which the business objects import. They read and
    // write through their BxIDALTransaction (QueryDataTable<T>), so no adapter class is needed.
}
