/*
 * Stores the settings of the generic queue processor in the Windows registry, under one root key
 * in HKEY_LOCAL_MACHINE. The polling interval sits directly on the root. Each queue project gets
 * its own subkey holding server, database, database and SBO credentials, language and server type.
 * Every getter and setter goes through GetRegistryValue and SetRegistryValue, which use the root
 * when the project name is null and the project's subkey otherwise; a getter returns its built-in
 * default whenever the value is absent. Queue projects are found by listing the root's subkeys.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using SAPbobsCOM;

namespace BxExtensionModules.TxGenericQueueProcessor
{
    public class TxGQPConfiguration
    {
        public enum QueueProjectState
        {
            Start,
            Stop,
        }
        
        private const string KEY_RootPath = @"SOFTWARE\melnomex\BX\GenericBusinessEventQueueProcessor";
        private const string KEY_Server = "server";
        private const string KEY_Database = "database";
        private const string KEY_DBUser = "dbUser";
        private const string KEY_DBPassword = "dbPassword";
        private const string KEY_SBOUser = "sboUser";
        private const string KEY_SBOPassword = "sboPassword";
        private const string KEY_Language = "language";
        private const string KEY_IntervalSeconds = "intervalSeconds";
        private const string KEY_MSSQLVersion = "mssqlVersion";
        private const string KEY_State = "state";
        
        /// <summary>
        /// CreateSubKey opens the key or creates it when it is absent, so even a read creates the
        /// root key, and the process needs write access to HKEY_LOCAL_MACHINE.
        /// </summary>
        private static RegistryKey GetRootKey()
        {
            return Registry.LocalMachine.CreateSubKey(KEY_RootPath);
        }

        /// <summary>
        /// Like the root, the project subkey is created on first access. Reading a setting for an
        /// unknown project name therefore leaves an empty subkey behind, and GetQueueProjects then
        /// lists it.
        /// </summary>
        private static RegistryKey GetQueueProjectRootKey(string queueProject)
        {
            RegistryKey root = GetRootKey();
            return root.CreateSubKey(queueProject);
        }

        private static void SetRegistryValue(string queueProject, string field, object value)
        {
            RegistryKey root = queueProject == null ? GetRootKey() : GetQueueProjectRootKey(queueProject);
            root.SetValue(field, value);
        }

        /// <summary>
        /// GetValue returns null when the value is absent, and defaultValue is returned in that
        /// case. Otherwise the stored object comes back as the registry gives it.
        /// </summary>
        private static object GetRegistryValue(string queueProject, string field, object defaultValue)
        {
            RegistryKey root = queueProject == null ? GetRootKey() : GetQueueProjectRootKey(queueProject);
            object value = root.GetValue(field);

            return value ?? defaultValue;
        }

        public static int GetInterval()
        {
            const int defaultInterval = 60;
            // Values written by SetInterval come back as an int, and Convert.ToInt32 also accepts
            // a string of digits. When nothing is stored, 60 is used.
            return Convert.ToInt32(GetRegistryValue(null, KEY_IntervalSeconds, defaultInterval));
        }
        
        public static void SetInterval(int interval)
        {
            SetRegistryValue(null, KEY_IntervalSeconds, interval);
        }

        /// <summary>
        /// Each absent value falls back to a fixed default: empty server, database and database
        /// password, "sa" for the database user, and "manager" for both the SBO user and the SBO
        /// password.
        /// </summary>
        public static string GetServer(string queueProject)
        {
            const string defaultServer = "";
            return GetRegistryValue(queueProject, KEY_Server, defaultServer).ToString();
        }

        public static void SetServer(string queueProject, string server)
        {
            SetRegistryValue(queueProject, KEY_Server, server);
        }

        public static string GetDatabase(string queueProject)
        {
            const string defaultDatabase = "";
            return GetRegistryValue(queueProject, KEY_Database, defaultDatabase).ToString();
        }

        public static void SetDatabase(string queueProject, string database)
        {
            SetRegistryValue(queueProject, KEY_Database, database);
        }

        public static string GetDBUser(string queueProject)
        {
            const string defaultUser = "sa";
            return GetRegistryValue(queueProject, KEY_DBUser, defaultUser).ToString();
        }

        public static void SetDBUser(string queueProject, string dbUser)
        {
            SetRegistryValue(queueProject, KEY_DBUser, dbUser);
        }

        public static string GetDBPassword(string queueProject)
        {
            const string defaultPassword = "";
            return GetRegistryValue(queueProject, KEY_DBPassword, defaultPassword).ToString();
        }

        public static void SetDBPassword(string queueProject, string dbPassword)
        {
            SetRegistryValue(queueProject, KEY_DBPassword, dbPassword);
        }

        public static string GetSBOUser(string queueProject)
        {
            const string defaultUser = "manager";
            return GetRegistryValue(queueProject, KEY_SBOUser, defaultUser).ToString();
        }

        public static void SetSBOUser(string queueProject, string sboUser)
        {
            SetRegistryValue(queueProject, KEY_SBOUser, sboUser);
        }

        public static string GetSBOPassword(string queueProject)
        {
            const string defaultPassword = "manager";
            return GetRegistryValue(queueProject, KEY_SBOPassword, defaultPassword).ToString();
        }

        public static void SetSBOPassword(string queueProject, string sboPassword)
        {
            SetRegistryValue(queueProject, KEY_SBOPassword, sboPassword);
        }

        public static BoSuppLangs GetLanguage(string queueProject)
        {
            string defaultLanguage = BoSuppLangs.ln_English.ToString();
            // The language is stored as the enum member's name and parsed back with Enum.Parse,
            // which throws ArgumentException for a name that is not a BoSuppLangs member. An
            // absent value gives ln_English.
            return (BoSuppLangs) Enum.Parse(typeof(BoSuppLangs), GetRegistryValue(queueProject, KEY_Language, defaultLanguage).ToString());
        }

        public static void SetLanguage(string queueProject, BoSuppLangs language)
        {
            SetRegistryValue(queueProject, KEY_Language, language.ToString());
        }

        public static BoDataServerTypes GetServerType(string queueProject)
        {
            string defaultServerType = BoDataServerTypes.dst_MSSQL2008.ToString();
            // The server type is kept under the mssqlVersion value name. It is stored and parsed
            // by name in the same way as the language, and it defaults to dst_MSSQL2008.
            return (BoDataServerTypes)Enum.Parse(typeof(BoDataServerTypes), GetRegistryValue(queueProject, KEY_MSSQLVersion, defaultServerType).ToString());
        }

        public static void SetServerType(string queueProject, BoDataServerTypes serverType)
        {
            SetRegistryValue(queueProject, KEY_MSSQLVersion, serverType.ToString());
        }

        /// <summary>
        /// Every subkey of the root counts as a queue project, except one named like the interval
        /// value, which is removed from the list.
        /// </summary>
        public static List<string> GetQueueProjects()
        {
            List<string> result = new List<string>(GetRootKey().GetSubKeyNames());
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i] == KEY_IntervalSeconds)
                {
                    result.RemoveAt(i);
                }
            }
            return result;
        }
    }
}
