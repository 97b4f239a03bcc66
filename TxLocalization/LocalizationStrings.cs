using System;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Globalization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Resources;


namespace TxLocalization {

    /// <summary>
    ///   A strongly-typed resource class in the language of the Keystone Add-On.
    /// </summary>
    [GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "4.858.5549.19504"), DebuggerNonUserCodeAttribute(), ObfuscationAttribute(Exclude=true, ApplyToMembers=true)]
    public class F {

        public static System.Resources.ResourceManager _resourceManager;
        private static System.Object _internalSyncObject;
        private static System.Globalization.CultureInfo _resourceCulture;

        public F() {
        }

        /// <summary>
        ///   SyncLock-Object used for internal Synchronizing of ResourceManager.
        /// </summary>
        public static System.Object InternalSyncObject {
            get {
                if ((_internalSyncObject == null)) {
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((_resourceManager == null)) {
                    System.Threading.Monitor.Enter(InternalSyncObject);
                    try {
                        if ((_resourceManager == null)) {
                            System.Threading.Interlocked.Exchange(ref _resourceManager, new System.Resources.ResourceManager("TxLocalization.F", typeof(F).Assembly));
                        }
                    }
                    finally {
                        System.Threading.Monitor.Exit(InternalSyncObject);
                    }
                }
                return _resourceManager;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }

        public static string About {
            get {
                return ResourceManager.GetString("About", _resourceCulture);
            }
        }

        public static string AboutForm_AddOn {
            get {
                return ResourceManager.GetString("AboutForm_AddOn", _resourceCulture);
            }
        }

        public static string AboutForm_CompiledForSBO {
            get {
                return ResourceManager.GetString("AboutForm_CompiledForSBO", _resourceCulture);
            }
        }

        public static string AboutForm_Database {
            get {
                return ResourceManager.GetString("AboutForm_Database", _resourceCulture);
            }
        }

        public static string Add {
            get {
                return ResourceManager.GetString("Add", _resourceCulture);
            }
        }

        public static string AddOnStartedFromDebuggingEnvironmentTimerIsDisabled {
            get {
                return ResourceManager.GetString("AddOnStartedFromDebuggingEnvironmentTimerIsDisabled", _resourceCulture);
            }
        }

        public static string AddOnVersionDatabaseVersion {
            get {
                return ResourceManager.GetString("AddOnVersionDatabaseVersion", _resourceCulture);
            }
        }

        public static string AddRow {
            get {
                return ResourceManager.GetString("AddRow", _resourceCulture);
            }
        }

        public static string AllCategories {
            get {
                return ResourceManager.GetString("AllCategories", _resourceCulture);
            }
        }

        public static string Allocated {
            get {
                return ResourceManager.GetString("Allocated", _resourceCulture);
            }
        }

        public static string Allocation {
            get {
                return ResourceManager.GetString("Allocation", _resourceCulture);
            }
        }

        public static string AlteringColumnTypes {
            get {
                return ResourceManager.GetString("AlteringColumnTypes", _resourceCulture);
            }
        }

        public static string AnotherUserModifiedTable {
            get {
                return ResourceManager.GetString("AnotherUserModifiedTable", _resourceCulture);
            }
        }

        public static string April {
            get {
                return ResourceManager.GetString("April", _resourceCulture);
            }
        }

        public static string AreYouSureYouWantToClearLog {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToClearLog", _resourceCulture);
            }
        }

        public static string AssemblyPath {
            get {
                return ResourceManager.GetString("AssemblyPath", _resourceCulture);
            }
        }

        public static string AuditLogViewer {
            get {
                return ResourceManager.GetString("AuditLogViewer", _resourceCulture);
            }
        }

        public static string Augustus {
            get {
                return ResourceManager.GetString("Augustus", _resourceCulture);
            }
        }

        public static string AutomaticAuditLogPurgingHasBeenStarted {
            get {
                return ResourceManager.GetString("AutomaticAuditLogPurgingHasBeenStarted", _resourceCulture);
            }
        }

        public static string AutomaticLogPurgingHasBeenStarted {
            get {
                return ResourceManager.GetString("AutomaticLogPurgingHasBeenStarted", _resourceCulture);
            }
        }

        public static string AutomaticSyncLogPurgingHasBeenStarted {
            get {
                return ResourceManager.GetString("AutomaticSyncLogPurgingHasBeenStarted", _resourceCulture);
            }
        }

        public static string AutoReinstallForeignKeys {
            get {
                return ResourceManager.GetString("AutoReinstallForeignKeys", _resourceCulture);
            }
        }

        public static string Available {
            get {
                return ResourceManager.GetString("Available", _resourceCulture);
            }
        }

        public static string B1Password {
            get {
                return ResourceManager.GetString("B1Password", _resourceCulture);
            }
        }

        public static string B1User {
            get {
                return ResourceManager.GetString("B1User", _resourceCulture);
            }
        }

        public static string BackupCompanyDatabaseToRunAddOnDatabaseSetupRunningOfAddOnHasStopped {
            get {
                return ResourceManager.GetString("BackupCompanyDatabaseToRunAddOnDatabaseSetupRunningOfAddOnHasStopped", _resourceCulture);
            }
        }

        public static string BadHardwareKeyNeeded {
            get {
                return ResourceManager.GetString("BadHardwareKeyNeeded", _resourceCulture);
            }
        }

        public static string BasedOnFilename {
            get {
                return ResourceManager.GetString("BasedOnFilename", _resourceCulture);
            }
        }

        public static string BasedOnLayoutName {
            get {
                return ResourceManager.GetString("BasedOnLayoutName", _resourceCulture);
            }
        }

        public static string BitmapFilenameOfTheCompanyLogo {
            get {
                return ResourceManager.GetString("BitmapFilenameOfTheCompanyLogo", _resourceCulture);
            }
        }

        public static string BxDragAndRelate {
            get {
                return ResourceManager.GetString("BxDragAndRelate", _resourceCulture);
            }
        }

        public static string BXLicenseAdministration {
            get {
                return ResourceManager.GetString("BXLicenseAdministration", _resourceCulture);
            }
        }

        public static string BXPTriggersAndConstraintsSuccessfullyReinstalledPleaseRestartSBO {
            get {
                return ResourceManager.GetString("BXPTriggersAndConstraintsSuccessfullyReinstalledPleaseRestartSBO", _resourceCulture);
            }
        }

        public static string BXPTriggersAndConstraintsSuccessfullyRemoved {
            get {
                return ResourceManager.GetString("BXPTriggersAndConstraintsSuccessfullyRemoved", _resourceCulture);
            }
        }

        public static string BxSupportBusinessPartner {
            get {
                return ResourceManager.GetString("BxSupportBusinessPartner", _resourceCulture);
            }
        }

        public static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", _resourceCulture);
            }
        }

        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", _resourceCulture);
            }
        }

        public static string CannotAddFieldToUserTable {
            get {
                return ResourceManager.GetString("CannotAddFieldToUserTable", _resourceCulture);
            }
        }

        public static string CannotCheckLicenseNow {
            get {
                return ResourceManager.GetString("CannotCheckLicenseNow", _resourceCulture);
            }
        }

        public static string CannotFindItemOnForm {
            get {
                return ResourceManager.GetString("CannotFindItemOnForm", _resourceCulture);
            }
        }

        public static string CannotFindParentFormForUDFFormError {
            get {
                return ResourceManager.GetString("CannotFindParentFormForUDFFormError", _resourceCulture);
            }
        }

        public static string CannotLoadResource {
            get {
                return ResourceManager.GetString("CannotLoadResource", _resourceCulture);
            }
        }

        public static string CannotSetFieldValue {
            get {
                return ResourceManager.GetString("CannotSetFieldValue", _resourceCulture);
            }
        }

        public static string CannotSetFieldValueInUDF {
            get {
                return ResourceManager.GetString("CannotSetFieldValueInUDF", _resourceCulture);
            }
        }

        public static string CannotWriteAuditDataToFile {
            get {
                return ResourceManager.GetString("CannotWriteAuditDataToFile", _resourceCulture);
            }
        }

        public static string Category {
            get {
                return ResourceManager.GetString("Category", _resourceCulture);
            }
        }

        public static string CFG_ADONETSQLPassword {
            get {
                return ResourceManager.GetString("CFG_ADONETSQLPassword", _resourceCulture);
            }
        }

        public static string CFG_ADONETSQLUsername {
            get {
                return ResourceManager.GetString("CFG_ADONETSQLUsername", _resourceCulture);
            }
        }

        public static string CFG_AdvancedProgressBar {
            get {
                return ResourceManager.GetString("CFG_AdvancedProgressBar", _resourceCulture);
            }
        }

        public static string CFG_AutoAuditLogPurgeCycleInDays {
            get {
                return ResourceManager.GetString("CFG_AutoAuditLogPurgeCycleInDays", _resourceCulture);
            }
        }

        public static string CFG_AutoReinstallForeignKeys {
            get {
                return ResourceManager.GetString("CFG_AutoReinstallForeignKeys", _resourceCulture);
            }
        }

        public static string CFG_BxBackOfficeServerURL {
            get {
                return ResourceManager.GetString("CFG_BxBackOfficeServerURL", _resourceCulture);
            }
        }

        public static string CFG_BxSupportBusinessPartner {
            get {
                return ResourceManager.GetString("CFG_BxSupportBusinessPartner", _resourceCulture);
            }
        }

        public static string CFG_ChartDataXMLFolder {
            get {
                return ResourceManager.GetString("CFG_ChartDataXMLFolder", _resourceCulture);
            }
        }

        public static string CFG_CloseStuckedAddOns {
            get {
                return ResourceManager.GetString("CFG_CloseStuckedAddOns", _resourceCulture);
            }
        }

        public static string CFG_CompanyLogo {
            get {
                return ResourceManager.GetString("CFG_CompanyLogo", _resourceCulture);
            }
        }

        public static string CFG_CopyBitmapsManually {
            get {
                return ResourceManager.GetString("CFG_CopyBitmapsManually", _resourceCulture);
            }
        }

        public static string CFG_DisplayTimeUoM {
            get {
                return ResourceManager.GetString("CFG_DisplayTimeUoM", _resourceCulture);
            }
        }

        public static string CFG_General {
            get {
                return ResourceManager.GetString("CFG_General", _resourceCulture);
            }
        }

        public static string CFG_GridRowCountDecrease {
            get {
                return ResourceManager.GetString("CFG_GridRowCountDecrease", _resourceCulture);
            }
        }

        public static string CFG_KeepAuditLogsInDays {
            get {
                return ResourceManager.GetString("CFG_KeepAuditLogsInDays", _resourceCulture);
            }
        }

        public static string CFG_LastAddOnStartedDate {
            get {
                return ResourceManager.GetString("CFG_LastAddOnStartedDate", _resourceCulture);
            }
        }

        public static string CFG_LastAddOnStartedName {
            get {
                return ResourceManager.GetString("CFG_LastAddOnStartedName", _resourceCulture);
            }
        }

        public static string CFG_LastAddOnStartedSeconds {
            get {
                return ResourceManager.GetString("CFG_LastAddOnStartedSeconds", _resourceCulture);
            }
        }

        public static string CFG_LastAddOnStartedTime {
            get {
                return ResourceManager.GetString("CFG_LastAddOnStartedTime", _resourceCulture);
            }
        }

        public static string CFG_LastAuditLogPurgeDate {
            get {
                return ResourceManager.GetString("CFG_LastAuditLogPurgeDate", _resourceCulture);
            }
        }

        public static string CFG_LastSyncLogPurgeDate {
            get {
                return ResourceManager.GetString("CFG_LastSyncLogPurgeDate", _resourceCulture);
            }
        }

        public static string CFG_LoggingLevel {
            get {
                return ResourceManager.GetString("CFG_LoggingLevel", _resourceCulture);
            }
        }

        public static string CFG_LogResourceStrings {
            get {
                return ResourceManager.GetString("CFG_LogResourceStrings", _resourceCulture);
            }
        }

        public static string CFG_Logs {
            get {
                return ResourceManager.GetString("CFG_Logs", _resourceCulture);
            }
        }

        public static string CFG_MessageBoardUse {
            get {
                return ResourceManager.GetString("CFG_MessageBoardUse", _resourceCulture);
            }
        }

        public static string CFG_ReportLayoutFolder {
            get {
                return ResourceManager.GetString("CFG_ReportLayoutFolder", _resourceCulture);
            }
        }

        public static string CFG_ReportOutputFolder {
            get {
                return ResourceManager.GetString("CFG_ReportOutputFolder", _resourceCulture);
            }
        }

        public static string CFG_ReportPaperOrientation {
            get {
                return ResourceManager.GetString("CFG_ReportPaperOrientation", _resourceCulture);
            }
        }

        public static string CFG_ReportPrinterName {
            get {
                return ResourceManager.GetString("CFG_ReportPrinterName", _resourceCulture);
            }
        }

        public static string CFG_ReportPrintPaperSize {
            get {
                return ResourceManager.GetString("CFG_ReportPrintPaperSize", _resourceCulture);
            }
        }

        public static string CFG_ReportPrintPreview {
            get {
                return ResourceManager.GetString("CFG_ReportPrintPreview", _resourceCulture);
            }
        }

        public static string CFG_ReportPrintPreviewWatermark {
            get {
                return ResourceManager.GetString("CFG_ReportPrintPreviewWatermark", _resourceCulture);
            }
        }

        public static string CFG_Reports {
            get {
                return ResourceManager.GetString("CFG_Reports", _resourceCulture);
            }
        }

        public static string CFG_SBODBVersion {
            get {
                return ResourceManager.GetString("CFG_SBODBVersion", _resourceCulture);
            }
        }

        public static string CFG_SBODBVersionDescription {
            get {
                return ResourceManager.GetString("CFG_SBODBVersionDescription", _resourceCulture);
            }
        }

        public static string CFG_SQL {
            get {
                return ResourceManager.GetString("CFG_SQL", _resourceCulture);
            }
        }

        public static string CFG_SQLExecutionDurationAlertInMilliseconds {
            get {
                return ResourceManager.GetString("CFG_SQLExecutionDurationAlertInMilliseconds", _resourceCulture);
            }
        }

        public static string CFG_SQLTimeOutInSeconds {
            get {
                return ResourceManager.GetString("CFG_SQLTimeOutInSeconds", _resourceCulture);
            }
        }

        public static string CFG_TraceLanguage {
            get {
                return ResourceManager.GetString("CFG_TraceLanguage", _resourceCulture);
            }
        }

        public static string CFG_TxDatabaseCompatibleVersion {
            get {
                return ResourceManager.GetString("CFG_TxDatabaseCompatibleVersion", _resourceCulture);
            }
        }

        public static string CFG_TxDatabaseVersion {
            get {
                return ResourceManager.GetString("CFG_TxDatabaseVersion", _resourceCulture);
            }
        }

        public static string CFG_TxSyncServer {
            get {
                return ResourceManager.GetString("CFG_TxSyncServer", _resourceCulture);
            }
        }

        public static string ChangeDebugMode {
            get {
                return ResourceManager.GetString("ChangeDebugMode", _resourceCulture);
            }
        }

        public static string ChangesWillCauseTheDataToBeDeleted {
            get {
                return ResourceManager.GetString("ChangesWillCauseTheDataToBeDeleted", _resourceCulture);
            }
        }

        public static string ChangingDescription {
            get {
                return ResourceManager.GetString("ChangingDescription", _resourceCulture);
            }
        }

        public static string ChangingDescriptionsOfUserTablesUserDataFieldsValidValues {
            get {
                return ResourceManager.GetString("ChangingDescriptionsOfUserTablesUserDataFieldsValidValues", _resourceCulture);
            }
        }

        public static string ChartDataXMLFolder {
            get {
                return ResourceManager.GetString("ChartDataXMLFolder", _resourceCulture);
            }
        }

        public static string CheckingForeignKeyReferences {
            get {
                return ResourceManager.GetString("CheckingForeignKeyReferences", _resourceCulture);
            }
        }

        public static string Choose {
            get {
                return ResourceManager.GetString("Choose", _resourceCulture);
            }
        }

        public static string ChooseAFile {
            get {
                return ResourceManager.GetString("ChooseAFile", _resourceCulture);
            }
        }

        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", _resourceCulture);
            }
        }

        public static string ClearAuditLog {
            get {
                return ResourceManager.GetString("ClearAuditLog", _resourceCulture);
            }
        }

        public static string ClearFilters {
            get {
                return ResourceManager.GetString("ClearFilters", _resourceCulture);
            }
        }

        public static string ClearingLog {
            get {
                return ResourceManager.GetString("ClearingLog", _resourceCulture);
            }
        }

        public static string ClearLog {
            get {
                return ResourceManager.GetString("ClearLog", _resourceCulture);
            }
        }

        public static string Close {
            get {
                return ResourceManager.GetString("Close", _resourceCulture);
            }
        }

        public static string CodeCannotBeLongerThan8Characters {
            get {
                return ResourceManager.GetString("CodeCannotBeLongerThan8Characters", _resourceCulture);
            }
        }

        public static string Column {
            get {
                return ResourceManager.GetString("Column", _resourceCulture);
            }
        }

        public static string ColumnID {
            get {
                return ResourceManager.GetString("ColumnID", _resourceCulture);
            }
        }

        public static string CompanyDB {
            get {
                return ResourceManager.GetString("CompanyDB", _resourceCulture);
            }
        }

        public static string Components {
            get {
                return ResourceManager.GetString("Components", _resourceCulture);
            }
        }

        public static string ComponentsMissing {
            get {
                return ResourceManager.GetString("ComponentsMissing", _resourceCulture);
            }
        }

        public static string ControlNotFound {
            get {
                return ResourceManager.GetString("ControlNotFound", _resourceCulture);
            }
        }

        public static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", _resourceCulture);
            }
        }

        public static string CopyToClipboard {
            get {
                return ResourceManager.GetString("CopyToClipboard", _resourceCulture);
            }
        }

        public static string CouldNotConnectToDatabaseMaybeGivenUsernameOrPasswordIsInvalid {
            get {
                return ResourceManager.GetString("CouldNotConnectToDatabaseMaybeGivenUsernameOrPasswordIsInvalid", _resourceCulture);
            }
        }

        public static string CouldNotDecodeConfigurationEntry {
            get {
                return ResourceManager.GetString("CouldNotDecodeConfigurationEntry", _resourceCulture);
            }
        }

        public static string CouldNotFindSBOUserConfigFile {
            get {
                return ResourceManager.GetString("CouldNotFindSBOUserConfigFile", _resourceCulture);
            }
        }

        public static string CouldNotLoadSBOUserWithKey {
            get {
                return ResourceManager.GetString("CouldNotLoadSBOUserWithKey", _resourceCulture);
            }
        }

        public static string CreatingForm {
            get {
                return ResourceManager.GetString("CreatingForm", _resourceCulture);
            }
        }

        public static string CreatingReport {
            get {
                return ResourceManager.GetString("CreatingReport", _resourceCulture);
            }
        }

        public static string CreatingUpgradingDatabase {
            get {
                return ResourceManager.GetString("CreatingUpgradingDatabase", _resourceCulture);
            }
        }

        public static string CSVFileExtension {
            get {
                return ResourceManager.GetString("CSVFileExtension", _resourceCulture);
            }
        }

        public static string CSVFileFormattedIncorrectly {
            get {
                return ResourceManager.GetString("CSVFileFormattedIncorrectly", _resourceCulture);
            }
        }

        public static string CurrentProject {
            get {
                return ResourceManager.GetString("CurrentProject", _resourceCulture);
            }
        }

        public static string DatabasebackupCheckingDisabledInDebugMode {
            get {
                return ResourceManager.GetString("DatabasebackupCheckingDisabledInDebugMode", _resourceCulture);
            }
        }

        public static string DatabaseIsTooOldRequiresUpgradeForAddOnWantToSetupDatabaseNow {
            get {
                return ResourceManager.GetString("DatabaseIsTooOldRequiresUpgradeForAddOnWantToSetupDatabaseNow", _resourceCulture);
            }
        }

        public static string DatabaseRequiresNewAddOn {
            get {
                return ResourceManager.GetString("DatabaseRequiresNewAddOn", _resourceCulture);
            }
        }

        public static string DatabaseRequiresSetupForAddOnWantToSetupDatabaseNow {
            get {
                return ResourceManager.GetString("DatabaseRequiresSetupForAddOnWantToSetupDatabaseNow", _resourceCulture);
            }
        }

        public static string DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBO {
            get {
                return ResourceManager.GetString("DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBO", _resourceCulture);
            }
        }

        public static string DatabaseStructureVerifiedReadyForUse {
            get {
                return ResourceManager.GetString("DatabaseStructureVerifiedReadyForUse", _resourceCulture);
            }
        }

        public static string DataSourceAlias {
            get {
                return ResourceManager.GetString("DataSourceAlias", _resourceCulture);
            }
        }

        public static string DBConnectionSetup {
            get {
                return ResourceManager.GetString("DBConnectionSetup", _resourceCulture);
            }
        }

        public static string DBPassword {
            get {
                return ResourceManager.GetString("DBPassword", _resourceCulture);
            }
        }

        public static string DBUser {
            get {
                return ResourceManager.GetString("DBUser", _resourceCulture);
            }
        }

        public static string December {
            get {
                return ResourceManager.GetString("December", _resourceCulture);
            }
        }

        public static string DefaultTimeUoMForDisplay {
            get {
                return ResourceManager.GetString("DefaultTimeUoMForDisplay", _resourceCulture);
            }
        }

        public static string DefaultValueCannotBeNull {
            get {
                return ResourceManager.GetString("DefaultValueCannotBeNull", _resourceCulture);
            }
        }

        public static string DefaultXSuffix {
            get {
                return ResourceManager.GetString("DefaultXSuffix", _resourceCulture);
            }
        }

        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", _resourceCulture);
            }
        }

        public static string DeleteLicense {
            get {
                return ResourceManager.GetString("DeleteLicense", _resourceCulture);
            }
        }

        public static string DeleteSelectedLicense {
            get {
                return ResourceManager.GetString("DeleteSelectedLicense", _resourceCulture);
            }
        }

        public static string Description {
            get {
                return ResourceManager.GetString("Description", _resourceCulture);
            }
        }

        public static string DescriptionIsLongerThanCharactersWillBeTruncated {
            get {
                return ResourceManager.GetString("DescriptionIsLongerThanCharactersWillBeTruncated", _resourceCulture);
            }
        }

        public static string Details {
            get {
                return ResourceManager.GetString("Details", _resourceCulture);
            }
        }

        public static string DisplayOriginal {
            get {
                return ResourceManager.GetString("DisplayOriginal", _resourceCulture);
            }
        }

        public static string DLLNotContainType {
            get {
                return ResourceManager.GetString("DLLNotContainType", _resourceCulture);
            }
        }

        public static string DLLNotExists {
            get {
                return ResourceManager.GetString("DLLNotExists", _resourceCulture);
            }
        }

        public static string DoNotHaveRightToPerformDatabaseSetup {
            get {
                return ResourceManager.GetString("DoNotHaveRightToPerformDatabaseSetup", _resourceCulture);
            }
        }

        public static string DoNotHaveRightToPerformDatabaseSetupCurrentUserNotSuperUser {
            get {
                return ResourceManager.GetString("DoNotHaveRightToPerformDatabaseSetupCurrentUserNotSuperUser", _resourceCulture);
            }
        }

        public static string DoNotUseGetAsXMLDef {
            get {
                return ResourceManager.GetString("DoNotUseGetAsXMLDef", _resourceCulture);
            }
        }

        public static string DontHaveTheKeyToCheckThisLicenseSetMaybeDifferentAddOn {
            get {
                return ResourceManager.GetString("DontHaveTheKeyToCheckThisLicenseSetMaybeDifferentAddOn", _resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteLayout {
            get {
                return ResourceManager.GetString("DoYouReallyWantToDeleteLayout", _resourceCulture);
            }
        }

        public static string DoYouWantToReinstallAllBXPTriggersAndConstraints {
            get {
                return ResourceManager.GetString("DoYouWantToReinstallAllBXPTriggersAndConstraints", _resourceCulture);
            }
        }

        public static string DoYouWantToRemoveAllBXPTriggersAndConstraints {
            get {
                return ResourceManager.GetString("DoYouWantToRemoveAllBXPTriggersAndConstraints", _resourceCulture);
            }
        }

        public static string DragRelateEventForDARIDWithDroppedElement {
            get {
                return ResourceManager.GetString("DragRelateEventForDARIDWithDroppedElement", _resourceCulture);
            }
        }

        public static string DuplicateIdInFormForObject {
            get {
                return ResourceManager.GetString("DuplicateIdInFormForObject", _resourceCulture);
            }
        }

        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", _resourceCulture);
            }
        }

        public static string EditLayout {
            get {
                return ResourceManager.GetString("EditLayout", _resourceCulture);
            }
        }

        public static string EditReportLayouts {
            get {
                return ResourceManager.GetString("EditReportLayouts", _resourceCulture);
            }
        }

        public static string Employees {
            get {
                return ResourceManager.GetString("Employees", _resourceCulture);
            }
        }

        public static string Employees_ {
            get {
                return ResourceManager.GetString("Employees_", _resourceCulture);
            }
        }

        public static string EncodingOnlyAllowedForStrings {
            get {
                return ResourceManager.GetString("EncodingOnlyAllowedForStrings", _resourceCulture);
            }
        }

        public static string English {
            get {
                return ResourceManager.GetString("English", _resourceCulture);
            }
        }

        public static string Error {
            get {
                return ResourceManager.GetString("Error", _resourceCulture);
            }
        }

        public static string ErrorCaption1 {
            get {
                return ResourceManager.GetString("ErrorCaption1", _resourceCulture);
            }
        }

        public static string ErrorCaption2 {
            get {
                return ResourceManager.GetString("ErrorCaption2", _resourceCulture);
            }
        }

        public static string ErrorCaption3 {
            get {
                return ResourceManager.GetString("ErrorCaption3", _resourceCulture);
            }
        }

        public static string ErrorCaption4 {
            get {
                return ResourceManager.GetString("ErrorCaption4", _resourceCulture);
            }
        }

        public static string ErrorDescription {
            get {
                return ResourceManager.GetString("ErrorDescription", _resourceCulture);
            }
        }

        public static string ErrorFormCaption {
            get {
                return ResourceManager.GetString("ErrorFormCaption", _resourceCulture);
            }
        }

        public static string ErrorMessage {
            get {
                return ResourceManager.GetString("ErrorMessage", _resourceCulture);
            }
        }

        public static string ErrorMessagePrefix {
            get {
                return ResourceManager.GetString("ErrorMessagePrefix", _resourceCulture);
            }
        }

        public static string ErrorReport {
            get {
                return ResourceManager.GetString("ErrorReport", _resourceCulture);
            }
        }

        public static string ExcelFileExtension {
            get {
                return ResourceManager.GetString("ExcelFileExtension", _resourceCulture);
            }
        }

        public static string ExpectedEditTextItemForIdButFound {
            get {
                return ResourceManager.GetString("ExpectedEditTextItemForIdButFound", _resourceCulture);
            }
        }

        public static string ExpectedUserDefinedFieldAsParameter {
            get {
                return ResourceManager.GetString("ExpectedUserDefinedFieldAsParameter", _resourceCulture);
            }
        }

        public static string ExpirationDate {
            get {
                return ResourceManager.GetString("ExpirationDate", _resourceCulture);
            }
        }

        public static string Export {
            get {
                return ResourceManager.GetString("Export", _resourceCulture);
            }
        }

        public static string ExportTranslationCustomizationTableToCSV {
            get {
                return ResourceManager.GetString("ExportTranslationCustomizationTableToCSV", _resourceCulture);
            }
        }

        public static string ExtendedByI1 {
            get {
                return ResourceManager.GetString("ExtendedByI1", _resourceCulture);
            }
        }

        public static string February {
            get {
                return ResourceManager.GetString("February", _resourceCulture);
            }
        }

        public static string FileChooserDialogCannotBeInvokedFromDebugger {
            get {
                return ResourceManager.GetString("FileChooserDialogCannotBeInvokedFromDebugger", _resourceCulture);
            }
        }

        public static string Filename {
            get {
                return ResourceManager.GetString("Filename", _resourceCulture);
            }
        }

        public static string Find {
            get {
                return ResourceManager.GetString("Find", _resourceCulture);
            }
        }

        public static string ForeignKeysAreMissingFromDatabaseDoYouWantToReinstall {
            get {
                return ResourceManager.GetString("ForeignKeysAreMissingFromDatabaseDoYouWantToReinstall", _resourceCulture);
            }
        }

        public static string ForeignReferenceInconsistenciesFoundPleaseFixThem {
            get {
                return ResourceManager.GetString("ForeignReferenceInconsistenciesFoundPleaseFixThem", _resourceCulture);
            }
        }

        public static string ForeignReferencesLastCheckDate {
            get {
                return ResourceManager.GetString("ForeignReferencesLastCheckDate", _resourceCulture);
            }
        }

        public static string ForeignReferencesLastCheckDateShort {
            get {
                return ResourceManager.GetString("ForeignReferencesLastCheckDateShort", _resourceCulture);
            }
        }

        public static string ForeignReferencesLastCheckTime {
            get {
                return ResourceManager.GetString("ForeignReferencesLastCheckTime", _resourceCulture);
            }
        }

        public static string ForeignReferencesLastCheckTimeShort {
            get {
                return ResourceManager.GetString("ForeignReferencesLastCheckTimeShort", _resourceCulture);
            }
        }

        public static string FormLoadedIn {
            get {
                return ResourceManager.GetString("FormLoadedIn", _resourceCulture);
            }
        }

        public static string FormMayHaveBeenClosedSetBubbleEventFalseToGetRidOfThisException {
            get {
                return ResourceManager.GetString("FormMayHaveBeenClosedSetBubbleEventFalseToGetRidOfThisException", _resourceCulture);
            }
        }

        public static string FormSettings {
            get {
                return ResourceManager.GetString("FormSettings", _resourceCulture);
            }
        }

        public static string French {
            get {
                return ResourceManager.GetString("French", _resourceCulture);
            }
        }

        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", _resourceCulture);
            }
        }

        public static string FridayShort {
            get {
                return ResourceManager.GetString("FridayShort", _resourceCulture);
            }
        }

        public static string FromDate {
            get {
                return ResourceManager.GetString("FromDate", _resourceCulture);
            }
        }

        public static string FunctionOnlyAvailableForSuperUsers {
            get {
                return ResourceManager.GetString("FunctionOnlyAvailableForSuperUsers", _resourceCulture);
            }
        }

        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", _resourceCulture);
            }
        }

        public static string GenericBusinessEventQueueProcessorAdministrator {
            get {
                return ResourceManager.GetString("GenericBusinessEventQueueProcessorAdministrator", _resourceCulture);
            }
        }

        public static string German {
            get {
                return ResourceManager.GetString("German", _resourceCulture);
            }
        }

        public static string GraphicsFilesExtensions {
            get {
                return ResourceManager.GetString("GraphicsFilesExtensions", _resourceCulture);
            }
        }

        public static string Homepage {
            get {
                return ResourceManager.GetString("Homepage", _resourceCulture);
            }
        }

        public static string Hungarian {
            get {
                return ResourceManager.GetString("Hungarian", _resourceCulture);
            }
        }

        public static string ID {
            get {
                return ResourceManager.GetString("ID", _resourceCulture);
            }
        }

        public static string ImportLicenseFileDot {
            get {
                return ResourceManager.GetString("ImportLicenseFileDot", _resourceCulture);
            }
        }

        public static string ImportTranslationCustomizationFromCSV {
            get {
                return ResourceManager.GetString("ImportTranslationCustomizationFromCSV", _resourceCulture);
            }
        }

        public static string InstallingIndexes {
            get {
                return ResourceManager.GetString("InstallingIndexes", _resourceCulture);
            }
        }

        public static string InstallingIndexesConstraintsAndForeignKeys {
            get {
                return ResourceManager.GetString("InstallingIndexesConstraintsAndForeignKeys", _resourceCulture);
            }
        }

        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", _resourceCulture);
            }
        }

        public static string InvalidDayOfWeek {
            get {
                return ResourceManager.GetString("InvalidDayOfWeek", _resourceCulture);
            }
        }

        public static string InvalidLicenseSignatureMaybeCorruptedOrTampered {
            get {
                return ResourceManager.GetString("InvalidLicenseSignatureMaybeCorruptedOrTampered", _resourceCulture);
            }
        }

        public static string InvalidLicenseSignaturePolicyViolation {
            get {
                return ResourceManager.GetString("InvalidLicenseSignaturePolicyViolation", _resourceCulture);
            }
        }

        public static string InvalidMeasurementFormat {
            get {
                return ResourceManager.GetString("InvalidMeasurementFormat", _resourceCulture);
            }
        }

        public static string InvalidMonthNumber {
            get {
                return ResourceManager.GetString("InvalidMonthNumber", _resourceCulture);
            }
        }

        public static string InvalidTimeFormat {
            get {
                return ResourceManager.GetString("InvalidTimeFormat", _resourceCulture);
            }
        }

        public static string InvalidTimeValue {
            get {
                return ResourceManager.GetString("InvalidTimeValue", _resourceCulture);
            }
        }

        public static string IssueHasBeenReportedToSupport {
            get {
                return ResourceManager.GetString("IssueHasBeenReportedToSupport", _resourceCulture);
            }
        }

        public static string Item {
            get {
                return ResourceManager.GetString("Item", _resourceCulture);
            }
        }

        public static string January {
            get {
                return ResourceManager.GetString("January", _resourceCulture);
            }
        }

        public static string JokerLicenseHasTooFarExpiration {
            get {
                return ResourceManager.GetString("JokerLicenseHasTooFarExpiration", _resourceCulture);
            }
        }

        public static string July {
            get {
                return ResourceManager.GetString("July", _resourceCulture);
            }
        }

        public static string June {
            get {
                return ResourceManager.GetString("June", _resourceCulture);
            }
        }

        public static string KeepLastDays {
            get {
                return ResourceManager.GetString("KeepLastDays", _resourceCulture);
            }
        }

        public static string KeyCannotBeEmpty {
            get {
                return ResourceManager.GetString("KeyCannotBeEmpty", _resourceCulture);
            }
        }

        public static string Language {
            get {
                return ResourceManager.GetString("Language", _resourceCulture);
            }
        }

        public static string LastSyncRun {
            get {
                return ResourceManager.GetString("LastSyncRun", _resourceCulture);
            }
        }

        public static string LayoutName {
            get {
                return ResourceManager.GetString("LayoutName", _resourceCulture);
            }
        }

        public static string LicenceExpiredOn {
            get {
                return ResourceManager.GetString("LicenceExpiredOn", _resourceCulture);
            }
        }

        public static string LicenceWillExpireOn {
            get {
                return ResourceManager.GetString("LicenceWillExpireOn", _resourceCulture);
            }
        }

        public static string LicenseAlreadyExistsOverwriteWith {
            get {
                return ResourceManager.GetString("LicenseAlreadyExistsOverwriteWith", _resourceCulture);
            }
        }

        public static string LicenseExpired {
            get {
                return ResourceManager.GetString("LicenseExpired", _resourceCulture);
            }
        }

        public static string LicenseIsBlacklistedAllLicensesEarlierAreInvalid {
            get {
                return ResourceManager.GetString("LicenseIsBlacklistedAllLicensesEarlierAreInvalid", _resourceCulture);
            }
        }

        public static string LicenseNotValid {
            get {
                return ResourceManager.GetString("LicenseNotValid", _resourceCulture);
            }
        }

        public static string LicenseNotValidBadSignatureCorruptedLicense {
            get {
                return ResourceManager.GetString("LicenseNotValidBadSignatureCorruptedLicense", _resourceCulture);
            }
        }

        public static string LicenseNotYetValid {
            get {
                return ResourceManager.GetString("LicenseNotYetValid", _resourceCulture);
            }
        }

        public static string LicenseSet {
            get {
                return ResourceManager.GetString("LicenseSet", _resourceCulture);
            }
        }

        public static string LicenseSetSupportsOnlyXEmployeesButYAreAllocated {
            get {
                return ResourceManager.GetString("LicenseSetSupportsOnlyXEmployeesButYAreAllocated", _resourceCulture);
            }
        }

        public static string LicenseSetSupportsOnlyXTerminalsButYAreAllocated {
            get {
                return ResourceManager.GetString("LicenseSetSupportsOnlyXTerminalsButYAreAllocated", _resourceCulture);
            }
        }

        public static string LicenseSetSupportsOnlyXUsersButYusersAreAllocated {
            get {
                return ResourceManager.GetString("LicenseSetSupportsOnlyXUsersButYusersAreAllocated", _resourceCulture);
            }
        }

        public static string LicenseText {
            get {
                return ResourceManager.GetString("LicenseText", _resourceCulture);
            }
        }

        public static string LicenseType {
            get {
                return ResourceManager.GetString("LicenseType", _resourceCulture);
            }
        }

        public static string ListOf {
            get {
                return ResourceManager.GetString("ListOf", _resourceCulture);
            }
        }

        public static string Load {
            get {
                return ResourceManager.GetString("Load", _resourceCulture);
            }
        }

        public static string LoadingDataDot {
            get {
                return ResourceManager.GetString("LoadingDataDot", _resourceCulture);
            }
        }

        public static string LoadingForm {
            get {
                return ResourceManager.GetString("LoadingForm", _resourceCulture);
            }
        }

        public static string LoadingLicensingDataForUser {
            get {
                return ResourceManager.GetString("LoadingLicensingDataForUser", _resourceCulture);
            }
        }

        public static string LoadTemplate {
            get {
                return ResourceManager.GetString("LoadTemplate", _resourceCulture);
            }
        }

        public static string LogHasBeenCleared {
            get {
                return ResourceManager.GetString("LogHasBeenCleared", _resourceCulture);
            }
        }

        public static string LogTableMaxDaysDef {
            get {
                return ResourceManager.GetString("LogTableMaxDaysDef", _resourceCulture);
            }
        }

        public static string LogTableMaxRowsDef {
            get {
                return ResourceManager.GetString("LogTableMaxRowsDef", _resourceCulture);
            }
        }

        public static string MandatoryColumnDefaultValueMissing {
            get {
                return ResourceManager.GetString("MandatoryColumnDefaultValueMissing", _resourceCulture);
            }
        }

        public static string March {
            get {
                return ResourceManager.GetString("March", _resourceCulture);
            }
        }

        public static string May {
            get {
                return ResourceManager.GetString("May", _resourceCulture);
            }
        }

        public static string Message {
            get {
                return ResourceManager.GetString("Message", _resourceCulture);
            }
        }

        public static string MinutesShort {
            get {
                return ResourceManager.GetString("MinutesShort", _resourceCulture);
            }
        }

        public static string MNU_BxDataManagement {
            get {
                return ResourceManager.GetString("MNU_BxDataManagement", _resourceCulture);
            }
        }

        public static string MNU_BxLicenseAdministration {
            get {
                return ResourceManager.GetString("MNU_BxLicenseAdministration", _resourceCulture);
            }
        }

        public static string MNU_ConnectToBXRemoteSupport {
            get {
                return ResourceManager.GetString("MNU_ConnectToBXRemoteSupport", _resourceCulture);
            }
        }

        public static string MNU_LanguageDictionary {
            get {
                return ResourceManager.GetString("MNU_LanguageDictionary", _resourceCulture);
            }
        }

        public static string MNU_OpenApplicationDataFolder {
            get {
                return ResourceManager.GetString("MNU_OpenApplicationDataFolder", _resourceCulture);
            }
        }

        public static string MNU_ReinstallAllBXPTriggersAndConstraints {
            get {
                return ResourceManager.GetString("MNU_ReinstallAllBXPTriggersAndConstraints", _resourceCulture);
            }
        }

        public static string MNU_ReloadLanguageTranslationFile {
            get {
                return ResourceManager.GetString("MNU_ReloadLanguageTranslationFile", _resourceCulture);
            }
        }

        public static string MNU_RemoveAllBXPTriggersAndConstraints {
            get {
                return ResourceManager.GetString("MNU_RemoveAllBXPTriggersAndConstraints", _resourceCulture);
            }
        }

        public static string MNU_TranslateUTUDFVVDescriptions {
            get {
                return ResourceManager.GetString("MNU_TranslateUTUDFVVDescriptions", _resourceCulture);
            }
        }

        public static string ModalFormIsCurrentlyActiveCannotDisplayFormPleaseCloseAllFormsBeforeRetrying {
            get {
                return ResourceManager.GetString("ModalFormIsCurrentlyActiveCannotDisplayFormPleaseCloseAllFormsBeforeRetrying", _resourceCulture);
            }
        }

        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", _resourceCulture);
            }
        }

        public static string MondayShort {
            get {
                return ResourceManager.GetString("MondayShort", _resourceCulture);
            }
        }

        public static string MoreThanOneTranslationCustomizationLineFoundByFilter {
            get {
                return ResourceManager.GetString("MoreThanOneTranslationCustomizationLineFoundByFilter", _resourceCulture);
            }
        }

        public static string MoreThanXNumberOfRowsInResult {
            get {
                return ResourceManager.GetString("MoreThanXNumberOfRowsInResult", _resourceCulture);
            }
        }

        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", _resourceCulture);
            }
        }

        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", _resourceCulture);
            }
        }

        public static string NameCannotBeLongerThan30Characters {
            get {
                return ResourceManager.GetString("NameCannotBeLongerThan30Characters", _resourceCulture);
            }
        }

        public static string New {
            get {
                return ResourceManager.GetString("New", _resourceCulture);
            }
        }

        public static string NewDescription {
            get {
                return ResourceManager.GetString("NewDescription", _resourceCulture);
            }
        }

        public static string NewLayout {
            get {
                return ResourceManager.GetString("NewLayout", _resourceCulture);
            }
        }

        public static string No {
            get {
                return ResourceManager.GetString("No", _resourceCulture);
            }
        }

        public static string NoActiveLicensesAssigned {
            get {
                return ResourceManager.GetString("NoActiveLicensesAssigned", _resourceCulture);
            }
        }

        public static string NoContactCodeFoundForBusinessPartner {
            get {
                return ResourceManager.GetString("NoContactCodeFoundForBusinessPartner", _resourceCulture);
            }
        }

        public static string NoDataInGridPleaseLoad {
            get {
                return ResourceManager.GetString("NoDataInGridPleaseLoad", _resourceCulture);
            }
        }

        public static string NodeNotFound {
            get {
                return ResourceManager.GetString("NodeNotFound", _resourceCulture);
            }
        }

        public static string NoPDFViewerInstalled {
            get {
                return ResourceManager.GetString("NoPDFViewerInstalled", _resourceCulture);
            }
        }

        public static string NoRecordsFoundForQuery {
            get {
                return ResourceManager.GetString("NoRecordsFoundForQuery", _resourceCulture);
            }
        }

        public static string NoTagFoundIn {
            get {
                return ResourceManager.GetString("NoTagFoundIn", _resourceCulture);
            }
        }

        public static string NotAllRecordsHaveBeenLoadedMaximumIsSetTo {
            get {
                return ResourceManager.GetString("NotAllRecordsHaveBeenLoadedMaximumIsSetTo", _resourceCulture);
            }
        }

        public static string November {
            get {
                return ResourceManager.GetString("November", _resourceCulture);
            }
        }

        public static string NullValuePassedForTheFrmArgumentToTheBxFormConstructor {
            get {
                return ResourceManager.GetString("NullValuePassedForTheFrmArgumentToTheBxFormConstructor", _resourceCulture);
            }
        }

        public static string NumberLeft {
            get {
                return ResourceManager.GetString("NumberLeft", _resourceCulture);
            }
        }

        public static string October {
            get {
                return ResourceManager.GetString("October", _resourceCulture);
            }
        }

        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", _resourceCulture);
            }
        }

        public static string OriginalDescription {
            get {
                return ResourceManager.GetString("OriginalDescription", _resourceCulture);
            }
        }

        public static string PaneLevelShouldNotBeSetForThisObject {
            get {
                return ResourceManager.GetString("PaneLevelShouldNotBeSetForThisObject", _resourceCulture);
            }
        }

        public static string Password {
            get {
                return ResourceManager.GetString("Password", _resourceCulture);
            }
        }

        public static string PasswordForDIConnectionDef {
            get {
                return ResourceManager.GetString("PasswordForDIConnectionDef", _resourceCulture);
            }
        }

        public static string PasswordForSQLDatabase {
            get {
                return ResourceManager.GetString("PasswordForSQLDatabase", _resourceCulture);
            }
        }

        public static string Perm_AuditLogViewer {
            get {
                return ResourceManager.GetString("Perm_AuditLogViewer", _resourceCulture);
            }
        }

        public static string PictureFileDoesNotExist {
            get {
                return ResourceManager.GetString("PictureFileDoesNotExist", _resourceCulture);
            }
        }

        public static string PleaseAddSomePublicPrivateKeysFirst {
            get {
                return ResourceManager.GetString("PleaseAddSomePublicPrivateKeysFirst", _resourceCulture);
            }
        }

        public static string PleaseSelectALayout {
            get {
                return ResourceManager.GetString("PleaseSelectALayout", _resourceCulture);
            }
        }

        public static string PleaseSelectALicenseSetFrom {
            get {
                return ResourceManager.GetString("PleaseSelectALicenseSetFrom", _resourceCulture);
            }
        }

        public static string PreviewBeforePrint {
            get {
                return ResourceManager.GetString("PreviewBeforePrint", _resourceCulture);
            }
        }

        public static string Print {
            get {
                return ResourceManager.GetString("Print", _resourceCulture);
            }
        }

        public static string PrinterName {
            get {
                return ResourceManager.GetString("PrinterName", _resourceCulture);
            }
        }

        public static string ProblemWithServerServiceStartup {
            get {
                return ResourceManager.GetString("ProblemWithServerServiceStartup", _resourceCulture);
            }
        }

        public static string PurgingAuditLog {
            get {
                return ResourceManager.GetString("PurgingAuditLog", _resourceCulture);
            }
        }

        public static string PurgingLog {
            get {
                return ResourceManager.GetString("PurgingLog", _resourceCulture);
            }
        }

        public static string RecordHasAlreadyBeenDeletedFromTable {
            get {
                return ResourceManager.GetString("RecordHasAlreadyBeenDeletedFromTable", _resourceCulture);
            }
        }

        public static string RecordHasAlreadyBeenDeletedFromTableCannotArchive {
            get {
                return ResourceManager.GetString("RecordHasAlreadyBeenDeletedFromTableCannotArchive", _resourceCulture);
            }
        }

        public static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", _resourceCulture);
            }
        }

        public static string RemoteSupportServiceFileNotAvailable {
            get {
                return ResourceManager.GetString("RemoteSupportServiceFileNotAvailable", _resourceCulture);
            }
        }

        public static string RemoteSupportServiceIsAlreadyRunning {
            get {
                return ResourceManager.GetString("RemoteSupportServiceIsAlreadyRunning", _resourceCulture);
            }
        }

        public static string RemoteSupportServiceStartedSuccessfully {
            get {
                return ResourceManager.GetString("RemoteSupportServiceStartedSuccessfully", _resourceCulture);
            }
        }

        public static string RemoveIndices {
            get {
                return ResourceManager.GetString("RemoveIndices", _resourceCulture);
            }
        }

        public static string RemoveOrReinstallAllBXPTriggersAndConstraints {
            get {
                return ResourceManager.GetString("RemoveOrReinstallAllBXPTriggersAndConstraints", _resourceCulture);
            }
        }

        public static string RemovingIndexesConstraintsForeignKeys {
            get {
                return ResourceManager.GetString("RemovingIndexesConstraintsForeignKeys", _resourceCulture);
            }
        }

        public static string Rename {
            get {
                return ResourceManager.GetString("Rename", _resourceCulture);
            }
        }

        public static string Report {
            get {
                return ResourceManager.GetString("Report", _resourceCulture);
            }
        }

        public static string ReportDoesNotExistInAddonPathNoLayoutDirectorySpecified {
            get {
                return ResourceManager.GetString("ReportDoesNotExistInAddonPathNoLayoutDirectorySpecified", _resourceCulture);
            }
        }

        public static string ReportFolder {
            get {
                return ResourceManager.GetString("ReportFolder", _resourceCulture);
            }
        }

        public static string ReportIssueToSupport {
            get {
                return ResourceManager.GetString("ReportIssueToSupport", _resourceCulture);
            }
        }

        public static string ReportLayout {
            get {
                return ResourceManager.GetString("ReportLayout", _resourceCulture);
            }
        }

        public static string ReportLayoutFileDoesntExist {
            get {
                return ResourceManager.GetString("ReportLayoutFileDoesntExist", _resourceCulture);
            }
        }

        public static string ReportLayoutFolder {
            get {
                return ResourceManager.GetString("ReportLayoutFolder", _resourceCulture);
            }
        }

        public static string ReportNameIsTooLongTruncated {
            get {
                return ResourceManager.GetString("ReportNameIsTooLongTruncated", _resourceCulture);
            }
        }

        public static string ReportOutputFolder {
            get {
                return ResourceManager.GetString("ReportOutputFolder", _resourceCulture);
            }
        }

        public static string ReportPaperOrientation {
            get {
                return ResourceManager.GetString("ReportPaperOrientation", _resourceCulture);
            }
        }

        public static string ReportPrinterName {
            get {
                return ResourceManager.GetString("ReportPrinterName", _resourceCulture);
            }
        }

        public static string ReportPrintPaperSize {
            get {
                return ResourceManager.GetString("ReportPrintPaperSize", _resourceCulture);
            }
        }

        public static string ReportPrintPreview {
            get {
                return ResourceManager.GetString("ReportPrintPreview", _resourceCulture);
            }
        }

        public static string ReportPrintPreviewWatermark {
            get {
                return ResourceManager.GetString("ReportPrintPreviewWatermark", _resourceCulture);
            }
        }

        public static string ReportTypeNameIsTooLongTruncated {
            get {
                return ResourceManager.GetString("ReportTypeNameIsTooLongTruncated", _resourceCulture);
            }
        }

        public static string RestoreDefaults {
            get {
                return ResourceManager.GetString("RestoreDefaults", _resourceCulture);
            }
        }

        public static string ResultHasBeenTruncatedBecauseItContainsMoreThanXRows {
            get {
                return ResourceManager.GetString("ResultHasBeenTruncatedBecauseItContainsMoreThanXRows", _resourceCulture);
            }
        }

        public static string ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsTryToUseMoreRestrictiveFilters {
            get {
                return ResourceManager.GetString("ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsTryToUseMoreRestrictiveFilters", _resourceCulture);
            }
        }

        public static string Row {
            get {
                return ResourceManager.GetString("Row", _resourceCulture);
            }
        }

        public static string RPC_E_SERVERFAULT {
            get {
                return ResourceManager.GetString("RPC_E_SERVERFAULT", _resourceCulture);
            }
        }

        public static string SAPBusinessOneVersionDoesntMatch {
            get {
                return ResourceManager.GetString("SAPBusinessOneVersionDoesntMatch", _resourceCulture);
            }
        }

        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", _resourceCulture);
            }
        }

        public static string SaturdayShort {
            get {
                return ResourceManager.GetString("SaturdayShort", _resourceCulture);
            }
        }

        public static string SavingData {
            get {
                return ResourceManager.GetString("SavingData", _resourceCulture);
            }
        }

        public static string SBOApplicationNotConnected {
            get {
                return ResourceManager.GetString("SBOApplicationNotConnected", _resourceCulture);
            }
        }

        public static string SBOCollapsedBxApplicationShutsDown {
            get {
                return ResourceManager.GetString("SBOCollapsedBxApplicationShutsDown", _resourceCulture);
            }
        }

        public static string Select {
            get {
                return ResourceManager.GetString("Select", _resourceCulture);
            }
        }

        public static string SelectReportLayout {
            get {
                return ResourceManager.GetString("SelectReportLayout", _resourceCulture);
            }
        }

        public static string SendWithMailer {
            get {
                return ResourceManager.GetString("SendWithMailer", _resourceCulture);
            }
        }

        public static string SendWithSBO {
            get {
                return ResourceManager.GetString("SendWithSBO", _resourceCulture);
            }
        }

        public static string September {
            get {
                return ResourceManager.GetString("September", _resourceCulture);
            }
        }

        public static string Server {
            get {
                return ResourceManager.GetString("Server", _resourceCulture);
            }
        }

        public static string ServerType {
            get {
                return ResourceManager.GetString("ServerType", _resourceCulture);
            }
        }

        public static string SetDefault {
            get {
                return ResourceManager.GetString("SetDefault", _resourceCulture);
            }
        }

        public static string SetPasswordForDIConnection {
            get {
                return ResourceManager.GetString("SetPasswordForDIConnection", _resourceCulture);
            }
        }

        public static string ShowAdvancedWindowsFormsProgressBar {
            get {
                return ResourceManager.GetString("ShowAdvancedWindowsFormsProgressBar", _resourceCulture);
            }
        }

        public static string ShowCallStack {
            get {
                return ResourceManager.GetString("ShowCallStack", _resourceCulture);
            }
        }

        public static string ShowLog {
            get {
                return ResourceManager.GetString("ShowLog", _resourceCulture);
            }
        }

        public static string SomeLazyProgrammerForgotToCopyGeneratedTcDataSetDBFieldChecksumToTxVersionscsExiting {
            get {
                return ResourceManager.GetString("SomeLazyProgrammerForgotToCopyGeneratedTcDataSetDBFieldChecksumToTxVersionscsExiting", _resourceCulture);
            }
        }

        public static string SourceForm {
            get {
                return ResourceManager.GetString("SourceForm", _resourceCulture);
            }
        }

        public static string SQLDBUsernameConfigOptionNotSet {
            get {
                return ResourceManager.GetString("SQLDBUsernameConfigOptionNotSet", _resourceCulture);
            }
        }

        public static string SQLFileNotFound {
            get {
                return ResourceManager.GetString("SQLFileNotFound", _resourceCulture);
            }
        }

        public static string SRFFilesRemovedFrom {
            get {
                return ResourceManager.GetString("SRFFilesRemovedFrom", _resourceCulture);
            }
        }

        public static string SRFLoadDoneAfter {
            get {
                return ResourceManager.GetString("SRFLoadDoneAfter", _resourceCulture);
            }
        }

        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", _resourceCulture);
            }
        }

        public static string Status {
            get {
                return ResourceManager.GetString("Status", _resourceCulture);
            }
        }

        public static string StatusEnabledSBO88OrAbove {
            get {
                return ResourceManager.GetString("StatusEnabledSBO88OrAbove", _resourceCulture);
            }
        }

        public static string StoredDatabaseUsernameAndPasswordAreIncorrectAddOnWillExit {
            get {
                return ResourceManager.GetString("StoredDatabaseUsernameAndPasswordAreIncorrectAddOnWillExit", _resourceCulture);
            }
        }

        public static string StoredDatabaseUsernameAndPasswordAreIncorrectPleaseReenterThem {
            get {
                return ResourceManager.GetString("StoredDatabaseUsernameAndPasswordAreIncorrectPleaseReenterThem", _resourceCulture);
            }
        }

        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", _resourceCulture);
            }
        }

        public static string SundayShort {
            get {
                return ResourceManager.GetString("SundayShort", _resourceCulture);
            }
        }

        public static string Support {
            get {
                return ResourceManager.GetString("Support", _resourceCulture);
            }
        }

        public static string SupportingContactCodeIsNotSet {
            get {
                return ResourceManager.GetString("SupportingContactCodeIsNotSet", _resourceCulture);
            }
        }

        public static string SuppressPolicyActiveDebug {
            get {
                return ResourceManager.GetString("SuppressPolicyActiveDebug", _resourceCulture);
            }
        }

        public static string SynchronizationAdmin {
            get {
                return ResourceManager.GetString("SynchronizationAdmin", _resourceCulture);
            }
        }

        public static string SynchronizationLog {
            get {
                return ResourceManager.GetString("SynchronizationLog", _resourceCulture);
            }
        }

        public static string SyncNow {
            get {
                return ResourceManager.GetString("SyncNow", _resourceCulture);
            }
        }

        public static string SyncNumDone {
            get {
                return ResourceManager.GetString("SyncNumDone", _resourceCulture);
            }
        }

        public static string SyncNumError {
            get {
                return ResourceManager.GetString("SyncNumError", _resourceCulture);
            }
        }

        public static string SyncNumOpen {
            get {
                return ResourceManager.GetString("SyncNumOpen", _resourceCulture);
            }
        }

        public static string SystemData {
            get {
                return ResourceManager.GetString("SystemData", _resourceCulture);
            }
        }

        public static string Table {
            get {
                return ResourceManager.GetString("Table", _resourceCulture);
            }
        }

        public static string TConstructInitComponent {
            get {
                return ResourceManager.GetString("TConstructInitComponent", _resourceCulture);
            }
        }

        public static string TerminalCode {
            get {
                return ResourceManager.GetString("TerminalCode", _resourceCulture);
            }
        }

        public static string TerminalIP {
            get {
                return ResourceManager.GetString("TerminalIP", _resourceCulture);
            }
        }

        public static string TerminalName {
            get {
                return ResourceManager.GetString("TerminalName", _resourceCulture);
            }
        }

        public static string Terminals {
            get {
                return ResourceManager.GetString("Terminals", _resourceCulture);
            }
        }

        public static string Terminals_ {
            get {
                return ResourceManager.GetString("Terminals_", _resourceCulture);
            }
        }

        public static string ThereAreMoreThanXResultRowsLoaded {
            get {
                return ResourceManager.GetString("ThereAreMoreThanXResultRowsLoaded", _resourceCulture);
            }
        }

        public static string ThisFieldIsNotUsedInThisForm {
            get {
                return ResourceManager.GetString("ThisFieldIsNotUsedInThisForm", _resourceCulture);
            }
        }

        public static string ThisIsABXInternalFieldYouAreNotAllowedToModifyIt {
            get {
                return ResourceManager.GetString("ThisIsABXInternalFieldYouAreNotAllowedToModifyIt", _resourceCulture);
            }
        }

        public static string ThisOptionIsOnlyAvailableInOKMode {
            get {
                return ResourceManager.GetString("ThisOptionIsOnlyAvailableInOKMode", _resourceCulture);
            }
        }

        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", _resourceCulture);
            }
        }

        public static string ThursdayShort {
            get {
                return ResourceManager.GetString("ThursdayShort", _resourceCulture);
            }
        }

        public static string TimeFLoad3 {
            get {
                return ResourceManager.GetString("TimeFLoad3", _resourceCulture);
            }
        }

        public static string TimeOnLoadPost {
            get {
                return ResourceManager.GetString("TimeOnLoadPost", _resourceCulture);
            }
        }

        public static string TimeOnLoadPre {
            get {
                return ResourceManager.GetString("TimeOnLoadPre", _resourceCulture);
            }
        }

        public static string TimeSBOFormUI1 {
            get {
                return ResourceManager.GetString("TimeSBOFormUI1", _resourceCulture);
            }
        }

        public static string TimeSBOFormUI2 {
            get {
                return ResourceManager.GetString("TimeSBOFormUI2", _resourceCulture);
            }
        }

        public static string TimeSBOFormUI3 {
            get {
                return ResourceManager.GetString("TimeSBOFormUI3", _resourceCulture);
            }
        }

        public static string TimeSBOFormUI4 {
            get {
                return ResourceManager.GetString("TimeSBOFormUI4", _resourceCulture);
            }
        }

        public static string TimeSBOFormUIDone {
            get {
                return ResourceManager.GetString("TimeSBOFormUIDone", _resourceCulture);
            }
        }

        public static string ToDate {
            get {
                return ResourceManager.GetString("ToDate", _resourceCulture);
            }
        }

        public static string Today {
            get {
                return ResourceManager.GetString("Today", _resourceCulture);
            }
        }

        public static string Tokens {
            get {
                return ResourceManager.GetString("Tokens", _resourceCulture);
            }
        }

        public static string TotalNumber {
            get {
                return ResourceManager.GetString("TotalNumber", _resourceCulture);
            }
        }

        public static string TransactionEnded {
            get {
                return ResourceManager.GetString("TransactionEnded", _resourceCulture);
            }
        }

        public static string TransactionStarted {
            get {
                return ResourceManager.GetString("TransactionStarted", _resourceCulture);
            }
        }

        public static string TranslationCustomization {
            get {
                return ResourceManager.GetString("TranslationCustomization", _resourceCulture);
            }
        }

        public static string TranslationCustomizationFor {
            get {
                return ResourceManager.GetString("TranslationCustomizationFor", _resourceCulture);
            }
        }

        public static string TranslationDebugModeSwitched {
            get {
                return ResourceManager.GetString("TranslationDebugModeSwitched", _resourceCulture);
            }
        }

        public static string TranslationFilesReloaded {
            get {
                return ResourceManager.GetString("TranslationFilesReloaded", _resourceCulture);
            }
        }

        public static string TranslationFinishedSuccessfullyRestartBxAddOnToApplyChanges {
            get {
                return ResourceManager.GetString("TranslationFinishedSuccessfullyRestartBxAddOnToApplyChanges", _resourceCulture);
            }
        }

        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", _resourceCulture);
            }
        }

        public static string TuesdayShort {
            get {
                return ResourceManager.GetString("TuesdayShort", _resourceCulture);
            }
        }

        public static string TxDBCompatibleVersionMaintainedByAddOnDBSetup {
            get {
                return ResourceManager.GetString("TxDBCompatibleVersionMaintainedByAddOnDBSetup", _resourceCulture);
            }
        }

        public static string TxDBVersionMaintainedByAddOnDBSetup {
            get {
                return ResourceManager.GetString("TxDBVersionMaintainedByAddOnDBSetup", _resourceCulture);
            }
        }

        public static string TypeIDOfBxFormCannotBeLongerThan {
            get {
                return ResourceManager.GetString("TypeIDOfBxFormCannotBeLongerThan", _resourceCulture);
            }
        }

        public static string TypeIDOfBxFormCannotBeNull {
            get {
                return ResourceManager.GetString("TypeIDOfBxFormCannotBeNull", _resourceCulture);
            }
        }

        public static string UDFFormNotOpenedForForm {
            get {
                return ResourceManager.GetString("UDFFormNotOpenedForForm", _resourceCulture);
            }
        }

        public static string UDSTypeNotHandled {
            get {
                return ResourceManager.GetString("UDSTypeNotHandled", _resourceCulture);
            }
        }

        public static string UIEventHandlerSBOFormIsNullForEvent {
            get {
                return ResourceManager.GetString("UIEventHandlerSBOFormIsNullForEvent", _resourceCulture);
            }
        }

        public static string UnknownFieldType {
            get {
                return ResourceManager.GetString("UnknownFieldType", _resourceCulture);
            }
        }

        public static string Update {
            get {
                return ResourceManager.GetString("Update", _resourceCulture);
            }
        }

        public static string URLOfBxBackOfficeServer {
            get {
                return ResourceManager.GetString("URLOfBxBackOfficeServer", _resourceCulture);
            }
        }

        public static string UserDefinedFields {
            get {
                return ResourceManager.GetString("UserDefinedFields", _resourceCulture);
            }
        }

        public static string UserHasCancelledDatabaseSetupRunningOfAddOnHasStopped {
            get {
                return ResourceManager.GetString("UserHasCancelledDatabaseSetupRunningOfAddOnHasStopped", _resourceCulture);
            }
        }

        public static string UserHasNoWritePermissionForFileStartAsAdministrator {
            get {
                return ResourceManager.GetString("UserHasNoWritePermissionForFileStartAsAdministrator", _resourceCulture);
            }
        }

        public static string UserMessage {
            get {
                return ResourceManager.GetString("UserMessage", _resourceCulture);
            }
        }

        public static string Username {
            get {
                return ResourceManager.GetString("Username", _resourceCulture);
            }
        }

        public static string UsernameForSQLDatabase {
            get {
                return ResourceManager.GetString("UsernameForSQLDatabase", _resourceCulture);
            }
        }

        public static string Users {
            get {
                return ResourceManager.GetString("Users", _resourceCulture);
            }
        }

        public static string UsersAllocated {
            get {
                return ResourceManager.GetString("UsersAllocated", _resourceCulture);
            }
        }

        public static string UsersAndExpiration {
            get {
                return ResourceManager.GetString("UsersAndExpiration", _resourceCulture);
            }
        }

        public static string Value {
            get {
                return ResourceManager.GetString("Value", _resourceCulture);
            }
        }

        public static string Visible {
            get {
                return ResourceManager.GetString("Visible", _resourceCulture);
            }
        }

        public static string WantToEnableBxRemoteSupport {
            get {
                return ResourceManager.GetString("WantToEnableBxRemoteSupport", _resourceCulture);
            }
        }

        public static string WarningCaption1 {
            get {
                return ResourceManager.GetString("WarningCaption1", _resourceCulture);
            }
        }

        public static string WarningCaption2 {
            get {
                return ResourceManager.GetString("WarningCaption2", _resourceCulture);
            }
        }

        public static string WarningFormCaption {
            get {
                return ResourceManager.GetString("WarningFormCaption", _resourceCulture);
            }
        }

        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", _resourceCulture);
            }
        }

        public static string WednesdayShort {
            get {
                return ResourceManager.GetString("WednesdayShort", _resourceCulture);
            }
        }

        public static string WriteUntranslatedLanguageStringsToDebugOutput {
            get {
                return ResourceManager.GetString("WriteUntranslatedLanguageStringsToDebugOutput", _resourceCulture);
            }
        }

        public static string WroteAuditDataToFile {
            get {
                return ResourceManager.GetString("WroteAuditDataToFile", _resourceCulture);
            }
        }

        public static string WroteLicenseToFile {
            get {
                return ResourceManager.GetString("WroteLicenseToFile", _resourceCulture);
            }
        }

        public static string WrotePublicAndPrivateKeyTo {
            get {
                return ResourceManager.GetString("WrotePublicAndPrivateKeyTo", _resourceCulture);
            }
        }

        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", _resourceCulture);
            }
        }

        public static string YouDontHavePermissionsForThisFunction {
            get {
                return ResourceManager.GetString("YouDontHavePermissionsForThisFunction", _resourceCulture);
            }
        }

        /// <summary>
        /// Replaces the formatted strings with the parameters. Designed for usage with .NET Framework parameter strings {0}, {1}, ... , {n}.
        /// </summary>
        /// <param name="text">The text that is formatted.</param>
        /// <param name="parameters">Must be key value sequence.</param>
        public static string ResourceStringFormatReplace(IFormatProvider formatProvider, string text, params object[] parameters) {
            for (int i = 0; i < parameters.Length; i += 2) {
                string name = parameters[i] as string;
                object o = parameters[i + 1];
                text = text.Replace(name, string.Format(formatProvider, "{0}", o));
            }
            formatProvider = null;
            parameters = null;
            return text;
        }

        public static string AboutFormat(string AddonName) {
            return ResourceStringFormatReplace(_resourceCulture, About, "{AddonName}", AddonName);
        }

        public static string AboutForm_AddOnFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, AboutForm_AddOn, "{0}", arg0, "{1}", arg1);
        }

        public static string AboutForm_CompiledForSBOFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, AboutForm_CompiledForSBO, "{0}", arg0);
        }

        public static string AboutForm_DatabaseFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, AboutForm_Database, "{0}", arg0);
        }

        public static string AddOnVersionDatabaseVersionFormat(string addonLoneName, string addonVersion, string dbVersion, string sboCompileVersion) {
            return ResourceStringFormatReplace(_resourceCulture, AddOnVersionDatabaseVersion, "{addonLoneName:s}", addonLoneName, "{addonVersion:s}", addonVersion, "{dbVersion:s}", dbVersion, "{sboCompileVersion:s}", sboCompileVersion);
        }

        public static string AreYouSureYouWantToClearLogFormat(int Days) {
            return ResourceStringFormatReplace(_resourceCulture, AreYouSureYouWantToClearLog, "{Days:i}", Days);
        }

        public static string BackupCompanyDatabaseToRunAddOnDatabaseSetupRunningOfAddOnHasStoppedFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, BackupCompanyDatabaseToRunAddOnDatabaseSetupRunningOfAddOnHasStopped, "{addonName}", addonName);
        }

        public static string BadHardwareKeyNeededFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, BadHardwareKeyNeeded, "{0}", arg0, "{1}", arg1);
        }

        public static string CannotAddFieldToUserTableFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, CannotAddFieldToUserTable, "{0}", arg0, "{1}", arg1);
        }

        public static string CannotCheckLicenseNowFormat(string HardwareKey) {
            return ResourceStringFormatReplace(_resourceCulture, CannotCheckLicenseNow, "{HardwareKey}", HardwareKey);
        }

        public static string CannotFindItemOnFormFormat(string itemUID) {
            return ResourceStringFormatReplace(_resourceCulture, CannotFindItemOnForm, "{itemUID}", itemUID);
        }

        public static string CannotFindParentFormForUDFFormErrorFormat(string FormType, string FormUID) {
            return ResourceStringFormatReplace(_resourceCulture, CannotFindParentFormForUDFFormError, "{FormType}", FormType, "{FormUID}", FormUID);
        }

        public static string CannotLoadResourceFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, CannotLoadResource, "{0}", arg0);
        }

        public static string CannotSetFieldValueFormat(string FieldName, string Value, string Reason) {
            return ResourceStringFormatReplace(_resourceCulture, CannotSetFieldValue, "{FieldName}", FieldName, "{Value}", Value, "{Reason}", Reason);
        }

        public static string CannotSetFieldValueInUDFFormat(string FieldName, string Value, string Reason) {
            return ResourceStringFormatReplace(_resourceCulture, CannotSetFieldValueInUDF, "{FieldName}", FieldName, "{Value}", Value, "{Reason}", Reason);
        }

        public static string CannotWriteAuditDataToFileFormat(string Filename, string Reason) {
            return ResourceStringFormatReplace(_resourceCulture, CannotWriteAuditDataToFile, "{Filename}", Filename, "{Reason}", Reason);
        }

        public static string CFG_SBODBVersionFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, CFG_SBODBVersion, "{addonName:s}", addonName);
        }

        public static string ComponentsMissingFormat(string components) {
            return ResourceStringFormatReplace(_resourceCulture, ComponentsMissing, "{components}", components);
        }

        public static string ControlNotFoundFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, ControlNotFound, "{0}", arg0);
        }

        public static string CopyrightFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, Copyright, "{0}", arg0);
        }

        public static string CouldNotDecodeConfigurationEntryFormat(string configKeyDescription, string configKey) {
            return ResourceStringFormatReplace(_resourceCulture, CouldNotDecodeConfigurationEntry, "{configKeyDescription}", configKeyDescription, "{configKey}", configKey);
        }

        public static string CouldNotLoadSBOUserWithKeyFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, CouldNotLoadSBOUserWithKey, "{0}", arg0, "{1}", arg1);
        }

        public static string DatabaseIsTooOldRequiresUpgradeForAddOnWantToSetupDatabaseNowFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, DatabaseIsTooOldRequiresUpgradeForAddOnWantToSetupDatabaseNow, "{addonName}", addonName);
        }

        public static string DatabaseRequiresNewAddOnFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, DatabaseRequiresNewAddOn, "{0}", arg0, "{1}", arg1);
        }

        public static string DatabaseRequiresSetupForAddOnWantToSetupDatabaseNowFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, DatabaseRequiresSetupForAddOnWantToSetupDatabaseNow, "{addonName}", addonName);
        }

        public static string DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBOFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBO, "{addonName}", addonName);
        }

        public static string DescriptionIsLongerThanCharactersWillBeTruncatedFormat(string desc, int charCount) {
            return ResourceStringFormatReplace(_resourceCulture, DescriptionIsLongerThanCharactersWillBeTruncated, "{desc:s}", desc, "{charCount:i}", charCount);
        }

        public static string DLLNotContainTypeFormat(string filename, string class1) {
            return ResourceStringFormatReplace(_resourceCulture, DLLNotContainType, "{filename}", filename, "{class1}", class1);
        }

        public static string DLLNotExistsFormat(string filename) {
            return ResourceStringFormatReplace(_resourceCulture, DLLNotExists, "{filename}", filename);
        }

        public static string DoNotHaveRightToPerformDatabaseSetupCurrentUserNotSuperUserFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, DoNotHaveRightToPerformDatabaseSetupCurrentUserNotSuperUser, "{0}", arg0);
        }

        public static string DontHaveTheKeyToCheckThisLicenseSetMaybeDifferentAddOnFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, DontHaveTheKeyToCheckThisLicenseSetMaybeDifferentAddOn, "{0}", arg0, "{1}", arg1);
        }

        public static string DragRelateEventForDARIDWithDroppedElementFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, DragRelateEventForDARIDWithDroppedElement, "{0}", arg0, "{1}", arg1);
        }

        public static string DuplicateIdInFormForObjectFormat(string itemUID, string formTypeID, object bxObject) {
            return ResourceStringFormatReplace(_resourceCulture, DuplicateIdInFormForObject, "{itemUID}", itemUID, "{formTypeID}", formTypeID, "{bxObject:o}", bxObject);
        }

        public static string ErrorFormCaptionFormat(string AddonName) {
            return ResourceStringFormatReplace(_resourceCulture, ErrorFormCaption, "{AddonName}", AddonName);
        }

        public static string ErrorMessagePrefixFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, ErrorMessagePrefix, "{addonName}", addonName);
        }

        public static string ExpectedEditTextItemForIdButFoundFormat(string itemUID, object typeFound) {
            return ResourceStringFormatReplace(_resourceCulture, ExpectedEditTextItemForIdButFound, "{itemUID}", itemUID, "{typeFound:o}", typeFound);
        }

        public static string ForeignReferencesLastCheckDateFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, ForeignReferencesLastCheckDate, "{addonName:s}", addonName);
        }

        public static string ForeignReferencesLastCheckDateShortFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, ForeignReferencesLastCheckDateShort, "{addonName:s}", addonName);
        }

        public static string ForeignReferencesLastCheckTimeFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, ForeignReferencesLastCheckTime, "{addonName:s}", addonName);
        }

        public static string ForeignReferencesLastCheckTimeShortFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, ForeignReferencesLastCheckTimeShort, "{addonName:s}", addonName);
        }

        public static string FormLoadedInFormat(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, FormLoadedIn, "{milliseconds:d}", milliseconds);
        }

        public static string FormMayHaveBeenClosedSetBubbleEventFalseToGetRidOfThisExceptionFormat(object exception) {
            return ResourceStringFormatReplace(_resourceCulture, FormMayHaveBeenClosedSetBubbleEventFalseToGetRidOfThisException, "{exception:o}", exception);
        }

        public static string HomepageFormat(string Address) {
            return ResourceStringFormatReplace(_resourceCulture, Homepage, "{Address}", Address);
        }

        public static string InstallingIndexesFormat(int step, int total) {
            return ResourceStringFormatReplace(_resourceCulture, InstallingIndexes, "{step:i}", step, "{total:i}", total);
        }

        public static string InvalidDayOfWeekFormat(string dayOfWeek) {
            return ResourceStringFormatReplace(_resourceCulture, InvalidDayOfWeek, "{dayOfWeek:s}", dayOfWeek);
        }

        public static string InvalidMonthNumberFormat(int number) {
            return ResourceStringFormatReplace(_resourceCulture, InvalidMonthNumber, "{number:i}", number);
        }

        public static string InvalidTimeFormatFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, InvalidTimeFormat, "{0}", arg0);
        }

        public static string JokerLicenseHasTooFarExpirationFormat(string ExpirationDateStr, int Days) {
            return ResourceStringFormatReplace(_resourceCulture, JokerLicenseHasTooFarExpiration, "{ExpirationDateStr}", ExpirationDateStr, "{Days:i}", Days);
        }

        public static string LicenceExpiredOnFormat(string licence, string date) {
            return ResourceStringFormatReplace(_resourceCulture, LicenceExpiredOn, "{licence}", licence, "{date}", date);
        }

        public static string LicenceWillExpireOnFormat(string licence, string date) {
            return ResourceStringFormatReplace(_resourceCulture, LicenceWillExpireOn, "{licence}", licence, "{date}", date);
        }

        public static string LicenseExpiredFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseExpired, "{0}", arg0);
        }

        public static string LicenseIsBlacklistedAllLicensesEarlierAreInvalidFormat(string LicFieldNamesAndValues, string StartDateStr, string DateString) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseIsBlacklistedAllLicensesEarlierAreInvalid, "{LicFieldNamesAndValues}", LicFieldNamesAndValues, "{StartDateStr:s}", StartDateStr, "{DateString:s}", DateString);
        }

        public static string LicenseNotValidFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseNotValid, "{0}", arg0);
        }

        public static string LicenseNotValidBadSignatureCorruptedLicenseFormat(string MoreMessage) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseNotValidBadSignatureCorruptedLicense, "{MoreMessage}", MoreMessage);
        }

        public static string LicenseNotYetValidFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseNotYetValid, "{0}", arg0);
        }

        public static string LicenseSetSupportsOnlyXEmployeesButYAreAllocatedFormat(object arg0, object arg1, object arg2) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseSetSupportsOnlyXEmployeesButYAreAllocated, "{0}", arg0, "{1}", arg1, "{2}", arg2);
        }

        public static string LicenseSetSupportsOnlyXTerminalsButYAreAllocatedFormat(object arg0, object arg1, object arg2) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseSetSupportsOnlyXTerminalsButYAreAllocated, "{0}", arg0, "{1}", arg1, "{2}", arg2);
        }

        public static string LicenseSetSupportsOnlyXUsersButYusersAreAllocatedFormat(object arg0, object arg1, object arg2) {
            return ResourceStringFormatReplace(_resourceCulture, LicenseSetSupportsOnlyXUsersButYusersAreAllocated, "{0}", arg0, "{1}", arg1, "{2}", arg2);
        }

        public static string ListOfFormat(string formTitle) {
            return ResourceStringFormatReplace(_resourceCulture, ListOf, "{formTitle:s}", formTitle);
        }

        public static string MandatoryColumnDefaultValueMissingFormat(string table, string column) {
            return ResourceStringFormatReplace(_resourceCulture, MandatoryColumnDefaultValueMissing, "{table}", table, "{column}", column);
        }

        public static string ModalFormIsCurrentlyActiveCannotDisplayFormPleaseCloseAllFormsBeforeRetryingFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, ModalFormIsCurrentlyActiveCannotDisplayFormPleaseCloseAllFormsBeforeRetrying, "{0}", arg0);
        }

        public static string MoreThanOneTranslationCustomizationLineFoundByFilterFormat(string filter) {
            return ResourceStringFormatReplace(_resourceCulture, MoreThanOneTranslationCustomizationLineFoundByFilter, "{filter:s}", filter);
        }

        public static string MoreThanXNumberOfRowsInResultFormat(int Num) {
            return ResourceStringFormatReplace(_resourceCulture, MoreThanXNumberOfRowsInResult, "{Num:i}", Num);
        }

        public static string NoContactCodeFoundForBusinessPartnerFormat(string cardCode) {
            return ResourceStringFormatReplace(_resourceCulture, NoContactCodeFoundForBusinessPartner, "{cardCode:s}", cardCode);
        }

        public static string NodeNotFoundFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, NodeNotFound, "{0}", arg0);
        }

        public static string NoRecordsFoundForQueryFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, NoRecordsFoundForQuery, "{0}", arg0);
        }

        public static string NoTagFoundInFormat(string tag, string key) {
            return ResourceStringFormatReplace(_resourceCulture, NoTagFoundIn, "{tag}", tag, "{key}", key);
        }

        public static string NotAllRecordsHaveBeenLoadedMaximumIsSetToFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, NotAllRecordsHaveBeenLoadedMaximumIsSetTo, "{0}", arg0);
        }

        public static string PictureFileDoesNotExistFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, PictureFileDoesNotExist, "{0}", arg0);
        }

        public static string ProblemWithServerServiceStartupFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, ProblemWithServerServiceStartup, "{0}", arg0);
        }

        public static string PurgingAuditLogFormat(int step, int total) {
            return ResourceStringFormatReplace(_resourceCulture, PurgingAuditLog, "{step:i}", step, "{total:i}", total);
        }

        public static string PurgingLogFormat(int step, int total) {
            return ResourceStringFormatReplace(_resourceCulture, PurgingLog, "{step:i}", step, "{total:i}", total);
        }

        public static string RemoteSupportServiceFileNotAvailableFormat(string remoteSupportFile) {
            return ResourceStringFormatReplace(_resourceCulture, RemoteSupportServiceFileNotAvailable, "{remoteSupportFile}", remoteSupportFile);
        }

        public static string ReportDoesNotExistInAddonPathNoLayoutDirectorySpecifiedFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, ReportDoesNotExistInAddonPathNoLayoutDirectorySpecified, "{0}", arg0, "{1}", arg1);
        }

        public static string ReportLayoutFileDoesntExistFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, ReportLayoutFileDoesntExist, "{0}", arg0);
        }

        public static string ReportNameIsTooLongTruncatedFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, ReportNameIsTooLongTruncated, "{0}", arg0, "{1}", arg1);
        }

        public static string ReportTypeNameIsTooLongTruncatedFormat(object arg0, object arg1) {
            return ResourceStringFormatReplace(_resourceCulture, ReportTypeNameIsTooLongTruncated, "{0}", arg0, "{1}", arg1);
        }

        public static string ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsFormat(int rowCount) {
            return ResourceStringFormatReplace(_resourceCulture, ResultHasBeenTruncatedBecauseItContainsMoreThanXRows, "{rowCount:i}", rowCount);
        }

        public static string ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsTryToUseMoreRestrictiveFiltersFormat(int rowCount) {
            return ResourceStringFormatReplace(_resourceCulture, ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsTryToUseMoreRestrictiveFilters, "{rowCount:i}", rowCount);
        }

        public static string SAPBusinessOneVersionDoesntMatchFormat(string addOnName, string sboMainVersion) {
            return ResourceStringFormatReplace(_resourceCulture, SAPBusinessOneVersionDoesntMatch, "{addOnName:s}", addOnName, "{sboMainVersion:s}", sboMainVersion);
        }

        public static string SQLFileNotFoundFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, SQLFileNotFound, "{0}", arg0);
        }

        public static string SRFFilesRemovedFromFormat(string Directory) {
            return ResourceStringFormatReplace(_resourceCulture, SRFFilesRemovedFrom, "{Directory}", Directory);
        }

        public static string SRFLoadDoneAfterFormat(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, SRFLoadDoneAfter, "{milliseconds:d}", milliseconds);
        }

        public static string SupportFormat(string Address) {
            return ResourceStringFormatReplace(_resourceCulture, Support, "{Address}", Address);
        }

        public static string TConstructInitComponentFormat(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TConstructInitComponent, "{milliseconds:d}", milliseconds);
        }

        public static string ThereAreMoreThanXResultRowsLoadedFormat(int NumRows) {
            return ResourceStringFormatReplace(_resourceCulture, ThereAreMoreThanXResultRowsLoaded, "{NumRows:i}", NumRows);
        }

        public static string TimeFLoad3Format(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeFLoad3, "{milliseconds:d}", milliseconds);
        }

        public static string TimeOnLoadPostFormat(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeOnLoadPost, "{milliseconds:d}", milliseconds);
        }

        public static string TimeOnLoadPreFormat(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeOnLoadPre, "{milliseconds:d}", milliseconds);
        }

        public static string TimeSBOFormUI1Format(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeSBOFormUI1, "{milliseconds:d}", milliseconds);
        }

        public static string TimeSBOFormUI2Format(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeSBOFormUI2, "{milliseconds:d}", milliseconds);
        }

        public static string TimeSBOFormUI3Format(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeSBOFormUI3, "{milliseconds:d}", milliseconds);
        }

        public static string TimeSBOFormUI4Format(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeSBOFormUI4, "{milliseconds:d}", milliseconds);
        }

        public static string TimeSBOFormUIDoneFormat(double milliseconds) {
            return ResourceStringFormatReplace(_resourceCulture, TimeSBOFormUIDone, "{milliseconds:d}", milliseconds);
        }

        public static string TranslationCustomizationForFormat(string AddonName) {
            return ResourceStringFormatReplace(_resourceCulture, TranslationCustomizationFor, "{AddonName}", AddonName);
        }

        public static string TranslationDebugModeSwitchedFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, TranslationDebugModeSwitched, "{0}", arg0);
        }

        public static string TranslationFilesReloadedFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, TranslationFilesReloaded, "{0}", arg0);
        }

        public static string TranslationFinishedSuccessfullyRestartBxAddOnToApplyChangesFormat(string AddonShortName) {
            return ResourceStringFormatReplace(_resourceCulture, TranslationFinishedSuccessfullyRestartBxAddOnToApplyChanges, "{AddonShortName}", AddonShortName);
        }

        public static string TypeIDOfBxFormCannotBeLongerThanFormat(int length) {
            return ResourceStringFormatReplace(_resourceCulture, TypeIDOfBxFormCannotBeLongerThan, "{length:i}", length);
        }

        public static string UDFFormNotOpenedForFormFormat(string typeId) {
            return ResourceStringFormatReplace(_resourceCulture, UDFFormNotOpenedForForm, "{typeId}", typeId);
        }

        public static string UDSTypeNotHandledFormat(string dataType) {
            return ResourceStringFormatReplace(_resourceCulture, UDSTypeNotHandled, "{dataType}", dataType);
        }

        public static string UIEventHandlerSBOFormIsNullForEventFormat(object eventType) {
            return ResourceStringFormatReplace(_resourceCulture, UIEventHandlerSBOFormIsNullForEvent, "{eventType:o}", eventType);
        }

        public static string UnknownFieldTypeFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, UnknownFieldType, "{0}", arg0);
        }

        public static string UserHasCancelledDatabaseSetupRunningOfAddOnHasStoppedFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, UserHasCancelledDatabaseSetupRunningOfAddOnHasStopped, "{addonName}", addonName);
        }

        public static string UserHasNoWritePermissionForFileStartAsAdministratorFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, UserHasNoWritePermissionForFileStartAsAdministrator, "{0}", arg0);
        }

        public static string WarningFormCaptionFormat(string addonName) {
            return ResourceStringFormatReplace(_resourceCulture, WarningFormCaption, "{addonName}", addonName);
        }

        public static string WroteAuditDataToFileFormat(string Filename) {
            return ResourceStringFormatReplace(_resourceCulture, WroteAuditDataToFile, "{Filename}", Filename);
        }

        public static string WroteLicenseToFileFormat(object arg0) {
            return ResourceStringFormatReplace(_resourceCulture, WroteLicenseToFile, "{0}", arg0);
        }

        public static string WrotePublicAndPrivateKeyToFormat(string PublicKeyFilename, string PrivateKeyFilename) {
            return ResourceStringFormatReplace(_resourceCulture, WrotePublicAndPrivateKeyTo, "{PublicKeyFilename}", PublicKeyFilename, "{PrivateKeyFilename}", PrivateKeyFilename);
        }

        public class ResourceNames {

            public const string About = "About";

            public const string AboutForm_AddOn = "AboutForm_AddOn";

            public const string AboutForm_CompiledForSBO = "AboutForm_CompiledForSBO";

            public const string AboutForm_Database = "AboutForm_Database";

            public const string Add = "Add";

            public const string AddOnStartedFromDebuggingEnvironmentTimerIsDisabled = "AddOnStartedFromDebuggingEnvironmentTimerIsDisabled";

            public const string AddOnVersionDatabaseVersion = "AddOnVersionDatabaseVersion";

            public const string AddRow = "AddRow";

            public const string AllCategories = "AllCategories";

            public const string Allocated = "Allocated";

            public const string Allocation = "Allocation";

            public const string AlteringColumnTypes = "AlteringColumnTypes";

            public const string AnotherUserModifiedTable = "AnotherUserModifiedTable";

            public const string April = "April";

            public const string AreYouSureYouWantToClearLog = "AreYouSureYouWantToClearLog";

            public const string AssemblyPath = "AssemblyPath";

            public const string AuditLogViewer = "AuditLogViewer";

            public const string Augustus = "Augustus";

            public const string AutomaticAuditLogPurgingHasBeenStarted = "AutomaticAuditLogPurgingHasBeenStarted";

            public const string AutomaticLogPurgingHasBeenStarted = "AutomaticLogPurgingHasBeenStarted";

            public const string AutomaticSyncLogPurgingHasBeenStarted = "AutomaticSyncLogPurgingHasBeenStarted";

            public const string AutoReinstallForeignKeys = "AutoReinstallForeignKeys";

            public const string Available = "Available";

            public const string B1Password = "B1Password";

            public const string B1User = "B1User";

            public const string BackupCompanyDatabaseToRunAddOnDatabaseSetupRunningOfAddOnHasStopped = "BackupCompanyDatabaseToRunAddOnDatabaseSetupRunningOfAddOnHasStopped";

            public const string BadHardwareKeyNeeded = "BadHardwareKeyNeeded";

            public const string BasedOnFilename = "BasedOnFilename";

            public const string BasedOnLayoutName = "BasedOnLayoutName";

            public const string BitmapFilenameOfTheCompanyLogo = "BitmapFilenameOfTheCompanyLogo";

            public const string BxDragAndRelate = "BxDragAndRelate";

            public const string BXLicenseAdministration = "BXLicenseAdministration";

            public const string BXPTriggersAndConstraintsSuccessfullyReinstalledPleaseRestartSBO = "BXPTriggersAndConstraintsSuccessfullyReinstalledPleaseRestartSBO";

            public const string BXPTriggersAndConstraintsSuccessfullyRemoved = "BXPTriggersAndConstraintsSuccessfullyRemoved";

            public const string BxSupportBusinessPartner = "BxSupportBusinessPartner";

            public const string Calendar = "Calendar";

            public const string Cancel = "Cancel";

            public const string CannotAddFieldToUserTable = "CannotAddFieldToUserTable";

            public const string CannotCheckLicenseNow = "CannotCheckLicenseNow";

            public const string CannotFindItemOnForm = "CannotFindItemOnForm";

            public const string CannotFindParentFormForUDFFormError = "CannotFindParentFormForUDFFormError";

            public const string CannotLoadResource = "CannotLoadResource";

            public const string CannotSetFieldValue = "CannotSetFieldValue";

            public const string CannotSetFieldValueInUDF = "CannotSetFieldValueInUDF";

            public const string CannotWriteAuditDataToFile = "CannotWriteAuditDataToFile";

            public const string Category = "Category";

            public const string CFG_ADONETSQLPassword = "CFG_ADONETSQLPassword";

            public const string CFG_ADONETSQLUsername = "CFG_ADONETSQLUsername";

            public const string CFG_AdvancedProgressBar = "CFG_AdvancedProgressBar";

            public const string CFG_AutoAuditLogPurgeCycleInDays = "CFG_AutoAuditLogPurgeCycleInDays";

            public const string CFG_AutoReinstallForeignKeys = "CFG_AutoReinstallForeignKeys";

            public const string CFG_BxBackOfficeServerURL = "CFG_BxBackOfficeServerURL";

            public const string CFG_BxSupportBusinessPartner = "CFG_BxSupportBusinessPartner";

            public const string CFG_ChartDataXMLFolder = "CFG_ChartDataXMLFolder";

            public const string CFG_CloseStuckedAddOns = "CFG_CloseStuckedAddOns";

            public const string CFG_CompanyLogo = "CFG_CompanyLogo";

            public const string CFG_CopyBitmapsManually = "CFG_CopyBitmapsManually";

            public const string CFG_DisplayTimeUoM = "CFG_DisplayTimeUoM";

            public const string CFG_General = "CFG_General";

            public const string CFG_GridRowCountDecrease = "CFG_GridRowCountDecrease";

            public const string CFG_KeepAuditLogsInDays = "CFG_KeepAuditLogsInDays";

            public const string CFG_LastAddOnStartedDate = "CFG_LastAddOnStartedDate";

            public const string CFG_LastAddOnStartedName = "CFG_LastAddOnStartedName";

            public const string CFG_LastAddOnStartedSeconds = "CFG_LastAddOnStartedSeconds";

            public const string CFG_LastAddOnStartedTime = "CFG_LastAddOnStartedTime";

            public const string CFG_LastAuditLogPurgeDate = "CFG_LastAuditLogPurgeDate";

            public const string CFG_LastSyncLogPurgeDate = "CFG_LastSyncLogPurgeDate";

            public const string CFG_LoggingLevel = "CFG_LoggingLevel";

            public const string CFG_LogResourceStrings = "CFG_LogResourceStrings";

            public const string CFG_Logs = "CFG_Logs";

            public const string CFG_MessageBoardUse = "CFG_MessageBoardUse";

            public const string CFG_ReportLayoutFolder = "CFG_ReportLayoutFolder";

            public const string CFG_ReportOutputFolder = "CFG_ReportOutputFolder";

            public const string CFG_ReportPaperOrientation = "CFG_ReportPaperOrientation";

            public const string CFG_ReportPrinterName = "CFG_ReportPrinterName";

            public const string CFG_ReportPrintPaperSize = "CFG_ReportPrintPaperSize";

            public const string CFG_ReportPrintPreview = "CFG_ReportPrintPreview";

            public const string CFG_ReportPrintPreviewWatermark = "CFG_ReportPrintPreviewWatermark";

            public const string CFG_Reports = "CFG_Reports";

            public const string CFG_SBODBVersion = "CFG_SBODBVersion";

            public const string CFG_SBODBVersionDescription = "CFG_SBODBVersionDescription";

            public const string CFG_SQL = "CFG_SQL";

            public const string CFG_SQLExecutionDurationAlertInMilliseconds = "CFG_SQLExecutionDurationAlertInMilliseconds";

            public const string CFG_SQLTimeOutInSeconds = "CFG_SQLTimeOutInSeconds";

            public const string CFG_TraceLanguage = "CFG_TraceLanguage";

            public const string CFG_TxDatabaseCompatibleVersion = "CFG_TxDatabaseCompatibleVersion";

            public const string CFG_TxDatabaseVersion = "CFG_TxDatabaseVersion";

            public const string CFG_TxSyncServer = "CFG_TxSyncServer";

            public const string ChangeDebugMode = "ChangeDebugMode";

            public const string ChangesWillCauseTheDataToBeDeleted = "ChangesWillCauseTheDataToBeDeleted";

            public const string ChangingDescription = "ChangingDescription";

            public const string ChangingDescriptionsOfUserTablesUserDataFieldsValidValues = "ChangingDescriptionsOfUserTablesUserDataFieldsValidValues";

            public const string ChartDataXMLFolder = "ChartDataXMLFolder";

            public const string CheckingForeignKeyReferences = "CheckingForeignKeyReferences";

            public const string Choose = "Choose";

            public const string ChooseAFile = "ChooseAFile";

            public const string Clear = "Clear";

            public const string ClearAuditLog = "ClearAuditLog";

            public const string ClearFilters = "ClearFilters";

            public const string ClearingLog = "ClearingLog";

            public const string ClearLog = "ClearLog";

            public const string Close = "Close";

            public const string CodeCannotBeLongerThan8Characters = "CodeCannotBeLongerThan8Characters";

            public const string Column = "Column";

            public const string ColumnID = "ColumnID";

            public const string CompanyDB = "CompanyDB";

            public const string Components = "Components";

            public const string ComponentsMissing = "ComponentsMissing";

            public const string ControlNotFound = "ControlNotFound";

            public const string Copyright = "Copyright";

            public const string CopyToClipboard = "CopyToClipboard";

            public const string CouldNotConnectToDatabaseMaybeGivenUsernameOrPasswordIsInvalid = "CouldNotConnectToDatabaseMaybeGivenUsernameOrPasswordIsInvalid";

            public const string CouldNotDecodeConfigurationEntry = "CouldNotDecodeConfigurationEntry";

            public const string CouldNotFindSBOUserConfigFile = "CouldNotFindSBOUserConfigFile";

            public const string CouldNotLoadSBOUserWithKey = "CouldNotLoadSBOUserWithKey";

            public const string CreatingForm = "CreatingForm";

            public const string CreatingReport = "CreatingReport";

            public const string CreatingUpgradingDatabase = "CreatingUpgradingDatabase";

            public const string CSVFileExtension = "CSVFileExtension";

            public const string CSVFileFormattedIncorrectly = "CSVFileFormattedIncorrectly";

            public const string CurrentProject = "CurrentProject";

            public const string DatabasebackupCheckingDisabledInDebugMode = "DatabasebackupCheckingDisabledInDebugMode";

            public const string DatabaseIsTooOldRequiresUpgradeForAddOnWantToSetupDatabaseNow = "DatabaseIsTooOldRequiresUpgradeForAddOnWantToSetupDatabaseNow";

            public const string DatabaseRequiresNewAddOn = "DatabaseRequiresNewAddOn";

            public const string DatabaseRequiresSetupForAddOnWantToSetupDatabaseNow = "DatabaseRequiresSetupForAddOnWantToSetupDatabaseNow";

            public const string DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBO = "DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBO";

            public const string DatabaseStructureVerifiedReadyForUse = "DatabaseStructureVerifiedReadyForUse";

            public const string DataSourceAlias = "DataSourceAlias";

            public const string DBConnectionSetup = "DBConnectionSetup";

            public const string DBPassword = "DBPassword";

            public const string DBUser = "DBUser";

            public const string December = "December";

            public const string DefaultTimeUoMForDisplay = "DefaultTimeUoMForDisplay";

            public const string DefaultValueCannotBeNull = "DefaultValueCannotBeNull";

            public const string DefaultXSuffix = "DefaultXSuffix";

            public const string Delete = "Delete";

            public const string DeleteLicense = "DeleteLicense";

            public const string DeleteSelectedLicense = "DeleteSelectedLicense";

            public const string Description = "Description";

            public const string DescriptionIsLongerThanCharactersWillBeTruncated = "DescriptionIsLongerThanCharactersWillBeTruncated";

            public const string Details = "Details";

            public const string DisplayOriginal = "DisplayOriginal";

            public const string DLLNotContainType = "DLLNotContainType";

            public const string DLLNotExists = "DLLNotExists";

            public const string DoNotHaveRightToPerformDatabaseSetup = "DoNotHaveRightToPerformDatabaseSetup";

            public const string DoNotHaveRightToPerformDatabaseSetupCurrentUserNotSuperUser = "DoNotHaveRightToPerformDatabaseSetupCurrentUserNotSuperUser";

            public const string DoNotUseGetAsXMLDef = "DoNotUseGetAsXMLDef";

            public const string DontHaveTheKeyToCheckThisLicenseSetMaybeDifferentAddOn = "DontHaveTheKeyToCheckThisLicenseSetMaybeDifferentAddOn";

            public const string DoYouReallyWantToDeleteLayout = "DoYouReallyWantToDeleteLayout";

            public const string DoYouWantToReinstallAllBXPTriggersAndConstraints = "DoYouWantToReinstallAllBXPTriggersAndConstraints";

            public const string DoYouWantToRemoveAllBXPTriggersAndConstraints = "DoYouWantToRemoveAllBXPTriggersAndConstraints";

            public const string DragRelateEventForDARIDWithDroppedElement = "DragRelateEventForDARIDWithDroppedElement";

            public const string DuplicateIdInFormForObject = "DuplicateIdInFormForObject";

            public const string Edit = "Edit";

            public const string EditLayout = "EditLayout";

            public const string EditReportLayouts = "EditReportLayouts";

            public const string Employees = "Employees";

            public const string Employees_ = "Employees_";

            public const string EncodingOnlyAllowedForStrings = "EncodingOnlyAllowedForStrings";

            public const string English = "English";

            public const string Error = "Error";

            public const string ErrorCaption1 = "ErrorCaption1";

            public const string ErrorCaption2 = "ErrorCaption2";

            public const string ErrorCaption3 = "ErrorCaption3";

            public const string ErrorCaption4 = "ErrorCaption4";

            public const string ErrorDescription = "ErrorDescription";

            public const string ErrorFormCaption = "ErrorFormCaption";

            public const string ErrorMessage = "ErrorMessage";

            public const string ErrorMessagePrefix = "ErrorMessagePrefix";

            public const string ErrorReport = "ErrorReport";

            public const string ExcelFileExtension = "ExcelFileExtension";

            public const string ExpectedEditTextItemForIdButFound = "ExpectedEditTextItemForIdButFound";

            public const string ExpectedUserDefinedFieldAsParameter = "ExpectedUserDefinedFieldAsParameter";

            public const string ExpirationDate = "ExpirationDate";

            public const string Export = "Export";

            public const string ExportTranslationCustomizationTableToCSV = "ExportTranslationCustomizationTableToCSV";

            public const string ExtendedByI1 = "ExtendedByI1";

            public const string February = "February";

            public const string FileChooserDialogCannotBeInvokedFromDebugger = "FileChooserDialogCannotBeInvokedFromDebugger";

            public const string Filename = "Filename";

            public const string Find = "Find";

            public const string ForeignKeysAreMissingFromDatabaseDoYouWantToReinstall = "ForeignKeysAreMissingFromDatabaseDoYouWantToReinstall";

            public const string ForeignReferenceInconsistenciesFoundPleaseFixThem = "ForeignReferenceInconsistenciesFoundPleaseFixThem";

            public const string ForeignReferencesLastCheckDate = "ForeignReferencesLastCheckDate";

            public const string ForeignReferencesLastCheckDateShort = "ForeignReferencesLastCheckDateShort";

            public const string ForeignReferencesLastCheckTime = "ForeignReferencesLastCheckTime";

            public const string ForeignReferencesLastCheckTimeShort = "ForeignReferencesLastCheckTimeShort";

            public const string FormLoadedIn = "FormLoadedIn";

            public const string FormMayHaveBeenClosedSetBubbleEventFalseToGetRidOfThisException = "FormMayHaveBeenClosedSetBubbleEventFalseToGetRidOfThisException";

            public const string FormSettings = "FormSettings";

            public const string French = "French";

            public const string Friday = "Friday";

            public const string FridayShort = "FridayShort";

            public const string FromDate = "FromDate";

            public const string FunctionOnlyAvailableForSuperUsers = "FunctionOnlyAvailableForSuperUsers";

            public const string Generate = "Generate";

            public const string GenericBusinessEventQueueProcessorAdministrator = "GenericBusinessEventQueueProcessorAdministrator";

            public const string German = "German";

            public const string GraphicsFilesExtensions = "GraphicsFilesExtensions";

            public const string Homepage = "Homepage";

            public const string Hungarian = "Hungarian";

            public const string ID = "ID";

            public const string ImportLicenseFileDot = "ImportLicenseFileDot";

            public const string ImportTranslationCustomizationFromCSV = "ImportTranslationCustomizationFromCSV";

            public const string InstallingIndexes = "InstallingIndexes";

            public const string InstallingIndexesConstraintsAndForeignKeys = "InstallingIndexesConstraintsAndForeignKeys";

            public const string Interval = "Interval";

            public const string InvalidDayOfWeek = "InvalidDayOfWeek";

            public const string InvalidLicenseSignatureMaybeCorruptedOrTampered = "InvalidLicenseSignatureMaybeCorruptedOrTampered";

            public const string InvalidLicenseSignaturePolicyViolation = "InvalidLicenseSignaturePolicyViolation";

            public const string InvalidMeasurementFormat = "InvalidMeasurementFormat";

            public const string InvalidMonthNumber = "InvalidMonthNumber";

            public const string InvalidTimeFormat = "InvalidTimeFormat";

            public const string InvalidTimeValue = "InvalidTimeValue";

            public const string IssueHasBeenReportedToSupport = "IssueHasBeenReportedToSupport";

            public const string Item = "Item";

            public const string January = "January";

            public const string JokerLicenseHasTooFarExpiration = "JokerLicenseHasTooFarExpiration";

            public const string July = "July";

            public const string June = "June";

            public const string KeepLastDays = "KeepLastDays";

            public const string KeyCannotBeEmpty = "KeyCannotBeEmpty";

            public const string Language = "Language";

            public const string LastSyncRun = "LastSyncRun";

            public const string LayoutName = "LayoutName";

            public const string LicenceExpiredOn = "LicenceExpiredOn";

            public const string LicenceWillExpireOn = "LicenceWillExpireOn";

            public const string LicenseAlreadyExistsOverwriteWith = "LicenseAlreadyExistsOverwriteWith";

            public const string LicenseExpired = "LicenseExpired";

            public const string LicenseIsBlacklistedAllLicensesEarlierAreInvalid = "LicenseIsBlacklistedAllLicensesEarlierAreInvalid";

            public const string LicenseNotValid = "LicenseNotValid";

            public const string LicenseNotValidBadSignatureCorruptedLicense = "LicenseNotValidBadSignatureCorruptedLicense";

            public const string LicenseNotYetValid = "LicenseNotYetValid";

            public const string LicenseSet = "LicenseSet";

            public const string LicenseSetSupportsOnlyXEmployeesButYAreAllocated = "LicenseSetSupportsOnlyXEmployeesButYAreAllocated";

            public const string LicenseSetSupportsOnlyXTerminalsButYAreAllocated = "LicenseSetSupportsOnlyXTerminalsButYAreAllocated";

            public const string LicenseSetSupportsOnlyXUsersButYusersAreAllocated = "LicenseSetSupportsOnlyXUsersButYusersAreAllocated";

            public const string LicenseText = "LicenseText";

            public const string LicenseType = "LicenseType";

            public const string ListOf = "ListOf";

            public const string Load = "Load";

            public const string LoadingDataDot = "LoadingDataDot";

            public const string LoadingForm = "LoadingForm";

            public const string LoadingLicensingDataForUser = "LoadingLicensingDataForUser";

            public const string LoadTemplate = "LoadTemplate";

            public const string LogHasBeenCleared = "LogHasBeenCleared";

            public const string LogTableMaxDaysDef = "LogTableMaxDaysDef";

            public const string LogTableMaxRowsDef = "LogTableMaxRowsDef";

            public const string MandatoryColumnDefaultValueMissing = "MandatoryColumnDefaultValueMissing";

            public const string March = "March";

            public const string May = "May";

            public const string Message = "Message";

            public const string MinutesShort = "MinutesShort";

            public const string MNU_BxDataManagement = "MNU_BxDataManagement";

            public const string MNU_BxLicenseAdministration = "MNU_BxLicenseAdministration";

            public const string MNU_ConnectToBXRemoteSupport = "MNU_ConnectToBXRemoteSupport";

            public const string MNU_LanguageDictionary = "MNU_LanguageDictionary";

            public const string MNU_OpenApplicationDataFolder = "MNU_OpenApplicationDataFolder";

            public const string MNU_ReinstallAllBXPTriggersAndConstraints = "MNU_ReinstallAllBXPTriggersAndConstraints";

            public const string MNU_ReloadLanguageTranslationFile = "MNU_ReloadLanguageTranslationFile";

            public const string MNU_RemoveAllBXPTriggersAndConstraints = "MNU_RemoveAllBXPTriggersAndConstraints";

            public const string MNU_TranslateUTUDFVVDescriptions = "MNU_TranslateUTUDFVVDescriptions";

            public const string ModalFormIsCurrentlyActiveCannotDisplayFormPleaseCloseAllFormsBeforeRetrying = "ModalFormIsCurrentlyActiveCannotDisplayFormPleaseCloseAllFormsBeforeRetrying";

            public const string Monday = "Monday";

            public const string MondayShort = "MondayShort";

            public const string MoreThanOneTranslationCustomizationLineFoundByFilter = "MoreThanOneTranslationCustomizationLineFoundByFilter";

            public const string MoreThanXNumberOfRowsInResult = "MoreThanXNumberOfRowsInResult";

            public const string MoveDown = "MoveDown";

            public const string MoveUp = "MoveUp";

            public const string NameCannotBeLongerThan30Characters = "NameCannotBeLongerThan30Characters";

            public const string New = "New";

            public const string NewDescription = "NewDescription";

            public const string NewLayout = "NewLayout";

            public const string No = "No";

            public const string NoActiveLicensesAssigned = "NoActiveLicensesAssigned";

            public const string NoContactCodeFoundForBusinessPartner = "NoContactCodeFoundForBusinessPartner";

            public const string NoDataInGridPleaseLoad = "NoDataInGridPleaseLoad";

            public const string NodeNotFound = "NodeNotFound";

            public const string NoPDFViewerInstalled = "NoPDFViewerInstalled";

            public const string NoRecordsFoundForQuery = "NoRecordsFoundForQuery";

            public const string NoTagFoundIn = "NoTagFoundIn";

            public const string NotAllRecordsHaveBeenLoadedMaximumIsSetTo = "NotAllRecordsHaveBeenLoadedMaximumIsSetTo";

            public const string November = "November";

            public const string NullValuePassedForTheFrmArgumentToTheBxFormConstructor = "NullValuePassedForTheFrmArgumentToTheBxFormConstructor";

            public const string NumberLeft = "NumberLeft";

            public const string October = "October";

            public const string Ok = "Ok";

            public const string OriginalDescription = "OriginalDescription";

            public const string PaneLevelShouldNotBeSetForThisObject = "PaneLevelShouldNotBeSetForThisObject";

            public const string Password = "Password";

            public const string PasswordForDIConnectionDef = "PasswordForDIConnectionDef";

            public const string PasswordForSQLDatabase = "PasswordForSQLDatabase";

            public const string Perm_AuditLogViewer = "Perm_AuditLogViewer";

            public const string PictureFileDoesNotExist = "PictureFileDoesNotExist";

            public const string PleaseAddSomePublicPrivateKeysFirst = "PleaseAddSomePublicPrivateKeysFirst";

            public const string PleaseSelectALayout = "PleaseSelectALayout";

            public const string PleaseSelectALicenseSetFrom = "PleaseSelectALicenseSetFrom";

            public const string PreviewBeforePrint = "PreviewBeforePrint";

            public const string Print = "Print";

            public const string PrinterName = "PrinterName";

            public const string ProblemWithServerServiceStartup = "ProblemWithServerServiceStartup";

            public const string PurgingAuditLog = "PurgingAuditLog";

            public const string PurgingLog = "PurgingLog";

            public const string RecordHasAlreadyBeenDeletedFromTable = "RecordHasAlreadyBeenDeletedFromTable";

            public const string RecordHasAlreadyBeenDeletedFromTableCannotArchive = "RecordHasAlreadyBeenDeletedFromTableCannotArchive";

            public const string Refresh = "Refresh";

            public const string RemoteSupportServiceFileNotAvailable = "RemoteSupportServiceFileNotAvailable";

            public const string RemoteSupportServiceIsAlreadyRunning = "RemoteSupportServiceIsAlreadyRunning";

            public const string RemoteSupportServiceStartedSuccessfully = "RemoteSupportServiceStartedSuccessfully";

            public const string RemoveIndices = "RemoveIndices";

            public const string RemoveOrReinstallAllBXPTriggersAndConstraints = "RemoveOrReinstallAllBXPTriggersAndConstraints";

            public const string RemovingIndexesConstraintsForeignKeys = "RemovingIndexesConstraintsForeignKeys";

            public const string Rename = "Rename";

            public const string Report = "Report";

            public const string ReportDoesNotExistInAddonPathNoLayoutDirectorySpecified = "ReportDoesNotExistInAddonPathNoLayoutDirectorySpecified";

            public const string ReportFolder = "ReportFolder";

            public const string ReportIssueToSupport = "ReportIssueToSupport";

            public const string ReportLayout = "ReportLayout";

            public const string ReportLayoutFileDoesntExist = "ReportLayoutFileDoesntExist";

            public const string ReportLayoutFolder = "ReportLayoutFolder";

            public const string ReportNameIsTooLongTruncated = "ReportNameIsTooLongTruncated";

            public const string ReportOutputFolder = "ReportOutputFolder";

            public const string ReportPaperOrientation = "ReportPaperOrientation";

            public const string ReportPrinterName = "ReportPrinterName";

            public const string ReportPrintPaperSize = "ReportPrintPaperSize";

            public const string ReportPrintPreview = "ReportPrintPreview";

            public const string ReportPrintPreviewWatermark = "ReportPrintPreviewWatermark";

            public const string ReportTypeNameIsTooLongTruncated = "ReportTypeNameIsTooLongTruncated";

            public const string RestoreDefaults = "RestoreDefaults";

            public const string ResultHasBeenTruncatedBecauseItContainsMoreThanXRows = "ResultHasBeenTruncatedBecauseItContainsMoreThanXRows";

            public const string ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsTryToUseMoreRestrictiveFilters = "ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsTryToUseMoreRestrictiveFilters";

            public const string Row = "Row";

            public const string RPC_E_SERVERFAULT = "RPC_E_SERVERFAULT";

            public const string SAPBusinessOneVersionDoesntMatch = "SAPBusinessOneVersionDoesntMatch";

            public const string Saturday = "Saturday";

            public const string SaturdayShort = "SaturdayShort";

            public const string SavingData = "SavingData";

            public const string SBOApplicationNotConnected = "SBOApplicationNotConnected";

            public const string SBOCollapsedBxApplicationShutsDown = "SBOCollapsedBxApplicationShutsDown";

            public const string Select = "Select";

            public const string SelectReportLayout = "SelectReportLayout";

            public const string SendWithMailer = "SendWithMailer";

            public const string SendWithSBO = "SendWithSBO";

            public const string September = "September";

            public const string Server = "Server";

            public const string ServerType = "ServerType";

            public const string SetDefault = "SetDefault";

            public const string SetPasswordForDIConnection = "SetPasswordForDIConnection";

            public const string ShowAdvancedWindowsFormsProgressBar = "ShowAdvancedWindowsFormsProgressBar";

            public const string ShowCallStack = "ShowCallStack";

            public const string ShowLog = "ShowLog";

            public const string SomeLazyProgrammerForgotToCopyGeneratedTcDataSetDBFieldChecksumToTxVersionscsExiting = "SomeLazyProgrammerForgotToCopyGeneratedTcDataSetDBFieldChecksumToTxVersionscsExiting";

            public const string SourceForm = "SourceForm";

            public const string SQLDBUsernameConfigOptionNotSet = "SQLDBUsernameConfigOptionNotSet";

            public const string SQLFileNotFound = "SQLFileNotFound";

            public const string SRFFilesRemovedFrom = "SRFFilesRemovedFrom";

            public const string SRFLoadDoneAfter = "SRFLoadDoneAfter";

            public const string StartDate = "StartDate";

            public const string Status = "Status";

            public const string StatusEnabledSBO88OrAbove = "StatusEnabledSBO88OrAbove";

            public const string StoredDatabaseUsernameAndPasswordAreIncorrectAddOnWillExit = "StoredDatabaseUsernameAndPasswordAreIncorrectAddOnWillExit";

            public const string StoredDatabaseUsernameAndPasswordAreIncorrectPleaseReenterThem = "StoredDatabaseUsernameAndPasswordAreIncorrectPleaseReenterThem";

            public const string Sunday = "Sunday";

            public const string SundayShort = "SundayShort";

            public const string Support = "Support";

            public const string SupportingContactCodeIsNotSet = "SupportingContactCodeIsNotSet";

            public const string SuppressPolicyActiveDebug = "SuppressPolicyActiveDebug";

            public const string SynchronizationAdmin = "SynchronizationAdmin";

            public const string SynchronizationLog = "SynchronizationLog";

            public const string SyncNow = "SyncNow";

            public const string SyncNumDone = "SyncNumDone";

            public const string SyncNumError = "SyncNumError";

            public const string SyncNumOpen = "SyncNumOpen";

            public const string SystemData = "SystemData";

            public const string Table = "Table";

            public const string TConstructInitComponent = "TConstructInitComponent";

            public const string TerminalCode = "TerminalCode";

            public const string TerminalIP = "TerminalIP";

            public const string TerminalName = "TerminalName";

            public const string Terminals = "Terminals";

            public const string Terminals_ = "Terminals_";

            public const string ThereAreMoreThanXResultRowsLoaded = "ThereAreMoreThanXResultRowsLoaded";

            public const string ThisFieldIsNotUsedInThisForm = "ThisFieldIsNotUsedInThisForm";

            public const string ThisIsABXInternalFieldYouAreNotAllowedToModifyIt = "ThisIsABXInternalFieldYouAreNotAllowedToModifyIt";

            public const string ThisOptionIsOnlyAvailableInOKMode = "ThisOptionIsOnlyAvailableInOKMode";

            public const string Thursday = "Thursday";

            public const string ThursdayShort = "ThursdayShort";

            public const string TimeFLoad3 = "TimeFLoad3";

            public const string TimeOnLoadPost = "TimeOnLoadPost";

            public const string TimeOnLoadPre = "TimeOnLoadPre";

            public const string TimeSBOFormUI1 = "TimeSBOFormUI1";

            public const string TimeSBOFormUI2 = "TimeSBOFormUI2";

            public const string TimeSBOFormUI3 = "TimeSBOFormUI3";

            public const string TimeSBOFormUI4 = "TimeSBOFormUI4";

            public const string TimeSBOFormUIDone = "TimeSBOFormUIDone";

            public const string ToDate = "ToDate";

            public const string Today = "Today";

            public const string Tokens = "Tokens";

            public const string TotalNumber = "TotalNumber";

            public const string TransactionEnded = "TransactionEnded";

            public const string TransactionStarted = "TransactionStarted";

            public const string TranslationCustomization = "TranslationCustomization";

            public const string TranslationCustomizationFor = "TranslationCustomizationFor";

            public const string TranslationDebugModeSwitched = "TranslationDebugModeSwitched";

            public const string TranslationFilesReloaded = "TranslationFilesReloaded";

            public const string TranslationFinishedSuccessfullyRestartBxAddOnToApplyChanges = "TranslationFinishedSuccessfullyRestartBxAddOnToApplyChanges";

            public const string Tuesday = "Tuesday";

            public const string TuesdayShort = "TuesdayShort";

            public const string TxDBCompatibleVersionMaintainedByAddOnDBSetup = "TxDBCompatibleVersionMaintainedByAddOnDBSetup";

            public const string TxDBVersionMaintainedByAddOnDBSetup = "TxDBVersionMaintainedByAddOnDBSetup";

            public const string TypeIDOfBxFormCannotBeLongerThan = "TypeIDOfBxFormCannotBeLongerThan";

            public const string TypeIDOfBxFormCannotBeNull = "TypeIDOfBxFormCannotBeNull";

            public const string UDFFormNotOpenedForForm = "UDFFormNotOpenedForForm";

            public const string UDSTypeNotHandled = "UDSTypeNotHandled";

            public const string UIEventHandlerSBOFormIsNullForEvent = "UIEventHandlerSBOFormIsNullForEvent";

            public const string UnknownFieldType = "UnknownFieldType";

            public const string Update = "Update";

            public const string URLOfBxBackOfficeServer = "URLOfBxBackOfficeServer";

            public const string UserDefinedFields = "UserDefinedFields";

            public const string UserHasCancelledDatabaseSetupRunningOfAddOnHasStopped = "UserHasCancelledDatabaseSetupRunningOfAddOnHasStopped";

            public const string UserHasNoWritePermissionForFileStartAsAdministrator = "UserHasNoWritePermissionForFileStartAsAdministrator";

            public const string UserMessage = "UserMessage";

            public const string Username = "Username";

            public const string UsernameForSQLDatabase = "UsernameForSQLDatabase";

            public const string Users = "Users";

            public const string UsersAllocated = "UsersAllocated";

            public const string UsersAndExpiration = "UsersAndExpiration";

            public const string Value = "Value";

            public const string Visible = "Visible";

            public const string WantToEnableBxRemoteSupport = "WantToEnableBxRemoteSupport";

            public const string WarningCaption1 = "WarningCaption1";

            public const string WarningCaption2 = "WarningCaption2";

            public const string WarningFormCaption = "WarningFormCaption";

            public const string Wednesday = "Wednesday";

            public const string WednesdayShort = "WednesdayShort";

            public const string WriteUntranslatedLanguageStringsToDebugOutput = "WriteUntranslatedLanguageStringsToDebugOutput";

            public const string WroteAuditDataToFile = "WroteAuditDataToFile";

            public const string WroteLicenseToFile = "WroteLicenseToFile";

            public const string WrotePublicAndPrivateKeyTo = "WrotePublicAndPrivateKeyTo";

            public const string Yes = "Yes";

            public const string YouDontHavePermissionsForThisFunction = "YouDontHavePermissionsForThisFunction";
        }
    }
}
