// Completes BxSimpleConfigService's settings file: an INI file read into its categories
// ("[category]" lines) and their "key=value" lines. Lines starting with ';' or '#' are comments;
// names are matched without regard to case.
using System;
using System.Collections.Generic;
using System.IO;

namespace AlbeTix
{
    public class IniStructure
    {
        /// <summary>
        /// Case-insensitive, so "[Main]" and "[MAIN]" share one category.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> myCategories =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Null when the file does not exist. Keys before the first category belong to the
        /// category "".
        /// </summary>
        public static IniStructure ReadIni(string fileName)
        {
            if (!File.Exists(fileName))
                return null;

            IniStructure ini = new IniStructure();
            Dictionary<string, string> category = ini.GetCategory("");
            foreach (string rawLine in File.ReadAllLines(fileName))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A repeated header adds to the existing category, and "[]" selects the same
                    // category as keys before any header.
                    category = ini.GetCategory(line.Substring(1, line.Length - 2).Trim());
                    continue;
                }
                int equals = line.IndexOf('=');
                // Lines without '=', or starting with it, are skipped. Only the first '=' splits,
                // so "a=b=c" gives key "a" and value "b=c".
                if (equals > 0)
                    category[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
            return ini;
        }

        /// <summary>
        /// Null when the category or the key is not in the file.
        /// </summary>
        public string GetValue(string category, string key)
        {
            Dictionary<string, string> values;
            string value;
            // A null category means the "" category.
            if (myCategories.TryGetValue(category ?? "", out values) && values.TryGetValue(key, out value))
                return value;
            return null;
        }

        private Dictionary<string, string> GetCategory(string name)
        {
            Dictionary<string, string> values;
            if (!myCategories.TryGetValue(name, out values))
            {
                values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                myCategories.Add(name, values);
            }
            return values;
        }
    }
}
