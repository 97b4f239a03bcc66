using System;

namespace TxLocalization
{
    /// <summary>
    /// TxLocalization resource utility class
    /// </summary>
    public class TxLocalizationUtility
    {
        /// <summary>
        /// Returns the text with each search string replaced by its formatted replacement value
        /// </summary>
        /// <param name="formatProvider">Format provider to use for string formatting</param>
        /// <param name="text">Base text formatting string to use</param>
        /// <param name="parameters">Pairs of search strings and replacement values</param>
        /// <returns>Text with all replacements applied</returns>
        public static string ResourceStringFormatReplace(IFormatProvider formatProvider, string text, params object[] parameters)
        {
            // Parameters are read as search and value pairs, with search strings at even indexes.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                string forString = parameters[i] as string;
                object toString = parameters[i + 1];

                // Replacements run in pair order on the updated text, so a later search string can
                // also match text inserted by an earlier value. A null value formats as an empty
                // string.
                text = text.Replace(forString, string.Format(formatProvider, "{0}", toString));
            }
            return text;
        }
    }
}
