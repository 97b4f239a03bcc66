/*
 * Models services.xml: registered services, each with parameters and database names, plus global
 * parameters and one global database connection. Load fills every missing list or object and
 * decodes the global SQL password. Save encodes that password around the write in the same way as
 * DatabaseConfig. LoadTemplate reads an arbitrary file with lighter defaults. ServiceEntry
 * converts its string parameters to int or bool and falls back to a caller-given default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;

namespace BxServiceLib.Configuration
{
    [Serializable]
    [XmlRoot("ServiceConfiguration")]
    public class ServiceConfig
    {
        [XmlArray("Services"), XmlArrayItem("Service", typeof(ServiceEntry))]
        public List<ServiceEntry> Services;

        [XmlArray("GlobalParameters"), XmlArrayItem("Parameter", typeof(ParameterEntry))]
        public List<ParameterEntry> GlobalParameters;

        [XmlElement("GlobalDBConfig")]
        public GlobalDBConfigEntry GlobalDBConfig;

        /// <summary>
        /// Protected, unlike DatabaseConfig.CONFFILE, so other classes cannot read the file name
        /// from here.
        /// </summary>
        protected const string CONFFILE = "services.xml";

        public static ServiceConfig Load(string baseDir)
        {
            // A missing file gives a new object. Each null list and GlobalDBConfig is then
            // replaced, so callers can use them without null checks.
            ServiceConfig c = Base.Util.LoadDocument<ServiceConfig>(Path.Combine( baseDir, ServiceConfig.CONFFILE));
            if (c == null)
            {
                c = new ServiceConfig();
            }

            if (c.Services == null)
            {
                c.Services = new List<ServiceEntry>();
            }

            if (c.GlobalParameters == null)
            {
                c.GlobalParameters = new List<ParameterEntry>();
            }

            if (c.GlobalDBConfig == null)
            {
                c.GlobalDBConfig = new GlobalDBConfigEntry();
            }
            else
            {

                // The password is decoded only when it carries EncryptedPrefix, so plain-text
                // values still load. A freshly created GlobalDBConfig has nothing to decode.
                if (c.GlobalDBConfig.SQLPassword != null && c.GlobalDBConfig.SQLPassword.StartsWith(BelvoTor.TXStringEncoder.EncryptedPrefix))
                {
                    c.GlobalDBConfig.SQLPassword = BelvoTor.TXStringEncoder.Decode(c.GlobalDBConfig.SQLPassword.Remove(0, BelvoTor.TXStringEncoder.EncryptedPrefix.Length));
                }
            }

            return c;
        }

        /// <summary>
        /// Reads any file path but fills in only Services. GlobalParameters and GlobalDBConfig may
        /// stay null, and no password is decoded.
        /// </summary>
        public static ServiceConfig LoadTemplate(string filename)
        {
            ServiceConfig c = Base.Util.LoadDocument<ServiceConfig>(filename);
            if (c == null)
            {
                c = new ServiceConfig();
            }

            if (c.Services == null)
            {
                c.Services = new List<ServiceEntry>();
            }
            
            return c;
        }


        public void Save(string path)
        {
            string fnamewithpath = Path.Combine(path, ServiceConfig.CONFFILE);
            // The same date cutoff as DatabaseConfig.Save applies. The password is encoded only
            // for the write and restored afterwards. A null password comes back as an empty
            // string.
            if (DateTime.Compare(DateTime.Today, new DateTime(2016, 2, 1)) > 0 && GlobalDBConfig != null)
            {
                GlobalDBConfig.SQLPassword = BelvoTor.TXStringEncoder.EncryptedPrefix + BelvoTor.TXStringEncoder.Encode(GlobalDBConfig.SQLPassword);
            }
            Base.Util.SaveDocument<ServiceConfig>(fnamewithpath, this);
            if (DateTime.Compare(DateTime.Today, new DateTime(2016, 2, 1)) > 0 && GlobalDBConfig != null)
            {
                GlobalDBConfig.SQLPassword = BelvoTor.TXStringEncoder.Decode(GlobalDBConfig.SQLPassword.Remove(0, BelvoTor.TXStringEncoder.EncryptedPrefix.Length));
            }

        }

        /// <summary>
        /// Returns the first match's Value, and null both when the name is missing and when the
        /// stored value is null. It needs GlobalParameters to be non-null, which Load ensures but
        /// LoadTemplate does not.
        /// </summary>
        public string GetGlobalParameter(string name)
        {
            foreach (ParameterEntry par in this.GlobalParameters)
            {
                if (par.Name == name) return par.Value;
            }
            return null;
        }

    }

    public class GlobalParameterEntry
    {
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("Value")]
        public string Value;
    }

    public class ServiceEntry
    {
        public const string STYPE_WINSERVICE = "winservice";
        public const string STYPE_GLASSFISH = "glassfish";
        public const string STYPE_TOMCAT = "tomcat";
        public const string STYPE_BXSERVICEBROKER = "bxservicebroker";

        [XmlAttribute("ID")]
        public string ID;
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("Type")]
        public string Type;

        [XmlElement("Description")]
        public string Description;

        /// <summary>
        /// The names are matched against DatabaseEntry.DatabaseName by
        /// BxServiceConfigurationManager.GetDatabasesForService.
        /// </summary>
        [XmlArray("Databases"), XmlArrayItem("Database", typeof(string))]
        public List<string> Databases; // Array of CompanyNames

        [XmlElement("WindowsServiceName")]
        public string WindowsServiceName;
        [XmlElement("LogFilename")]
        public string LogFilename;
        [XmlArray("Parameters"), XmlArrayItem("Parameter", typeof(ParameterEntry))]
        public List<ParameterEntry> Parameters;


        /// <summary>
        /// Joins the database names for display, for example ["A","B"] gives "A, B". It returns an
        /// empty string when the list is null and is not written to XML.
        /// </summary>
        [XmlIgnore]
        public string CompanyNames
        {
            get
            {
                if (this.Databases == null) return "";
                return String.Join(", ", Databases);
            }
        }

        /// <summary>
        /// Not stored in the file. Null leaves the running state unset until a caller fills it in.
        /// </summary>
        [XmlIgnore]
        public bool? IsServiceRunning { get; set; }

        public ServiceEntry()
        {
        }
        public ServiceEntry(string serviceID)
        {
            this.ID = serviceID;
        }
        /// <summary>
        /// Creates an empty Parameters list as a side effect when it is null. With duplicate names
        /// the first match wins, and a missing name gives null.
        /// </summary>
        public string GetParameter(string name)
        {
            if (this.Parameters == null) this.Parameters = new List<ParameterEntry>();
            foreach (ParameterEntry par in this.Parameters)
            {
                if (par.Name == name) return par.Value;
            }
            return null;
        }
        /// <summary>
        /// Missing, empty or unparsable values all give defaultValue. For example, "42" gives 42,
        /// while "4.2" and "99999999999", which overflows, give the default.
        /// </summary>
        public int GetParameterInt(string name, int defaultValue)
        {
            string res = GetParameter(name);
            if (res == null || res == "") return defaultValue;
            try
            {
                return System.Int32.Parse(res);
            }
            catch(Exception)
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// bool.Parse accepts "true" or "false" in any letter case, with surrounding whitespace.
        /// Anything else, such as "1" or "yes", gives defaultValue.
        /// </summary>
        public bool GetParameterBool(string name, bool defaultValue)
        {
            string res = GetParameter(name);
            if (string.IsNullOrEmpty(res)) return defaultValue;
            try
            {
                return bool.Parse(res);
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// Skips the add when GetParameter finds a value under this name. A new parameter starts
        /// with Value equal to its Default.
        /// </summary>
        public void DefineParameter(string name, string description, ConfValueTypes valueType, string defaultValue)
        {
            if (Parameters == null) Parameters = new List<ParameterEntry>();
            if (GetParameter(name) != null) return;    // Parameter already exists
            ParameterEntry par = new ParameterEntry();
            par.Name = name;
            par.Description = description;
            par.Default = defaultValue;
            par.ValueType = valueType;
            par.Value = defaultValue;
            Parameters.Add(par);
        }
    }

    public class GlobalDBConfigEntry
    {
        [XmlElement("Server")]
        public string Server;
        [XmlElement("Port")]
        public int Port;
        [XmlElement("SQLUser")]
        public string SQLUser;
        [XmlElement("SQLPassword")]
        public string SQLPassword;
        [XmlElement("Language")]
        public string Language;
        [XmlElement("SQLVersion")]
        public string SQLVersion;

        // Domain User and Password
        [XmlIgnore]
        public string DomainUserName;
        [XmlIgnore]
        public string DomainPassword;
    }

    /// <summary>
    /// XmlSerializer stores the member name, such as "Integer", in the ValueType attribute, not the
    /// number.
    /// </summary>
    public enum ConfValueTypes
    {
        String = 1,
        Integer = 2,
        Float = 3,
        Boolean = 4
    }
    /// <summary>
    /// Value is a child element and the other fields are attributes. Default keeps the value first
    /// given through DefineParameter.
    /// </summary>
    public class ParameterEntry
    {
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("ValueType")]
        public ConfValueTypes ValueType;
        [XmlAttribute("Default")]
        public string Default;
        [XmlElement("Value")]
        public string Value;
        [XmlAttribute("Description")]
        public string Description;
    }

    /// <summary>
    /// No members; GetSpecificConfig in BxServiceConfigurationManager returns this type and always
    /// yields null.
    /// </summary>
    public class SpecificConfigBase
    {
    }
}
