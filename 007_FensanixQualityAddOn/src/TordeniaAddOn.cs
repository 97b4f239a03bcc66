/*
 * Defines the add-on object on top of SboAddOnMaster and records localization keys that could not
 * be found. The constructor runs Initialize, which is empty, and on any failure calls
 * DisableLicensing before rethrowing. LocalizationNotFound writes each new key once per instance
 * as an XML fragment appended to a text file, and always reports false with no properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Fensanix.Foundation.Diagnostics;
using Fensanix.Foundation.SboGui;
using Fensanix.Foundation.Sbo.Globalization.DataObjects;
using Fensanix.Foundation.Sbo.Globalization;
using System.Xml.Serialization;
using Fensanix.Foundation.Data.Sbo;

namespace Fensanix.Quality.AddOn
{
    public class TordeniaAddOn : SboAddOnMaster
    {
        private static readonly ILog s_log = LogProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Keys already written to the file; only membership is used and every value is null.
        /// </summary>
        private SortedDictionary<string, string> m_NotFoundLocalizations = new SortedDictionary<string, string>();

        [CLSCompliant(false)]
        public TordeniaAddOn(string addonName, SAPbouiCOM.Application application, SAPbobsCOM.Company company)
            : base(addonName, application, company)
        {
            try
            {
                Initialize();
            }
            catch
            {
                DisableLicensing();
                // Rethrows the original exception with its stack trace, so the caller never
                // receives a partly built instance.
                throw;
            }
        }

        private void Initialize()
        {
        }

        private bool LocalizationNotFound(CultureInfo culture, string locKey, out LocalizationProperties locProps)
        {
            locProps = null;
            if (m_NotFoundLocalizations.ContainsKey(locKey))
            {
                // For a repeated key nothing is written, so a second miss for the same key costs
                // only a lookup.
                return false;
            }

            // The key is recorded before the file write, so if serialization or writing throws,
            // the key is not retried later.
            m_NotFoundLocalizations.Add(locKey, null);

            TordeniaLocalizationKey newItemToAdd = new TordeniaLocalizationKey();
            newItemToAdd.LocalizationKey = locKey;
            newItemToAdd.ApplicationTypeCode = "SBOGUIAP";
            TordeniaLocalizationProperty newProperty = new TordeniaLocalizationProperty();
            newProperty.LocalizationProperty = "?";
            newProperty.ExtensionCode = "CONVSTR";
            TordeniaLocalizationValue newValue = new TordeniaLocalizationValue();
            newValue.LanguageCode = 3; //eng
            newValue.LocalizationValue = "English";
            newProperty.LocalizationValues.Add(newValue);
            newValue = new TordeniaLocalizationValue();
            newValue.LanguageCode = 16; //dut
            newValue.LocalizationValue = "Nederlands";
            newProperty.LocalizationValues.Add(newValue);
            newValue = new TordeniaLocalizationValue();
            newValue.LanguageCode = 22; //fra
            newValue.LocalizationValue = "Français";
            newProperty.LocalizationValues.Add(newValue);
            newItemToAdd.LocalizationProperties.Add(newProperty);

            XmlSerializer xml = new XmlSerializer(newItemToAdd.GetType());
            StringWriter strWriter = new StringWriter();
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix and namespace pair stops the serializer from adding xsi and xsd
            // namespace attributes to the root element.
            ns.Add("", "");
            xml.Serialize(strWriter, newItemToAdd, ns);
            string toSave = strWriter.ToString();
            // The output begins with an XML declaration ending in "?>"; adding 2 to its index
            // starts the substring just past it, so the file accumulates bare elements rather than
            // one document.
            int startStr = toSave.IndexOf("?>") + 2;
            // AppendAllText creates the file if it does not exist.
            File.AppendAllText(@"C:\MissingLocalizationKeys.txt", toSave.Substring(startStr));
            return false;
        }
    }
}
