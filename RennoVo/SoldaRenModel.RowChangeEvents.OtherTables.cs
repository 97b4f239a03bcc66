// Completes the generated typed data set SoldaRenModel (partial class, spread over
// SoldaRenModel*.cs and the *DataTable.cs files): the row change delegates and event
// arguments, and the tables, columns and table members that its rows use and no other piece holds.
namespace RennoVo {
    
    public partial class SoldaRenModel : global::System.Data.DataSet {
        
        /// <summary>
        /// This is the handler signature for row change events on TestTemplateRow. The argument e
        /// carries the affected row and the DataRowAction.
        /// </summary>
        public delegate void TestTemplateRowChangeEventHandler(object sender, TestTemplateRowChangeEvent e);
        
        /// <summary>
        /// This is the handler signature for row change events on TestResultsRow, with the row and
        /// action passed in e.
        /// </summary>
        public delegate void TestResultsRowChangeEventHandler(object sender, TestResultsRowChangeEvent e);
        
        /// <summary>
        /// This is the handler signature for row change events on TestResultDetailsRow.
        /// </summary>
        public delegate void TestResultDetailsRowChangeEventHandler(object sender, TestResultDetailsRowChangeEvent e);
        
        /// <summary>
        /// This is the handler signature for row change events on TestEventsRow.
        /// </summary>
        public delegate void TestEventsRowChangeEventHandler(object sender, TestEventsRowChangeEvent e);
        
        /// <summary>
        /// This is the handler signature for row change events on ItemsOITMRow.
        /// </summary>
        public delegate void ItemsOITMRowChangeEventHandler(object sender, ItemsOITMRowChangeEvent e);
        
        /// <summary>
        /// This is the handler signature for row change events on BusinessPartnersOCRDRow.
        /// </summary>
        public delegate void BusinessPartnersOCRDRowChangeEventHandler(object sender, BusinessPartnersOCRDRowChangeEvent e);
        
        /// <summary>
        /// This is the handler signature for row change events on EmployeesOHEMRow.
        /// </summary>
        public delegate void EmployeesOHEMRowChangeEventHandler(object sender, EmployeesOHEMRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TestTemplateRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is set only by the constructor. No member of this class writes it
            /// afterwards, so handlers all see the same row.
            /// </summary>
            private TestTemplateRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The row and action are stored as given with no check, so a null row reaches handlers
            /// as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateRowChangeEvent(TestTemplateRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row has already been deleted, reading its current values throws
            /// DeletedRowInaccessibleException. The Original version stays readable until changes
            /// are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestTemplateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// DataRowAction is a flags enum (Nothing, Delete, Change, Rollback, Commit, Add,
            /// ChangeOriginal, ChangeCurrentAndOriginal). Handlers that branch on it should allow
            /// for combined values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TestResultsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is set once in the constructor and never reassigned here.
            /// </summary>
            private TestResultsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The arguments are stored unchecked, so a null row is passed on to handlers
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRowChangeEvent(TestResultsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row has been deleted, reading its current values throws. Use the Original
            /// version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action can be a combination of DataRowAction flags, so compare it accordingly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TestResultDetailsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is set once in the constructor and never reassigned here.
            /// </summary>
            private TestResultDetailsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The arguments are stored unchecked, so a null row is passed on to handlers
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRowChangeEvent(TestResultDetailsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row has been deleted, reading its current values throws. Use the Original
            /// version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestResultDetailsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action can be a combination of DataRowAction flags, so compare it accordingly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TestEventsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is set once in the constructor and never reassigned here.
            /// </summary>
            private TestEventsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The arguments are stored unchecked, so a null row is passed on to handlers
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRowChangeEvent(TestEventsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row has been deleted, reading its current values throws. Use the Original
            /// version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action can be a combination of DataRowAction flags, so compare it accordingly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ItemsOITMRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is set once in the constructor and never reassigned here.
            /// </summary>
            private ItemsOITMRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The arguments are stored unchecked, so a null row is passed on to handlers
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRowChangeEvent(ItemsOITMRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row has been deleted, reading its current values throws. Use the Original
            /// version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action can be a combination of DataRowAction flags, so compare it accordingly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class BusinessPartnersOCRDRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is set once in the constructor and never reassigned here.
            /// </summary>
            private BusinessPartnersOCRDRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The arguments are stored unchecked, so a null row is passed on to handlers
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BusinessPartnersOCRDRowChangeEvent(BusinessPartnersOCRDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row has been deleted, reading its current values throws. Use the Original
            /// version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BusinessPartnersOCRDRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action can be a combination of DataRowAction flags, so compare it accordingly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class EmployeesOHEMRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is set once in the constructor and never reassigned here.
            /// </summary>
            private EmployeesOHEMRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The arguments are stored unchecked, so a null row is passed on to handlers
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeesOHEMRowChangeEvent(EmployeesOHEMRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row has been deleted, reading its current values throws. Use the Original
            /// version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeesOHEMRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action can be a combination of DataRowAction flags, so compare it accordingly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BatchNumbersOBTNDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table holds four typed columns. XmlSchemaProvider names GetTypedTableSchema,
            /// the static method XmlSerializer calls for this type's schema, so renaming that
            /// method without changing the attribute string breaks XML serialization of the table.
            /// </summary>
            private global::System.Data.DataColumn columnAbsEntry;
            
            private global::System.Data.DataColumn columnBatchNumber;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnItemCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchNumbersOBTNDataTable() {
                // The name is set before the columns exist. It is the key a DataSet's Tables
                // collection matches, and the element name used when the table is written as XML.
                this.TableName = "BatchNumbersOBTN";
                // BeginInit and EndInit bracket InitClass so the column setup is handled as one
                // initialization of the table.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This returns the DataColumn built by InitClass, which is non-null once the
            /// constructor has run. Use the column object for lookups and bindings where a name
            /// string could drift from the one given in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbsEntryColumn {
                get {
                    return this.columnAbsEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchNumberColumn {
                get {
                    return this.columnBatchNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpiryDateColumn {
                get {
                    return this.columnExpiryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The add order fixes the ordinals: AbsEntry 0, BatchNumber 1, ExpiryDate 2,
                // ItemCode 3. ItemArray, LoadDataRow and Rows.Add(object[]) take values by this
                // position, so reordering these lines moves values into other columns or makes
                // them fail type conversion.
                this.columnAbsEntry = new global::System.Data.DataColumn("AbsEntry", typeof(int), null, global::System.Data.MappingType.Element);
                // A null expression makes the column store values instead of computing them.
                // MappingType.Element writes it as a child element in XML. Nothing in this
                // InitClass sets AllowDBNull, Unique or a primary key, so rows may hold DBNull and
                // duplicate values in any column.
                base.Columns.Add(this.columnAbsEntry);
                this.columnBatchNumber = new global::System.Data.DataColumn("BatchNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchNumber);
                // A value assigned to a DateTime column must convert to DateTime, otherwise
                // setting it throws. DBNull stays allowed.
                this.columnExpiryDate = new global::System.Data.DataColumn("ExpiryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpiryDate);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable.NewRow and the other members that create rows call this factory, so
                // every row of this table is a BatchNumbersOBTNRow. Code that casts rows of this
                // table to that type depends on it.
                return new BatchNumbersOBTNRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must name the same type that NewRowFromBuilder returns. The base table uses
                // it to create arrays of rows with the typed element type, so a different type
                // would make storing the created rows fail.
                return typeof(BatchNumbersOBTNRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestTemplateParameterDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This returns the Code column object. Use it for filters and bindings in place of a
            /// repeated name string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DecimalPlacesColumn {
                get {
                    return this.columnDecimalPlaces;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultBooleanValueColumn {
                get {
                    return this.columnDefaultBooleanValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultNumericValueColumn {
                get {
                    return this.columnDefaultNumericValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultStrValueColumn {
                get {
                    return this.columnDefaultStrValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrequencyColumn {
                get {
                    return this.columnFrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HasDefaultValueColumn {
                get {
                    return this.columnHasDefaultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IgnoreDefaultValueColumn {
                get {
                    return this.columnIgnoreDefaultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsWeightColumn {
                get {
                    return this.columnIsWeight;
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
            public global::System.Data.DataColumn MandatoryColumn {
                get {
                    return this.columnMandatory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxEntryValueColumn {
                get {
                    return this.columnMaxEntryValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxFailValueColumn {
                get {
                    return this.columnMaxFailValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxOKValueColumn {
                get {
                    return this.columnMaxOKValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinEntryValueColumn {
                get {
                    return this.columnMinEntryValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinFailValueColumn {
                get {
                    return this.columnMinFailValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinOKValueColumn {
                get {
                    return this.columnMinOKValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NominalValueColumn {
                get {
                    return this.columnNominalValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisualOrderColumn {
                get {
                    return this.columnVisualOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParamCodeColumn {
                get {
                    return this.columnParamCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QCTestTemplateCodeColumn {
                get {
                    return this.columnQCTestTemplateCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The add order fixes the ordinals 0 to 22: Code 0, DecimalPlaces 1,
                // DefaultBooleanValue 2, DefaultNumericValue 3, DefaultStrValue 4, Frequency 5,
                // HasDefaultValue 6, IgnoreDefaultValue 7, IsWeight 8, LineId 9, LogInst 10,
                // Mandatory 11, MaxEntryValue 12, MaxFailValue 13, MaxOKValue 14, MinEntryValue
                // 15, MinFailValue 16, MinOKValue 17, NominalValue 18, Object 19, VisualOrder 20,
                // ParamCode 21, QCTestTemplateCode 22. Positional access through ItemArray depends
                // on this order.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDecimalPlaces = new global::System.Data.DataColumn("DecimalPlaces", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecimalPlaces);
                // DefaultBooleanValue is stored as text, not bool, so reading it needs a string
                // comparison. Nothing here limits which strings are accepted.
                this.columnDefaultBooleanValue = new global::System.Data.DataColumn("DefaultBooleanValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultBooleanValue);
                // A decimal keeps base-ten values exactly. A value that cannot convert to decimal
                // makes the assignment throw. The DefaultNumericValue, DefaultStrValue and
                // DefaultBooleanValue columns are independent, and no constraint makes only one of
                // them filled.
                this.columnDefaultNumericValue = new global::System.Data.DataColumn("DefaultNumericValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultNumericValue);
                this.columnDefaultStrValue = new global::System.Data.DataColumn("DefaultStrValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultStrValue);
                this.columnFrequency = new global::System.Data.DataColumn("Frequency", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrequency);
                // HasDefaultValue, IgnoreDefaultValue, IsWeight and Mandatory are string columns.
                // Each accepts any text or DBNull, and nothing in this table ties one to another.
                this.columnHasDefaultValue = new global::System.Data.DataColumn("HasDefaultValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasDefaultValue);
                this.columnIgnoreDefaultValue = new global::System.Data.DataColumn("IgnoreDefaultValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnoreDefaultValue);
                this.columnIsWeight = new global::System.Data.DataColumn("IsWeight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsWeight);
                this.columnLineId = new global::System.Data.DataColumn("LineId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineId);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnMandatory = new global::System.Data.DataColumn("Mandatory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMandatory);
                // No constraint relates MaxEntryValue, MaxFailValue, MaxOKValue, the three Min
                // columns or NominalValue to one another. A minimum above its maximum is accepted
                // here, so any ordering between these limits has to be checked by the code that
                // fills them.
                this.columnMaxEntryValue = new global::System.Data.DataColumn("MaxEntryValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxEntryValue);
                this.columnMaxFailValue = new global::System.Data.DataColumn("MaxFailValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxFailValue);
                this.columnMaxOKValue = new global::System.Data.DataColumn("MaxOKValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxOKValue);
                this.columnMinEntryValue = new global::System.Data.DataColumn("MinEntryValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinEntryValue);
                this.columnMinFailValue = new global::System.Data.DataColumn("MinFailValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinFailValue);
                this.columnMinOKValue = new global::System.Data.DataColumn("MinOKValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOKValue);
                this.columnNominalValue = new global::System.Data.DataColumn("NominalValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNominalValue);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                // VisualOrder is a plain int column and is not unique. Two rows may carry the same
                // value, and the table does not sort by it.
                this.columnVisualOrder = new global::System.Data.DataColumn("VisualOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisualOrder);
                this.columnParamCode = new global::System.Data.DataColumn("ParamCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamCode);
                // QCTestTemplateCode is the last column, ordinal 22. New columns added after it
                // take ordinal 23 onward and leave earlier positions unchanged.
                this.columnQCTestTemplateCode = new global::System.Data.DataColumn("QCTestTemplateCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQCTestTemplateCode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows of this table are always created as TestTemplateParameterRow through this
                // factory.
                return new TestTemplateParameterRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder creates.
                return typeof(TestTemplateParameterRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ItemsOITMDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnAvgStdPrice;
            
            private global::System.Data.DataColumn columnDefaultWarehouse;
            
            private global::System.Data.DataColumn columnInventoryItem;
            
            private global::System.Data.DataColumn columnInventoryUOM;
            
            private global::System.Data.DataColumn columnIsPhantom;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnItemName;
            
            private global::System.Data.DataColumn columnItemsGroupCode;
            
            private global::System.Data.DataColumn columnLeadTime;
            
            private global::System.Data.DataColumn columnMainsupplier;
            
            private global::System.Data.DataColumn columnManageBatchNumbers;
            
            private global::System.Data.DataColumn columnManageSerialNumbers;
            
            private global::System.Data.DataColumn columnManageSerialNumbersOnReleaseOnly;
            
            private global::System.Data.DataColumn columnManageStockByWarehouse;
            
            private global::System.Data.DataColumn columnMaxInventory;
            
            private global::System.Data.DataColumn columnMinInventory;
            
            private global::System.Data.DataColumn columnMinOrderQuantity;
            
            private global::System.Data.DataColumn columnMovingAveragePrice;
            
            private global::System.Data.DataColumn columnOnHold;
            
            private global::System.Data.DataColumn columnOrderIntervals;
            
            private global::System.Data.DataColumn columnOrderMultiple;
            
            private global::System.Data.DataColumn columnPicture;
            
            private global::System.Data.DataColumn columnPurchaseItem;
            
            private global::System.Data.DataColumn columnPurchaseItemsPerUnit;
            
            private global::System.Data.DataColumn columnPurchasePackagingUnit;
            
            private global::System.Data.DataColumn columnPurchaseQtyPerPackUnit;
            
            private global::System.Data.DataColumn columnPurchaseUnit;
            
            private global::System.Data.DataColumn columnQuantityOnStock;
            
            private global::System.Data.DataColumn columnQuantityOrderedByCustomers;
            
            private global::System.Data.DataColumn columnQuantityOrderedFromVendors;
            
            private global::System.Data.DataColumn columnSalesItem;
            
            private global::System.Data.DataColumn columnSalesItemsPerUnit;
            
            private global::System.Data.DataColumn columnSalesPackagingUnit;
            
            private global::System.Data.DataColumn columnSalesQtyPerPackUnit;
            
            private global::System.Data.DataColumn columnSalesUnit;
            
            private global::System.Data.DataColumn columnToleranceDays;
            
            private global::System.Data.DataColumn columnUser_Text;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemsOITMDataTable() {
                // TableName is set before InitClass runs inside the BeginInit and EndInit bracket.
                // "ItemsOITM" is the name the DataSet's Tables collection and XML output use for
                // this table.
                this.TableName = "ItemsOITM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This returns the column field for AvgStdPrice. The property only exposes the field
            /// and adds no check of its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgStdPriceColumn {
                get {
                    return this.columnAvgStdPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultWarehouseColumn {
                get {
                    return this.columnDefaultWarehouse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InventoryItemColumn {
                get {
                    return this.columnInventoryItem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InventoryUOMColumn {
                get {
                    return this.columnInventoryUOM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPhantomColumn {
                get {
                    return this.columnIsPhantom;
                }
            }
            
            /// <summary>
            /// ItemCode here is a separate DataColumn object from the ItemCode columns of the other
            /// tables. No relation between those tables is created in this class, so matching item
            /// codes across tables is the caller's job.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNameColumn {
                get {
                    return this.columnItemName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemsGroupCodeColumn {
                get {
                    return this.columnItemsGroupCode;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TestEventsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsDataTable() {
                // "TestEvents" is the table name that the DataSet and XML output use. Renaming it
                // changes which table a lookup by that name finds.
                this.TableName = "TestEvents";
                // The column setup runs between BeginInit and EndInit like the other tables, so
                // the columns exist once the constructor returns.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchNumberColumn {
                get {
                    return this.columnBatchNumber;
                }
            }
            
            /// <summary>
            /// Canceled is exposed as a column object. Code that filters on it should use this
            /// property rather than repeating the name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanceledColumn {
                get {
                    return this.columnCanceled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapturedByUserColumn {
                get {
                    return this.columnCapturedByUser;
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
            public global::System.Data.DataColumn DocNumColumn {
                get {
                    return this.columnDocNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentTypeColumn {
                get {
                    return this.columnDocumentType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HandwrittenColumn {
                get {
                    return this.columnHandwritten;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstanceColumn {
                get {
                    return this.columnInstance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.columnItemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PassedColumn {
                get {
                    return this.columnPassed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodColumn {
                get {
                    return this.columnPeriod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QualityStatusCodeColumn {
                get {
                    return this.columnQualityStatusCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonCodeColumn {
                get {
                    return this.columnReasonCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            /// <summary>
            /// SAPDocEntry and DocEntry are separate columns, and the table keeps both without
            /// linking them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SAPDocEntryColumn {
                get {
                    return this.columnSAPDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeriesColumn {
                get {
                    return this.columnSeries;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProductionOrdersOWORDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// InitVars only rebinds the column fields by name from the current Columns collection
            /// and creates nothing. Each name has to match the one InitClass below passes exactly.
            /// The string indexer of DataColumnCollection returns null for a name it does not find,
            /// so a renamed column leaves its field, and any member that reads it, null instead of
            /// failing at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookup is by name, not position, so this works whatever order the columns sit
                // in, provided every name is present.
                this.columnAbsoluteEntry = base.Columns["AbsoluteEntry"];
                this.columnBusinessPartnerCode = base.Columns["BusinessPartnerCode"];
                this.columnDocumentNumber = base.Columns["DocumentNumber"];
                this.columnMainProductItemCode = base.Columns["MainProductItemCode"];
                this.columnWarehouse = base.Columns["Warehouse"];
                this.columnWMSProductionLine = base.Columns["WMSProductionLine"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The add order fixes the ordinals: AbsoluteEntry 0, BusinessPartnerCode 1,
                // DocumentNumber 2, MainProductItemCode 3, Warehouse 4, WMSProductionLine 5.
                // InitVars finds them by name, so only positional access depends on this order.
                this.columnAbsoluteEntry = new global::System.Data.DataColumn("AbsoluteEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsoluteEntry);
                this.columnBusinessPartnerCode = new global::System.Data.DataColumn("BusinessPartnerCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusinessPartnerCode);
                // DocumentNumber is an int column, while BusinessPartnerCode and
                // MainProductItemCode are strings. Values are converted to the column type when
                // assigned, and a failed conversion throws.
                this.columnDocumentNumber = new global::System.Data.DataColumn("DocumentNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentNumber);
                this.columnMainProductItemCode = new global::System.Data.DataColumn("MainProductItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainProductItemCode);
                this.columnWarehouse = new global::System.Data.DataColumn("Warehouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouse);
                this.columnWMSProductionLine = new global::System.Data.DataColumn("WMSProductionLine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWMSProductionLine);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is created as a ProductionOrdersOWORRow.
                return new ProductionOrdersOWORRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(ProductionOrdersOWORRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReasonCodesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table holds twelve columns, and the XML schema comes from the static method
            /// named in XmlSchemaProvider, which must keep that exact name.
            /// </summary>
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnCreateTime;
            
            private global::System.Data.DataColumn columnDataSource;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnObject;
            
            private global::System.Data.DataColumn columnReasonNameTransKey;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnTransferred;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUserSign;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReasonCodesDataTable() {
                // "ReasonCodes" is the name this table is found under in the DataSet and written
                // under in XML.
                this.TableName = "ReasonCodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonNameTransKeyColumn {
                get {
                    return this.columnReasonNameTransKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferredColumn {
                get {
                    return this.columnTransferred;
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
            private void InitClass() {
                // The add order fixes the ordinals 0 to 11: CreateDate 0, CreateTime 1, DataSource
                // 2, DocEntry 3, LogInst 4, Name 5, Object 6, ReasonNameTransKey 7, Remark 8,
                // Transferred 9, UpdateDate 10, UserSign 11.
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                // A short holds -32768 to 32767. A larger number assigned to CreateTime fails
                // conversion instead of wrapping, and the date and time are kept in separate
                // columns with different types.
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                // DocEntry is a plain int column with no Unique flag or primary key here, so
                // duplicate values are accepted.
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnReasonNameTransKey = new global::System.Data.DataColumn("ReasonNameTransKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonNameTransKey);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                // Transferred is stored as text, so any string or DBNull is accepted.
                this.columnTransferred = new global::System.Data.DataColumn("Transferred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransferred);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows of this table are created only as ReasonCodesRow, which is what makes the
                // cast in the ReasonCodesRow constructor hold.
                return new ReasonCodesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(ReasonCodesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TranslationDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table holds four string columns. Its XML schema comes from the static method
            /// named in XmlSchemaProvider.
            /// </summary>
            private global::System.Data.DataColumn columnTranslatedText;
            
            private global::System.Data.DataColumn columnLanguageCode;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationDataTable() {
                // "Translation" is the key under which the DataSet finds this table.
                this.TableName = "Translation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This returns the column created in InitClass, which is non-null once the constructor
            /// has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranslatedTextColumn {
                get {
                    return this.columnTranslatedText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageCodeColumn {
                get {
                    return this.columnLanguageCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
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
            private void InitClass() {
                // TranslatedText comes first here, so the ordinals are TranslatedText 0,
                // LanguageCode 1, Code 2, Name 3, unlike the tables that start with Code.
                // Positional access to this table must follow this order.
                this.columnTranslatedText = new global::System.Data.DataColumn("TranslatedText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranslatedText);
                this.columnLanguageCode = new global::System.Data.DataColumn("LanguageCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageCode);
                // All four columns are strings with no uniqueness. Nothing here stops two rows
                // from sharing the same Code and LanguageCode pair.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is created as a TranslationRow.
                return new TranslationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(TranslationRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ValidValueLibraryDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table holds fourteen columns, and its XML schema comes from the method named in
            /// XmlSchemaProvider.
            /// </summary>
            private global::System.Data.DataColumn columnCanceled;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnCreateTime;
            
            private global::System.Data.DataColumn columnDataSource;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnObject;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnTransferred;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUserSign;
            
            private global::System.Data.DataColumn columnValueNameTransKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidValueLibraryDataTable() {
                // "ValidValueLibrary" is the name used for lookup in the DataSet and for XML
                // output.
                this.TableName = "ValidValueLibrary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferredColumn {
                get {
                    return this.columnTransferred;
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
            public global::System.Data.DataColumn ValueNameTransKeyColumn {
                get {
                    return this.columnValueNameTransKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The add order fixes the ordinals 0 to 13: Canceled 0, Code 1, CreateDate 2,
                // CreateTime 3, DataSource 4, DocEntry 5, LogInst 6, Name 7, Object 8, Remark 9,
                // Transferred 10, UpdateDate 11, UserSign 12, ValueNameTransKey 13.
                this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceled);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                // As in ReasonCodes, CreateTime is a short with the range -32768 to 32767, and
                // out-of-range values fail on assignment.
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnTransferred = new global::System.Data.DataColumn("Transferred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransferred);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                // ValueNameTransKey is last at ordinal 13. Appending columns after it keeps the
                // existing positions.
                this.columnValueNameTransKey = new global::System.Data.DataColumn("ValueNameTransKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueNameTransKey);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is created as a ValidValueLibraryRow.
                return new ValidValueLibraryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(ValidValueLibraryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EmployeeTeamOHTMDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The table holds the single column TeamName. Its XML schema comes from the method
            /// named in XmlSchemaProvider.
            /// </summary>
            private global::System.Data.DataColumn columnTeamName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeeTeamOHTMDataTable() {
                // "EmployeeTeamOHTM" is the name used for lookup in the DataSet and for XML
                // output.
                this.TableName = "EmployeeTeamOHTM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeamNameColumn {
                get {
                    return this.columnTeamName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // TeamName is the only column, ordinal 0, so ItemArray for these rows has length
                // 1.
                this.columnTeamName = new global::System.Data.DataColumn("TeamName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeamName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is created as an EmployeeTeamOHTMRow.
                return new EmployeeTeamOHTMRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(EmployeeTeamOHTMRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GoodsIssueLinesIGE1DataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table holds twelve line columns. Its XML schema comes from the method named in
            /// XmlSchemaProvider.
            /// </summary>
            private global::System.Data.DataColumn columnBaseDocEntry;
            
            private global::System.Data.DataColumn columnBaseDocLine;
            
            private global::System.Data.DataColumn columnBaseDocNum;
            
            private global::System.Data.DataColumn columnBaseDocType;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnDocLineNum;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnLineStatus;
            
            private global::System.Data.DataColumn columnObjectType;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnVisualOrder;
            
            private global::System.Data.DataColumn columnWarehouseCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsIssueLinesIGE1DataTable() {
                // "GoodsIssueLinesIGE1" is the name used for lookup in the DataSet and for XML
                // output.
                this.TableName = "GoodsIssueLinesIGE1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This returns the BaseDocEntry column object, which is non-null after construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocEntryColumn {
                get {
                    return this.columnBaseDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocLineColumn {
                get {
                    return this.columnBaseDocLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocNumColumn {
                get {
                    return this.columnBaseDocNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocTypeColumn {
                get {
                    return this.columnBaseDocType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocLineNumColumn {
                get {
                    return this.columnDocLineNum;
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
            public global::System.Data.DataColumn ObjectTypeColumn {
                get {
                    return this.columnObjectType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisualOrderColumn {
                get {
                    return this.columnVisualOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseCodeColumn {
                get {
                    return this.columnWarehouseCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The add order fixes the ordinals 0 to 11: BaseDocEntry 0, BaseDocLine 1,
                // BaseDocNum 2, BaseDocType 3, DocEntry 4, DocLineNum 5, ItemCode 6, LineStatus 7,
                // ObjectType 8, Quantity 9, VisualOrder 10, WarehouseCode 11.
                this.columnBaseDocEntry = new global::System.Data.DataColumn("BaseDocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocEntry);
                this.columnBaseDocLine = new global::System.Data.DataColumn("BaseDocLine", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocLine);
                // BaseDocNum is a string while BaseDocEntry, BaseDocLine and BaseDocType are ints.
                // Comparing it with an int column needs an explicit conversion.
                this.columnBaseDocNum = new global::System.Data.DataColumn("BaseDocNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocNum);
                this.columnBaseDocType = new global::System.Data.DataColumn("BaseDocType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocType);
                // No key is defined over DocEntry and DocLineNum, so the table accepts two rows
                // with the same pair.
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnDocLineNum = new global::System.Data.DataColumn("DocLineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocLineNum);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnLineStatus = new global::System.Data.DataColumn("LineStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineStatus);
                this.columnObjectType = new global::System.Data.DataColumn("ObjectType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectType);
                // Quantity is a decimal, so fractional quantities are kept exactly. Nothing here
                // rejects zero or negative values.
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnVisualOrder = new global::System.Data.DataColumn("VisualOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisualOrder);
                this.columnWarehouseCode = new global::System.Data.DataColumn("WarehouseCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouseCode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is created as a GoodsIssueLinesIGE1Row.
                return new GoodsIssueLinesIGE1Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(GoodsIssueLinesIGE1Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GoodsReceiptLinesIGN1DataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// These columns have the same names, types and order as GoodsIssueLinesIGE1DataTable.
            /// The two classes are independent, so a change to one is not carried over to the
            /// other.
            /// </summary>
            private global::System.Data.DataColumn columnBaseDocEntry;
            
            private global::System.Data.DataColumn columnBaseDocLine;
            
            private global::System.Data.DataColumn columnBaseDocNum;
            
            private global::System.Data.DataColumn columnBaseDocType;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnDocLineNum;
            
            private global::System.Data.DataColumn columnItemCode;
            
            private global::System.Data.DataColumn columnLineStatus;
            
            private global::System.Data.DataColumn columnObjectType;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnVisualOrder;
            
            private global::System.Data.DataColumn columnWarehouseCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GoodsReceiptLinesIGN1DataTable() {
                // "GoodsReceiptLinesIGN1" is the name used for lookup in the DataSet and for XML
                // output.
                this.TableName = "GoodsReceiptLinesIGN1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocEntryColumn {
                get {
                    return this.columnBaseDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocLineColumn {
                get {
                    return this.columnBaseDocLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocNumColumn {
                get {
                    return this.columnBaseDocNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseDocTypeColumn {
                get {
                    return this.columnBaseDocType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocLineNumColumn {
                get {
                    return this.columnDocLineNum;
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
            public global::System.Data.DataColumn ObjectTypeColumn {
                get {
                    return this.columnObjectType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisualOrderColumn {
                get {
                    return this.columnVisualOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseCodeColumn {
                get {
                    return this.columnWarehouseCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The ordinals match the issue lines table: BaseDocEntry 0 through WarehouseCode
                // 11. BaseDocNum is again a string among int base columns.
                this.columnBaseDocEntry = new global::System.Data.DataColumn("BaseDocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocEntry);
                this.columnBaseDocLine = new global::System.Data.DataColumn("BaseDocLine", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocLine);
                this.columnBaseDocNum = new global::System.Data.DataColumn("BaseDocNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocNum);
                this.columnBaseDocType = new global::System.Data.DataColumn("BaseDocType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseDocType);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnDocLineNum = new global::System.Data.DataColumn("DocLineNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocLineNum);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnLineStatus = new global::System.Data.DataColumn("LineStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineStatus);
                this.columnObjectType = new global::System.Data.DataColumn("ObjectType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectType);
                // Quantity is a decimal with no range check, so zero and negative values are
                // accepted.
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnVisualOrder = new global::System.Data.DataColumn("VisualOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisualOrder);
                this.columnWarehouseCode = new global::System.Data.DataColumn("WarehouseCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouseCode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is created as a GoodsReceiptLinesIGN1Row.
                return new GoodsReceiptLinesIGN1Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(GoodsReceiptLinesIGN1Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ItemGroupOITBDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table holds two columns. Its XML schema comes from the method named in
            /// XmlSchemaProvider.
            /// </summary>
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnNumber;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemGroupOITBDataTable() {
                // "ItemGroupOITB" is the name used for lookup in the DataSet and for XML output.
                this.TableName = "ItemGroupOITB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The ordinals are GroupName 0 and Number 1. Number is an int column without
                // uniqueness, so duplicate numbers are accepted.
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is created as an ItemGroupOITBRow.
                return new ItemGroupOITBRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must match the type NewRowFromBuilder returns.
                return typeof(ItemGroupOITBRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReasonCodesRow : global::System.Data.DataRow {
            
            private ReasonCodesDataTable tableReasonCodes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReasonCodesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because these rows are created by
                // ReasonCodesDataTable.NewRowFromBuilder, which hands over a builder for that
                // table. A row whose Table is any other type would throw InvalidCastException
                // here, before the row is usable.
                this.tableReasonCodes = ((ReasonCodesDataTable)(this.Table));
            }
        }
    }
}
