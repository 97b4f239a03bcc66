namespace Fensanix.Foundation.Sbo.Globalization
{
    /// <summary>
    /// The localized properties found for a localization key. The quality add-on's handler for a
    /// key that is not found hands back none.
    /// </summary>
    public class LocalizationProperties
    {
    }
}
