/*
 * Holds resource strings by key, each with an optional comment, and converts between that form and
 * .resx XML. ResxToDictionary reads a file's data elements into a new instance, and
 * GetLanguageDictionaryFromFile puts a file-exists check in front of it. ToString and WriteToFile
 * produce resx text from the entries. Values live in the base dictionary and comments in
 * myComments under the same keys; of the shown members, only the three-argument Add writes both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BelvoTor
{
    public class TXResxTextResource : BxSortedDictionary<String, String>
    {
        /// <summary>
        /// A key may have a value but no comment; ToString handles that by checking both
        /// ContainsKey and null.
        /// </summary>
        private BxDictionary<String, String> myComments = new BxDictionary<String, String>();
        /// <summary>
        /// When true, every data element written by ToString carries xml:space="preserve";
        /// instances built by ResxToDictionary leave it false.
        /// </summary>
        public Boolean PreserveSpace = false;

        public void Add(string key, string value, string comment)
        {
            base.Add(key, value);
            myComments.Add(key, comment);
        }

        public String GetComment(String key)
        {
            return myComments[key];
        }

        public void SetComment(String key, String comment)
        {
            myComments[key] = comment;
        }
        public BxDictionary<String, String> GetComments()
        {
            return myComments;
        }

        public override string ToString()
        {
            string resourceFileText = "";
            // The keys are copied and sorted with the default string comparer, so the output order
            // does not rest on the base dictionary's own ordering.
            List<String> sortedKeys = new List<String>(Keys);
            sortedKeys.Sort();

            foreach (String key in sortedKeys)
            {
                // & is replaced first so that the & of the later &lt; and &gt; entities is not
                // escaped again; the key, the value and the comment all get the same three
                // replacements.
                resourceFileText += "<data name=\"" + key.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "\"" +
                    (PreserveSpace ? " xml:space=\"preserve\"" : "") +
                    "><value>" + this[key].Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</value>" +
                    (myComments.ContainsKey(key) && myComments[key] != null ? "<comment>" + myComments[key].Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</comment>" : "") +
                    "</data>\r\n";
            }
            // The resheader block is put in front only after all entries are built, giving root,
            // then headers, then one line per entry.
            resourceFileText = "<root>\r\n<resheader name=\"resmimetype\"><value>text/microsoft-resx</value></resheader>"
                + "<resheader name=\"version\"><value>2.0</value></resheader>"
                + "<resheader name=\"reader\"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>"
                + "<resheader name=\"writer\"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\r\n"
                + resourceFileText + "</root>";
            return resourceFileText;
        }

        /// <summary>
        /// A missing key yields null instead of going through the indexer.
        /// </summary>
        public String GetString(String key) 
        {
            String res;
            if (ContainsKey(key))
            {
                res = this[key];
            }
            else
            {
                res = null;    
            }
            return res;
        }

        public void WriteToFile(string fileName)
        {
            BxCoreUtility.WriteTextToFile(fileName, ToString());
        }

        /// <summary>
        /// Fills a fresh instance and returns it; the instance it is called on is left unchanged.
        /// </summary>
        public TXResxTextResource ResxToDictionary(string languageResourceFile)
        {
            // Read the XML resource file
            XmlDocument resDocument = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            resDocument.XmlResolver = null;
            resDocument.Load(languageResourceFile);

            // Collect the XML "data" entries into a generic Dictionary, the keys and values in it
            XmlNodeList xnl = resDocument.GetElementsByTagName("data");
            TXResxTextResource dict = new TXResxTextResource();
            foreach (XmlNode node in xnl)
            {
                if (!node.HasChildNodes)
                    continue;
                if (node.Attributes[0].Value == "")
                    continue;    // for resources that are images the Attributes[0].Value = and the value is null. e.g... resource 'mimetype', value = 'application/x-microsoft.net.object.binary.base64'
                string key = node.Attributes[0].Value;
                string value = null;
                string comment = null;
                foreach (XmlNode n in node.ChildNodes)   // in node 'data' you find the 'value'
                {                                        // <comment> is the <value> from the LanguageResourceFile (=the translation).
                    switch (n.Name)
                    {
                        case "value":
                            value = n.InnerText;
                            break;
                        case "comment":
                            comment = n.InnerText;
                            break;
                    }
                    // Reading of child nodes stops once both a value and a comment are found, so
                    // any later value or comment children are ignored.
                    if (value != null && comment != null)
                    {
                        break;
                    }
                }
                string tmpV; // in order not to mess the logger use a diff variable
                // When a key repeats, the first entry is kept and the later one is only reported
                // through BxCoreUtility.DebugWriteLine.
                if (dict.TryGetValue(key, out tmpV))
                {
                    BxCoreUtility.DebugWriteLine("Duplicate key " + key + " in " + languageResourceFile + " Value1 = " + tmpV + " Value2 =" + value);
                }
                else
                {
                    dict.Add(key, value, comment);
                }
            }
            return dict;
        }

        /// <summary>
        /// Gets a dictionary of resource strings.
        /// </summary>
        public TXResxTextResource GetLanguageDictionaryFromFile(string resxFileName)
        {
            string fileName = resxFileName;
            // A missing file returns null rather than an empty instance, so callers must check the
            // result.
            if (!File.Exists(fileName))
            {
                BxCoreUtility.DebugWriteLine(fileName + "doesn't exist.");
                return null;
            }
            else
            {
                //fill the given creator dictionary
                return ResxToDictionary(fileName);
            }
        }
    }
}
