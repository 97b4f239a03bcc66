/*
 * Contract for a type that exposes a read-only string property, AdministrationFormType.
 */
namespace BxExtensionModules.TxLicensingModule
{
    public interface TxILicensingModule
    {
        string AdministrationFormType
        {
            get;
        }
    }
}
