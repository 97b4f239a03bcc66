/*
 * A name/value pair read from the name and value attributes of a parameter element under
 * ftpAction; GetParameterValue looks it up by name.
 */
namespace Fensanix.Sbo.Garratec.Tools.FTPTool
{
    using System.Xml.Serialization;

    public class FTPToolActionParameter
    {
        private string m_name;
        private string m_value;

        [XmlAttribute("name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [XmlAttribute("value")]
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
    }
}
