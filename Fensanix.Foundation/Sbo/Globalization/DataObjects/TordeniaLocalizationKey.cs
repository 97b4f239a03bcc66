namespace Fensanix.Foundation.Sbo.Globalization.DataObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A localization key of one application type with its localized properties, as written to XML.
    /// </summary>
    public class TordeniaLocalizationKey
    {
        /// <summary>
        /// Created with the object and never replaced, so the list is never null. Callers add to it
        /// rather than assign one.
        /// </summary>
        private readonly List<TordeniaLocalizationProperty> m_localizationProperties = new List<TordeniaLocalizationProperty>();

        public string LocalizationKey { get; set; }

        public string ApplicationTypeCode { get; set; }

        public List<TordeniaLocalizationProperty> LocalizationProperties
        {
            get { return m_localizationProperties; }
        }
    }
}
