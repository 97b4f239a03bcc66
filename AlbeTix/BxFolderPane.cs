/*
 * Represents one tab of a tab strip together with the layout container for its content. The
 * constructor takes a pane level from the previous pane in the strip, reuses an existing folder
 * item on extended or SRF-loaded forms or else creates one, and registers with the strip and the
 * form. Layout places the tab and then lays out the content in the strip's client area, recording
 * sizes seen on the first call as defaults. GetPaneLevelFrom recovers the pane level from a
 * default ID of the form "DataSource-level".
 */
using System;
using System.Diagnostics;
using BelvoTor;
using SAPbouiCOM;

namespace AlbeTix
{
  public class BxFolderPane : BxLayoutContainer
  {
    private Item myFolderItem;
    private String myUniqueID;
    private int myPaneLevel;
    private bool myIsFirst;
    private BxFolderPane myPrevFolderPane;
    private int myDefaultHeight;
    private int myDefaultWidth;
    private int myDefaultParentHeight;
    private int myDefaultParentWidth;
    private Folder myFolder;

    public String UniqueID
    {
      get
      {
        return myUniqueID;
      }
    }
    public override int PaneLevel
    {
      get
      {
        return myPaneLevel;
      }
      set
      {
        myPaneLevel = value;
      }
    }
    public bool IsFirst
    {
      get
      {
        return myIsFirst;
      }
    }
    public BxFolderPane PrevFolderPane
    {
      get
      {
        return myPrevFolderPane;
      }
    }
    public BxTabStrip TabStrip
    {
      get
      {
        return myParent as BxTabStrip;
      }
    }

    /// <summary>
    /// Main-strip panes start at 100 and step by 10, leaving nine levels free after each for
    /// sub-strip panes. Example: main panes 100, 110, 120; a sub-strip with PaneLevel 110 gets
    /// panes 110, 111, 112.
    /// </summary>
    private int myFirstPaneLevel = 100;
    private int myMaxSubStripCount = 10;

    public BxFolderPane(BxApplication app, BxTabStrip parent, String caption, String uid, int boxStacks)
      : base(app, parent, null, boxStacks, 5)
    {
      myPrevFolderPane = parent.LastFolderPane;
      // The first pane of a strip is the one created while the strip has no last folder pane yet.
      myIsFirst = myPrevFolderPane == null;

      if (myIsFirst)
      {
        // First Pane of a STRIP
        if (parent.IsSubStrip)
        {
          myPaneLevel = parent.PaneLevel;
        }
        else
        {
          myPaneLevel = myFirstPaneLevel;
        }
      }
      else // Second, third, etc. pane
      {
        if (parent.IsSubStrip)
        {
          myPaneLevel = myPrevFolderPane.PaneLevel + 1; // step by 1 for subStrips
        }
        else
        {
          myPaneLevel = myPrevFolderPane.PaneLevel + myMaxSubStripCount; // step by 10 for the main strip
        }
      }

      // Without a uid the ID is the data source, a dash and the pane level, for example
      // "Main-110"; GetPaneLevelFrom reverses this.
      myUniqueID = BxUIComponentBase.IsEmpty(uid) ? parent.DataSource + "-" + myPaneLevel : uid;

      if (ContainerForm.IsExtendedForm || ContainerForm.LoadedFromSRF)
      {
        this.myFolderItem = this.App.GetBxFormByID(this.SBOForm.UniqueID).FindItem(BxForm.MakeID(this.myUniqueID, null));
      }
      // Reached both for a fresh form and when no existing folder item was found.
      if (this.myFolderItem == null)
      {
        myFolderItem = SBOFormItems.Add(BxForm.MakeID(myUniqueID, null), BoFormItemTypes.it_FOLDER);
        myFolderItem.AffectsFormMode = false;
        myFolderItem.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable, -1, BoModeVisualBehavior.mvb_True);

        myFolderItem.FromPane = parent.PaneLevel;
        // A sub-strip tab stays visible on all ten levels from the strip's PaneLevel up, so it
        // remains visible whichever of its panes is active; a main-strip tab is visible only on
        // the strip's own level.
        myFolderItem.ToPane = parent.IsSubStrip ? parent.PaneLevel + myMaxSubStripCount - 1 : parent.PaneLevel;
        myFolder = myFolderItem.Specific as Folder;

        parent.RegisterFolder(this);
        // The caption is applied only to a newly created tab; a reused item keeps its own.
        if (caption != null)
        {
          this.Folder.Caption = caption;
        }
      }
      else
      {
        this.myFolder = this.myFolderItem.Specific as Folder;

        parent.RegisterFolder(this);
      }

      // The form maps this ID to this pane so that clicks on the tab can be routed to it.
      TabStrip.GetBxForm()._RegisterBxObjectForSBOItemUID(myUniqueID, this);
    } // constructor

    /// <summary>
    /// Height and Width are those of the tab item itself, not of the content area.
    /// </summary>
    public override int Height
    {
      get
      {
        return myFolderItem.Height;
      }
      set
      {
        myFolderItem.Height = value;
      }
    }
    public override int Width
    {
      get
      {
        return myFolderItem.Width;
      }
      set
      {
        myFolderItem.Width = value;
      }
    }

    public override int DefaultHeight
    {
      get
      {
        return myDefaultHeight;
      }
      set
      {
        myDefaultHeight = value;
      }
    }
    public override int DefaultWidth
    {
      get
      {
        return myDefaultWidth;
      }
      set
      {
        myDefaultWidth = value;
      }
    }
    public override int DefaultParentHeight
    {
      get
      {
        return myDefaultParentHeight;
      }
      set
      {
        myDefaultParentHeight = value;
      }
    }
    public override int DefaultParentWidth
    {
      get
      {
        return myDefaultParentWidth;
      }
      set
      {
        myDefaultParentWidth = value;
      }
    }

    /// <summary>
    /// The arguments place only the tab; the content always uses the strip's client area. Each
    /// default is captured only while still zero, which in practice means on the first layout, from
    /// the tab item and the form's client size.
    /// </summary>
    public override void Layout(int top, int left, int width)
    {
      myFolderItem.Top = top;
      myFolderItem.Left = left;
      myFolderItem.Width = width;

      base.Layout(TabStrip.ClientAreaTop, TabStrip.ClientAreaLeft, TabStrip.ClientAreaWidth);

      if (this.myDefaultHeight == 0)
      {
        this.myDefaultHeight = this.myFolderItem.Height;
      }
      if (this.myDefaultWidth == 0)
      {
        this.myDefaultWidth = this.myFolderItem.Width;
      }
      if (this.myDefaultParentHeight == 0)
      {
        this.myDefaultParentHeight = this.SBOForm.ClientHeight;
      }
      if (this.myDefaultParentWidth == 0)
      {
        this.myDefaultParentWidth = this.SBOForm.ClientWidth;
      }
    } // Layout

    public Folder Folder
    {
      get
      {
        return myFolder;
      }
    }
    public Item FolderItem
    {
      get
      {
        return myFolderItem;
      }
    }

    // Top, etc. used in LayoutConditions
    public override int Top
    {
      get
      {
        return ((BxTabStrip)myParent).ClientAreaTop;
      }
    }

    /// <summary>
    /// Parses the part after the last dash: "Main-110" gives 110. An ID with no dash, or with a
    /// non-numeric last part, gives 0; the parse failure is also written to debug output.
    /// </summary>
    public static int GetPaneLevelFrom(String folderID)
    {
      String[] fIDs = folderID.Split(new char[] { '-' });
      if (fIDs.Length > 1)
      {
        try
        {
          return int.Parse(fIDs[fIDs.Length - 1]);
        }
        catch (Exception)
        {
          Debug.WriteLine("Error: Cannot convert the trailing part of a clicked folder UniqueID:" + fIDs[fIDs.Length - 1]
            , "BxFolderPane.GetPaneLevelFrom");
        }
      }
      return 0;
    }
  } // BxFolderPane
} // AlbeTix
