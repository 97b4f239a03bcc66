using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Security.Permissions;
using System.Security.Policy;
using System.Threading;


namespace Fensanix.Quality.Localization
{
    /// <summary>
    /// Localized Resource Strings
    /// </summary>
    [GeneratedCode("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "4.858.5549.19504"), DebuggerNonUserCode, ObfuscationAttribute(Exclude=true, ApplyToMembers=true)]
    public class L
    {        
        public static ResourceManager _resourceManager;
        private static object _internalSyncObject;
        private static CultureInfo _resourceCulture;
        
        public L()
        {
        }


        public static object InternalSyncObject
        {
            get
            {
                if (_internalSyncObject == null)
                {
                    Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    Monitor.Enter(L.InternalSyncObject);
                    try
                    {
                        if (_resourceManager == null)
                        {
                            Interlocked.Exchange<ResourceManager>(ref _resourceManager, new ResourceManager("Fensanix.Quality.Localization.L", typeof(L).Assembly));
                        }
                    }
                    finally
                    {
                        Monitor.Exit(L.InternalSyncObject);
                    }
                }
                return _resourceManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }

        public static string BatchNumber
        {
            get {
                return ResourceManager.GetString("BatchNumber", _resourceCulture);
            }
        }
        
        public static string BooleanPane
        {
            get {
                return ResourceManager.GetString("BooleanPane", _resourceCulture);
            }
        }
        
        public static string BooleanParameterType
        {
            get {
                return ResourceManager.GetString("BooleanParameterType", _resourceCulture);
            }
        }
        
        public static string CalculatedPassFail
        {
            get {
                return ResourceManager.GetString("CalculatedPassFail", _resourceCulture);
            }
        }
        
        public static string Cancel
        {
            get {
                return ResourceManager.GetString("Cancel", _resourceCulture);
            }
        }
        
        public static string Cancelled
        {
            get {
                return ResourceManager.GetString("Cancelled", _resourceCulture);
            }
        }
        
        public static string CanNotBeLess
        {
            get {
                return ResourceManager.GetString("CanNotBeLess", _resourceCulture);
            }
        }
        
        public static string CannotCancelOrRemoveObject
        {
            get {
                return ResourceManager.GetString("CannotCancelOrRemoveObject", _resourceCulture);
            }
        }
        
        public static string CannotConnectToDICompany
        {
            get {
                return ResourceManager.GetString("CannotConnectToDICompany", _resourceCulture);
            }
        }
        
        public static string CantBeCheckedTogether
        {
            get {
                return ResourceManager.GetString("CantBeCheckedTogether", _resourceCulture);
            }
        }
        
        public static string CertificateOfConformity
        {
            get {
                return ResourceManager.GetString("CertificateOfConformity", _resourceCulture);
            }
        }
        
        public static string ChangeQualification
        {
            get {
                return ResourceManager.GetString("ChangeQualification", _resourceCulture);
            }
        }
        
        public static string ChooseATestTemplate
        {
            get {
                return ResourceManager.GetString("ChooseATestTemplate", _resourceCulture);
            }
        }
        
        public static string ChooseParameter
        {
            get {
                return ResourceManager.GetString("ChooseParameter", _resourceCulture);
            }
        }
        
        public static string ChooseValidValue
        {
            get {
                return ResourceManager.GetString("ChooseValidValue", _resourceCulture);
            }
        }
        
        public static string Code
        {
            get {
                return ResourceManager.GetString("Code", _resourceCulture);
            }
        }
        
        public static string Comment
        {
            get {
                return ResourceManager.GetString("Comment", _resourceCulture);
            }
        }
        
        public static string ConstructingExtendedValidValueLibraryForm
        {
            get {
                return ResourceManager.GetString("ConstructingExtendedValidValueLibraryForm", _resourceCulture);
            }
        }
        
        public static string ContainerNumber
        {
            get {
                return ResourceManager.GetString("ContainerNumber", _resourceCulture);
            }
        }
        
        public static string DataWillBeDeleted
        {
            get {
                return ResourceManager.GetString("DataWillBeDeleted", _resourceCulture);
            }
        }
        
        public static string Date
        {
            get {
                return ResourceManager.GetString("Date", _resourceCulture);
            }
        }
        
        public static string DateTimePane
        {
            get {
                return ResourceManager.GetString("DateTimePane", _resourceCulture);
            }
        }
        
        public static string Decimals
        {
            get {
                return ResourceManager.GetString("Decimals", _resourceCulture);
            }
        }
        
        public static string Default
        {
            get {
                return ResourceManager.GetString("Default", _resourceCulture);
            }
        }
        
        public static string DefaultValue
        {
            get {
                return ResourceManager.GetString("DefaultValue", _resourceCulture);
            }
        }
        
        public static string DefaultValueisMandatory
        {
            get {
                return ResourceManager.GetString("DefaultValueisMandatory", _resourceCulture);
            }
        }
        
        public static string DefaultValueMustBeInInterval
        {
            get {
                return ResourceManager.GetString("DefaultValueMustBeInInterval", _resourceCulture);
            }
        }
        
        public static string DetailedDescription
        {
            get {
                return ResourceManager.GetString("DetailedDescription", _resourceCulture);
            }
        }
        
        public static string DocID
        {
            get {
                return ResourceManager.GetString("DocID", _resourceCulture);
            }
        }
        
        public static string Document
        {
            get {
                return ResourceManager.GetString("Document", _resourceCulture);
            }
        }
        
        public static string DocumentNumber
        {
            get {
                return ResourceManager.GetString("DocumentNumber", _resourceCulture);
            }
        }
        
        public static string DocumentType
        {
            get {
                return ResourceManager.GetString("DocumentType", _resourceCulture);
            }
        }
        
        public static string DuplicationIsSupportedOnlyInOKModeSaveDataFirst
        {
            get {
                return ResourceManager.GetString("DuplicationIsSupportedOnlyInOKModeSaveDataFirst", _resourceCulture);
            }
        }
        
        public static string FailedQualityStatusCode
        {
            get {
                return ResourceManager.GetString("FailedQualityStatusCode", _resourceCulture);
            }
        }
        
        public static string FailPercent
        {
            get {
                return ResourceManager.GetString("FailPercent", _resourceCulture);
            }
        }
        
        public static string FieldIsMandatory
        {
            get {
                return ResourceManager.GetString("FieldIsMandatory", _resourceCulture);
            }
        }
        
        public static string Find
        {
            get {
                return ResourceManager.GetString("Find", _resourceCulture);
            }
        }
        
        public static string FirstRecord
        {
            get {
                return ResourceManager.GetString("FirstRecord", _resourceCulture);
            }
        }
        
        public static string FloatPane
        {
            get {
                return ResourceManager.GetString("FloatPane", _resourceCulture);
            }
        }
        
        public static string Frequency
        {
            get {
                return ResourceManager.GetString("Frequency", _resourceCulture);
            }
        }
        
        public static string IfCheckedMustBeGiven
        {
            get {
                return ResourceManager.GetString("IfCheckedMustBeGiven", _resourceCulture);
            }
        }

        public static string IfNotCheckedMustBeEmpty
        {
            get
            {
                return ResourceManager.GetString("IfNotCheckedMustBeEmpty", _resourceCulture);
            }
        }

        public static string InfoQualificationChanged
        {
            get {
                return ResourceManager.GetString("InfoQualificationChanged", _resourceCulture);
            }
        }
        
        public static string IntegerPane
        {
            get {
                return ResourceManager.GetString("IntegerPane", _resourceCulture);
            }
        }
        
        public static string IsWeight
        {
            get {
                return ResourceManager.GetString("IsWeight", _resourceCulture);
            }
        }
        
        public static string Item
        {
            get {
                return ResourceManager.GetString("Item", _resourceCulture);
            }
        }
        
        public static string ItemCode
        {
            get {
                return ResourceManager.GetString("ItemCode", _resourceCulture);
            }
        }
        
        public static string ItemGroup
        {
            get {
                return ResourceManager.GetString("ItemGroup", _resourceCulture);
            }
        }
        
        public static string LastRecord
        {
            get {
                return ResourceManager.GetString("LastRecord", _resourceCulture);
            }
        }
        
        public static string LineID
        {
            get {
                return ResourceManager.GetString("LineID", _resourceCulture);
            }
        }
        
        public static string ListOfParameter
        {
            get {
                return ResourceManager.GetString("ListOfParameter", _resourceCulture);
            }
        }
        
        public static string ListOfTestTemplates
        {
            get {
                return ResourceManager.GetString("ListOfTestTemplates", _resourceCulture);
            }
        }
        
        public static string ListOfValidValueLibrary
        {
            get {
                return ResourceManager.GetString("ListOfValidValueLibrary", _resourceCulture);
            }
        }
        
        public static string ListOfValidValues
        {
            get {
                return ResourceManager.GetString("ListOfValidValues", _resourceCulture);
            }
        }
        
        public static string MaxEntry
        {
            get {
                return ResourceManager.GetString("MaxEntry", _resourceCulture);
            }
        }
        
        public static string MaxFailure
        {
            get {
                return ResourceManager.GetString("MaxFailure", _resourceCulture);
            }
        }
        
        public static string MaxTolerance
        {
            get {
                return ResourceManager.GetString("MaxTolerance", _resourceCulture);
            }
        }
        
        public static string MinEntry
        {
            get {
                return ResourceManager.GetString("MinEntry", _resourceCulture);
            }
        }
        
        public static string MinFailure
        {
            get {
                return ResourceManager.GetString("MinFailure", _resourceCulture);
            }
        }
        
        public static string MinTolerance
        {
            get {
                return ResourceManager.GetString("MinTolerance", _resourceCulture);
            }
        }
        
        public static string Minutes
        {
            get {
                return ResourceManager.GetString("Minutes", _resourceCulture);
            }
        }
        
        public static string MNU_Parameters
        {
            get {
                return ResourceManager.GetString("MNU_Parameters", _resourceCulture);
            }
        }
        
        public static string MNU_FensanixQuality
        {
            get {
                return ResourceManager.GetString("MNU_FensanixQuality", _resourceCulture);
            }
        }
        
        public static string MNU_ReasonCodes
        {
            get {
                return ResourceManager.GetString("MNU_ReasonCodes", _resourceCulture);
            }
        }
        
        public static string MNU_TestTemplate
        {
            get {
                return ResourceManager.GetString("MNU_TestTemplate", _resourceCulture);
            }
        }
        
        public static string MNU_ValidValueLibrary
        {
            get {
                return ResourceManager.GetString("MNU_ValidValueLibrary", _resourceCulture);
            }
        }
        
        public static string MultipleResults
        {
            get {
                return ResourceManager.GetString("MultipleResults", _resourceCulture);
            }
        }
        
        public static string MyCodeFieldIsNullException
        {
            get {
                return ResourceManager.GetString("MyCodeFieldIsNullException", _resourceCulture);
            }
        }
        
        public static string Name
        {
            get {
                return ResourceManager.GetString("Name", _resourceCulture);
            }
        }
        
        public static string NameTransKey
        {
            get {
                return ResourceManager.GetString("NameTransKey", _resourceCulture);
            }
        }
        
        public static string No
        {
            get {
                return ResourceManager.GetString("No", _resourceCulture);
            }
        }
        
        public static string NoMatchingRecordsFound
        {
            get {
                return ResourceManager.GetString("NoMatchingRecordsFound", _resourceCulture);
            }
        }
        
        public static string NominalValue
        {
            get {
                return ResourceManager.GetString("NominalValue", _resourceCulture);
            }
        }
        
        public static string NoOtherOptionWithResource
        {
            get {
                return ResourceManager.GetString("NoOtherOptionWithResource", _resourceCulture);
            }
        }
        
        public static string NoRecordsFound
        {
            get {
                return ResourceManager.GetString("NoRecordsFound", _resourceCulture);
            }
        }
        
        public static string NumberOfFail
        {
            get {
                return ResourceManager.GetString("NumberOfFail", _resourceCulture);
            }
        }
        
        public static string NumberOfPass
        {
            get {
                return ResourceManager.GetString("NumberOfPass", _resourceCulture);
            }
        }
        
        public static string NumberOfReadings
        {
            get {
                return ResourceManager.GetString("NumberOfReadings", _resourceCulture);
            }
        }
        
        public static string ObjectRestored
        {
            get {
                return ResourceManager.GetString("ObjectRestored", _resourceCulture);
            }
        }
        
        public static string OnlyInteger
        {
            get {
                return ResourceManager.GetString("OnlyInteger", _resourceCulture);
            }
        }
        
        public static string Parameter
        {
            get {
                return ResourceManager.GetString("Parameter", _resourceCulture);
            }
        }

        public static string Parameters
        {
            get
            {
                return ResourceManager.GetString("Parameters", _resourceCulture);
            }
        }

        public static string ParametersOverview
        {
            get {
                return ResourceManager.GetString("ParametersOverview", _resourceCulture);
            }
        }
        
        public static string ParamNameTransKey
        {
            get {
                return ResourceManager.GetString("ParamNameTransKey", _resourceCulture);
            }
        }
        
        public static string Passed
        {
            get {
                return ResourceManager.GetString("Passed", _resourceCulture);
            }
        }
        
        public static string PassFail
        {
            get {
                return ResourceManager.GetString("PassFail", _resourceCulture);
            }
        }
        
        public static string PassPercent
        {
            get {
                return ResourceManager.GetString("PassPercent", _resourceCulture);
            }
        }
        
        public static string Password
        {
            get {
                return ResourceManager.GetString("Password", _resourceCulture);
            }
        }
        
        public static string PleaseSelectARow
        {
            get {
                return ResourceManager.GetString("PleaseSelectARow", _resourceCulture);
            }
        }
        
        public static string PleaseSelectOption
        {
            get {
                return ResourceManager.GetString("PleaseSelectOption", _resourceCulture);
            }
        }
        
        public static string TordeniaQCFormCommonUnknownParentTypeForm
        {
            get {
                return ResourceManager.GetString("TordeniaQCFormCommonUnknownParentTypeForm", _resourceCulture);
            }
        }
        
        public static string ProductionLine
        {
            get {
                return ResourceManager.GetString("ProductionLine", _resourceCulture);
            }
        }
        
        public static string QCParameters
        {
            get {
                return ResourceManager.GetString("QCParameters", _resourceCulture);
            }
        }
        
        public static string QCTemplate
        {
            get {
                return ResourceManager.GetString("QCTemplate", _resourceCulture);
            }
        }
        
        public static string QCTestResults
        {
            get {
                return ResourceManager.GetString("QCTestResults", _resourceCulture);
            }
        }
        
        public static string QualityStatus
        {
            get {
                return ResourceManager.GetString("QualityStatus", _resourceCulture);
            }
        }
        
        public static string QualitySupervisor
        {
            get {
                return ResourceManager.GetString("QualitySupervisor", _resourceCulture);
            }
        }
        
        public static string ReasonCode
        {
            get {
                return ResourceManager.GetString("ReasonCode", _resourceCulture);
            }
        }
        
        public static string ReasonCodes
        {
            get {
                return ResourceManager.GetString("ReasonCodes", _resourceCulture);
            }
        }
        
        public static string Remark
        {
            get {
                return ResourceManager.GetString("Remark", _resourceCulture);
            }
        }
        
        public static string RemovalIsSupportedOnlyInOKModeSaveDataFirst
        {
            get {
                return ResourceManager.GetString("RemovalIsSupportedOnlyInOKModeSaveDataFirst", _resourceCulture);
            }
        }
        
        public static string RemoveOperationEndedSuccessfully
        {
            get {
                return ResourceManager.GetString("RemoveOperationEndedSuccessfully", _resourceCulture);
            }
        }
        
        public static string Resource
        {
            get {
                return ResourceManager.GetString("Resource", _resourceCulture);
            }
        }
        
        public static string ResourceGroup
        {
            get {
                return ResourceManager.GetString("ResourceGroup", _resourceCulture);
            }
        }
        
        public static string Result
        {
            get {
                return ResourceManager.GetString("Result", _resourceCulture);
            }
        }
        
        public static string Rows
        {
            get {
                return ResourceManager.GetString("Rows", _resourceCulture);
            }
        }
        
        public static string Rules
        {
            get {
                return ResourceManager.GetString("Rules", _resourceCulture);
            }
        }
        
        public static string SerialNumber
        {
            get {
                return ResourceManager.GetString("SerialNumber", _resourceCulture);
            }
        }

        public static string SSCCNumber
        {
            get {
                return ResourceManager.GetString("SSCCNumber", _resourceCulture);
            }
        }
        
        public static string String1
        {
            get {
                return ResourceManager.GetString("String1", _resourceCulture);
            }
        }
        
        public static string StringPane
        {
            get {
                return ResourceManager.GetString("StringPane", _resourceCulture);
            }
        }
        
        public static string Supervisor
        {
            get {
                return ResourceManager.GetString("Supervisor", _resourceCulture);
            }
        }
        
        public static string Supplier
        {
            get {
                return ResourceManager.GetString("Supplier", _resourceCulture);
            }
        }
        
        public static string SupplierGroup
        {
            get {
                return ResourceManager.GetString("SupplierGroup", _resourceCulture);
            }
        }
        
        public static string TestResults
        {
            get {
                return ResourceManager.GetString("TestResults", _resourceCulture);
            }
        }
        
        public static string TestTemplate
        {
            get {
                return ResourceManager.GetString("TestTemplate", _resourceCulture);
            }
        }
        
        public static string TransactionDate
        {
            get {
                return ResourceManager.GetString("TransactionDate", _resourceCulture);
            }
        }
        
        public static string TransactionTime
        {
            get {
                return ResourceManager.GetString("TransactionTime", _resourceCulture);
            }
        }
        
        public static string TTValidationErrorParameterCodeIsMissingInLine
        {
            get {
                return ResourceManager.GetString("TTValidationErrorParameterCodeIsMissingInLine", _resourceCulture);
            }
        }
        
        public static string TTValidationErrorParameterListIsEmpty
        {
            get {
                return ResourceManager.GetString("TTValidationErrorParameterListIsEmpty", _resourceCulture);
            }
        }
        
        public static string UoM
        {
            get {
                return ResourceManager.GetString("UoM", _resourceCulture);
            }
        }
        
        public static string UserName
        {
            get {
                return ResourceManager.GetString("UserName", _resourceCulture);
            }
        }
        
        public static string ValidationErrorDefaultValueMultipleSelection
        {
            get {
                return ResourceManager.GetString("ValidationErrorDefaultValueMultipleSelection", _resourceCulture);
            }
        }
        
        public static string ValidationErrorMissingData
        {
            get {
                return ResourceManager.GetString("ValidationErrorMissingData", _resourceCulture);
            }
        }
        
        public static string ValidationErrorUserHasNoSupervisorAuthorizationOrAuthorizationMissingDisabled
        {
            get {
                return ResourceManager.GetString("ValidationErrorUserHasNoSupervisorAuthorizationOrAuthorizationMissingDisabled", _resourceCulture);
            }
        }
        
        public static string ValidationErrorValidValueListIsEmpty
        {
            get {
                return ResourceManager.GetString("ValidationErrorValidValueListIsEmpty", _resourceCulture);
            }
        }
        
        public static string ValidationErrorVVCodeIsEmpty
        {
            get {
                return ResourceManager.GetString("ValidationErrorVVCodeIsEmpty", _resourceCulture);
            }
        }
        
        public static string ValidationErrorVVCodeMultipleSelection
        {
            get {
                return ResourceManager.GetString("ValidationErrorVVCodeMultipleSelection", _resourceCulture);
            }
        }
        
        public static string ValidValueLibrary
        {
            get {
                return ResourceManager.GetString("ValidValueLibrary", _resourceCulture);
            }
        }
        
        public static string ValidValuePane
        {
            get {
                return ResourceManager.GetString("ValidValuePane", _resourceCulture);
            }
        }
        
        public static string Value
        {
            get {
                return ResourceManager.GetString("Value", _resourceCulture);
            }
        }
        
        public static string ValueType
        {
            get {
                return ResourceManager.GetString("ValueType", _resourceCulture);
            }
        }
        
        public static string VVCode
        {
            get {
                return ResourceManager.GetString("VVCode", _resourceCulture);
            }
        }
        
        public static string VVName
        {
            get {
                return ResourceManager.GetString("VVName", _resourceCulture);
            }
        }
        
        public static string Warehouse
        {
            get {
                return ResourceManager.GetString("Warehouse", _resourceCulture);
            }
        }
        
        public static string WMSWorkflowEvent
        {
            get {
                return ResourceManager.GetString("WMSWorkflowEvent", _resourceCulture);
            }
        }
        
        public static string Yes
        {
            get {
                return ResourceManager.GetString("Yes", _resourceCulture);
            }
        }


        /// <summary>
        /// Replaces each {key} token in the text with its formatted value; <param name="parameters">key and value pairs, one after the other.</param>
        /// </summary>
        public static string ResourceStringFormatReplace(IFormatProvider formatProvider, string text, params object[] parameters)
        {
            for (int i = 0; i < parameters.Length; i = i + 2)
            {
                string key = parameters[i] as string;                
                object value = parameters[i + 1];                
                text = text.Replace(key, string.Format(formatProvider, "{0}", value));
            }
            formatProvider = null;
            parameters = null;
            return text;
        }

        public static string CanNotBeLessFormat(string s1, string s2) {
            return  ResourceStringFormatReplace(_resourceCulture, CanNotBeLess, "{s1}", s1, "{s2}", s2);
        }


        public static string CannotConnectToDICompanyFormat(Object arg0) {
            return  ResourceStringFormatReplace(_resourceCulture, CannotConnectToDICompany, "{0}", arg0);
        }
        
        public static string CantBeCheckedTogetherFormat(Object arg0, Object arg1) {
            return  ResourceStringFormatReplace(_resourceCulture, CantBeCheckedTogether, "{0}", arg0, "{1}", arg1);
        }
        
        public static string DefaultValueisMandatoryFormat(string s1, string s2) {
            return  ResourceStringFormatReplace(_resourceCulture, DefaultValueisMandatory, "{s1}", s1, "{s2}", s2);
        }
        
        public static string DefaultValueMustBeInIntervalFormat(double n1, double n2) {
            return  ResourceStringFormatReplace(_resourceCulture, DefaultValueMustBeInInterval, "{n1:d}", n1, "{n2:d}", n2);
        }
        
        public static string FieldIsMandatoryFormat(string s1) {
            return  ResourceStringFormatReplace(_resourceCulture, FieldIsMandatory, "{s1}", s1);
        }
        
        public static string IfCheckedMustBeGivenFormat(Object arg1) {
            return  ResourceStringFormatReplace(_resourceCulture, IfCheckedMustBeGiven, "{1}", arg1);
        }

        public static string IfNotCheckedMustBeEmptyFormat(Object arg1)
        {
            return ResourceStringFormatReplace(_resourceCulture, IfNotCheckedMustBeEmpty, "{1}", arg1);
        }

        public static string TordeniaQCFormCommonUnknownParentTypeFormFormat(Object arg0) {
            return  ResourceStringFormatReplace(_resourceCulture, TordeniaQCFormCommonUnknownParentTypeForm, "{0}", arg0);
        }
        
        public static string String1Format(int testparam) {
            return  ResourceStringFormatReplace(_resourceCulture, String1, "{testparam:i}", testparam);
        }
        
        public static string TTValidationErrorParameterCodeIsMissingInLineFormat(int line) {
            return  ResourceStringFormatReplace(_resourceCulture, TTValidationErrorParameterCodeIsMissingInLine, "{line:i}", line);
        }
        
        public static string ValidationErrorMissingDataFormat(Object arg0) {
            return  ResourceStringFormatReplace(_resourceCulture, ValidationErrorMissingData, "{0}", arg0);
        }

        public static string ValidationErrorUserHasNoSupervisorAuthorizationOrAuthorizationMissingDisabledFormat(Object arg0) {
            return  ResourceStringFormatReplace(_resourceCulture, ValidationErrorUserHasNoSupervisorAuthorizationOrAuthorizationMissingDisabled, "{0}", arg0);
        }
        
        public static string ValidationErrorVVCodeIsEmptyFormat(Object arg0) {
            return  ResourceStringFormatReplace(_resourceCulture, ValidationErrorVVCodeIsEmpty, "{0}", arg0);
        }
        
        public static string ValidationErrorVVCodeMultipleSelectionFormat(Object arg0) {
            return  ResourceStringFormatReplace(_resourceCulture, ValidationErrorVVCodeMultipleSelection, "{0}", arg0);
        }
    
        public class ResourceNames {
            
            public const string BatchNumber = "BatchNumber";
            
            public const string BooleanPane = "BooleanPane";
            
            public const string BooleanParameterType = "BooleanParameterType";
            
            public const string CalculatedPassFail = "CalculatedPassFail";
            
            public const string Cancel = "Cancel";
            
            public const string Cancelled = "Cancelled";
            
            public const string CanNotBeLess = "CanNotBeLess";
            
            public const string CannotCancelOrRemoveObject = "CannotCancelOrRemoveObject";
            
            public const string CannotConnectToDICompany = "CannotConnectToDICompany";
            
            public const string CantBeCheckedTogether = "CantBeCheckedTogether";
            
            public const string CertificateOfConformity = "CertificateOfConformity";

            public const string ChangeQualification = "ChangeQualification";

            public const string ChooseATestTemplate = "ChooseATestTemplate";
            
            public const string ChooseParameter = "ChooseParameter";
            
            public const string ChooseValidValue = "ChooseValidValue";
            
            public const string Code = "Code";
            
            public const string Comment = "Comment";
            
            public const string ConstructingExtendedValidValueLibraryForm = "ConstructingExtendedValidValueLibraryForm";
            
            public const string ContainerNumber = "ContainerNumber";
            
            public const string DataWillBeDeleted = "DataWillBeDeleted";
            
            public const string Date = "Date";
            
            public const string DateTimePane = "DateTimePane";
            
            public const string Decimals = "Decimals";
            
            public const string Default = "Default";
            
            public const string DefaultValue = "DefaultValue";
            
            public const string DefaultValueisMandatory = "DefaultValueisMandatory";
            
            public const string DefaultValueMustBeInInterval = "DefaultValueMustBeInInterval";
            
            public const string DetailedDescription = "DetailedDescription";
            
            public const string DocID = "DocID";
            
            public const string Document = "Document";
            
            public const string DocumentNumber = "DocumentNumber";
            
            public const string DocumentType = "DocumentType";
            
            public const string DuplicationIsSupportedOnlyInOKModeSaveDataFirst = "DuplicationIsSupportedOnlyInOKModeSaveDataFirst";
            
            public const string FailedQualityStatusCode = "FailedQualityStatusCode";
            
            public const string FailPercent = "FailPercent";
            
            public const string FieldIsMandatory = "FieldIsMandatory";
            
            public const string Find = "Find";
            
            public const string FirstRecord = "FirstRecord";
            
            public const string FloatPane = "FloatPane";
            
            public const string Frequency = "Frequency";
            
            public const string IfCheckedMustBeGiven = "IfCheckedMustBeGiven";

            public const string IfNotCheckedMustBeEmpty = "IfNotCheckedMustBeEmpty";

            public const string InfoQualificationChanged = "InfoQualificationChanged";
            
            public const string IntegerPane = "IntegerPane";
            
            public const string IsWeight = "IsWeight";
            
            public const string Item = "Item";
            
            public const string ItemCode = "ItemCode";
            
            public const string ItemGroup = "ItemGroup";
            
            public const string LastRecord = "LastRecord";
            
            public const string LineID = "LineID";
            
            public const string ListOfParameter = "ListOfParameter";
            
            public const string ListOfTestTemplates = "ListOfTestTemplates";
            
            public const string ListOfValidValueLibrary = "ListOfValidValueLibrary";
            
            public const string ListOfValidValues = "ListOfValidValues";
            
            public const string MaxEntry = "MaxEntry";
            
            public const string MaxFailure = "MaxFailure";
            
            public const string MaxTolerance = "MaxTolerance";
            
            public const string MinEntry = "MinEntry";
            
            public const string MinFailure = "MinFailure";
            
            public const string MinTolerance = "MinTolerance";
            
            public const string Minutes = "Minutes";
            
            public const string MNU_Parameters = "MNU_Parameters";
            
            public const string MNU_FensanixQuality = "MNU_FensanixQuality";
            
            public const string MNU_ReasonCodes = "MNU_ReasonCodes";
            
            public const string MNU_TestTemplate = "MNU_TestTemplate";
            
            public const string MNU_ValidValueLibrary = "MNU_ValidValueLibrary";
            
            public const string MultipleResults = "MultipleResults";
            
            public const string MyCodeFieldIsNullException = "MyCodeFieldIsNullException";
            
            public const string Name = "Name";
            
            public const string NameTransKey = "NameTransKey";
            
            public const string No = "No";
            
            public const string NoMatchingRecordsFound = "NoMatchingRecordsFound";
            
            public const string NominalValue = "NominalValue";
            
            public const string NoOtherOptionWithResource = "NoOtherOptionWithResource";
            
            public const string NoRecordsFound = "NoRecordsFound";
            
            public const string NumberOfFail = "NumberOfFail";
            
            public const string NumberOfPass = "NumberOfPass";
            
            public const string NumberOfReadings = "NumberOfReadings";
            
            public const string ObjectRestored = "ObjectRestored";
            
            public const string OnlyInteger = "OnlyInteger";
            
            public const string Parameter = "Parameter";

            public const string Parameters = "Parameters";
            
            public const string ParametersOverview = "ParametersOverview";
            
            public const string ParamNameTransKey = "ParamNameTransKey";
            
            public const string Passed = "Passed";
            
            public const string PassFail = "PassFail";
            
            public const string PassPercent = "PassPercent";
            
            public const string Password = "Password";
            
            public const string PleaseSelectARow = "PleaseSelectARow";
            
            public const string PleaseSelectOption = "PleaseSelectOption";
            
            public const string TordeniaQCFormCommonUnknownParentTypeForm = "TordeniaQCFormCommonUnknownParentTypeForm";
            
            public const string ProductionLine = "ProductionLine";
            
            public const string QCParameters = "QCParameters";
            
            public const string QCTemplate = "QCTemplate";
            
            public const string QCTestResults = "QCTestResults";
            
            public const string QualityStatus = "QualityStatus";
            
            public const string QualitySupervisor = "QualitySupervisor";
            
            public const string ReasonCode = "ReasonCode";
            
            public const string ReasonCodes = "ReasonCodes";
            
            public const string Remark = "Remark";
            
            public const string RemovalIsSupportedOnlyInOKModeSaveDataFirst = "RemovalIsSupportedOnlyInOKModeSaveDataFirst";
            
            public const string RemoveOperationEndedSuccessfully = "RemoveOperationEndedSuccessfully";
            
            public const string Resource = "Resource";
            
            public const string ResourceGroup = "ResourceGroup";
            
            public const string Result = "Result";
            
            public const string Rows = "Rows";
            
            public const string Rules = "Rules";
            
            public const string SerialNumber = "SerialNumber";
            
            public const string SSCCNumber = "SSCCNumber";
            
            public const string String1 = "String1";
            
            public const string StringPane = "StringPane";
            
            public const string Supervisor = "Supervisor";
            
            public const string Supplier = "Supplier";
            
            public const string SupplierGroup = "SupplierGroup";
            
            public const string TestResults = "TestResults";
            
            public const string TestTemplate = "TestTemplate";
            
            public const string TransactionDate = "TransactionDate";
            
            public const string TransactionTime = "TransactionTime";
            
            public const string TTValidationErrorParameterCodeIsMissingInLine = "TTValidationErrorParameterCodeIsMissingInLine";
            
            public const string TTValidationErrorParameterListIsEmpty = "TTValidationErrorParameterListIsEmpty";
            
            public const string UoM = "UoM";
            
            public const string UserName = "UserName";
            
            public const string ValidationErrorDefaultValueMultipleSelection = "ValidationErrorDefaultValueMultipleSelection";
            
            public const string ValidationErrorMissingData = "ValidationErrorMissingData";
            
            public const string ValidationErrorUserHasNoSupervisorAuthorizationOrAuthorizationMissingDisabled = "ValidationErrorUserHasNoSupervisorAuthorizationOrAuthorizationMissingDisabled";
            
            public const string ValidationErrorValidValueListIsEmpty = "ValidationErrorValidValueListIsEmpty";
            
            public const string ValidationErrorVVCodeIsEmpty = "ValidationErrorVVCodeIsEmpty";
            
            public const string ValidationErrorVVCodeMultipleSelection = "ValidationErrorVVCodeMultipleSelection";
            
            public const string ValidValueLibrary = "ValidValueLibrary";
            
            public const string ValidValuePane = "ValidValuePane";
            
            public const string Value = "Value";
            
            public const string ValueType = "ValueType";
            
            public const string VVCode = "VVCode";
            
            public const string VVName = "VVName";
            
            public const string Warehouse = "Warehouse";
            
            public const string WMSWorkflowEvent = "WMSWorkflowEvent";
            
            public const string Yes = "Yes";
        }
    }
}
