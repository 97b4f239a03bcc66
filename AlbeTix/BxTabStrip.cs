/*
 * Builds a row of SAP Business One form folders (tabs) as a layout container. Folders passed to
 * RegisterFolder join the tab group of the folder before them, or of an existing extended folder
 * item, and the first folder of a non-extended strip is bound to a short-text user data source
 * named after the strip's pane level. Layout stores the strip position and places each folder to
 * the right of its predecessor. LayoutChangedNotification then draws or redraws a resizable frame
 * around the folders' content unless the strip extends an existing folder. All geometry and the
 * frame live in one TabStripLayoutData instance, and default sizes are captured on the first
 * Layout.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using BelvoTor;

namespace AlbeTix
{
    public class BxTabStrip : BxUIContainerBase
    {

        #region Fields

        private BxFolderPane myFirstFolderPane;
        private BxFolderPane myLastFolderPane;
        private bool myIsSubStrip;
        private bool myIsExtended;
        private UserDataSource myUserDataSource;
        /// <summary>
        /// Existing folder item this strip continues; when it is set, folders join its tab group,
        /// the first folder starts to its right, and no frame is drawn.
        /// </summary>
        private Item myExtendedFolderItem;
        /// <summary>
        /// The four default sizes stay zero until Layout, which fills each one that is still zero;
        /// the setters can preset them.
        /// </summary>
        private int myDefaultHeight;
        private int myDefaultWidth;
        private int myDefaultParentHeight;
        private int myDefaultParentWidth;

        #endregion

        #region Properties
        public BxFolderPane FirstFolderPane
        {
            get { return myFirstFolderPane; }
        }

        public BxFolderPane LastFolderPane
        {
            get { return myLastFolderPane; }
        }

        public bool IsSubStrip
        {
            get { return myIsSubStrip; }
        }

        public bool IsExtended
        {
            get { return myIsExtended; }
        }

        public String DataSource
        {
            get { return myUserDataSource.UID; }
        }

        #endregion

        #region Constructors
        public BxTabStrip(
            BxApplication app,
            BxUIComponent parent,
            BxLayoutConditions layoutConditions)
            :
            this(app, parent, layoutConditions, null)
        {
        }

        /// <summary>
        /// Single holder of position, size and frame, read by Layout, CalculateFolderDimensions,
        /// DrawFrame, Top, Bottom and the client-area properties.
        /// </summary>
        private TabStripLayoutData myLayoutData = new TabStripLayoutData();
        /// <summary>
        /// Every folder passed to RegisterFolder, in registration order; ContainsPaneLevel searches
        /// it.
        /// </summary>
        protected List<BxFolderPane> myFoldersPanes = new List<BxFolderPane>();

        public BxTabStrip(
            BxApplication app,
            BxUIComponent parent, 
            BxLayoutConditions layoutConditions,
            Item extendedFolder)
            :
            base(app, parent, layoutConditions)
        {
            // A strip whose parent is itself a folder pane sits inside another strip's tab.
            myIsSubStrip = parent is BxFolderPane;
            myExtendedFolderItem = extendedFolder;
            myIsExtended = extendedFolder != null;

            // The source is keyed only by pane level, e.g. PaneLevel 2 gives "TS:2", so strips on
            // one form at the same pane level resolve to the same source.
            String uid = "TS:" + PaneLevel;
            BxFormUI currForm = GetBxForm();
            // On a form built in code the source is created first and looked up if creation
            // returns null; on a form loaded from SRF it is looked up first and created only when
            // absent. Both paths give a short-text source of length 10.
            if (!currForm.LoadedFromSRF)
            {
                myUserDataSource = currForm.CreateUserDataSource(uid,
                                                                 BoDataType.dt_SHORT_TEXT,
                                                                 10,
                                                                 false);

                if (myUserDataSource == null)
                {
                    myUserDataSource = currForm.FindUserDataSource(uid);
                }
            }
            else
            {
                myUserDataSource = currForm.FindUserDataSource(uid);
                if (myUserDataSource == null)
                {
                    myUserDataSource = currForm.CreateUserDataSource(uid, BoDataType.dt_SHORT_TEXT, 10);
                }
            }
        }

        #endregion

        #region Methods



        /// <summary>
        /// Linear scan over registered panes; returns false when none is registered.
        /// </summary>
        public bool ContainsPaneLevel(int paneLevel)
        {
            foreach (BxFolderPane fp in myFoldersPanes)
            {
                if (fp.PaneLevel == paneLevel)
                {
                    return true;
                }
            }
            return false;
        }

       #endregion

        #region LayoutableBase Members

        /// <summary>
        /// Height lives only in the layout data and Layout never assigns it, so it changes only
        /// through this setter.
        /// </summary>
        public override int Height
        {
            get
            {
                return myLayoutData.myHeight;
            }
            set
            {
                myLayoutData.myHeight = value;
            }
        }
        public override int Width
        {
            get
            {
                return myLayoutData.myWidth;
            }
            set
            {
                myLayoutData.myWidth = value;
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
        /// The strip geometry is stored before the children are placed, because
        /// CalculateFolderDimensions reads the stored top and left.
        /// </summary>
        public override void Layout(int top, int left, int width)
        {
            myLayoutData.myWidth = width;
            myLayoutData.myTop = top;
            myLayoutData.myLeft = left;
            // Placement chains through PrevFolderPane: a non-first folder starts where the
            // previous folder item currently ends.
            foreach (BxUIComponent c in Children)
            {
                BxFolderPane fp = c as BxFolderPane;
                System.Drawing.Rectangle r = CalculateFolderDimensions(fp);
                fp.Layout(r.Top, r.Left, r.Width);
            }
            // Zero means not yet recorded, so a preset default is kept and a value that is still
            // zero is captured again on a later call.
            if (myDefaultHeight == 0)
                myDefaultHeight = myLayoutData.myHeight;
            if (myDefaultWidth == 0)
                myDefaultWidth = myLayoutData.myWidth;
            if (myDefaultParentHeight == 0)
                myDefaultParentHeight = SBOForm.ClientHeight;
            if (myDefaultParentWidth == 0)
                myDefaultParentWidth = SBOForm.ClientWidth;
        }


        #endregion

        #region Methods


        public BxFolderPane AddFolder(String caption, String uid, int boxStacks)
        {
            return new BxFolderPane(App, this, caption, uid, boxStacks);
        }


        /// <summary>
        /// The first folder registered becomes FirstFolderPane and each registration moves
        /// LastFolderPane to the newest, which gives DrawFrame its pane range.
        /// </summary>
        public void RegisterFolder(BxFolderPane folder)
        {
            bool isFirstUnextendedFolder = false;
            if (myFirstFolderPane == null)
            {
                isFirstUnextendedFolder = true;
                myFirstFolderPane = folder;
            }
            myFoldersPanes.Add(folder);
            myLastFolderPane = folder;

            // The first folder of a plain strip is bound to the strip's user data source and
            // starts the tab group, so it returns without grouping.
            if (isFirstUnextendedFolder && !IsExtended)
            {
                folder.Folder.DataBind.SetBound(true, null, DataSource);
                return;
            }

            // In an extended strip every folder, the first included, joins the extended item's
            // group and none is bound here.
            if (IsExtended)
            {
                //If this TabStrip is extended, the first folder must be grouped with the extended folder
                folder.Folder.GroupWith(myExtendedFolderItem.UniqueID);
            } else 
            {
               // Each later folder joins the group of its previous pane's folder item, linking the
               // whole strip into one tab group.
               folder.Folder.GroupWith(folder.PrevFolderPane.FolderItem.UniqueID);
            }
        }

        #endregion

        #region Drawing

        /// <summary>
        /// X is the strip left, plus the extended item's right edge when the strip is extended;
        /// a non-first folder starts at the previous folder item's right edge. Y is the strip top,
        /// and the height stays zero.
        /// </summary>
        protected virtual System.Drawing.Rectangle CalculateFolderDimensions(BxFolderPane folder)
        {
            // Example: strip left 10 with an extended item at Left 5, Width 80 puts the first
            // folder at X 95; a later folder whose previous item sits at Left 95, Width 60 gets X
            // 155, taken from that item alone and not from the strip left.
            System.Drawing.Rectangle r = new System.Drawing.Rectangle();
            int left = myLayoutData.myLeft;
            if (IsExtended)
            {
                left += myExtendedFolderItem.Left + myExtendedFolderItem.Width;
            }
            
            if (!folder.IsFirst)
            {
                left = folder.PrevFolderPane.FolderItem.Left + folder.PrevFolderPane.FolderItem.Width;
            }
            r.Y = myLayoutData.myTop;

            r.X = left;
            r.Width = folder.FolderItem.Width;

            
            return r;
            
        }

        /// <summary>
        /// The frame starts 19 below the strip top, under the tab row, and ends 5 below the lowest
        /// child; e.g. top 100 and lowest bottom 300 give frame top 119 and height 186.
        /// </summary>
        protected void DrawFrame()
        {
            // With no children there is nothing to enclose, so no frame is made.
            if (Children.Count > 0)
            {
                int top = (myLayoutData.myTop + 19);
                int height = GetFoldersBottom() - top + 5;
                // The frame is created once with the pane range from the first to the last folder
                // registered so far; later calls only move and resize it.
                if (myLayoutData.myFrame == null)
                {
                    myLayoutData.myFrame = new BxResizableFrame(SBOForm,
                         top,
                         myLayoutData.myLeft,
                         myLayoutData.myWidth,
                         height,
                         myFirstFolderPane.PaneLevel,
                         myLastFolderPane.PaneLevel);
                }
                else
                {
                    myLayoutData.myFrame.DrawFrame(
                          top,
                         myLayoutData.myLeft,
                         myLayoutData.myWidth,
                         height);
                }
            }
        }


        /// <summary>
        /// Largest Bottom among children, or 0 when there are none.
        /// </summary>
        public int GetFoldersBottom()
        {
            int result = 0;
            foreach (BxUIComponent child in Children)
            {
                int currBottom = child.Bottom;
                if (currBottom > result)
                    result = currBottom;
            }
            return result;
        }
        #endregion

        #region UIContainerBase Implementation

        public override int Top
        {
            get
            {
                return myLayoutData.myTop;
            }
        }

        public override int Bottom
        {
            get
            {
                if (myLayoutData.myFrame != null)
                {
                    return myLayoutData.myFrame.Top + myLayoutData.myFrame.Height;
                }
                //Ha a frame még nincs létrehozva(mint ahogy kell is lennie) akkor
                //a magasságot a folderrel számolja
                return myLayoutData.myTop + 19;//magasságát a tükörbol lehetne kiszedni de ott tetull van definiálva
            }
        }

        /// <summary>
        /// Extended strips never get a frame; for other strips the frame is redrawn before the base
        /// notification, so Bottom already reflects it during that call.
        /// </summary>
        public override void LayoutChangedNotification()
        {
            if (!IsExtended)
            {
                DrawFrame();
            }
            base.LayoutChangedNotification();
        }

        /// <summary>
        /// The client area starts below the 19-pixel tab row plus a 5 margin, e.g. top 100 gives
        /// 124.
        /// </summary>
        public int ClientAreaTop
        {
            get
            {
                return myLayoutData.myTop + 19 + 5;
            }
        }

        public int ClientAreaLeft
        {
            get
            {
                return myLayoutData.myLeft + 5;
            }
        }

        /// <summary>
        /// Removes a 5 margin on each side, e.g. width 400 gives 390.
        /// </summary>
        public int ClientAreaWidth
        {
            get { return myLayoutData.myWidth - 10; }
        }

        #endregion

        protected class TabStripLayoutData
        {
            public int myWidth;
            public int myTop;
            public int myLeft;
            public int myHeight;
            public BxResizableFrame myFrame;
        }
    }
}
