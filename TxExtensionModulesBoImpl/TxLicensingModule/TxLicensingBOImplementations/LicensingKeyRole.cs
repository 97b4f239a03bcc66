/*
 * Declares the two licensing key roles, All and Temporary.
 */
namespace TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations {
    public enum LicensingKeyRole {
        All,
        Temporary
    }
}
