/*
 * Keeps one shared list of ResourceManager instances and resolves captions and descriptions across
 * them, stopping at the first value that is not a brace placeholder. GetTableDescription and
 * GetColumnCaption layer a chain on top: a localized value, then the fallback lookup, then the
 * caller's default text. Misses and untranslated values are logged through LogTextHandler, and
 * debugging mode wraps the text in markers that show which step supplied it. The Debugging flag
 * here is also what BxResourceManager consults for its own decoration.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using TxLocalization;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;


namespace BelvoTor
{
    public class BxResourceManagerSet
    {

        /// <summary>
        /// Single shared instance, created lazily by Me.
        /// </summary>
        private static BxResourceManagerSet myResourceManagerSet;
        private List<ResourceManager> myResourceManagerList = new List<ResourceManager>();
        /// <summary>
        /// When true, BxResourceManager.GetString logs each resolved string together with the form
        /// found on the call stack.
        /// </summary>
        public static bool NeedsResourceLogging;
        private bool myDebugging;

        public BxIResourceManagerLogTextHandler LogTextHandler;

        public void Add(ResourceManager rm)
        {
            this.myResourceManagerList.Add(rm);
        }

        public bool Remove(ResourceManager rm)
        {
            return this.myResourceManagerList.Remove(rm);
        }

        /// <summary>
        /// The first access creates the instance and registers F.ResourceManager and
        /// T.ResourceManager. Later lookups consult managers in registration order, so these two
        /// come first.
        /// </summary>
        public static BxResourceManagerSet Me
        {
            get
            {
                if (myResourceManagerSet == null)
                {
                    // Create ResourceManagerSet and fill it with constant resourcemanagers since they need no initialisation
                    myResourceManagerSet = new BxResourceManagerSet();
                    myResourceManagerSet.Add(F.ResourceManager);
                    myResourceManagerSet.Add(T.ResourceManager);
                }
                return myResourceManagerSet;
            }
        }

        /// <summary>
        /// Only names containing "en-" count, so en-US is English while a neutral "en" culture is
        /// not.
        /// </summary>
        public bool IsEnglishCultureActive
        {
            get
            {
                return Thread.CurrentThread.CurrentUICulture.Name.Contains("en-"); //Cultureinfo.Name ="en" or "en-EN" is somehow an exception see https://msdn.microsoft.com/de-de/library/system.globalization.cultureinfo.name
            }
        }

        public bool Debugging
        {
            get
            {
                return myDebugging;
            }
            set
            {
                myDebugging = value;
            }
        }

        /// <summary>
        /// For English cultures it defers entirely to GetFallbackString. Otherwise each manager is
        /// asked in order, and the search stops at the first value missing either "{" or "}".
        /// Values containing both braces, such as the {key} placeholders BxResourceManager returns,
        /// let the search continue. If every manager yields a braced value, the last one is
        /// returned; null is returned only when no manager returned a value.
        /// </summary>
        public string GetLocalizedString(string key)
        {
            if (IsEnglishCultureActive) return GetFallbackString(key);
            string value = null;
            CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
            foreach (ResourceManager rm in this.myResourceManagerList)
            {
                ResourceSet resourceSet = rm.GetResourceSet(cultureInfo, false, false);
                if (resourceSet != null)
                {
                    value = resourceSet.GetString(key);
                    if (value != null)
                    {
                        if (!value.Contains("{")) break;
                        if (!value.Contains("}")) break;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Uses each manager's one-argument GetString, which resolves against the manager's own
        /// default culture handling; it stops with the same brace rule as GetLocalizedString.
        /// </summary>
        protected string GetFallbackString(string key)
        {
            // This function is used in non-English cultures to get a english string as a Fallback
            string value = null;

            foreach (ResourceManager rm in this.myResourceManagerList)
            {
                value = rm.GetString(key);
                if (value != null)
                {
                    if (!value.Contains("{") || !value.Contains("}")) break;
                }
            }
            return value;
        }

        /// <summary>
        /// Example with Debugging on: if key T1 is found nowhere and tableDescription is Orders,
        /// the not-found branch gives {T1:Orders} and the final wrap returns [{T1:Orders}]. A
        /// localized value that equals the fallback text under a non-English culture is returned
        /// but logged as not translated.
        /// </summary>
        public string GetTableDescription(string resxID, string tableDescription)
        {
            string key = resxID;
            string s = GetLocalizedString(key);
            if (s == null)
            {
                if (!IsEnglishCultureActive)
                {
                    s = GetFallbackString(key);
                    if (s != null)
                    {
                        // key exists in Fallback Culture
                        LogNotTranslated(key);
                        if (Debugging && s != "") s = "<" + key + ":" + s + ">";

                    }
                }

                if (s == null)
                {
                    LogNotFound(key);

                    s = tableDescription;
                    if (Debugging) s = "{" + key + ":" + s + "}";
                }
            }
            else if (!IsEnglishCultureActive && s == GetFallbackString(key))
            {
                LogNotTranslated(key);
            }
            if (Debugging && s != "") s = "[" + s + "]";
            return s;
        }

        /// <summary>
        /// With shortDescriptionWhenAvailable set, the short key is tried before the long key,
        /// first localized and then in the fallback lookup. The key logged is whichever key was
        /// tried last.
        /// </summary>
        public string GetColumnCaption(string colResxID, string resxIDShort, string colCaption, string shortCaption, bool shortDescriptionWhenAvailable)
        {
            string key;

            key = shortDescriptionWhenAvailable ? resxIDShort : colResxID;
            string s = GetLocalizedString(key);

            if (s == null & shortDescriptionWhenAvailable)
            {
                key = colResxID;
                s = GetLocalizedString(key);
            }

            if (s == null)
            {
                if (!IsEnglishCultureActive)
                {
                    key = shortDescriptionWhenAvailable ? resxIDShort : colResxID;

                    s = GetFallbackString(key);
                    if (s == null & shortDescriptionWhenAvailable)
                    {
                        key = colResxID;
                        s = GetFallbackString(key);
                    }
                    if (s != null)
                    {
                        // key exists in Fallback Culture
                        LogNotTranslated(key);
                        if (Debugging && s != "") s = "<" + key + ":" + s + ">";

                    }
                }
                if (s == null)
                {
                    LogNotFound(key);

                    // Default text prefers shortCaption only when a short description was
                    // requested, then colCaption. Having neither is an error rather than an empty
                    // caption.
                    if (shortDescriptionWhenAvailable) s = shortCaption;
                    if (s == null) s = colCaption;
                    if (s == null)
                    {
                        throw new Exception("No Caption for Column " + colResxID); ;
                    }
                    if (Debugging) s = "{" + key + ":" + s + "}";
                }
            }
            else if (!IsEnglishCultureActive && s == GetFallbackString(key))
            {
                LogNotTranslated(key);
            }
            if (Debugging && s != "") s = "[" + s + "]";
            return s;
        }

        public void LogNotTranslated(string key)
        {
            string logText = key + " not translated into " + System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            LogTextHandler.LogNotTranslated(logText);
        }

        public void LogNotFound(string key)
        {
            string logText = key + " not found in resource files";
            LogTextHandler.LogNotFound(logText);
        }

        public void LogNotFoundReport(string key)
        {
            string logText = key + " not found in report resource files";
            LogTextHandler.LogNotFoundReport(logText);
        }

        /// <summary>
        /// Both resx IDs and the short header text are derived from the column through
        /// BxCoreUtility, while dc.Caption serves as the long default caption.
        /// </summary>
        public string GetDataColumnCaption(DataColumn dc, bool shortDescriptionWhenAvailable)
        {
            return GetColumnCaption(BxCoreUtility.GetDataColumnResxID(dc, false), BxCoreUtility.GetDataColumnResxID(dc, true),
                dc.Caption, BxCoreUtility.GetDataColumnHeaderDescription(dc), shortDescriptionWhenAvailable);
        }

    }
}
