/*
 * Translates user-interface text through a key-to-text map read from a UTF-8 file, and writes the
 * map back when it changed. Load must run first because it sets the file path that Save later
 * writes to. Each lookup of text not yet in the map stores it with itself as the translation and
 * sets the modified flag. Each lookup that finds an entry marks it used, so a later Save records
 * both new keys and which keys were hit. Changes stay in memory until Save.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BelvoTor
{
    // Encapsulates language file behavior
    // File must be UTF-8
    // Format: Symbol===USED/UNUSED===TRANLITErated text
    //         Where "\r" is replaced with a CR
	// 		   Where "\n" is replaced with a LF
    //        
    // "Usage" can be used to clean up unused translations
    //
    public class BxLanguageDictionary
    {
        public bool IsModified { get { return myIsModified; } }
        /// <summary>
        /// SortedList keeps keys in order, so Save writes entries sorted by key.
        /// </summary>
        private SortedList<string, LanguageDictionaryEntry> myDictionary = new SortedList<string, LanguageDictionaryEntry>();
        
        private bool myIsModified = false;
        private string myFileName;
        private int myVersion = -1;

        private static string DELIMITER = "===";
        private static string VERSIONTAG = "LANGUAGEVERSION";
        private static int DEFAULTVERSION = -1;

        /// <summary>
        /// Only an exact "Y" in the middle field loads as used; any other value loads as unused.
        /// </summary>
        private static string USED = "Y";
        private static string UNUSED = "N";

        private LanguageDictionaryEntry AddNew(string key, string text)
        {
            return Add(key, text, true);
        }

        /// <summary>
        /// For a new key the returned entry is the one stored in the map. For an existing key the
        /// stored entry gets the new text but keeps its Used flag, and a separate unstored entry is
        /// returned.
        /// </summary>
        private LanguageDictionaryEntry Add(string key, string text, bool used)
        {
            if (key == null || key.Length == 0)
            {
                throw new Exception("Key is empty");
            }
            LanguageDictionaryEntry result = new LanguageDictionaryEntry(used, key, text, null);
            if (myDictionary.ContainsKey(key))
            {
                LanguageDictionaryEntry old = FindEntryForKey(key);
                old.Text = text;
            }
            else
            {
                myDictionary.Add(key, result);
            }
            return result;
        }

        private static NumberFormatInfo _NFI = null;

        public static NumberFormatInfo NFI
        {
            get
            {
                // Built on first use with "." as the decimal separator so parsing does not depend
                // on the current culture.
                if (_NFI == null)
                {
                    _NFI = new NumberFormatInfo();
                    _NFI.NumberDecimalSeparator = ".";
                }
                return _NFI;
            }
        }

        /// <summary>
        /// Returns 0 for null, empty or unparsable input; for example "12" gives 12 and "abc" gives
        /// 0.
        /// </summary>
        public static int IntParse(string newValue)
        {
            int result = 0;
            if (newValue != null && newValue.Length > 0)
            {
                try
                {
                    result = int.Parse(newValue, NFI);
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        public int Version
        {
            get
            {
                return myVersion;
            }
        }


        /// <summary>
        /// A first line that does not contain the delimiter twice gives the default version.
        /// </summary>
        private int GetVersion(string line)
        {
            int result = DEFAULTVERSION;
            int indexSplit1 = line.IndexOf(DELIMITER);
            if (indexSplit1 < 0)
            {
                return result;
            }
            int indexSplit2 = line.IndexOf(DELIMITER, indexSplit1 + DELIMITER.Length);
            if (indexSplit2 < 0)
            {
                return result;
            }
            // The tag is the text before the first delimiter and the value is the text after the
            // second; the middle field is ignored. Example: "LANGUAGEVERSION===Y===3" gives 3, and
            // any other tag gives the default.
            string tag = line.Substring(0, indexSplit1);
            string text = line.Substring(indexSplit2 + DELIMITER.Length);

            if (tag != VERSIONTAG)
            {
                return result;
            }
            try
            {
                result = IntParse(text);
            }
            catch (Exception)
            {
            }
            return result;
        }

        public void Load(string languageFile)
        {
            myDictionary.Clear();
            myIsModified = false;
            // The file name is resolved against the current working directory.
            myFileName = Path.Combine(Directory.GetCurrentDirectory(), languageFile);
            if (File.Exists(myFileName))
            {
                // The version is reset only when the file exists; a missing file leaves the map
                // empty and the previous version in place.
                myVersion = DEFAULTVERSION;
                int lineNo = 0;
                using (StreamReader sr = new StreamReader(myFileName, Encoding.UTF8))
                {
                    // The first line is always consumed as the header, so an entry written there
                    // would not be loaded.
                    string line = sr.ReadLine();
                    if (line != null)
                    {
                        myVersion = GetVersion(line);
                    }
                    line = sr.ReadLine();
                    while (line != null)
                    {
                        lineNo++;
                        int indexSplit1 = line.IndexOf(DELIMITER);
                        // Requiring a positive index skips lines that start with the delimiter,
                        // which would give an empty key.
                        if (indexSplit1 > 0)
                        {
                            int indexSplit2 = line.IndexOf(DELIMITER, indexSplit1 + DELIMITER.Length);
                            if (indexSplit2 > 0)
                            {
                                string key = line.Substring(0, indexSplit1);
                                string tranlit = line.Substring(indexSplit2 + DELIMITER.Length);
                                // Literal backslash-n and backslash-r sequences become line feed
                                // and carriage return, the inverse of EncodeCRLF used by Save.
                                key = key.Replace("\\n", "\n").Replace("\\r", "\r");
                                tranlit = tranlit.Replace("\\n", "\n").Replace("\\r", "\r");
                                // Example: "Hello===N===Hallo" loads key "Hello" with text "Hallo"
                                // as unused.
                                bool used = line.Substring(indexSplit1 + DELIMITER.Length, indexSplit2 - indexSplit1 - DELIMITER.Length) == USED;
                                if (!BxCoreUtility.IsEmpty(key))
                                {
                                    // A later line with the same key replaces the text but keeps
                                    // the first line's Used flag.
                                    Add(key, tranlit, used);
                                }
                            }
                        }
                        line = sr.ReadLine();
                    }
                    sr.Close();
                }
            }
        }

        public virtual string GetBxApplicationPath(string path)
        {
            // Builds the folder BX\path under the user's application data folder and creates it
            // when missing.
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string appPath = Path.Combine(appData, Path.Combine("BX", path));
            if (!Directory.Exists(appPath))
            {
                Directory.CreateDirectory(appPath);
            }
            return appPath;
        }


        public static string DecodeCRLF(string text)
        {
            if (text == null)
            {
                return null;
            }
            return text.Replace("\\n", "\n").Replace("\\r", "\r");
        }

        public static string EncodeCRLF(string text)
        {
            if (text == null)
            {
                return null;
            }
            return text.Replace("\n", "\\n").Replace("\r", "\\r");
        }

        /// <summary>
        /// The "D" format has no group separators, so IntParse can read the value back.
        /// </summary>
        public static string IntToString(int newValue)
        {
            return newValue.ToString("D");
        }

        public void Save()
        {
            // Writes only when a lookup added an entry or changed a Used flag; ClearUsage alone
            // does not set the flag.
            if (myIsModified)
            {
                StreamWriter sw = null;
                try
                {
                    sw = new StreamWriter(myFileName, false, Encoding.UTF8);
                    // The header uses the same three-field layout so GetVersion can read it back;
                    // for example, version 3 becomes "LANGUAGEVERSION===Y===3".
                    sw.WriteLine(VERSIONTAG + DELIMITER + USED + DELIMITER + IntToString(myVersion));
                    for (int i = 0; i < myDictionary.Count; i++)
                    {
                        string symbol = myDictionary.Keys[i];
                        LanguageDictionaryEntry entry = myDictionary.Values[i];
                        symbol = EncodeCRLF(symbol);
                        string tranlit = EncodeCRLF(entry.Text);
                        sw.WriteLine(symbol + DELIMITER + (entry.Used ? USED : UNUSED) + DELIMITER + tranlit);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
            // The flag is cleared whether or not the write succeeded, since write exceptions are
            // swallowed above.
            myIsModified = false;
        }

        public void ClearUsage()
        {
            foreach (LanguageDictionaryEntry entry in myDictionary.Values)
            {
                entry.Used = false;
            }
        }

        private LanguageDictionaryEntry FindEntryForKey(string key)
        {
            if (myDictionary.ContainsKey(key))
            {
                return myDictionary[key];
            }
            return null;
        }

        public string LanguageTransform(string text)
        {
            if (text == null)
            {
                return null;
            }
            if (text.Length == 0)
            {
                return "";
            }

            int num;
            // Pure integers and the listed symbols are returned untouched and never recorded in
            // the map.
            if (int.TryParse(text, out num))
            {
                return text;
            }

            if (text == "." || text == "<-" || text == "->")
            {
                return text;
            }

            // The key is trimmed, so " Save " and "Save" share one entry, while a new entry keeps
            // the untrimmed text as its translation.
            string key = text.Trim();
            LanguageDictionaryEntry entry = FindEntryForKey(key);
            return TransformTextFound(entry, text);
        }

        private string TransformTextFound(LanguageDictionaryEntry entry, string text)
        {
            if (entry == null)
            {
                string key = text.Trim();
                AddNew(key, text);
                myIsModified = true;
                return text;
            }
            // Flipping Used also sets the modified flag so the next Save records that the key was
            // hit.
            if (!entry.Used)
            {
                entry.Used = true;
                myIsModified = true;
            }
            return entry.Text;
        }

        /// <summary>
        /// With a context, the key "ctx.text" is tried first and then the plain text; for example,
        /// ctx "Main" and text "Open" try "Main.Open" and then "Open". Unlike LanguageTransform,
        /// neither key is trimmed and integers are not passed through.
        /// </summary>
        public string LanguageTransformCtxParam(string ctx, string text, params string[] args)
        {
            if (ctx != null)
            {
                string key = ctx + "." + text;
                LanguageDictionaryEntry entry = FindEntryForKey(key);
                if (entry == null)
                {
                    key = text;
                    entry = FindEntryForKey(key);
                }
                if (entry == null)
                {
                    // The new entry is added as unused so the next call marks it used and sets the
                    // modified flag.
                    entry = Add(key, text, false);
                }
                string result = TransformTextFound(entry, text);
                return ApplyParams(result, args);
            }
            else
            {
                return LanguageTransformParam(text, args);
            }
        }

        /// <summary>
        /// Arguments are placeholder/replacement pairs applied in order, so their count must be
        /// even; "Copy %1 files" with "%1","3" gives "Copy 3 files".
        /// </summary>
        private string ApplyParams(string s, params string[] args)
        {
            if (args != null)
            {
                for (int i = 0; i < args.Length; i += 2)
                {
                    s = s.Replace(args[i], args[i + 1]);
                }
            }
            return s;
        }

        public string LanguageTransformParam(string text, params string[] args)
        {
            string s = LanguageTransform(text);
            return ApplyParams(s, args);
        }
    }

    /// <summary>
    /// One map entry. Used is persisted as the Y/N middle field, while Key and Context are not
    /// written by Save, which takes the symbol from the map key.
    /// </summary>
    class LanguageDictionaryEntry
    {
        public bool Used = false;
        public string Key = "";
        public string Text = "";
        public string Context = "";
        public LanguageDictionaryEntry(bool u, string k, string t, string  c)
        {
            Used = u;
            Key = k;
            Text = t;
            Context = c;
        }
    }
}
