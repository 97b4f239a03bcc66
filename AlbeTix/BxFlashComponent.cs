/*
 * Shows a Flash movie inside a web browser pane. Width, height, file name and background colour
 * are set through properties. Render then fills an HTML template embedded in the assembly with
 * those values and loads it into the browser. ExecuteFlashAction passes a command to the page by
 * writing it into the "gatewaytext" element and clicking the "gateway" element, so it needs a page
 * with those elements, such as the one Render loads.
 */
using System;
using System.IO;
using System.Reflection;
using BelvoTor;
using mshtml;
using SHDocVw;

namespace AlbeTix
{
  public class BxFlashComponent : BxWebBrowserPane
  {
    protected int myFlashWidth;
    protected int myFlashHeight;
    protected String myFlashFilename;
    /// <summary>
    /// Default background is white; the string is inserted into the page unchanged.
    /// </summary>
    protected String myFlashBackgroundColor = "#FFFFFF";

    public BxFlashComponent(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions
      , String uid, int height)
      : base(app, parent, layoutConditions, uid, height)
    {
    } // constructor

    public int FlashWidth
    {
      get
      {
        return myFlashWidth;
      }
      set
      {
        myFlashWidth = value;
      }
    } // FlashWidth
    public int FlashHeight
    {
      get
      {
        return myFlashHeight;
      }
      set
      {
        myFlashHeight = value;
      }
    } // FlashHeight

    public String FlashFilename
    {
      get
      {
        return myFlashFilename;
      }
      set
      {
        myFlashFilename = value;
      }
    } // FlashFilename

    public String FlashBackgroundColor
    {
      get
      {
        return myFlashBackgroundColor;
      }
      set
      {
        myFlashBackgroundColor = value;
      }
    } // FlashBackgroundColor

    public void Render()
    {
      Assembly fAssembly = Assembly.GetExecutingAssembly();
      String fHTML = BxApplication.LoadResourceFile(fAssembly, "AlbeTix.BxFlashComponent.html");

      String fFlashFolder = fAssembly.CodeBase;
      String fPrefixToTrim = "file:///";
      if (fFlashFolder.StartsWith(fPrefixToTrim))
        fFlashFolder = fFlashFolder.Substring(fPrefixToTrim.Length);
      fFlashFolder = Path.GetDirectoryName(fFlashFolder);
      fFlashFolder += @"\flash\";
      if (!File.Exists(fFlashFolder + myFlashFilename))
      {
        App.MessageBox("Please make sure you have the file '" + myFlashFilename + "' in the directory\n" + fFlashFolder);
      }

      fFlashFolder = "file:///" + fFlashFolder.Replace(@"\", "/");

      // Each placeholder is replaced wherever it appears in the template.
      fHTML = fHTML.Replace("[FLASHFILE]", fFlashFolder + myFlashFilename);
      fHTML = fHTML.Replace("[FLASHWIDTH]", myFlashWidth.ToString());
      fHTML = fHTML.Replace("[FLASHHEIGHT]", myFlashHeight.ToString());
      fHTML = fHTML.Replace("[FLASHBGCOLOR]", myFlashBackgroundColor);

      this.SetPageHTMLText(fHTML);
    } // Render

    public void ExecuteFlashAction(String cmd)
    {
      IHTMLDocument2 fHtmlDoc = Browser.Document as IHTMLDocument2;
      ((IHTMLElement)fHtmlDoc.all.item("gatewaytext", 0)).setAttribute("value", cmd, 0x1);
      ((IHTMLElement)fHtmlDoc.all.item("gateway", 0)).click();
    } // ExecuteFlashAction
  } // BxFlashComponent
} // AlbeTix
