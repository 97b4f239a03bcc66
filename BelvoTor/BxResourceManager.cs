/*
 * Serves localized strings for one resource type from .resx files that sit beside the executing
 * assembly, bypassing the compiled satellite-resource lookup. A neutral dictionary and one for the
 * current culture are loaded at construction. GetMyString resolves a key against them in this
 * order: the current culture, the key without a "_C" suffix, then the neutral dictionary, and
 * finally a placeholder. Each miss or untranslated hit is reported through LogTextHandler.
 * BxResourceSet routes the base ResourceSet API back into this manager. GetString adds optional
 * stack-based form logging and debug decoration on top.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

using System.Text.RegularExpressions;

namespace BelvoTor
{
    public class BxResourceManager : ResourceManager
    {
        /// <summary>
        /// Entries from the neutral &lt;TypeName&gt;.resx. They are used as the answer when the
        /// current culture lacks a key, and to detect untranslated or unexpected keys.
        /// </summary>
        private TXResxTextResource myFallbackLanguageDictionary = new TXResxTextResource();
        /// <summary>
        /// Entries for myCulture. They are reloaded whenever a lookup asks for another culture, and
        /// AddUserCustomization writes into this dictionary only.
        /// </summary>
        private TXResxTextResource myActualLanguageDictionary = new TXResxTextResource();
        /// <summary>
        /// True until the first resource string is logged, then false; the log handler receives the
        /// flag with each entry.
        /// </summary>
        private bool needToCreate;
        private string myResourceType;
        private CultureInfo myCulture;
        private const string RESOURCEEXT = ".resx";
        /// <summary>
        /// Resource type name whose missing keys are reported as report keys and, outside
        /// debugging, returned as the bare key instead of "{key}".
        /// </summary>
        protected const string myReportResourceType = "R";
        public BxIResourceManagerLogTextHandler LogTextHandler;

        // I didn't overwrite ResourceSetClass since public cunstructor is needed
        public class BxResourceSet : ResourceSet
        {
            private CultureInfo myCulture;
            public BxResourceManager Parent;
            public BxResourceSet(BxResourceManager parent, CultureInfo culture)
            {
                this.myCulture = culture;
                this.Parent = parent;
            }

            /// <summary>
            /// The set holds no strings of its own; every lookup goes back to the parent manager
            /// with the culture fixed when the set was created.
            /// </summary>
            public override string GetString(string name)
            {
                return Parent.GetString(name, myCulture);
            }

            /// <summary>
            /// ignoreCase has no effect; the lookup is identical to the one-argument overload.
            /// </summary>
            public override string GetString(string name, bool ignoreCase)
            {
                // I have never seen this function beeing invoked
                return Parent.GetString(name, myCulture);
            }
        }


        /// <summary>
        /// Both dictionaries are read from disk here, so the neutral .resx must exist beside the
        /// executing assembly or construction throws. The actual dictionary follows the thread's
        /// current UI culture at this moment.
        /// </summary>
        public BxResourceManager(Type type)
            : base(type.FullName, type.Assembly)
        {
            myResourceType = type.Name;
            myFallbackLanguageDictionary = this.GetLanguageDictionary(null);
            myCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            myActualLanguageDictionary = this.GetLanguageDictionary(myCulture);
            needToCreate = true;
        }

        public bool Debugging
        {
            get
            {
                return BxResourceManagerSet.Me.Debugging;
            }
        }

        private string RESOURCEFILESPATH
        {
            get
            {
                // Gives the directory holding the executing assembly with a trailing separator, so
                // file names can be appended directly.
                string path = Assembly.GetExecutingAssembly().CodeBase;   // depends on the environment RESOURCEFILESPATH may return "file:///c:/...."
                // CodeBase is a URI; its local path is the assembly's file on this system.
                if (path.StartsWith("file:///"))
                    path = new Uri(path).LocalPath;
                return Path.GetDirectoryName(path) + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// The map is keyed by resource type name, then culture, then resource key. Only keys
        /// already present in the actual dictionary get their value replaced; unknown keys are only
        /// written to debug output.
        /// </summary>
        public void AddUserCustomization(BxDictionary<string, BxDictionary<CultureInfo, BxDictionary<string, string>>> customizedData)
        {
            if (customizedData == null) return;
            foreach (KeyValuePair<string, BxDictionary<CultureInfo, BxDictionary<string, string>>> pair in customizedData)
            {
                if (pair.Key != myResourceType) continue;
                foreach (KeyValuePair<CultureInfo, BxDictionary<string, string>> cultureDict in pair.Value)
                {
                    if (!cultureDict.Key.Equals(myCulture)) continue;
                    foreach (KeyValuePair<string, string> cultDic in cultureDict.Value)
                    {
                        if (myActualLanguageDictionary.ContainsKey(cultDic.Key))
                        {
                            myActualLanguageDictionary[cultDic.Key] = cultDic.Value; //we simply will overwrite the value
                        }
                        else
                        {
                            BxCoreUtility.DebugWriteLine("Customized key: " + cultDic.Key + " doesn't exist of type " + myResourceType + " culture " + myCulture.Name);
                        }
                    }
                    return;
                }
                // Processing ends after the first entry whose key matches this type, whether or
                // not any of its cultures equalled myCulture.
                return;
            }
        }


        /// <summary>
        /// Same lookup as the instance overload, but with an explicit directory and the given
        /// type's Name. The directory is concatenated directly, so it must already end in a
        /// separator.
        /// </summary>
        public static TXResxTextResource GetLanguageDictionary(string resourceDirectory, Type resourceType, CultureInfo culture)
        {
            string path = null;
            // Get a path to a specific language resource
            if (culture != null && culture.TwoLetterISOLanguageName != "en")
            {
                path = resourceDirectory + resourceType.Name + "." + culture.Name + RESOURCEEXT;
                if (!System.IO.File.Exists(path))
                {
                    BxCoreUtility.DebugWriteLine(path + "doesn't exist.");
                    path = null;
                }
            }
            // Else Or If the specific doesn't exist use default path
            if (path == null)
            {
                path = resourceDirectory + resourceType.Name + RESOURCEEXT;
                if (!System.IO.File.Exists(path)) throw new Exception("No language resource file found " + path);
            }
            // Create a Dictionary    
            TXResxTextResource resx = new TXResxTextResource();
            return resx.ResxToDictionary(path);
        }

        // I don't want to use ResourceManagerSclass since our language resources *.resx should only contain "root" tags without any assemblie informations
        public TXResxTextResource GetLanguageDictionary(CultureInfo culture)
        {
            // Example: type name Messages with culture de-DE reads Messages.de-DE.resx if that
            // file exists, otherwise Messages.resx. en-US or a null culture go straight to
            // Messages.resx, and a missing neutral file throws.
            string path = null;
            // Get a path to a specific language resource
            if (culture != null && culture.TwoLetterISOLanguageName != "en")
            {
                path = RESOURCEFILESPATH + myResourceType + "." + culture.Name + RESOURCEEXT;
                if (!System.IO.File.Exists(path))
                {
                    BxCoreUtility.DebugWriteLine(path + "doesn't exist.");
                    path = null;
                }
            }
            // Else Or If the specific doesn't exist use default path
            if (path == null)
            {
                path = RESOURCEFILESPATH + myResourceType + RESOURCEEXT;
                if (!System.IO.File.Exists(path)) throw new Exception("No language resource file found " + path);
            }
            // Create a Dictionary    
            TXResxTextResource res = new TXResxTextResource();
            return res.ResxToDictionary(path);
        }

        /// <summary>
        /// Returns a new set bound to the requested culture on every call. Neither flag is
        /// consulted, and the result is never null.
        /// </summary>
        public override ResourceSet GetResourceSet(CultureInfo culture, bool createIfNotExists, bool tryParents)
        {
            return new BxResourceSet(this, culture);
        }

        public override String GetString(string name)
        {
            return GetString(name, Thread.CurrentThread.CurrentUICulture);
        }


        /// <summary>
        /// Drops the last two characters; it is only reached for keys ending in "_C", e.g. Save_C
        /// becomes Save.
        /// </summary>
        private string GetKeyWithout_C(string key)
        {
            return key.Substring(0, key.Length - "_C".Length);
        }

        /// <summary>
        /// Resolves a key, and for most misses or untranslated hits also calls LogTextHandler. The
        /// handler is dereferenced without a null check on those paths, so it must be assigned
        /// before lookups. A null culture is replaced by the thread's current UI culture.
        /// </summary>
        private string GetMyString(string name, CultureInfo culture)
        {
            if (name == null) throw new Exception("Key for translation is null.");
            string result = null;
            if (culture == null)
            {
                result = GetMyString(name, Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                // Switching culture reloads the actual dictionary from disk, and the new culture
                // stays current for later calls. Lookups that alternate between cultures therefore
                // reload on each switch.
                if (!myCulture.Equals(culture))
                {
                    myCulture = culture;
                    myActualLanguageDictionary = GetLanguageDictionary(myCulture);
                }

                string nativValue;
                // A hit is still cross-checked: if the key is absent from the neutral file it is
                // logged as a wrong dictionary entry. If it equals the neutral text under a
                // non-English culture it is logged as not translated.
                if (myActualLanguageDictionary.TryGetValue(name, out nativValue))
                {
                    // Here we have found a translation for the actual Culture
                    result = nativValue;
                    string fallbackValue;
                    if (!myFallbackLanguageDictionary.TryGetValue(name, out fallbackValue))
                    {
                        LogTextHandler.LogWrongDictionaryCustom(name, result, myResourceType, myCulture.Name);
                    }
                    else
                    {
                        if (fallbackValue == result && myCulture.TwoLetterISOLanguageName != "en")
                        {
                            LogTextHandler.LogNotTranslatedCustom(name, result, myResourceType, myCulture.Name);
                        }
                    }
                }
                else
                {
                    // A "_C" key with no entry of its own resolves as the key without the suffix,
                    // going through the whole lookup and its logging again.
                    if (name.EndsWith("_C"))
                    {
                        result = GetMyString(GetKeyWithout_C(name), myCulture);
                    }
                    else
                    {
                        if (myFallbackLanguageDictionary.TryGetValue(name, out nativValue))
                        {
                            // return fallback language to culture specific
                            result = nativValue;
                            LogTextHandler.LogNotTranslatedCustom(name, result, myResourceType, myCulture.Name);
                            // In debugging mode, neutral text shown in place of a translation is
                            // marked, e.g. key Save with value Save becomes <Save:Save>.
                            if (Debugging) result = "<" + name + ":" + result + ">";
                        }
                        else
                        {
                            if (myResourceType != myReportResourceType)
                            {
                                LogTextHandler.LogNotFoundCustom(name, myResourceType, myCulture.Name);
                            }
                            else
                            {
                                LogTextHandler.LogNotFoundReportCustom(name, myResourceType, myCulture.Name);
                            }
                            // Report keys outside debugging come back as the bare key, e.g. Total;
                            // every other miss comes back as {Total}.
                            if (myResourceType == myReportResourceType && !Debugging)
                            {
                                result = name;
                            }
                            else
                            {
                                result = "{" + name + "}";
                            }
                        }
                    }
                }
            }
            if (result == null) return "";
            // Literal backslash-n sequences in the resx text become CRLF. The second replace then
            // collapses a literal backslash-r that precedes the inserted CR: a stored \r\n first
            // becomes \r + CR + LF, then CR + LF.
            return result.Replace(@"\n", "\r\n").Replace("\\r\r", "\r");
        }      

        public override String GetString(string name, CultureInfo culture)
        {
            // After resolving, this method adds form logging and debug decoration; BxResourceSet
            // reaches it through the two-argument overload as well.
            string result = GetMyString(name, culture);

            if (BxResourceManagerSet.NeedsResourceLogging)
            {
                string s = System.Environment.StackTrace;
                // Takes the first stack segment containing "Frm_" up to the next dot or
                // parenthesis; for a frame such as "App.Frm_Orders.OnLoad(" the form name is
                // Frm_Orders. Nothing is logged when no frame matches.
                const string regExFormString = @"[^.]*Frm_[^.(]*";
                Regex r = new Regex(regExFormString);
                string formName = "";
                if (r.IsMatch(s))
                {
                    Match m = r.Match(s);
                    formName = m.Groups[0].Value;
                    LogTextHandler.LogResourceString(myResourceType, myCulture, formName, name, result, needToCreate);
                    needToCreate = false;
                }
            }
            // Debug output wraps the text with its type and key, e.g. "(Messages:Save: Save)";
            // empty results stay empty.
            if (Debugging && result != null && result != "") result = "(" + myResourceType + @":" + name + ": " + result + ")";
            return result;

        }
    }
}
