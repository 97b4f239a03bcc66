/*
 * Keeps service registrations and database connection entries that are loaded from two XML files
 * in a machine-wide folder. LoadInstance or Load must run first, because ServiceConfig and
 * DatabaseConfig stay null until then and every lookup dereferences them. RegisterService and
 * UnregisterService change the in-memory lists and then call Save, which rewrites both files.
 * DefineServiceParameter changes memory only. Lookups are linear scans by exact, case-sensitive ID
 * or database name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BxServiceLib.Configuration
{
    public class BxServiceConfigurationManager
    {
        protected DatabaseConfig myDatabaseConfig;
        protected ServiceConfig myServiceConfig;
        protected const string USERDATASUBDIR_OLD = @"Melnomex\BX\Services";
        protected const string USERDATASUBDIR = @"BX\Services";

        public BxServiceConfigurationManager()
        {
            
        }
        /// <summary>
        /// Save runs even when the ID is not registered, so both files are rewritten anyway.
        /// </summary>
        public void UnregisterService(string serviceID)
        {
            ServiceEntry se = GetConfigurationForService(serviceID);
            if (se != null)
            {
                this.ServiceConfig.Services.Remove(se);
            }
            Save();
        }

        /// <summary>
        /// Set Premissions on install time no necessary to Update Folder Permission thru Configurator 
        /// </summary>
        public static void SetPermissionsOnInstallation()
        {
            // Creates the folder if it is missing, then adds an Allow rule giving built-in
            // Administrators Modify rights, inherited by all subfolders and files. AddAccessRule
            // merges the rule with the existing entries instead of replacing them.
            string path = BxServiceLib.Base.Util.GetCommonApplicationDataPath(USERDATASUBDIR);

            var administrators = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinAdministratorsSid, null);

            var directoryInfo = new System.IO.DirectoryInfo(path); 
            var directorySecurity = directoryInfo.GetAccessControl(); 
            directorySecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(administrators, 
                System.Security.AccessControl.FileSystemRights.Modify,
                System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, 
                System.Security.AccessControl.PropagationFlags.None, 
                System.Security.AccessControl.AccessControlType.Allow));
            directoryInfo.SetAccessControl(directorySecurity); 
           
        }

        public static BxServiceConfigurationManager LoadInstance()
        {
            BxServiceConfigurationManager bscm = new BxServiceConfigurationManager();
            bscm.Load();
            return bscm;
        }
        public void Load()
        {
            // Checks for the current folder without creating it. If it is absent, Load reads from
            // the older subfolder, creating that one if needed. Save always writes to the current
            // folder, so the first save after such a load moves the settings there.
            string path = BxServiceLib.Base.Util.GetCommonApplicationDataPath(USERDATASUBDIR, false);
            if (!Directory.Exists(path))
            {
                // Empty new config file, take the old one.
                path = BxServiceLib.Base.Util.GetCommonApplicationDataPath(USERDATASUBDIR_OLD);
            }
            myDatabaseConfig = DatabaseConfig.Load(path);
            myServiceConfig = ServiceConfig.Load(path);
           
        }
        /// <summary>
        /// Requires Load to have run, because both configuration objects are dereferenced.
        /// </summary>
        public void Save()
        {
            string path = BxServiceLib.Base.Util.GetCommonApplicationDataPath(USERDATASUBDIR);
            myDatabaseConfig.Save(path);
            myServiceConfig.Save(path);
        }
        public void Test()
        {
        }
        public ServiceConfig ServiceConfig
        {
            get { return myServiceConfig; }
        }
        public DatabaseConfig DatabaseConfig
        {
            get { return myDatabaseConfig; }
        }
        /// <summary>
        /// Returns null for every service name.
        /// </summary>
        public SpecificConfigBase GetSpecificConfig(string service)
        {
            return null;
        }

        public bool ServiceExists(string serviceID)
        {
            return GetConfigurationForService(serviceID) != null;
        }

        /// <summary>
        /// With duplicate IDs, the first entry in the list wins.
        /// </summary>
        public ServiceEntry GetConfigurationForService(string serviceID)
        {
            if (this.ServiceConfig.Services == null) return null;
            foreach (ServiceEntry se in this.ServiceConfig.Services)
            {
                if (se.ID == serviceID) return se;
            }
            return null;
        }
        public DatabaseEntry GetDatabase(string databaseName)
        {
            if (this.DatabaseConfig.Databases == null) return null;
            foreach (DatabaseEntry se in this.DatabaseConfig.Databases)
            {
                if (se.DatabaseName == databaseName) return se;
            }
            return null;
        }

        /// <summary>
        /// Each name in the service's Databases list is matched against DatabaseEntry.DatabaseName.
        /// Unknown names and inactive entries are skipped. An unknown service gives an empty list,
        /// never null.
        /// </summary>
        public List<DatabaseEntry> GetDatabasesForService(string serviceID)
        {
            List<DatabaseEntry> res = new List<DatabaseEntry>();
            ServiceEntry se = GetConfigurationForService(serviceID);
            if (se != null && se.Databases != null && se.Databases.Count > 0)
            {
                foreach (string comp in se.Databases)
                {
                    DatabaseEntry comp2 = GetDatabase(comp);
                    if (comp2 != null && comp2.Active) res.Add(comp2);
                }
            }
            return res;
        }
      

        /// <summary>
        /// An unregistered service is ignored silently. Nothing is saved here, so a later Save or
        /// RegisterService is needed to persist the new parameter.
        /// </summary>
        public void DefineServiceParameter(string serviceID, string name, string description, ConfValueTypes valueType, string defaultValue)
        {
            ServiceEntry se = GetConfigurationForService(serviceID);
            if (se == null)     // Service not registered
            {
                return;
            }
            se.DefineParameter(name, description, valueType, defaultValue);
        }
        /// <summary>
        /// For a service already stored, only parameters whose name is missing are copied over. The
        /// stored entry's values, name, type and databases stay as they were, and
        /// serviceEntry.Parameters must not be null. A new service is added exactly as given. Both
        /// paths end in Save.
        /// </summary>
        public void RegisterService(ServiceEntry serviceEntry)
        {
            if (this.ServiceExists(serviceEntry.ID))
            {
                // Check if there is a new/changed Parameter entry
                ServiceEntry se = this.GetConfigurationForService(serviceEntry.ID);
                foreach (ParameterEntry par in serviceEntry.Parameters)
                {
                    ParameterEntry par2 = se.Parameters.Find(delegate(ParameterEntry parameter) { return (parameter.Name == par.Name); });
                    if (par2 == null)   // Missing. Add it to the existing configuration.
                        se.Parameters.Add(par);
                }
            }
            else
            {
                if (this.ServiceConfig.Services == null) this.ServiceConfig.Services = new List<ServiceEntry>();
                this.ServiceConfig.Services.Add(serviceEntry);
            }
            Save();
        }

        /// <summary>
        /// Does nothing if the ID already exists, so unlike the other overload it never merges
        /// parameters. The new entry starts with null Parameters and Databases.
        /// </summary>
        public void RegisterService(string serviceID, string serviceName, string stype, string winServName)
        {
            if (this.ServiceExists(serviceID)) return;
            ServiceEntry se = new ServiceEntry();
            se.ID = serviceID;
            se.Name = serviceName;
            se.Type = stype;
            se.WindowsServiceName = winServName;
            this.RegisterService(se);
        }
    }
}
