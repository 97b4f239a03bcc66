namespace Fensanix.Foundation.Sbo.Globalization.DataObjects
{
    /// <summary>
    /// The value of a localized property in one language, by the client's language code.
    /// </summary>
    public class TordeniaLocalizationValue
    {
        /// <summary>
        /// 0 until set, as for any int.
        /// </summary>
        public int LanguageCode { get; set; }

        public string LocalizationValue { get; set; }
    }
}
