namespace Fensanix.Foundation.Sbo.Globalization.DataObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// One localized property of a key, with its value in each language.
    /// </summary>
    public class TordeniaLocalizationProperty
    {
        /// <summary>
        /// Created with the object and never replaced, so the list is never null. Values are added,
        /// not assigned.
        /// </summary>
        private readonly List<TordeniaLocalizationValue> m_localizationValues = new List<TordeniaLocalizationValue>();

        public string LocalizationProperty { get; set; }

        public string ExtensionCode { get; set; }

        public List<TordeniaLocalizationValue> LocalizationValues
        {
            get { return m_localizationValues; }
        }
    }
}
