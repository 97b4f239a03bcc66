using System;

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet 
    {
        
        public delegate void BatchNumbersOBTNRowChangeEventHandler(object sender, BatchNumbersOBTNRowChangeEvent e);

	public enum QCDocumentTypesEnum
	{
		Batch,
		GoodsReceiptPO,
		None,
		ProductionOrder,
		Resource,
	}
        
        public delegate void BusinessPartnersOCRDRowChangeEventHandler(object sender, BusinessPartnersOCRDRowChangeEvent e);

	public enum BoActivitiesEnum
	{
		cn_Conversation = 0,
		cn_Meeting = 1,
		cn_Task = 2,
		cn_Other = 3,
		cn_Note = 4,
		cn_Campaign = 5,
	}
        
        public delegate void EmployeeTeamOHTMRowChangeEventHandler(object sender, EmployeeTeamOHTMRowChangeEvent e);
        
        public delegate void EmployeesOHEMRowChangeEventHandler(object sender, EmployeesOHEMRowChangeEvent e);
        
        public delegate void GoodsIssueLinesIGE1RowChangeEventHandler(object sender, GoodsIssueLinesIGE1RowChangeEvent e);
        
        public delegate void GoodsReceiptLinesIGN1RowChangeEventHandler(object sender, GoodsReceiptLinesIGN1RowChangeEvent e);
        
        public delegate void ItemGroupOITBRowChangeEventHandler(object sender, ItemGroupOITBRowChangeEvent e);
        
        public delegate void ItemsOITMRowChangeEventHandler(object sender, ItemsOITMRowChangeEvent e);
        
        public delegate void ParamValidValuesRowChangeEventHandler(object sender, ParamValidValuesRowChangeEvent e);
        
        public delegate void ParametersRowChangeEventHandler(object sender, ParametersRowChangeEvent e);
        
        public delegate void ProductionOrdersOWORRowChangeEventHandler(object sender, ProductionOrdersOWORRowChangeEvent e);
        
        public partial class QCLanguageCodes : BelvoTor.BxValidValues 
        {
	    public static QCLanguageCodesEnum ToEnum(string s)
            {
                if (s == null)
                {
                    return QCLanguageCodesEnum.ln_Chinese;
                }
                else
                    switch( s ) 
                {
                    case "2":
                        return QCLanguageCodesEnum.ln_Chinese;
                    case "3":
                        return QCLanguageCodesEnum.ln_Dutch;
                    case "4":
                        return QCLanguageCodesEnum.ln_English;
                    case "6":
                        return QCLanguageCodesEnum.ln_French;
                    case "1":
                        return QCLanguageCodesEnum.ln_German;
                    case "7":
                        return QCLanguageCodesEnum.ln_Japanese;
                    case "8":
                        return QCLanguageCodesEnum.ln_Spanish;
                    default:
                        throw new Exception("Unknown string values for QCLanguageCodesEnum " + s );
                }
            }

            public static QCLanguageCodes Me
                {
                    get { 
                        if (mySelf == null)
                        {
                            mySelf = new QCLanguageCodes();
                        }

                        return mySelf; 
                    }
                }
        }
        
        public class QCParameterValueTypes : BelvoTor.BxValidValues 
        {
            public const string VSTR_Boolean = "4";
            public const string VSTR_Date = "6";
            public const string VSTR_Float = "2";
            public const string VSTR_Integer = "3";
            public const string VSTR_String = "1";
            public const string VSTR_Time = "7";
            public const string VSTR_ValidValues = "8";
            protected static QCParameterValueTypes mySelf;

            protected QCParameterValueTypes()
            {
            Add(VSTR_Boolean,"QCParameterValueTypes_Boolean");
                Add(VSTR_Date,"QCParameterValueTypes_Date");
                Add(VSTR_Float,"QCParameterValueTypes_Float");
                Add(VSTR_Integer,"QCParameterValueTypes_Integer");
                Add(VSTR_String,"QCParameterValueTypes_String");
                Add(VSTR_Time,"QCParameterValueTypes_Time");
                Add(VSTR_ValidValues,"QCParameterValueTypes_ValidValues");
            }

            public Type EnumType
                {
                    get { return QCParameterValueTypesEnum.Boolean.GetType(); }
                }
            
            public static string ToString(QCParameterValueTypesEnum e)
            {
                switch (e)
                {
                    case QCParameterValueTypesEnum.Boolean:
                        return VSTR_Boolean;
                    case QCParameterValueTypesEnum.Date:
                        return VSTR_Date;
                    case QCParameterValueTypesEnum.Float:
                        return VSTR_Float;
                    case QCParameterValueTypesEnum.Integer:
                        return VSTR_Integer;
                    case QCParameterValueTypesEnum.String:
                        return VSTR_String;
                    case QCParameterValueTypesEnum.Time:
                        return VSTR_Time;
                    case QCParameterValueTypesEnum.ValidValues:
                        return VSTR_ValidValues;
                    default:
                        throw new Exception( "Unknown QCParameterValueTypesEnum value " + e );  
                }
            }

            public static QCParameterValueTypesEnum ToEnum(string s)
            {
                if (s == null)
                {
                    return QCParameterValueTypesEnum.Boolean;
                }
                else
                    switch( s ) 
                {
                    case VSTR_Boolean:
                        return QCParameterValueTypesEnum.Boolean;
                    case VSTR_Date:
                        return QCParameterValueTypesEnum.Date;
                    case VSTR_Float:
                        return QCParameterValueTypesEnum.Float;
                    case VSTR_Integer:
                        return QCParameterValueTypesEnum.Integer;
                    case VSTR_String:
                        return QCParameterValueTypesEnum.String;
                    case VSTR_Time:
                        return QCParameterValueTypesEnum.Time;
                    case VSTR_ValidValues:
                        return QCParameterValueTypesEnum.ValidValues;
                    default:
                        throw new Exception("Unknown string values for QCParameterValueTypesEnum " + s );
                }
            }

            public static QCParameterValueTypes Me
                {
                    get { 
                        if (mySelf == null)
                        {
                            mySelf = new QCParameterValueTypes();
                        }

                        return mySelf; 
                    }
                }
        }
        
        public class QCResultCategories : BelvoTor.BxValidValues 
        {
            public const string VSTR_Fail = "2";
            public const string VSTR_None = "0";
            public const string VSTR_Pass = "1";
            public const string VSTR_Tolerance = "3";
            protected static QCResultCategories mySelf;

            protected QCResultCategories()
            {
            Add(VSTR_Fail,"QCResultCategories_Fail");
                Add(VSTR_None,"QCResultCategories_None");
                Add(VSTR_Pass,"QCResultCategories_Pass");
                Add(VSTR_Tolerance,"QCResultCategories_Tolerance");
            }

            public Type EnumType
                {
                    get { return QCResultCategoriesEnum.Fail.GetType(); }
                }
            
            public static string ToString(QCResultCategoriesEnum e)
            {
                switch (e)
                {
                    case QCResultCategoriesEnum.Fail:
                        return VSTR_Fail;
                    case QCResultCategoriesEnum.None:
                        return VSTR_None;
                    case QCResultCategoriesEnum.Pass:
                        return VSTR_Pass;
                    case QCResultCategoriesEnum.Tolerance:
                        return VSTR_Tolerance;
                    default:
                        throw new Exception( "Unknown QCResultCategoriesEnum value " + e );  
                }
            }

            public static QCResultCategoriesEnum ToEnum(string s)
            {
                if (s == null)
                {
                    return QCResultCategoriesEnum.Fail;
                }
                else
                    switch( s ) 
                {
                    case VSTR_Fail:
                        return QCResultCategoriesEnum.Fail;
                    case VSTR_None:
                        return QCResultCategoriesEnum.None;
                    case VSTR_Pass:
                        return QCResultCategoriesEnum.Pass;
                    case VSTR_Tolerance:
                        return QCResultCategoriesEnum.Tolerance;
                    default:
                        throw new Exception("Unknown string values for QCResultCategoriesEnum " + s );
                }
            }

            public static QCResultCategories Me
                {
                    get { 
                        if (mySelf == null)
                        {
                            mySelf = new QCResultCategories();
                        }

                        return mySelf; 
                    }
                }
        }
        
        public class QCResultCodes : BelvoTor.BxValidValues 
        {
            public const string VSTR_Failed = "2";
            public const string VSTR_Passed = "1";
            protected static QCResultCodes mySelf;

            protected QCResultCodes()
            {
            Add(VSTR_Failed,"QCResultCodes_Failed");
                Add(VSTR_Passed,"QCResultCodes_Passed");
            }

            public Type EnumType
                {
                    get { return QCResultCodesEnum.Failed.GetType(); }
                }
            
            public static string ToString(QCResultCodesEnum e)
            {
                switch (e)
                {
                    case QCResultCodesEnum.Failed:
                        return VSTR_Failed;
                    case QCResultCodesEnum.Passed:
                        return VSTR_Passed;
                    default:
                        throw new Exception( "Unknown QCResultCodesEnum value " + e );  
                }
            }

            public static QCResultCodesEnum ToEnum(string s)
            {
                if (s == null)
                {
                    return QCResultCodesEnum.Failed;
                }
                else
                    switch( s ) 
                {
                    case VSTR_Failed:
                        return QCResultCodesEnum.Failed;
                    case VSTR_Passed:
                        return QCResultCodesEnum.Passed;
                    default:
                        throw new Exception("Unknown string values for QCResultCodesEnum " + s );
                }
            }

            public static QCResultCodes Me
                {
                    get { 
                        if (mySelf == null)
                        {
                            mySelf = new QCResultCodes();
                        }

                        return mySelf; 
                    }
                }
        }
        
        public class QCWMSActionTypes : BelvoTor.BxValidValues 
        {
            public const string VSTR_Batch = "7";
            public const string VSTR_Issued = "6";
            public const string VSTR_None = "0";
            public const string VSTR_OnHold = "3";
            public const string VSTR_PurchaseEnd = "10";
            public const string VSTR_PurchaseStart = "9";
            public const string VSTR_Received = "5";
            public const string VSTR_Release = "1";
            public const string VSTR_Resource = "8";
            public const string VSTR_Start = "2";
            public const string VSTR_Stop = "4";
            protected static QCWMSActionTypes mySelf;

            protected QCWMSActionTypes()
            {
            Add(VSTR_Batch,"QCWMSActionTypes_Batch");
                Add(VSTR_Issued,"QCWMSActionTypes_Issued");
                Add(VSTR_None,"QCWMSActionTypes_None");
                Add(VSTR_OnHold,"QCWMSActionTypes_OnHold");
                Add(VSTR_PurchaseEnd,"QCWMSActionTypes_PurchaseEnd");
                Add(VSTR_PurchaseStart,"QCWMSActionTypes_PurchaseStart");
                Add(VSTR_Received,"QCWMSActionTypes_Received");
                Add(VSTR_Release,"QCWMSActionTypes_Release");
                Add(VSTR_Resource,"QCWMSActionTypes_Resource");
                Add(VSTR_Start,"QCWMSActionTypes_Start");
                Add(VSTR_Stop,"QCWMSActionTypes_Stop");
            }

            public Type EnumType
                {
                    get { return QCWMSActionTypesEnum.Batch.GetType(); }
                }
            
            public static string ToString(QCWMSActionTypesEnum e)
            {
                switch (e)
                {
                    case QCWMSActionTypesEnum.Batch:
                        return VSTR_Batch;
                    case QCWMSActionTypesEnum.Issued:
                        return VSTR_Issued;
                    case QCWMSActionTypesEnum.None:
                        return VSTR_None;
                    case QCWMSActionTypesEnum.OnHold:
                        return VSTR_OnHold;
                    case QCWMSActionTypesEnum.PurchaseEnd:
                        return VSTR_PurchaseEnd;
                    case QCWMSActionTypesEnum.PurchaseStart:
                        return VSTR_PurchaseStart;
                    case QCWMSActionTypesEnum.Received:
                        return VSTR_Received;
                    case QCWMSActionTypesEnum.Release:
                        return VSTR_Release;
                    case QCWMSActionTypesEnum.Resource:
                        return VSTR_Resource;
                    case QCWMSActionTypesEnum.Start:
                        return VSTR_Start;
                    case QCWMSActionTypesEnum.Stop:
                        return VSTR_Stop;
                    default:
                        throw new Exception( "Unknown QCWMSActionTypesEnum value " + e );  
                }
            }

            public static QCWMSActionTypesEnum ToEnum(string s)
            {
                if (s == null)
                {
                    return QCWMSActionTypesEnum.Batch;
                }
                else
                    switch( s ) 
                {
                    case VSTR_Batch:
                        return QCWMSActionTypesEnum.Batch;
                    case VSTR_Issued:
                        return QCWMSActionTypesEnum.Issued;
                    case VSTR_None:
                        return QCWMSActionTypesEnum.None;
                    case VSTR_OnHold:
                        return QCWMSActionTypesEnum.OnHold;
                    case VSTR_PurchaseEnd:
                        return QCWMSActionTypesEnum.PurchaseEnd;
                    case VSTR_PurchaseStart:
                        return QCWMSActionTypesEnum.PurchaseStart;
                    case VSTR_Received:
                        return QCWMSActionTypesEnum.Received;
                    case VSTR_Release:
                        return QCWMSActionTypesEnum.Release;
                    case VSTR_Resource:
                        return QCWMSActionTypesEnum.Resource;
                    case VSTR_Start:
                        return QCWMSActionTypesEnum.Start;
                    case VSTR_Stop:
                        return QCWMSActionTypesEnum.Stop;
                    default:
                        throw new Exception("Unknown string values for QCWMSActionTypesEnum " + s );
                }
            }

            public static QCWMSActionTypes Me
                {
                    get { 
                        if (mySelf == null)
                        {
                            mySelf = new QCWMSActionTypes();
                        }

                        return mySelf; 
                    }
                }
        }
        
        public class ParametersRowChangeEvent : global::System.EventArgs
        {
            
            private ParametersRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ParametersRowChangeEvent(ParametersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ParametersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class ParamValidValuesRowChangeEvent : global::System.EventArgs
        {
            
            private ParamValidValuesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ParamValidValuesRowChangeEvent(ParamValidValuesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ParamValidValuesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public class ReasonCodesRowChangeEvent : global::System.EventArgs
        {
            
            private ReasonCodesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReasonCodesRowChangeEvent(ReasonCodesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReasonCodesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class TestEventsRowChangeEvent : global::System.EventArgs
        {
            
            private TestEventsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestEventsRowChangeEvent(TestEventsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestEventsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class TestResultDetailsRowChangeEvent : global::System.EventArgs
        {
            
            private TestResultDetailsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestResultDetailsRowChangeEvent(TestResultDetailsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestResultDetailsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class TestResultsRowChangeEvent : global::System.EventArgs
        {
            
            private TestResultsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestResultsRowChangeEvent(TestResultsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestResultsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public class TestTemplateRowChangeEvent : global::System.EventArgs
        {
            
            private TestTemplateRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestTemplateRowChangeEvent(TestTemplateRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestTemplateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class TestTemplateParameterRowChangeEvent : global::System.EventArgs
        {
            
            private TestTemplateParameterRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestTemplateParameterRowChangeEvent(TestTemplateParameterRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TestTemplateParameterRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class TranslationRowChangeEvent : global::System.EventArgs
        {
            
            private TranslationRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TranslationRowChangeEvent(TranslationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TranslationRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public class ValidValueLibraryRowChangeEvent : global::System.EventArgs
        {
            
            private ValidValueLibraryRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ValidValueLibraryRowChangeEvent(ValidValueLibraryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ValidValueLibraryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class BatchNumbersOBTNRowChangeEvent : global::System.EventArgs
        {
            
            private BatchNumbersOBTNRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BatchNumbersOBTNRowChangeEvent(BatchNumbersOBTNRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BatchNumbersOBTNRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class BusinessPartnersOCRDRowChangeEvent : global::System.EventArgs
        {
            
            private BusinessPartnersOCRDRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BusinessPartnersOCRDRowChangeEvent(BusinessPartnersOCRDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BusinessPartnersOCRDRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class EmployeesOHEMRowChangeEvent : global::System.EventArgs
        {
            
            private EmployeesOHEMRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeesOHEMRowChangeEvent(EmployeesOHEMRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeesOHEMRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class EmployeeTeamOHTMRowChangeEvent : global::System.EventArgs
        {
            
            private EmployeeTeamOHTMRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeTeamOHTMRowChangeEvent(EmployeeTeamOHTMRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeTeamOHTMRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class GoodsIssueLinesIGE1RowChangeEvent : global::System.EventArgs
        {
            
            private GoodsIssueLinesIGE1Row eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GoodsIssueLinesIGE1RowChangeEvent(GoodsIssueLinesIGE1Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GoodsIssueLinesIGE1Row Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class GoodsReceiptLinesIGN1RowChangeEvent : global::System.EventArgs
        {
            
            private GoodsReceiptLinesIGN1Row eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GoodsReceiptLinesIGN1RowChangeEvent(GoodsReceiptLinesIGN1Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GoodsReceiptLinesIGN1Row Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class ItemGroupOITBRowChangeEvent : global::System.EventArgs
        {
            
            private ItemGroupOITBRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ItemGroupOITBRowChangeEvent(ItemGroupOITBRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ItemGroupOITBRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class ItemsOITMRowChangeEvent : global::System.EventArgs
        {
            
            private ItemsOITMRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ItemsOITMRowChangeEvent(ItemsOITMRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ItemsOITMRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class ProductionOrdersOWORRowChangeEvent : global::System.EventArgs
        {
            
            private ProductionOrdersOWORRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProductionOrdersOWORRowChangeEvent(ProductionOrdersOWORRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ProductionOrdersOWORRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class ResourceORSCRowChangeEvent : global::System.EventArgs
        {
            
            private ResourceORSCRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ResourceORSCRowChangeEvent(ResourceORSCRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ResourceORSCRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class WarehousesOWHSRowChangeEvent : global::System.EventArgs
        {
            
            private WarehousesOWHSRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public WarehousesOWHSRowChangeEvent(WarehousesOWHSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public WarehousesOWHSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
