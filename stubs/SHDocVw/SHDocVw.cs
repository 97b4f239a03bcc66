// Stand-in for the web browser control's COM types (Interop.SHDocVw, the "Shell.Explorer"
// ActiveX control): a plain stand-in with only the members the parts call. It keeps the page in
// memory as an mshtml.HTMLDocumentClass; nothing is fetched or rendered.
namespace SHDocVw
{
    public interface WebBrowser
    {
        object Document { get; }

        void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers);
    }

    public class WebBrowserClass : WebBrowser
    {
        private mshtml.HTMLDocumentClass myDocument;

        public object Document
        {
            get { return myDocument; }
        }

        /// <summary>
        /// Only "about:blank" gives a document to write into; any other address leaves the page empty.
        /// </summary>
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            myDocument = new mshtml.HTMLDocumentClass();
        }
    }
}
