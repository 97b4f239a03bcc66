/*
 * Serializes database connection entries to databases.xml in the given folder. Passwords are held
 * decoded in memory and stored with TXStringEncoder plus EncryptedPrefix on disk. Save encodes
 * them in place, writes the file and decodes them back, and Load decodes any value that carries
 * the prefix. FromList and ToList convert a list of entries to and from an XML string, with no
 * password handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace BxServiceLib.Configuration
{
    /// <summary>
    /// Labels stored in DatabaseEntry.SQLVersion.
    /// </summary>
    public class DatabaseVersion
    {
        public const string MSSQL2005 = "MSSQL 2005";
        public const string MSSQL2008 = "MSSQL 2008";
        public const string MSSQL2012 = "MSSQL 2012";
        public const string MSSQL2014 = "MSSQL 2014";
        public const string MSSQL2016 = "MSSQL 2016";
        public const string MSSQL2017 = "MSSQL 2017";
        public const string HANADB    = "HANADB";
    }

    [Serializable]
    [XmlRoot("DatabaseConfiguration")]
    public class DatabaseConfig
    {
        [XmlArray("Databases"), XmlArrayItem("Database", typeof(DatabaseEntry))]
        public List<DatabaseEntry> Databases;

        public const string CONFFILE = "databases.xml";
        public void Save(string path)
        {
            string filename = Path.Combine(path, DatabaseConfig.CONFFILE);
            // Passwords are encoded only once the current date is past a fixed cutoff; before that
            // they are written as plain text. A null password becomes the bare prefix on disk, and
            // after the restore step, or after Load, it is an empty string.
            if (DateTime.Compare(DateTime.Today, new DateTime(2016,2,1)) > 0 &&Databases != null)
            {
                foreach (DatabaseEntry entry in Databases)
                {
                    entry.SAPPassword = BelvoTor.TXStringEncoder.EncryptedPrefix + BelvoTor.TXStringEncoder.Encode(entry.SAPPassword);
                    entry.SQLPassword = BelvoTor.TXStringEncoder.EncryptedPrefix + BelvoTor.TXStringEncoder.Encode(entry.SQLPassword);
                }
            }
            Base.Util.SaveDocument<DatabaseConfig>(filename, this);
            if (DateTime.Compare(DateTime.Today, new DateTime(2016, 2, 1)) > 0 && Databases != null)
            {
                foreach (DatabaseEntry entry in Databases)
                {
                    // Strips the prefix and decodes again, so callers keep plain passwords in
                    // memory after saving.
                    entry.SAPPassword = BelvoTor.TXStringEncoder.Decode(entry.SAPPassword.Remove(0, BelvoTor.TXStringEncoder.EncryptedPrefix.Length));
                    entry.SQLPassword = BelvoTor.TXStringEncoder.Decode(entry.SQLPassword.Remove(0, BelvoTor.TXStringEncoder.EncryptedPrefix.Length));
                }
            }

        }

        public static DatabaseConfig Load(string baseDir)
        {
            // A missing file gives a new object. A missing list becomes an empty list, so callers
            // can iterate Databases without a null check.
            DatabaseConfig c = Base.Util.LoadDocument<DatabaseConfig>(Path.Combine(baseDir, DatabaseConfig.CONFFILE));
            if (c == null)
            {
                c = new DatabaseConfig();
            }

            if (c.Databases == null)
            {
                c.Databases = new List<DatabaseEntry>();
            }
            foreach (DatabaseEntry entry in c.Databases)
            {
                // Only values starting with the prefix are decoded, so files written with
                // plain-text passwords still load unchanged.
                if (entry.SAPPassword != null && entry.SAPPassword.StartsWith(BelvoTor.TXStringEncoder.EncryptedPrefix))
                {
                    entry.SAPPassword = BelvoTor.TXStringEncoder.Decode(entry.SAPPassword.Remove(0, BelvoTor.TXStringEncoder.EncryptedPrefix.Length));
                }
                if (entry.SQLPassword != null && entry.SQLPassword.StartsWith(BelvoTor.TXStringEncoder.EncryptedPrefix))
                {
                    entry.SQLPassword = BelvoTor.TXStringEncoder.Decode(entry.SQLPassword.Remove(0, BelvoTor.TXStringEncoder.EncryptedPrefix.Length));
                }
            }

            return c;
        }
    }

    /// <summary>
    /// DatabaseName and CompanyName are stored as XML attributes and the other fields as child
    /// elements. ServiceEntry refers to an entry by its DatabaseName.
    /// </summary>
    public class DatabaseEntry
    {
        [XmlElement("Server")]
        public string Server;
        [XmlElement("Port")]
        public int Port;
        [XmlAttribute("DatabaseName")]
        public string DatabaseName;
        [XmlElement("SAPUsername")]
        public string SAPUsername;
        [XmlElement("SAPPassword")]
        public string SAPPassword;
        [XmlElement("Active")]
        public bool Active;
        [XmlElement("SQLUser")]
        public string SQLUser;
        [XmlElement("SQLPassword")]
        public string SQLPassword;
        [XmlElement("Language")]
        public string Language;
        [XmlElement("SQLVersion")]
        public string SQLVersion;
        [XmlAttribute("CompanyName")]
        public string CompanyName;

        public override string ToString()
        {
            return String.Format("{0} [{1}]", CompanyName, DatabaseName);
        }
        /// <summary>
        /// Serializes the list with the XmlSerializer default root for a list of DatabaseEntry.
        /// Passwords are written exactly as they are in memory.
        /// </summary>
        public static string FromList(List<DatabaseEntry> databaseEntries)
        {
            XmlSerializer SerializerObj = new XmlSerializer(typeof(List<BxServiceLib.Configuration.DatabaseEntry>));
            System.IO.StringWriter writer = new System.IO.StringWriter();
            SerializerObj.Serialize(writer, databaseEntries);
            return writer.ToString();
        }

        /// <summary>
        /// Throws if the string is not XML of the shape FromList writes.
        /// </summary>
        public static List<DatabaseEntry> ToList(string serializedDatabaseEntries)
        {
            XmlSerializer SerializerObj = new XmlSerializer(typeof(List<BxServiceLib.Configuration.DatabaseEntry>));
            List<DatabaseEntry> deserializedList = null;

            using (StringReader readFileStream = new StringReader(serializedDatabaseEntries))
            {
                // Use the Deserialize method to restore the object's state with
                // data from the XML document. 
                deserializedList = (List<DatabaseEntry>)SerializerObj.Deserialize(readFileStream);                
            }
            return deserializedList;
        }
    }
}
