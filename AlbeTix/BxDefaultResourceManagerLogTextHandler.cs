/*
 * Writes translation and resource diagnostics as text files in the application's Logs folder. The
 * missing-key and missing-translation methods each format a line and pass it to WriteToFile, but
 * only while the static LogMissing switch is on. LogResourceString writes unconditionally to a
 * per-day file named after the add-on, resource type and language. Files are opened for append
 * when present and created otherwise, shared for reading and writing so other writers are not
 * locked out.
 */
using System;
using System.IO;
using System.Globalization;
using System.Text;
using System.Threading;
using BelvoTor;

namespace AlbeTix
{
    public class BxDefaultResourceManagerLogTextHandler : BxIResourceManagerLogTextHandler
    {
        protected BxApplication myApp;

        public BxApplication App
        {
            get
            {
                return myApp;
            }
        }

        /// <summary>
        /// Global switch, off by default and shared by all instances; it gates every Log* method
        /// except LogResourceString.
        /// </summary>
        public static bool LogMissing = false;


        public BxDefaultResourceManagerLogTextHandler(BxApplication app)
        {
            this.myApp = app;
        }

        protected void WriteToFile(string text, string fileName)
        {
            string timestamp;
            // For some reason also may not exist in Thai.
            if (App.GetDateTimeNow().GetDateTimeFormats().Length < 101)
            {                
                timestamp = App.GetDateTimeNow().ToString();
            }
            else
            {
                timestamp = App.GetDateTimeNow().GetDateTimeFormats()[101];
            }
            // Each entry is one line: text, tab, @, tab, timestamp, tab, <=, tab, then the call
            // chain starting one frame up.
            text += "\t@\t"+ timestamp +"\t<=\t"+BxCoreUtility.GetCallChain(1, GetType());
            string file = Path.Combine(App.GetBxApplicationPath("Logs"), fileName);
            StreamWriter writer;
            if (System.IO.File.Exists(file))
            {
                writer = new StreamWriter(new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite), System.Text.Encoding.UTF8, 4096);
            }
            else
            {
                writer = new StreamWriter(new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), System.Text.Encoding.UTF8, 4096);
            }
            // Close in finally releases the file even when writing throws.
            try
            {
                writer.WriteLine(text);
                writer.Flush();
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }

        public void LogNotTranslated(string key)
        {
            string text = key + " not translated into " + Thread.CurrentThread.CurrentUICulture.Name;
            if (LogMissing) WriteToFile(text, "missingTranslations.log");
        }

        public void LogNotTranslatedCustom(string key, string value, string type, string culture)
        {
            string text = key + "\t" + value + "\t" + type + "\t" + culture;
            if (LogMissing) WriteToFile(text, "missingTranslations.log");
        }

        public void LogNotFound(string key)
        {
            string text = key + " not found in resource files";
            if (LogMissing) WriteToFile(text, "missingKeys.log");
        }

        public void LogNotFoundCustom(string key, string type, string culture)
        {
            string text = key + "\t\t" + type + "\t" + culture;
            if (LogMissing) WriteToFile(text, "missingKeys.log");
        }

        public void LogNotFoundReport(string key)
        {
            string text = key + " not found in report resource files";
            if (LogMissing) WriteToFile(text, "missingKeysReports.log");
        }

        public void LogNotFoundReportCustom(string key, string type, string culture)
        {
            string text = key + "\t\t" + type + "\t" + culture;
            if (LogMissing) WriteToFile(text, "missingKeysReports.log");
        }

        public void LogWrongDictionaryCustom(string key, string value, string type, string culture)
        {
            string text = key + "\t" + value + "\t" + type + "\t" + culture;
            if (LogMissing) WriteToFile(text, "wrongDictionary.log");
        }
        private string EscapeString(string str)
        {
            // Turns newline, carriage return and tab into two-character escapes so a value cannot
            // break the one-line, tab-separated layout.
            return str.Replace("\n", @"\n").Replace("\r", @"\r").Replace("\t", @"\t");
        }

        public void LogResourceString(string resType, CultureInfo culture, string location, string key, string value, bool create)
        {
            string timestamp = App.GetDateTimeNow().ToString("yyyyMMdd");
            // The name joins short add-on name, resource type, two-letter language and a yyyyMMdd
            // stamp with underscores, so each day and language gets its own file.
            string file = Path.Combine(App.GetBxApplicationPath("Logs"), App.ShortAddonNameNonTranslated + "_" + resType + "_" + culture.TwoLetterISOLanguageName + "_" + timestamp + ".log");
            // With create set, an existing file is truncated to empty so the day's log starts
            // over; a missing file is created below anyway.
            if (create && System.IO.File.Exists(file))
            {
                System.IO.File.Create(file).Close();
            }
            StreamWriter writer;
            if (System.IO.File.Exists(file))
            {
                writer = new StreamWriter(new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite), System.Text.Encoding.UTF8, 4096);
            }
            else
            {
                writer = new StreamWriter(new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), System.Text.Encoding.UTF8, 4096);
            }
            try
            {
                // The line is resType, location, key and value, tab-separated, with the last three
                // escaped.
                string text = resType + "\t" + EscapeString(location) + "\t" + EscapeString(key) + "\t" + EscapeString(value);
                writer.WriteLine(text);
                writer.Flush();
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }
    }
}
