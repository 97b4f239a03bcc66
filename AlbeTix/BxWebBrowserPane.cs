/*
 * Hosts a Shell.Explorer ActiveX control and writes HTML strings straight into its document
 * instead of loading a URL.
 */
using System;

using mshtml;
using SAPbouiCOM;
using SHDocVw;

namespace AlbeTix
{
	public class BxWebBrowserPane : BxActiveX
	{
		WebBrowser myBrowser;
		bool wasAlready = false;

		public string DocumentBackgroundColor = "#f5f3e6";

		public BxWebBrowserPane(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int height)
			: base (app, parent, layoutConditions, uid, height, "Shell.Explorer", false)
		{
		}

		public WebBrowser Browser
		{
			get
			{
				if (myBrowser == null)
				{
					myBrowser = (WebBrowser)base.Object;
				}

				return myBrowser;
			}
		}

		public void SetPageHTMLText(string htmlPageText)
		{
			object Empty = null;
			// Only the first call navigates to about:blank to get a document; later calls reuse
			// that document.
			if (!wasAlready)
			{
				Browser.Navigate("about:blank", ref Empty, ref Empty, ref Empty, ref Empty);
			}

			wasAlready = true;

			IHTMLDocument2 doc = Browser.Document as IHTMLDocument2;

			// Clear, write and close replace the whole page. The background colour is applied
			// afterwards and skipped when null.
			doc.clear();
			doc.writeln(htmlPageText);
			doc.close();

			if (DocumentBackgroundColor != null)
			{
				doc.bgColor = DocumentBackgroundColor;
			}
		}
	}
}
