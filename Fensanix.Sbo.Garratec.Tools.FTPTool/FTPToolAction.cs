/*
 * Holds one ftpAction element of the configuration, with each setting kept as a string taken from
 * the XML attribute of the same name. FTPTool reads these values through ToString, so each
 * attribute used by the chosen direction must be present. Extra name/value pairs arrive as
 * parameter child elements and are looked up by name.
 */
namespace Fensanix.Sbo.Garratec.Tools.FTPTool
{
    using System.Xml.Serialization;

    public class FTPToolAction
    {
        /// <summary>
        /// Backing fields for the attribute properties below. XmlSerializer fills them through the
        /// setters and leaves null for any attribute absent from the element.
        /// </summary>
        private string m_localFolder;
        private string m_archiveFolder;
        private string m_fileNameFormat;
        private string m_ftpUrl;
        private string m_ftpUser;
        private string m_ftpPassword;
        private string m_ftpFolder;
        private string m_direction;
        private string m_deleteFile;
        private string m_actionIfFileExistsOnDestination;

        /// <summary>
        /// Null when the element has no parameter children, so GetParameterValue then returns null.
        /// </summary>
        [XmlElement("parameter")]
        public FTPToolActionParameter[] Parameters;

        [XmlAttribute("localFolder")]
        public string LocalFolder
        {
            get { return m_localFolder; }
            set { m_localFolder = value; }
        }

        [XmlAttribute("archiveFolder")]
        public string ArchiveFolder
        {
            get { return m_archiveFolder; }
            set { m_archiveFolder = value; }
        }

        [XmlAttribute("fileNameFormat")]
        public string FileNameFormat
        {
            get { return m_fileNameFormat; }
            set { m_fileNameFormat = value; }
        }

        [XmlAttribute("ftpUrl")]
        public string FtpUrl
        {
            get { return m_ftpUrl; }
            set { m_ftpUrl = value; }
        }

        [XmlAttribute("ftpUser")]
        public string FtpUser
        {
            get { return m_ftpUser; }
            set { m_ftpUser = value; }
        }

        [XmlAttribute("ftpPassword")]
        public string FtpPassword
        {
            get { return m_ftpPassword; }
            set { m_ftpPassword = value; }
        }

        [XmlAttribute("ftpFolder")]
        public string FtpFolder
        {
            get { return m_ftpFolder; }
            set { m_ftpFolder = value; }
        }

        /// <summary>
        /// FTPTool compares this exactly, case included, against "Upload" and "Download".
        /// </summary>
        [XmlAttribute("direction")]
        public string Direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }

        /// <summary>
        /// "Y" deletes the source after the transfer and "N" keeps it; an upload moves it to
        /// ArchiveFolder. Other values keep it too.
        /// </summary>
        [XmlAttribute("deleteFile")]
        public string DeleteFile
        {
            get { return m_deleteFile; }
            set { m_deleteFile = value; }
        }

        /// <summary>
        /// One of "N" (skip), "O" (overwrite) or "E" (fail the job), checked when the file already
        /// exists at the destination.
        /// </summary>
        [XmlAttribute("actionIfFileExistsOnDestination")]
        public string ActionIfFileExistsOnDestination
        {
            get { return m_actionIfFileExistsOnDestination; }
            set { m_actionIfFileExistsOnDestination = value; }
        }

        /// <summary>
        /// Linear search comparing names without regard to case under the current culture. When
        /// names repeat, the first matching parameter wins; null means no match or no parameters.
        /// </summary>
        public string GetParameterValue(string name)
        {
            if (Parameters == null)
            {
                return null;
            }
            foreach (FTPToolActionParameter parameter in Parameters)
            {
                if (string.Compare(parameter.Name, name, true) == 0)
                {
                    return parameter.Value;
                }
            }
            return null;
        }
    }
}
