/*
 * HTTP calls with basic credentials, XML file persistence, machine-wide and per-user data folders,
 * launching external programs and writing to the Windows event log. RESTLib sends a single
 * synchronous request per call and returns the response body as text. SaveDocument and
 * LoadDocument pair up with XmlSerializer, so a type saved by one reads back with the other. The
 * configuration classes pass folders from GetCommonApplicationDataPath into these two methods to
 * find their XML files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Diagnostics;
using System.IO;

namespace BxServiceLib.Base
{
    /// <summary>
    /// Each method builds an HttpWebRequest, attaches a NetworkCredential built from the given user
    /// name and password, and blocks until the full response body has been read into a string.
    /// </summary>
    public class RESTLib
    {
        /// <summary>
        /// Uses the default GET method. An Accept header for XML is sent only when acceptXML is
        /// true, and otherwise no Accept header is set. A WebException from GetResponse is not
        /// caught here and reaches the caller unchanged.
        /// </summary>
        public static string HttpGet(string url, bool acceptXML, string username, string password)
        {
            var httpWebRequest = System.Net.WebRequest.Create(@url) as System.Net.HttpWebRequest;
            if (acceptXML) httpWebRequest.Accept = @"application/xml";
             httpWebRequest.Credentials = new System.Net.NetworkCredential(username, password);
            string result = null;
            using (var httpWebResponse = httpWebRequest.GetResponse() as System.Net.HttpWebResponse)
            {
                result = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
            }
            return result;
        }
        /// <summary>
        /// Sends DELETE with no request body, even though a JSON content type is declared. Errors
        /// propagate as the raw WebException, because there is no catch block here.
        /// </summary>
        public static string HttpDeleteJSON(string url, string username, string password)
        {
            var httpWebRequest = System.Net.WebRequest.Create(@url) as System.Net.HttpWebRequest;
            httpWebRequest.Credentials = new System.Net.NetworkCredential(username, password);
            httpWebRequest.Method = @"DELETE";
            httpWebRequest.ContentType = @"application/json";
            httpWebRequest.Accept = @"application/json";
            string result = null;
            using (var httpWebResponse = httpWebRequest.GetResponse() as System.Net.HttpWebResponse)
            {
                result = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
            }
            return result;
        }

        /// <summary>
        /// jsonStr can be any object, and only its ToString() result is sent, encoded as UTF-8.
        /// </summary>
        public static string HttpPostJSON(string url, object jsonStr, string username, string password)
        {
            var httpWebRequest = System.Net.WebRequest.Create(new Uri(url)) as System.Net.HttpWebRequest;
            httpWebRequest.Credentials = new System.Net.NetworkCredential(username, password);
            httpWebRequest.Method = @"POST";
            httpWebRequest.ContentType = @"application/json";
            httpWebRequest.Accept = @"application/json";

            byte[] data = Encoding.UTF8.GetBytes(jsonStr.ToString());
            // The length counts UTF-8 bytes, not characters: "ä" is one character but two bytes.
            // HttpWebRequest requires the length to be set before GetRequestStream is called.
            httpWebRequest.ContentLength = data.Length;
            using (Stream stream = httpWebRequest.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
                stream.Flush();
            }
            string result = null;
            try
            {
                using (var httpWebResponse = httpWebRequest.GetResponse() as System.Net.HttpWebResponse)
                {
                    result = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                }
            }
            catch (System.Net.WebException we)
            {
                // An HTTP error status such as 404 or 500 still carries a response, so its body is
                // read and appended to the message. A failure with no response, such as an
                // unreachable host, is wrapped with the original exception as its inner exception.
                if (we.Response != null)
                {
                    result = new StreamReader(we.Response.GetResponseStream()).ReadToEnd();
                    throw new Exception(we.Message + " " + result);
                }
                else throw new Exception(we.Message, we);
            }
            return result;
        }

        /// <summary>
        /// Builds a form-urlencoded body. Keys go in as given, values are URL-encoded, and every
        /// pair ends in "&amp;". For example, ("a","1 2") and ("b","x") give "a=1+2&amp;b=x&amp;".
        /// An empty list sends an empty body with ContentLength 0.
        /// </summary>
        public static string HttpPost(string url, List<ParEntry> par, bool acceptXML, string username, string password)
        {
            var httpWebRequest = System.Net.WebRequest.Create(new Uri(url)) as System.Net.HttpWebRequest;
            httpWebRequest.Credentials = new System.Net.NetworkCredential(username, password);
            httpWebRequest.Method = @"POST";
            httpWebRequest.ContentType = @"application/x-www-form-urlencoded";
            if (acceptXML) httpWebRequest.Accept = @"application/xml";

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < par.Count; i++)
            {
                sb.Append(par[i].Key);
                sb.Append(@"=");
                sb.Append(System.Web.HttpUtility.UrlEncode( par[i].Value));
                sb.Append(@"&");
                
            }

            byte[] data = Encoding.UTF8.GetBytes(sb.ToString());
            httpWebRequest.ContentLength = data.Length;
            using (Stream stream = httpWebRequest.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);

                
            }
            string result = null;
            try
            {
                using (var httpWebResponse = httpWebRequest.GetResponse() as System.Net.HttpWebResponse)
                {
                    result = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                }
            }
            catch (System.Net.WebException we)
            {
                if (we.Response != null)
                {
                    result = new StreamReader(we.Response.GetResponseStream()).ReadToEnd();
                    // Unlike HttpPostJSON, the thrown message is only the server's response body,
                    // and the WebException message is dropped.
                    throw new Exception(result);
                }
                else throw new Exception(we.Message, we);
            }

            return result;
        }

        /// <summary>
        /// A single form field for HttpPost. Its ToString output "key = value" is for display and
        /// is not the format that goes on the wire.
        /// </summary>
        public class ParEntry
        {
            public string Key;
            public string Value;
            public ParEntry(string key, string val)
            {
                this.Key = key;
                this.Value = val;
            }
            public override string ToString()
            {
                return Key + " = " + Value;
            }
        }

    }
    public class Util
    {

        /// <summary>
        /// Runs dcm2jpg.exe with a fixed argument string built from the two constants and waits for
        /// it to exit. Every exception, including a program that cannot be found, is swallowed, so
        /// the caller never learns of a failure.
        /// </summary>
        public static void LaunchCommandLineApp()
        {
            // For the example
            const string ex1 = "C:\\";
            const string ex2 = "C:\\Dir";

            // Use ProcessStartInfo class
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.CreateNoWindow = false;
            startInfo.UseShellExecute = false;
            startInfo.FileName = "dcm2jpg.exe";
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.Arguments = "-f j -o \"" + ex1 + "\" -z 1.0 -s y " + ex2;

            try
            {
                // Start the process with the info we specified.
                // Call WaitForExit and then the using statement will close.
                using (Process exeProcess = Process.Start(startInfo))
                {
                    exeProcess.WaitForExit();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts 7za.exe with no arguments and copies its whole standard output to the console.
        /// ReadToEnd returns only once the process closes its output.
        /// </summary>
        private static void Test1()
        {

            #region 7Zip-Test
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "C:\\7za.exe";
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            using (Process proc = System.Diagnostics.Process.Start(startInfo))
            {
                using (StreamReader streamReader = proc.StandardOutput)
                {
                    Console.Write(streamReader.ReadToEnd());
                }                    
            }
            #endregion
        }

        /// <summary>
        /// Returns the machine-wide application data folder combined with subDirectory, whether or
        /// not that folder exists. The folder is created only when createIfNotExists is true. The
        /// non-short-circuit &amp; gives the same result as &amp;&amp; here, because both sides are
        /// plain booleans.
        /// </summary>
        public static string GetCommonApplicationDataPath(string subDirectory, bool createIfNotExists = true)
        {
            string dir = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            dir = Path.Combine(dir, subDirectory);
            if (!System.IO.Directory.Exists(dir) & createIfNotExists) System.IO.Directory.CreateDirectory(dir);
            return dir;
        }
        /// <summary>
        /// Per-user application data folder, which is always created when missing. CreateDirectory
        /// also creates any missing parent folders.
        /// </summary>
        public static string GetUserDataPath(string subDirectory)
        {
            string dir = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            dir = Path.Combine(dir, subDirectory);
            if (!System.IO.Directory.Exists(dir)) System.IO.Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// FileMode.Create replaces any existing file, and FileShare.None keeps other handles out
        /// while the XML is written.
        /// </summary>
        public static void SaveDocument<T>(string filename, T data)
        {
            using (FileStream outStream = new FileStream(filename,
                    FileMode.Create, FileAccess.Write, FileShare.None))
            {
                TextWriter writer = new StreamWriter(outStream);
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(writer, data);
            }
        }

        /// <summary>
        /// A missing file returns default(T), which is null for classes. The configuration loaders
        /// rely on this to start from an empty object. Malformed XML makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        public static T LoadDocument<T>(string filename)
        {
            T res = default(T);
            if (!File.Exists(filename)) return res;

            using (FileStream fileStream = new FileStream(filename,
                    FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                TextReader reader = new StreamReader(fileStream);
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                res = (T)serializer.Deserialize(reader);
            }
            return res;
        }

        /// <summary>
        /// Never throws. It returns an empty string on success, or the exception message, followed
        /// by a blank line and the inner message when there is one. Creating a new source needs
        /// sufficient rights, and a failure there ends up in the returned text.
        /// </summary>
        public static string LogEventToEventLog(string serviceName, string message, EventLogEntryType messageType)
        {
            try
            {
                if (!EventLog.SourceExists(serviceName))
                {
                    EventLog.CreateEventSource(serviceName, "Application");
                }
                EventLog e1 = new EventLog();
                e1.Source = serviceName;
                // The overflow policy belongs to the log that this source writes to, not to the
                // source itself.
                e1.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 7);
                e1.WriteEntry(message, messageType);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    return ex.Message + "\n\n" + ex.InnerException.Message;
                }
                else
                {
                    return ex.Message;
                }
            }

            return "";
        }
    }
}
