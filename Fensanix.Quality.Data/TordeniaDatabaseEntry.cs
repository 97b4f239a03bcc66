/*
 * Holds one database connection entry and turns lists of entries into XML text and back with
 * XmlSerializer. FromList writes a list to a string, and ToList reads such a string into a new
 * list; both use the same list type, so their root element names match. DatabaseName and
 * CompanyName are written as XML attributes, and the other fields as child elements.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace Fensanix.Quality.Data
{
    public class TordeniaDatabaseEntry
    {
        [XmlElement("Server")]
        public String Server;

        [XmlElement("Port")]
        public int Port;

        [XmlAttribute("DatabaseName")]
        public String DatabaseName;

        [XmlElement("SAPUsername")]
        public String SAPUsername;

        [XmlElement("SAPPassword")]
        public String SAPPassword;

        [XmlElement("Active")]
        public Boolean Active;

        [XmlElement("SQLUser")]
        public String SQLUser;

        [XmlElement("SQLPassword")]
        public String SQLPassword;

        [XmlElement("Language")]
        public String Language;

        [XmlElement("SQLVersion")]
        public String SQLVersion;

        [XmlAttribute("CompanyName")]
        public String CompanyName;

        public override string ToString()
        {
            // Example: CompanyName "A" and DatabaseName "B" give "A [B]"; a null field formats as
            // empty text.
            return String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", this.CompanyName, this.DatabaseName);
        }

        public static String FromList(List<TordeniaDatabaseEntry> databaseEntries)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<TordeniaDatabaseEntry>));
            // The whole list is written into memory and returned as a single string.
            StringWriter sw = new StringWriter();

            serializer.Serialize(sw, databaseEntries);

            return sw.ToString();
        }

        public static List<TordeniaDatabaseEntry> ToList(String serializedDatabaseEntries)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<TordeniaDatabaseEntry>));
            List<TordeniaDatabaseEntry> person;

            using (StringReader reader = new StringReader(serializedDatabaseEntries))
            {
                // Throws InvalidOperationException if the text is not XML of this list shape;
                // elements missing from the XML leave their fields at default values.
                person = (List<TordeniaDatabaseEntry>)serializer.Deserialize(reader);
            }

            return person;
        }

    }
}
