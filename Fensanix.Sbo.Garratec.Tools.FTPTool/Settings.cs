/*
 * Maps the ftpToolSettings section to and from XML, each ftpAction child becoming one
 * FTPToolAction.
 */
namespace Fensanix.Sbo.Garratec.Tools.FTPTool
{
    using System.IO;
    using System.Text;
    using System.Xml.Serialization;

    [XmlType("ftpToolSettings")]
    public class Settings
    {
        [XmlElement("ftpAction")]
        public FTPToolAction[] Actions;

        public static Settings ReadXml(string xmlString)
        {
            MemoryStream memStream = new MemoryStream(Encoding.Unicode.GetBytes(xmlString));
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            return (Settings)serializer.Deserialize(memStream);
        }

        public string WriteXml()
        {
            try
            {
                XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace stops the serializer from adding
                // its default xsi and xsd namespace declarations.
                xmlNamespaces.Add("", "");
                MemoryStream memStream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(typeof(Settings));
                serializer.Serialize(memStream, this, xmlNamespaces);
                // ASCII decoding turns each byte above 127 into '?', so non-ASCII text in values
                // does not survive.
                return Encoding.ASCII.GetString(memStream.ToArray());
            }
            catch
            {
                // Any serialization failure yields this marker text instead of an exception.
                return "<serialization failed>";
            }
        }
    }
}
