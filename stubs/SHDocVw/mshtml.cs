// Stand-in for the browser control's HTML document COM types (Interop mshtml): a plain stand-in
// with only the members the parts call. The document keeps the text written to it; elements are
// found by their id or name attribute in that text. No script runs, so click() does nothing.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLElementCollection all { get; }
        object bgColor { get; set; }

        void clear();
        void writeln(params object[] psarray);
        void close();
    }

    public interface IHTMLElementCollection
    {
        object item(object name, object index);
    }

    public interface IHTMLElement
    {
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags);
        void click();
    }

    public class HTMLDocumentClass : IHTMLDocument2, IHTMLElementCollection
    {
        private readonly StringBuilder myText = new StringBuilder();
        private readonly Dictionary<string, HTMLElementClass> myElements = new Dictionary<string, HTMLElementClass>();

        public object bgColor { get; set; }

        public IHTMLElementCollection all
        {
            get { return this; }
        }

        public void clear()
        {
            myText.Length = 0;
            myElements.Clear();
        }

        public void writeln(params object[] psarray)
        {
            foreach (object text in psarray)
                myText.Append(text);
            myText.Append("\n");
        }

        public void close()
        {
        }

        /// <summary>
        /// The element whose id or name is the given one, or null when the page has none.
        /// </summary>
        public object item(object name, object index)
        {
            string key = name as string;
            if (key == null)
                return null;
            HTMLElementClass element;
            if (!myElements.TryGetValue(key, out element))
            {
                if (!Regex.IsMatch(myText.ToString(), "\\b(id|name)\\s*=\\s*[\"']?" + Regex.Escape(key) + "([\"'\\s>/]|$)", RegexOptions.IgnoreCase))
                    return null;
                element = new HTMLElementClass();
                myElements.Add(key, element);
            }
            return element;
        }
    }

    public class HTMLElementClass : IHTMLElement
    {
        private readonly Dictionary<string, object> myAttributes = new Dictionary<string, object>();

        public void setAttribute(string strAttributeName, object AttributeValue, int lFlags)
        {
            myAttributes[strAttributeName] = AttributeValue;
        }

        public void click()
        {
        }
    }
}
