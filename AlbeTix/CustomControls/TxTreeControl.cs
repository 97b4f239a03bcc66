namespace AlbeTix.CustomControls {
    using SAPbouiCOM;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Tree Control (Base UserControl Class)
    /// </summary>
    public partial class TxTreeControl : UserControl, ITxWinControl {
        #region constants

        /// <summary>
        /// height of the header of the control
        /// </summary>
        public const int INT_HeaderHeight = 20;

        /// <summary>
        /// height of each row
        /// </summary>
        public const int INT_RowHeight = 16;

        /// <summary>
        /// distance between two nodes
        /// </summary>
        public const int INT_Indent = 16;

        /// <summary>
        /// minimal width of any column
        /// </summary>
        public const int INT_ColumnMinimumSize = 32;

        /// <summary>
        /// prefix for messages from header (rename a column)
        /// </summary>
        public const string MESSAGEPREFIX_HeaderRename = "[HDR]";

        /// <summary>
        /// prefix for messages sent by keyboard handling
        /// </summary>
        public const string MESSAGEPREFIX_KeyPress = "[KEY]";

        /// <summary>
        /// prefic for messages sent by button handling
        /// </summary>
        public const string MESSAGEPREFIX_ButtonPress = "[BTN]";

        /// <summary>
        /// prefix for messages about table settings
        /// </summary>
        public const string MESSAGEPREFIX_TableSettings = "[TAB]";

        #endregion constants

        #region members

        /// <summary>
        /// eventhandler for several events
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">additional event parameters</param>
        public delegate void BxTreeControlEvent(object sender, TxTreeControlEventArgs e);

        #region graphics

        /// <summary>
        /// Bitmap used to display collapsed item
        /// </summary>
        protected Bitmap myBitmapCollapsed;

        /// <summary>
        /// Bitmap used to display expanded item
        /// </summary>
        protected Bitmap myBitmapExpanded;

        /// <summary>
        /// Bitmap used to display graphics in columnheader at left position
        /// </summary>
        protected Bitmap myBitmapColumnHeaderLeft;

        /// <summary>
        /// Bitmap used to display graphics in columnheader at center position
        /// </summary>
        protected Bitmap myBitmapColumnHeaderCenter;

        /// <summary>
        /// Bitmap used to display graphics in columnheader at right position
        /// </summary>
        protected Bitmap myBitmapColumnHeaderRight;

        /// <summary>
        /// arrow showing an openable data asset
        /// </summary>
        protected Bitmap myBitmapYellowArrow;

        /// <summary>
        /// icon showing an navigation to a possible destination
        /// </summary>
        protected Bitmap myBitmapCFL;

        #endregion graphics

        #region event related members

        /// <summary>
        /// rectangles that are monitored for changes
        /// </summary>
        protected List<TxTreeControlActionRectangle> myActionRectangles;

        /// <summary>
        /// list of all column boundaries(x,xy,xz)
        /// </summary>
        protected List<KeyValuePair<int, TxTreeControlColumn>> myColumnBoundaries;

        /// <summary>
        /// brush used to highlight selected element
        /// </summary>
        protected Brush mySelectedBrush;

        /// <summary>
        /// indicates that a column is currently resized
        /// </summary>
        protected bool myResizeColumnInProgress;

        /// <summary>
        /// column that is going to resized
        /// </summary>
        protected TxTreeControlColumn myResizableColumn;

        /// <summary>
        /// width of the resizablecolumn at start of resize
        /// </summary>
        protected int myResizableColumnWidth;

        /// <summary>
        /// coordinates of mouselocation at start of resize
        /// </summary>
        protected Point myResizeStartLocation;

        /// <summary>
        /// The current mouse location
        /// </summary>
        protected Point myMouseLocation;

        /// <summary>
        /// text of the tooltip currently visible
        /// </summary>
        protected string myToolTipText;

        /// <summary>
        /// timer to hide tooltip after some seconds
        /// </summary>
        protected Timer myToolTipTimer;

        /// <summary>
        /// query if node is selectable
        /// </summary>
        protected bool myCanSelectNode;

        /// <summary>
        /// query if doubleclick expands or collapses tree
        /// </summary>
        protected bool myDoubleClickExpandOrCollapse;

        /// <summary>
        /// stores header height and row height after each font change
        /// </summary>
        protected int myRowHeight, myHeaderHeight;

        /// <summary>
        /// Event will be thrown when selected row changed
        /// </summary>
        public event BxTreeControlEvent SelectedChanged;

        /// <summary>
        /// Event will be thrown when a checked state of a node is changed
        /// </summary>
        public event BxTreeControlEvent CheckedChanged;

        /// <summary>
        /// Event will be thrown when a node is expanded or collapsed
        /// </summary>
        public event BxTreeControlEvent ExpandedOrCollapsed;

        /// <summary>
        /// Event will be thrown when the yellow arrow of a node is clicked
        /// </summary>
        public event BxTreeControlEvent YellowArrowClick;

        /// <summary>
        /// Event will be thrown when the CFL icon of a node is clicked
        /// </summary>
        public event BxTreeControlEvent CFLClick;

        /// <summary>
        /// Event will be thrown when the state image of a node is clicked
        /// </summary>
        public event BxTreeControlEvent StateImageClick;

        /// <summary>
        /// Event will be thrown when the image of a node is clicked
        /// </summary>
        public event BxTreeControlEvent ImageClick;

        /// <summary>
        /// Event will be thrown when a node is clicked
        /// </summary>
        public event BxTreeControlEvent NodeClick;

        /// <summary>
        /// Event will be thrown when a node is double clicked
        /// </summary>
        public event BxTreeControlEvent NodeDoubleClick;

        /// <summary>
        /// Event will be thrown before a yellow arrow will be painted. It´s the given chance to interrupt default behaviour and hide yellow arrow
        /// </summary>
        public event BxTreeControlEvent CanShowYellowArrow;

        /// <summary>
        /// Event will be thrown before a CFL item will be painted. It´s the given chance to interrupt default behaviour and hide CFL
        /// </summary>
        public event BxTreeControlEvent CanShowCFL;

        /// <summary>
        /// Event will be thrown when a control specific message was received, could be triggered e.G. from menu entries of a control
        /// </summary>
        public event BxTreeControlEvent MessageReceived;

        #endregion event related members

        #region data related members

        /// <summary>
        /// all columns, that should be shown
        /// </summary>
        protected List<TxTreeControlColumn> myColumns;

        /// <summary>
        /// dictionary for columns to access by its column
        /// </summary>
        protected Dictionary<string, TxTreeControlColumn> myColumnsByID;

        /// <summary>
        /// root of nodecollection
        /// </summary>
        protected TxTreeControlNodeCollection myNodes;

        /// <summary>
        /// query if checkboxes are shown
        /// </summary>
        protected bool myShowCheckboxes;

        /// <summary>
        /// holds all images for nodes
        /// </summary>
        protected ImageList myImageList;

        /// <summary>
        /// stores the direction of last moving of selected node
        /// </summary>
        protected int myMovingDirection;

        /// <summary>
        /// selected node
        /// </summary>
        protected TxTreeControlNode mySelectedNode;

        /// <summary>
        /// reference to last visible column
        /// </summary>
        protected TxTreeControlColumn myLastvisibleColumn;

        /// <summary>
        /// checkbox bitmap if it is checked
        /// </summary>
        private Bitmap myCheckedCheckBox;

        /// <summary>
        /// checkbox bitmap if it is not checked
        /// </summary>
        private Bitmap myUncheckedCheckBox;

        /// <summary>
        /// checkbox bitmap if it is not editable and checked
        /// </summary>
        private Bitmap myDisabledCheckedCheckBox;

        /// <summary>
        /// checkbox bitmap if it is not editable and not checked
        /// </summary>
        private Bitmap myDisabledUncheckedCheckBox;

        /// <summary>
        /// checkbox bitmap if it is half checked
        /// </summary>
        private Bitmap myIndeterminateCheckBox;

        /// <summary>
        /// checkbox bitmap if it is not editable and half checked
        /// </summary>
        private Bitmap myDisabledIndeterminateCheckBox;

        /// <summary>
        /// contains last keytime for incremental search
        /// </summary>
        protected DateTime myLastKeyPressedTime;

        /// <summary>
        /// contains captured char sequence
        /// </summary>
        protected string mySearchPattern;

        #endregion data related members

        #endregion members

        #region properties

        /// <summary>
        /// list of all settable columns
        /// </summary>
        public List<TxTreeControlColumn> Columns {
            // Returns the live list. A column added to it directly is missing from ColumnsByID,
            // and removing one leaves its dictionary entry behind.
            get { return this.myColumns; }
        }

        /// <summary>
        /// dictionary of all columns by their id
        /// </summary>
        public Dictionary<string, TxTreeControlColumn> ColumnsByID {
            // The live dictionary filled by AddColumn. YellowArrow and CFL clicks look up their
            // column here.
            get { return this.myColumnsByID; }
        }

        /// <summary>
        /// number of defined columns
        /// </summary>
        public int ColumnCount {
            get { return this.myColumns.Count; }
        }

        /// <summary>
        /// query or set if checkbox should be shown
        /// </summary>
        public bool ShowCheckboxes {
            get {
                return this.myShowCheckboxes;
            }
            set {
                this.myShowCheckboxes = value;
                // Invalidate(true) also repaints the child controls, the scroll bars among them.
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// query or set if tree should be drawn as a grid
        /// </summary>
        public bool IsGridStyle {
            get {
                return this.myIsGridStyle;
            }
            set {
                this.myIsGridStyle = value;
                this.Invalidate(true);
            }
        }

        private bool myIsGridStyle;

        /// <summary>
        /// gets base element of nodecollection
        /// </summary>
        public TxTreeControlNodeCollection Nodes {
            get {
                return this.myNodes;
            }
        }

        /// <summary>
        /// stores set of images that could be used for node-icons
        /// </summary>
        public ImageList ImageList {
            get {
                return this.myImageList;
            }
            set {
                // Nothing is repainted here. The list must be set before painting a node whose
                // StateImageIndex or ImageIndex is 0 or more, or a Picture column, because
                // painting reads ImageSize and Images from it. Indices are not checked against the
                // list.
                this.myImageList = value;
            }
        }

        /// <summary>
        /// selected node
        /// </summary>
        public TxTreeControlNode SelectedNode {
            get {
                return this.mySelectedNode;
            }
            set {
                // Ignored entirely while CanSelectNode is false. Assigning the current node again
                // raises no event.
                if(this.CanSelectNode && value != this.mySelectedNode) {
                    this.mySelectedNode = value;
                    // The event is raised before the view scrolls to the node and before the
                    // repaint.
                    this.OnSelectedChanged();
                    this.CheckSelectedVisibility();
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// query or set if a node can be selected
        /// </summary>
        public bool CanSelectNode {
            get {
                return this.myCanSelectNode;
            }
            set {
                this.myCanSelectNode = value;
                // Switching selection off clears the selected node directly, without raising
                // SelectedChanged.
                if(!value) {
                    this.mySelectedNode = null;
                }
            }
        }

        /// <summary>
        /// query or set if doubleclick expands or collapses a tree node
        /// </summary>
        public bool DoubleClickExpandOrCollapse {
            get {
                return this.myDoubleClickExpandOrCollapse;
            }
            set {
                this.myDoubleClickExpandOrCollapse = value;
            }
        }

        /// <summary>
        /// text of the tooltip currently visible
        /// </summary>
        protected string ToolTipText {
            get {
                return this.myToolTipText;
            }
            set {
                // Only a changed text restarts or stops the hide timer. This way repeated mouse
                // moves over the same node do not keep extending the 4 second display.
                if(this.myToolTipText != value) {
                    this.myToolTipText = value;

                    // Both null and empty text stop the timer.
                    if(this.myToolTipText != null && this.myToolTipText.Length > 0) {
                        this.myToolTipTimer.Start();
                    } else {
                        this.myToolTipTimer.Stop();
                    }

                    // A repaint is needed because the tooltip is drawn by OnPaint and not by a
                    // separate window.
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// gets width of client (control viewable) aerea
        /// </summary>
        protected int ClientWidth {
            // Width of the drawable body without the vertical scrollbar.
            get { return this.Size.Width - this.VerticalScrollBar.Width; }
        }

        /// <summary>
        /// gets height of client (control viewable) aerea
        /// </summary>
        protected int ClientHeight {
            // Height of the row area only. It excludes both the header and the horizontal
            // scrollbar.
            get { return this.Size.Height - this.HorizontalScrollBar.Height - this.myHeaderHeight; }
        }

        /// <summary>
        /// to update the rowheight on each font change it has to be overwritten
        /// </summary>
        new public Font Font {
            get { return base.Font; }
            set {
                // The new font size is related to 7.5 to scale header and row height. A 9 point
                // font gives a factor of 1.2, so the header becomes 24 and rows 19. Both heights
                // are floored at INT_RowHeight (16), so a small font can shrink the header to 16
                // but never below.
                float factor = value.Size / 7.5f; // 7.5 is a good (maybe a little small but default is what we just have) value
                base.Font = value;
                // Nothing is repainted and the scroll bars are not updated here. The new heights
                // take effect at the next paint, where SetScrollbars runs. Because this setter
                // hides the base one with new, a Font assigned through a Control reference skips
                // these updates.
                this.myHeaderHeight = Math.Max(TxTreeControl.INT_RowHeight, (int)(TxTreeControl.INT_HeaderHeight * factor));
                this.myRowHeight = Math.Max(TxTreeControl.INT_RowHeight, (int)(TxTreeControl.INT_RowHeight * factor));

                // reset fonts that are based on Font !!!!
                this.myItallicFont = null;
                this.myBoldFont = null;
                this.myBoldItallicFont = null;
            }
        }

        /// <summary>
        /// Styled copies of Font. They are null until first use and are cleared by the Font setter,
        /// so they are rebuilt from the new font.
        /// </summary>
        private Font myItallicFont, myBoldFont, myBoldItallicFont;

        private Font BoldFont {
            get {
                // Created on first use from the current base font and kept until the Font setter
                // clears them.
                if(this.myBoldFont == null) {
                    this.myBoldFont = new Font(this.Font, FontStyle.Bold);
                }
                return this.myBoldFont;
            }
        }

        private Font ItallicFont {
            get {
                if(this.myItallicFont == null) {
                    this.myItallicFont = new Font(this.Font, FontStyle.Italic);
                }
                return this.myItallicFont;
            }
        }

        private Font BoldItallicFont {
            get {
                if(this.myBoldItallicFont == null) {
                    this.myBoldItallicFont = new Font(this.Font, FontStyle.Bold | FontStyle.Italic);
                }
                return this.myBoldItallicFont;
            }
        }

        #endregion properties

        /// <summary>
        /// Constructor
        /// </summary>
        public TxTreeControl() {
            // The default heights are set before InitializeComponent because the scrollbar layout
            // and paint code read them.
            this.myRowHeight = TxTreeControl.INT_RowHeight;
            this.myHeaderHeight = TxTreeControl.INT_HeaderHeight;

            this.InitializeComponent();

            // tooltiptimer
            this.myToolTipTimer = new Timer();
            // A tooltip is hidden 4 seconds after its text was last set.
            this.myToolTipTimer.Interval = 4000;
            this.myToolTipTimer.Tick += new EventHandler(this.ToolTipTimer_Tick);

            // init members
            this.myCanSelectNode = false;
            this.myDoubleClickExpandOrCollapse = true;
            // Brush for the selection highlight behind cells and image slots.
            this.mySelectedBrush = new SolidBrush(Color.FromArgb(254, 240, 158));
            this.myActionRectangles = new List<TxTreeControlActionRectangle>();
            this.myColumnBoundaries = new List<KeyValuePair<int, TxTreeControlColumn>>();
            this.myColumns = new List<TxTreeControlColumn>();
            this.myColumnsByID = new Dictionary<string, TxTreeControlColumn>();
            this.myShowCheckboxes = false;
            // The root collection is created with this control as owner and a null parent.
            this.myNodes = new TxTreeControlNodeCollection(this, null);

            this.myBitmapCollapsed = this.GetBitmapFromResource("Collapsed.png");
            this.myBitmapExpanded = this.GetBitmapFromResource("Expanded.png");
            this.myBitmapColumnHeaderLeft = this.GetBitmapFromResource("HeaderLeft.png");
            this.myBitmapColumnHeaderCenter = this.GetBitmapFromResource("HeaderCenter.png");
            this.myBitmapColumnHeaderRight = this.GetBitmapFromResource("HeaderRight.png");
            this.myBitmapYellowArrow = this.GetBitmapFromResource("YellowArrow.png");
            this.myBitmapCFL = this.GetBitmapFromResource("CFL.png");
            this.myCheckedCheckBox = this.GetBitmapFromResource("CheckedCheckBox.png");
            this.myUncheckedCheckBox = this.GetBitmapFromResource("UncheckedCheckBox.png");
            this.myIndeterminateCheckBox = this.GetBitmapFromResource("IndeterminateCheckBox.png");
            this.myDisabledCheckedCheckBox = this.GetBitmapFromResource("DisabledCheckedCheckBox.png");
            this.myDisabledUncheckedCheckBox = this.GetBitmapFromResource("DisabledUncheckedCheckBox.png");
            this.myDisabledIndeterminateCheckBox = this.GetBitmapFromResource("DisabledIndeterminateCheckBox.png");

            // The wheel handler is attached in code because the designer file does not wire
            // MouseWheel.
            this.MouseWheel += new MouseEventHandler(this.BxTreeControl_MouseWheel);

            // Must stay after the column list and root nodes are created, because SetScrollbars
            // measures them through GetSizeOfControl. It also reads both scroll bars.
            this.SetScrollbars();
        }

        /// <summary>
        /// returns a bitmap from resource
        /// </summary>
        /// <param name="imageName">image name</param>
        /// <returns>bitmap</returns>
        protected Bitmap GetBitmapFromResource(string imageName) {
            // Images are read from resources embedded in this assembly, under the
            // TxTreeControlResources namespace.
            return new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("AlbeTix.CustomControls.TxTreeControlResources." + imageName));
        }

        /// <summary>
        /// adds a new column to the control
        /// </summary>
        /// <param name="id">internal id of column</param>
        /// <param name="caption">caption in headerrow</param>
        /// <param name="alignment">alignment of column</param>
        /// <param name="width">width of the column</param>
        public void AddColumn(string id, string caption, StringAlignment alignment, int width, BoLinkedObject linkedObjectType) {
            // The width is clamped here and again in the full overload. The result is the same.
            this.AddColumn(id, caption, alignment, Math.Max(TxTreeControl.INT_ColumnMinimumSize, width), linkedObjectType, TxTreeControlColumnType.Text);
        }

        /// <summary>
        /// adds a new column to the control
        /// </summary>
        /// <param name="id">internal id of column</param>
        /// <param name="caption">caption in headerrow</param>
        /// <param name="alignment">alignment of column</param>
        /// <param name="width">width of the column</param>
        /// <param name="columnType">column type</param>
        public void AddColumn(string id, string caption, StringAlignment alignment, int width, BoLinkedObject linkedObjectType, TxTreeControlColumnType columnType) {
            // This overload adds the column without a CFL icon.
            this.AddColumn(id, caption, alignment, width, linkedObjectType, columnType, false);
        }

        /// <summary>
        /// adds a new column to the control
        /// </summary>
        /// <param name="id">internal id of column</param>
        /// <param name="caption">caption in headerrow</param>
        /// <param name="alignment">alignment of column</param>
        /// <param name="width">width of the column</param>
        /// <param name="columnType">column type</param>
        public void AddColumn(string id, string caption, StringAlignment alignment, int width, BoLinkedObject linkedObjectType, TxTreeControlColumnType columnType, bool isAllowCFL) {
            // Widths are clamped to INT_ColumnMinimumSize. Dictionary.Add throws for a duplicate
            // ID, and at that point the column has already been appended to the list.
            TxTreeControlColumn col = new TxTreeControlColumn(this, id, caption, alignment, Math.Max(TxTreeControl.INT_ColumnMinimumSize, width), linkedObjectType, columnType, isAllowCFL);
            this.myColumns.Add(col);
            this.myColumnsByID.Add(id, col);
            this.Invalidate(true);
        }

        /// <summary>
        /// gets size of control
        /// </summary>
        /// <returns>size of control</returns>
        protected Size GetSizeOfControl() {
            // Only visible columns count toward the width. The height is the header plus every
            // visible row, including rows in expanded subtrees.
            int width = 0;
            // The height starts with the header, so an empty tree still reports the header height.
            int height = this.myHeaderHeight;

            foreach(TxTreeControlColumn col in this.myColumns) {
                if(col.IsVisble) {
                    width += col.Width;
                }
            }

            height += this.GetHeightOfNodeCollection(this.myNodes);

            return new Size(width, height);
        }

        /// <summary>
        /// gets height of nodecollection
        /// </summary>
        /// <param name="nodes">nodecollection</param>
        /// <returns>height in pixel</returns>
        protected int GetHeightOfNodeCollection(TxTreeControlNodeCollection nodes) {
            int height = 0;

            // A hidden node hides its whole subtree. Children of a collapsed node add nothing.
            foreach(TxTreeControlNode node in nodes) {
                if(node.Visible) {
                    // Every row has the same height, so a row's position can be computed from its
                    // index.
                    height += this.myRowHeight;

                    if(node.Expanded) {
                        height += this.GetHeightOfNodeCollection(node.Nodes);
                    }
                }
            }

            return height;
        }

        /// <summary>
        /// renders the control
        /// </summary>
        /// <param name="e">additional paramaters</param>
        protected override void OnPaint(PaintEventArgs e) {
            // Every paint clears and rebuilds the hit-test rectangles and column boundaries. Mouse
            // handling between paints uses the geometry of the last paint.
            try {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // clean listoflists
                this.myActionRectangles.Clear();
                this.myColumnBoundaries.Clear();

                // adapt scrollbars to current size and size of control
                this.SetScrollbars();

                // base.OnPaint raises the Paint event after the scroll bars were adjusted but
                // before anything is drawn, so a handler's drawing is painted over.
                base.OnPaint(e);

                Brush brush = SystemBrushes.Control;
                // The background takes the parent's form color when hosted in a TxUserControl, and
                // the system control color otherwise.
                if ((this.Parent as TxUserControl) != null) {
                    brush = new SolidBrush((this.Parent as TxUserControl).GetColorByType(TxColorType.FormBack));
                }
                e.Graphics.FillRectangle(brush, this.ClientRectangle);

                brush = Brushes.White;
                // The white body starts one pixel above the header bottom and stops short of the
                // vertical scroll bar.
                e.Graphics.FillRectangle(brush, 0, this.myHeaderHeight - 1, this.ClientWidth - 1, this.ClientHeight);

                // headerrow
                this.DrawHeader(e.Graphics, -this.HorizontalScrollBar.Value);

                // nodes
                int y = -this.VerticalScrollBar.Value + this.myHeaderHeight;
                // Rows start at the header's bottom, moved up by the scroll value. They are
                // clipped to the body so none is drawn over the header.
                e.Graphics.SetClip(new Rectangle(0, this.myHeaderHeight, this.ClientWidth, this.ClientHeight));

                // pair starts true, so the first painted row is striped. Rows above the view
                // return before it is toggled, so after scrolling the first visible row is still
                // striped.
                bool pair = true;
                this.DrawNodes(e.Graphics, this.myNodes, -this.HorizontalScrollBar.Value, ref y, 0, ref pair);
                e.Graphics.ResetClip();

                // In list style a closing line is drawn below the last painted row.
                if (!this.myIsGridStyle && (this.Parent as TxUserControl) != null) {
                    // y is now the bottom of the last painted row, or the position where painting
                    // stopped.
                    e.Graphics.DrawLine(new Pen((this.Parent as TxUserControl).GetColorByType(TxColorType.GridGrid)), 0, y, this.Width, y);
                }

                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(186, 210, 232)), 0, this.myHeaderHeight - 1, this.ClientWidth - 1, this.ClientHeight);

                // if there is currently a tooltip to be shown, draw it!
                if(this.ToolTipText != null && this.ToolTipText != "") {
                    SizeF size = e.Graphics.MeasureString(this.ToolTipText, this.Font);

                    int ttLeft = 16;
                    // The tooltip normally sits 16 pixels right of the cursor. If that would run
                    // past the client width, it flips to the left of the cursor.
                    if(this.ClientWidth < this.myMouseLocation.X + size.Width + 24) {
                        // A 100 pixel wide text gives -108, so the box ends 8 pixels left of the
                        // cursor.
                        ttLeft = -(int)size.Width - 8;
                    }

                    // The tooltip is only ever moved up, and only as far as needed to keep it
                    // above the bottom of the body.
                    int ttTop = Math.Min(0, this.ClientHeight - (int)size.Height - 8);

                    // The box is 8 pixels larger than the text in each direction, and the text
                    // sits 4 pixels inside it.
                    this.DrawToolTip(e.Graphics, this.ToolTipText, this.myMouseLocation.X + ttLeft, this.myMouseLocation.Y + ttTop, (int)size.Width + 8, (int)size.Height + 8, e.ClipRectangle);
                }
            } catch(Exception ex) {
                Debug.WriteLine(ex.ToString());
                // The exception is logged to the debug output and then thrown again.
                throw ex;
            }
        }

        /// <summary>
        /// Helper Method to generate a rounded rectangular GraphicsPath
        /// </summary>
        /// <param name="r">respective rectangle</param>
        /// <param name="r1">factor topleft</param>
        /// <param name="r2">factor topright</param>
        /// <param name="r3">factor bottomright</param>
        /// <param name="r4">factor bottomleft</param>
        /// <returns>Graphical Path</returns>
        protected GraphicsPath RoundRect(RectangleF r, float r1, float r2, float r3, float r4) {
            // Each corner is a Bezier whose control points sit at the corner itself. r1 to r4 are
            // the corner sizes clockwise from top left, and 0 gives a square corner.
            float x = r.X, y = r.Y, width = r.Width, height = r.Height;
            GraphicsPath p = new GraphicsPath();
            p.AddBezier(x, y + r1, x, y, x + r1, y, x + r1, y);
            p.AddLine(x + r1, y, x + width - r2, y);
            p.AddBezier(x + width - r2, y, x + width, y, x + width, y + r2, x + width, y + r2);
            p.AddLine(x + width, y + r2, x + width, y + height - r3);
            p.AddBezier(x + width, y + height - r3, x + width, y + height, x + width - r3, y + height, x + width - r3, y + height);
            p.AddLine(x + width - r3, y + height, x + r4, y + height);
            p.AddBezier(x + r4, y + height, x, y + height, x, y + height - r4, x, y + height - r4);
            p.AddLine(x, y + height - r4, x, y + r1);

            return p;
        }

        /// <summary>
        /// draws tooltip at current mouselocation
        /// </summary>
        /// <param name="g">graphics</param>
        /// <param name="text">tooltiptext</param>
        /// <param name="left">left position</param>
        /// <param name="top">top position</param>
        /// <param name="width">width of rectangle</param>
        /// <param name="height">height of rectangle</param>
        /// <param name="rectangle">clips rectangle</param>
        private void DrawToolTip(Graphics g, string text, int left, int top, int width, int height, Rectangle rectangle) {
            // generate rectangular GraphicsPath to be drawn as the Box
            using(GraphicsPath p = this.RoundRect(new Rectangle(left, top, width, height), 2, 2, 2, 2)) {
                // generate rectangular GraphicsPath to be moved on offset and scaled as a gradient shadow
                using(GraphicsPath p2 = this.RoundRect(new Rectangle(left + 4, top + 4, width, height), 3, 3, 3, 3)) {
                    // generate ColorBlend to be used for gradient shadow
                    ColorBlend cb = new ColorBlend();
                    // For a path gradient, position 0 is the outline and 1 is the centre point, so
                    // the shadow is transparent at its edge and darkens inward.
                    cb.Colors = new Color[] { Color.FromArgb(0, 0, 0, 0), Color.FromArgb(64, 0, 0, 0), Color.FromArgb(128, 0, 0, 0), Color.FromArgb(192, 0, 0, 0) };

                    // set proper positions for 4 pixel offset
                    if(width > height) {
                        // The gradient stops are placed 4 and 8 pixels in, expressed as fractions
                        // of the longer side. A width of 100 gives 0.04 and 0.08.
                        cb.Positions = new float[] { 0.0f, 4.0f / width, 8.0f / width, 1.0f };
                    } else {
                        cb.Positions = new float[] { 0.0f, 4.0f / height, 8.0f / height, 1.0f };
                    }

                    // create a PathGradientBrush from a scaled down GraphicsPath (so it touches the box within 8 pixels)
                    PathGradientBrush brush = new PathGradientBrush(p2);

                    // apply this ColorBlend
                    brush.InterpolationColors = cb;

                    // set center a 45 degree angle line (because rectangle is scaled down the corners will stick out)
                    int center = width > height ? width / 2 : height / 2;
                    // With left 0, top 0, width 100 and height 20, center is 50 and the centre
                    // point is (54, -26).
                    brush.CenterPoint = new PointF(left + width + 4 - center, top + height + 4 - center);

                    // fill the gradient shadow path
                    g.FillPath(brush, p2);


                    LinearGradientBrush lgb = new LinearGradientBrush(new Rectangle(left, top, width, height), Color.FromArgb(255, 255, 255), Color.FromArgb(230, 230, 230), LinearGradientMode.Vertical);

                    // fill background gradient
                    g.FillPath(lgb, p);

                    // draw outline
                    g.DrawPath(new Pen(Color.FromArgb(118, 118, 118)), p);

                    // draw text
                    g.DrawString(text, this.Font, new SolidBrush(Color.FromArgb(118, 118, 118)), left + 4, top + 4);
                }
            }
        }

        /// <summary>
        /// gets all columns sorted by visible order
        /// </summary>
        /// <returns>list of all visible columns in visible order</returns>
        protected List<TxTreeControlColumn> GetVisibleColumnsInVisibleOrder() {
            List<TxTreeControlColumn> visibleCols = new List<TxTreeControlColumn>();

            foreach(TxTreeControlColumn col in this.myColumns) {
                if(col.IsVisble) {
                    visibleCols.Add(col);
                }
            }

            // The visible order comes from the columns' own sort order, not their position in
            // myColumns. As a side effect, the last visible column is remembered for the stretch
            // logic.
            visibleCols.Sort();

            if(visibleCols.Count > 0) {
                this.myLastvisibleColumn = visibleCols[visibleCols.Count - 1];
            } else {
                this.myLastvisibleColumn = null;
            }

            return visibleCols;
        }

        /// <summary>
        /// Draws the headerrow of the control
        /// </summary>
        /// <param name="g">graphics to be drawn on</param>
        /// <param name="x">start x coordinate</param>
        protected void DrawHeader(Graphics g, int x) {
            // The clip covers the header and the body but not the vertical scroll bar.
            g.SetClip(new Rectangle(0, 0, this.ClientWidth, this.ClientHeight + this.myHeaderHeight));

            TextureBrush columnHeaderBrush = new TextureBrush(this.myBitmapColumnHeaderCenter, WrapMode.Tile);

            // Header images are scaled by myRowHeight / 16. At the default row height they are
            // drawn at their own size, and they grow with larger fonts.
            foreach(TxTreeControlColumn col in this.GetVisibleColumnsInVisibleOrder()) {
                // key marks the last visible column, which stretches and gets the right frame.
                bool key = (col == this.myLastvisibleColumn);

                // draw left frame
                g.DrawImage(this.myBitmapColumnHeaderLeft,
                    new Rectangle(x, 0, this.myBitmapColumnHeaderLeft.Width * this.myRowHeight / 16, this.myBitmapColumnHeaderLeft.Height * this.myRowHeight / 16),
                    new Rectangle(Point.Empty, this.myBitmapColumnHeaderLeft.Size),
                    GraphicsUnit.Pixel);

                // The last visible column always fills the remaining client width, whatever its
                // stored Width.
                int width = key ? this.ClientWidth - x : col.Width;

                // draw center filler
                g.FillRectangle(columnHeaderBrush,
                    x + 2, 0,
                    width - (key ? 4 : 2), this.myHeaderHeight - 1);


                // The header rectangle carries the column ID and no node, and the double-click
                // rename reads it from there.
                this.myActionRectangles.Add(new TxTreeControlActionRectangle(
                   new Rectangle(x, 0, width, this.myBitmapColumnHeaderLeft.Height * this.myRowHeight / 16),
                   TxTreeControlActionRectangle.Actions.ColumnHeader,
                   null,
                   col.ID
               ));

                if(key) {
                    // draw right frame
                    g.DrawImage(this.myBitmapColumnHeaderRight,
                        new Rectangle(x + width - 2, 0, this.myBitmapColumnHeaderRight.Width * this.myRowHeight / 16, this.myBitmapColumnHeaderRight.Height * this.myRowHeight / 16),
                        new Rectangle(Point.Empty, this.myBitmapColumnHeaderRight.Size),
                        GraphicsUnit.Pixel);
                }

                // Captions are always drawn left-aligned, 5 pixels in, whatever the column's
                // alignment.
                this.DrawText(g, col.Caption, x + 5, 1, width - 7, this.myHeaderHeight - 1, StringAlignment.Near, Brushes.Black, false, false);

                x += width;

                // Each boundary stores the right edge of a column after scrolling.
                // GetResizableColumn and the cell layout in DrawNode both rely on this list being
                // rebuilt in visible order on every paint.
                this.myColumnBoundaries.Add(new KeyValuePair<int, TxTreeControlColumn>(x, col));
            }

            // A right border is drawn on the header only when the columns reach the client edge.
            if(x >= this.ClientWidth) {
                g.DrawLine(new Pen(Color.FromArgb(186, 210, 232)), this.ClientWidth - 1, 0, this.ClientWidth - 1, this.myHeaderHeight - 1);
            }

            g.ResetClip();
        }

        /// <summary>
        /// draws a string in a rectangle
        /// </summary>
        /// <param name="g">graphics</param>
        /// <param name="text">text to print</param>
        /// <param name="x">offset x</param>
        /// <param name="y">offset y</param>
        /// <param name="width">width of rectangle</param>
        /// <param name="height">height of rectangle</param>
        /// <param name="alignment">alignment of text</param>
        /// <param name="foreColor">forecolor of text</param>
        /// <param name="bold">boldstyle</param>
        /// <param name="itallic">cursive style</param>
        protected void DrawText(Graphics g, string text, int x, int y, int width, int height, StringAlignment alignment, Brush foreColor, bool bold, bool itallic) {
            // NoWrap keeps a long value on one line, and DrawString clips it to the cell
            // rectangle.
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap);

            format.Alignment = alignment;
            // The text is drawn 2 pixels lower and its box shortened by the same amount.
            g.DrawString(text, this.GetFont(bold, itallic), foreColor, new Rectangle(x, y + 2, width, height - 2), format);
        }

        /// <summary>
        /// gets a font in a specific style
        /// </summary>
        /// <param name="bold">bold style</param>
        /// <param name="itallic">cursive style</param>
        /// <returns>font</returns>
        private Font GetFont(bool bold, bool itallic) {
            // These are the cached fonts owned by the control, so callers must not dispose them.
            if(bold && itallic) {
                return this.BoldItallicFont;
            } else if(bold) {
                return this.BoldFont;
            } else if(itallic) {
                return this.ItallicFont;
            } else {
                return this.Font;
            }
        }

        /// <summary>
        /// renders all nodes in a nodecollection
        /// </summary>
        /// <param name="g">graphics to be drawn on</param>
        /// <param name="nodes">source collection</param>
        /// <param name="x">offset x</param>
        /// <param name="y">offset y</param>
        /// <param name="indent">indent from left</param>
        /// <returns>Nodes rendered</returns>
        protected bool DrawNodes(Graphics g, TxTreeControlNodeCollection nodes, int x, ref int y, int indent, ref bool pair) {
            // Hidden nodes are skipped with their whole subtree. A false result ends the walk for
            // all remaining rows, including the later siblings of the parents.
            foreach(TxTreeControlNode node in nodes) {
                if(node.Visible) {
                    if(!this.DrawNode(g, node, x, ref y, indent, ref pair)) {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// renders one node and all its subnodes
        /// </summary>
        /// <param name="g">graphics to be drawn on</param>
        /// <param name="node">node to be drawn</param>
        /// <param name="x">offset x</param>
        /// <param name="y">offset y</param>
        /// <param name="indent">indent from left</param>
        /// <returns>Node rendered</returns>
        protected bool DrawNode(Graphics g, TxTreeControlNode node, int x, ref int y, int indent, ref bool pair) {
            // Painting stops as soon as a row would start below the body. The false result travels
            // up through DrawNodes so no further siblings are visited.
            if(y >= ClientHeight + myHeaderHeight) {
                return false;
            }

            // Black is used when the node has no style or no fore colour.
            using(Brush foreBrush = (node.Style == null || node.Style.ForeColor == Color.Empty) ? new SolidBrush(Color.Black) : new SolidBrush(node.Style.ForeColor)) {

                bool bold = node.Style == null ? false : node.Style.Bold;
                bool itallic = node.Style == null ? false : node.Style.Itallic;

                // In grid style the highlight leaves the bottom pixel free for the horizontal grid
                // line.
                int height = this.IsGridStyle ? this.myRowHeight - 1 : this.myRowHeight;

                // x advances cell by cell below, so startX keeps the row's left edge for the
                // children.
                int startX = x;

                // A row that lies completely above the visible body is not drawn, but y still
                // advances and its expanded children are still walked. This keeps the following
                // rows at their correct position.
                if(y <= -this.myRowHeight) {
                    y = y + this.myRowHeight;

                    if(node.Expanded) {
                        // Children are indented one level further, 18 pixels at the default row
                        // height.
                        this.DrawNodes(g, node.Nodes, startX, ref y, indent + TxTreeControl.INT_Indent * this.myRowHeight / 16 + 2, ref pair);
                    }

                    // Walking continues only while the next row still starts inside the body.
                    return (y < ClientHeight + myHeaderHeight);
                }

                if(this.IsGridStyle && (this.Parent as TxUserControl) != null) {
                    //draw horizontal grid
                    g.DrawLine(new Pen((this.Parent as TxUserControl).GetColorByType(TxColorType.GridGrid)), 0, y + this.myRowHeight - 1, this.Width, y + this.myRowHeight - 1);
                }

                // draw complete row
                RectangleF saveClip = g.ClipBounds;
                // Row backgrounds are drawn unclipped across the full width. The body clip is
                // restored from saveClip when the row is done.
                g.ResetClip();

                // Alternating row stripes are only drawn in list style. Grid style uses the node's
                // own back color instead.
                if(pair && !this.IsGridStyle) {
                    using(SolidBrush backBrush = new SolidBrush(Color.FromArgb(226, 236, 248))) {
                        g.FillRectangle(backBrush, 0, y, this.Width, this.myRowHeight);
                    }
                }

                if(this.IsGridStyle && node.Style != null && node.Style.BackColor != Color.Empty) {
                    using(SolidBrush backBrush = new SolidBrush(node.Style.BackColor)) {
                        // The fill is one pixel shorter than the row so the grid line below it
                        // stays visible.
                        g.FillRectangle(backBrush, 0, y, this.Width, this.myRowHeight - 1);
                    }
                }

                // Toggled once per drawn row, so the striping follows the order in which rows are
                // painted.
                pair = !pair;

                // The first cell is clipped with myColumns[0], so at least one column must exist
                // once a visible node is painted; with none, the index throws.
                g.SetClip(this.GetClipRectangleForColumn(x, y, this.myColumns[0], saveClip));

                // draw indent and cross
                int a = indent;
                // The expander is shown for any children, even if all of them are hidden.
                if(node.Nodes.Count > 0) {
                    Bitmap expCol = node.Expanded ? this.myBitmapExpanded : this.myBitmapCollapsed;
                    g.DrawImage(expCol,
                        new Rectangle(x + a + 2, y, expCol.Width * myRowHeight / 16, expCol.Height * myRowHeight / 16),
                        new Rectangle(Point.Empty, expCol.Size),
                        GraphicsUnit.Pixel);

                    // The expander's hit area is INT_Indent wide without scaling and the full row
                    // high.
                    this.myActionRectangles.Add(new TxTreeControlActionRectangle(
                        new Rectangle(x + a, y, TxTreeControl.INT_Indent, myRowHeight),
                        TxTreeControlActionRectangle.Actions.Expander,
                        node,
                        null
                    ));
                }
                // Each level, and the expander slot, takes INT_Indent scaled to the row height
                // plus 2 pixels. That is 16 * 16 / 16 + 2 = 18 pixels at the default height.
                a += TxTreeControl.INT_Indent * myRowHeight / 16 + 2;

                // draw checkbox
                if(this.ShowCheckboxes) {
                    // The tree checkbox passes no column ID and is always enabled, so a click
                    // toggles node.Checked.
                    this.DrawCheckBox(g, node, x + a + 2, y + 2, node.CheckState, true, null);
                    a += this.myCheckedCheckBox.Width * this.myRowHeight / 16 + 4;
                }

                if(node.StateImageIndex >= 0) {
                    if(node == this.SelectedNode) {
                        // The selection highlight is painted behind each image slot, so the
                        // selected row reads as one band.
                        g.FillRectangle(this.mySelectedBrush, new Rectangle(x + a, y, this.myImageList.ImageSize.Width * this.myRowHeight / 16 + 8, height));
                    }

                    Rectangle imageRectangle = new Rectangle(x + a + 2,
                        y,
                        this.myImageList.ImageSize.Width * this.myRowHeight / 16,
                        this.myImageList.ImageSize.Height * this.myRowHeight / 16
                    );

                    // StateImageIndex must be a valid index into ImageList. It is not checked
                    // here.
                    g.DrawImage(this.myImageList.Images[node.StateImageIndex], imageRectangle,
                        new Rectangle(Point.Empty, this.myImageList.ImageSize),
                        GraphicsUnit.Pixel);

                    this.myActionRectangles.Add(new TxTreeControlActionRectangle(imageRectangle, TxTreeControlActionRectangle.Actions.StateImage, node, null));


                    a += this.myImageList.ImageSize.Width * this.myRowHeight / 16 + 4;
                }

                if(node.ImageIndex >= 0) {
                    if(node == this.SelectedNode) {
                        g.FillRectangle(this.mySelectedBrush, new Rectangle(x + a, y, this.myImageList.ImageSize.Width * this.myRowHeight / 16 + 8, height));
                    }

                    Rectangle imageRectangle = new Rectangle(x + a + 2,
                        y,
                        this.myImageList.ImageSize.Width * this.myRowHeight / 16,
                        this.myImageList.ImageSize.Height * this.myRowHeight / 16
                    );

                    g.DrawImage(this.myImageList.Images[node.ImageIndex], imageRectangle,
                        new Rectangle(Point.Empty, this.myImageList.ImageSize),
                        GraphicsUnit.Pixel);

                    this.myActionRectangles.Add(new TxTreeControlActionRectangle(imageRectangle, TxTreeControlActionRectangle.Actions.Image, node, null));

                    a += this.myImageList.ImageSize.Width * this.myRowHeight / 16 + 4;
                }

                int txtWidth = 0;

                bool firstLoop = true;
                // One cell is drawn per boundary, so only visible columns appear, in the order
                // DrawHeader laid them out.
                foreach(KeyValuePair<int, TxTreeControlColumn> colBound in this.myColumnBoundaries) {
                    // The last boundary is stretched to the right edge of the client area,
                    // matching the header's last column.
                    int width = this.myColumnBoundaries.IndexOf(colBound) == this.myColumnBoundaries.Count - 1 ? this.ClientWidth - x : colBound.Value.Width;

                    // Each cell is clipped to its own column, intersected with the body clip.
                    g.SetClip(this.GetClipRectangleForColumn(x, y, colBound.Value, saveClip));

                    string txt = node.GetText(colBound.Value.ID);

                    if(node == this.SelectedNode) {
                        // The highlight covers the cell from the current content start, so in the
                        // first column the indent and expander area stays unhighlighted.
                        g.FillRectangle(this.mySelectedBrush, new Rectangle(x + a, y, width - a + 1, height));
                    }

                    // The value -1 means no linked object. The arrow is offered only for linked
                    // columns with non-empty text, and a CanShowYellowArrow handler may override
                    // the decision either way.
                    bool showYellowArrow = (colBound.Value.LinkedObjectType != (BoLinkedObject)(-1) && txt != null && txt.Length > 0);

                    if(this.CanShowYellowArrow != null) {
                        // The handler receives the default decision and may change
                        // e.ShowYellowArrow.
                        TxTreeControlEventArgs e = new TxTreeControlEventArgs(node, colBound.Value.ID, colBound.Value.LinkedObjectType, showYellowArrow);
                        this.CanShowYellowArrow.Invoke(this, e);
                        showYellowArrow = e.ShowYellowArrow;
                    }

                    if(showYellowArrow) {
                        // The arrow sits 5 pixels after the content start.
                        Rectangle rect = new Rectangle(x + a + 5, y, this.myBitmapYellowArrow.Width * this.myRowHeight / 16, this.myBitmapYellowArrow.Height * this.myRowHeight / 16);
                        g.DrawImage(this.myBitmapYellowArrow,
                            rect,
                            new Rectangle(Point.Empty, this.myBitmapYellowArrow.Size),
                            GraphicsUnit.Pixel);

                        this.myActionRectangles.Add(new TxTreeControlActionRectangle(rect, TxTreeControlActionRectangle.Actions.YellowArrow, node, colBound.Value.ID));

                        // The arrow takes space before the text, so the text start moves right by
                        // the arrow width.
                        a += this.myBitmapYellowArrow.Width * this.myRowHeight / 16;

                        txtWidth += this.myBitmapYellowArrow.Width * this.myRowHeight / 16;
                    }

                    // offset stays 0 when no CFL icon is drawn, so the text keeps the full cell
                    // width.
                    int offset = 0;
                    bool showCFL = false;
                    // The CFL icon is shown in every allowing column when no CanShowCFL handler is
                    // attached. Otherwise the handler decides.
                    if(colBound.Value.IsAllowCFL) {
                        if(this.CanShowCFL != null) {
                            // These arguments also carry the arrow decision, so the handler can
                            // take it into account.
                            TxTreeControlEventArgs e = new TxTreeControlEventArgs(node, colBound.Value.ID, colBound.Value.LinkedObjectType, showYellowArrow, true);
                            this.CanShowCFL.Invoke(this, e);
                            showCFL = e.ShowCFL;
                        } else {
                            showCFL = true;
                        }

                        if(showCFL) {
                            offset = this.myBitmapCFL.Width * this.myRowHeight / 16;
                            // The icon is right-aligned in the cell and vertically centred. Its
                            // width is passed on as offset so the text stops before it.
                            Rectangle rect = new Rectangle(x + width - offset - 1, y + (this.myRowHeight - this.myBitmapCFL.Height * this.myRowHeight / 16) / 2, offset, this.myBitmapCFL.Height * this.myRowHeight / 16);
                            g.DrawImage(this.myBitmapCFL,
                                rect,
                                new Rectangle(Point.Empty, this.myBitmapCFL.Size),
                                GraphicsUnit.Pixel);

                            this.myActionRectangles.Add(new TxTreeControlActionRectangle(rect, TxTreeControlActionRectangle.Actions.CFL, node, colBound.Value.ID));
                        }
                    }

                    // Other column types draw no content, but they still get a separator and a
                    // Node rectangle.
                    switch(colBound.Value.ColumnType) {
                        case TxTreeControlColumnType.Text:
                            // Text of the selected node is always black on the highlight.
                            this.DrawText(g, node.GetText(colBound.Value.ID), x + a + 2, y + 1, width - a - 4 - offset, this.myRowHeight - 1, colBound.Value.Align, (node == this.SelectedNode) ? Brushes.Black : foreBrush, bold, itallic);
                            break;

                        case TxTreeControlColumnType.Picture:
                            // -1 means no picture in this cell.
                            if(node.GetPictureIndex(colBound.Value.ID) != -1) {
                                // A width of 100 with a = 0 puts the image's left edge at x + 44.
                                g.DrawImage(this.myImageList.Images[node.GetPictureIndex(colBound.Value.ID)],
                                    new Rectangle(x + a + 2 + (width - a) / 2 - 8, y,
                                        this.myImageList.ImageSize.Width * this.myRowHeight / 16,
                                        this.myImageList.ImageSize.Height * this.myRowHeight / 16
                                    ),
                                    new Rectangle(Point.Empty, this.myImageList.ImageSize),
                                    GraphicsUnit.Pixel);
                            }
                            break;

                        case TxTreeControlColumnType.Checkbox:
                            // The checkbox is centred in the cell, measured from the cell's
                            // content start.
                            this.DrawCheckBox(g, node, x + a + (width / 2) - (this.myCheckedCheckBox.Width * this.myRowHeight / 16) / 2, y + 2, node.GetChecked(colBound.Value.ID) ? CheckState.Checked : CheckState.Unchecked, true, colBound.Value.ID);
                            break;

                        case TxTreeControlColumnType.DisabledCheckBox:
                            this.DrawCheckBox(g, node, x + a + (width / 2) - (this.myCheckedCheckBox.Width * this.myRowHeight / 16) / 2, y + 2, node.GetChecked(colBound.Value.ID) ? CheckState.Checked : CheckState.Unchecked, false, colBound.Value.ID);
                            break;
                    }

                    // Vertical separators are drawn at the left edge of every cell except the
                    // first.
                    if(!firstLoop) {
                        if((this.Parent as TxUserControl) != null) {
                            g.DrawLine(new Pen((this.Parent as TxUserControl).GetColorByType(TxColorType.GridGrid)), x, y, x, y + this.myRowHeight - 1);
                        }
                    } else {
                        firstLoop = false;
                    }

                    // The Node rectangle is added after every icon in the cell, so
                    // GetActionRectangleAt finds the icons first.
                    this.myActionRectangles.Add(new TxTreeControlActionRectangle(new Rectangle(x, y, width, this.myRowHeight), TxTreeControlActionRectangle.Actions.Node, node, colBound.Value.ID));

                    txtWidth += (width - a) + (showCFL ? this.myBitmapCFL.Width * this.myRowHeight / 16 : 0);
                    // Only the first column carries the indent, expander, checkbox and node
                    // images. Every later cell starts at its own left edge.
                    a = 0;
                    // x moves to the next cell's left edge.
                    x += width;
                }
                g.SetClip(saveClip);

                // The row height is added only after the cells, so children start directly below
                // the row.
                y = y + this.myRowHeight;
                if(node.Expanded) {
                    this.DrawNodes(g, node.Nodes, startX, ref y, indent + TxTreeControl.INT_Indent * this.myRowHeight / 16 + 2, ref pair);
                }

                return (y < ClientHeight + myHeaderHeight);
            }
        }

        /// <summary>
        /// draws a checkbox in a specific position for a given node
        /// </summary>
        /// <param name="g">graphics</param>
        /// <param name="node">node</param>
        /// <param name="x">left</param>
        /// <param name="y">top</param>
        /// <param name="checkState">checked state of checkbox</param>
        /// <param name="enabled">true to provide an enabled checkbox</param>
        protected void DrawCheckBox(Graphics g, TxTreeControlNode node, int x, int y, CheckState checkState, bool enabled, string columnID) {
            // The checkbox is scaled like the other images. Callers place it 2 pixels below the
            // row top.
            Rectangle checkboxRectangle = new Rectangle(x, y, this.myCheckedCheckBox.Width * this.myRowHeight / 16, this.myCheckedCheckBox.Height * this.myRowHeight / 16);
            Bitmap cb = null;
            switch(checkState) {
                case CheckState.Checked:
                    cb = enabled ? this.myCheckedCheckBox : this.myDisabledCheckedCheckBox;
                    break;

                case CheckState.Indeterminate:
                    cb = enabled ? this.myIndeterminateCheckBox : this.myDisabledIndeterminateCheckBox;
                    break;

                case CheckState.Unchecked:
                    cb = enabled ? this.myUncheckedCheckBox : this.myDisabledUncheckedCheckBox;
                    break;
            }

            // The source rectangle uses the size of myCheckedCheckBox for every state, so all six
            // checkbox images must share that size.
            g.DrawImage(cb, checkboxRectangle,
                new Rectangle(Point.Empty, this.myCheckedCheckBox.Size),
                GraphicsUnit.Pixel);


            // Disabled checkboxes get no action rectangle, so clicks on them fall through to the
            // cell's Node rectangle.
            if(enabled) {
                this.myActionRectangles.Add(new TxTreeControlActionRectangle(checkboxRectangle, TxTreeControlActionRectangle.Actions.CheckBox, node, columnID));
            }
        }

        /// <summary>
        /// gets cliprectangle of cell at the given position
        /// </summary>
        /// <param name="x">left of cell</param>
        /// <param name="y">top of cell</param>
        /// <param name="column">respective column</param>
        /// <param name="clipRect">cliprectangle</param>
        /// <returns>cliprectangle</returns>
        protected RectangleF GetClipRectangleForColumn(int x, int y, TxTreeControlColumn column, RectangleF clipRect) {
            // The last visible column's clip reaches to the right edge of the client area, like
            // its header.
            int width = (column == this.myLastvisibleColumn) ? this.ClientWidth - x : column.Width;
            // Every cell clip is one row high.
            RectangleF rect = new RectangleF(x, y, width, this.myRowHeight);
            // Intersecting with the current clip keeps cell drawing out of the header and
            // scrollbar areas.
            rect.Intersect(clipRect);

            return rect;
        }

        /// <summary>
        /// called when control resized
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        protected void BxTreeControl_Resize(object sender, EventArgs e) {
            // The scroll bars are adjusted at once so they match the new size before the repaint.
            this.SetScrollbars();
            this.Invalidate(true);
        }

        /// <summary>
        /// sets scrollbars to size of control and content
        /// </summary>
        protected void SetScrollbars() {
            Size size = this.GetSizeOfControl();

            // The vertical bar starts one pixel inside the header and the horizontal bar spans the
            // width left of it.
            this.VerticalScrollBar.Left = this.Width - this.VerticalScrollBar.Width;
            this.VerticalScrollBar.Top = this.myHeaderHeight - 1;
            // The +1 pairs with the Top one pixel up, so the bar still ends at the horizontal bar.
            this.VerticalScrollBar.Height = this.Height - this.myHeaderHeight - this.HorizontalScrollBar.Height + 1;
            this.HorizontalScrollBar.Left = 0;
            this.HorizontalScrollBar.Top = this.Height - this.HorizontalScrollBar.Height;
            this.HorizontalScrollBar.Width = this.Width - this.VerticalScrollBar.Width;

            // A Windows Forms scrollbar only lets Value reach Maximum - LargeChange + 1, so
            // LargeChange is added to make the last pixel of content reachable. For example, 500
            // pixels of content in a 160 pixel body gives 340 + LargeChange. When the content
            // fits, the maximum is 0.
            int maximum = size.Height - this.ClientHeight < 0 ? 0 : size.Height - this.ClientHeight + this.VerticalScrollBar.LargeChange;
            int horMaximum = size.Width - this.ClientWidth < 0 ? 0 : size.Width - this.ClientWidth + this.HorizontalScrollBar.LargeChange;

            if(this.VerticalScrollBar.Maximum != maximum) {
                // Maximum is written only when it differs, so the call from every paint leaves an
                // unchanged bar alone.
                this.VerticalScrollBar.Maximum = maximum;
            }

            if(this.HorizontalScrollBar.Maximum != horMaximum) {
                this.HorizontalScrollBar.Maximum = horMaximum;
            }
        }

        /// <summary>
        /// ValueChanged event of scrollbar
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        protected void ScrollBar_ValueChanged(object sender, EventArgs e) {
            // Any scroll repaints the whole control, because rows and header are drawn from the
            // scroll values.
            this.Invalidate(true);
        }

        /// <summary>
        /// searches a clickto position for the given point
        /// </summary>
        /// <param name="pointClicked">respective point</param>
        /// <returns>element at given position</returns>
        protected TxTreeControlActionRectangle GetActionRectangleAt(Point pointClicked) {
            // Returns the first rectangle that contains the point, so the order in which painting
            // adds them decides who wins. Within a cell, the expander, checkbox, images, yellow
            // arrow and CFL icon are added before the cell's Node rectangle, so a click on an icon
            // is never reported as a plain node click.
            foreach(TxTreeControlActionRectangle rect in myActionRectangles) {
                if(rect.Rect.Contains(pointClicked)) {
                    return rect;
                }
            }
            return null;
        }

        /// <summary>
        /// gets node at a given position
        /// </summary>
        /// <param name="point">point</param>
        /// <returns>TxTreeControlNode at given point</returns>
        public TxTreeControlNode GetNodeAt(Point point) {
            // Returns null on empty space and on header rectangles, which carry no node.
            TxTreeControlActionRectangle rect = this.GetActionRectangleAt(point);
            if(rect != null) {
                return rect.Node;
            }
            return null;
        }


        /// <summary>
        /// gets column id at a given position
        /// </summary>
        /// <param name="point">point</param>
        /// <returns>column id at given point</returns>
        public string GetColumnAt(Point point) {
            // Returns null on empty space and on rectangles without a column, such as the expander
            // and the node images.
            TxTreeControlActionRectangle rect = this.GetActionRectangleAt(point);
            if(rect != null) {
                return rect.ColumnID;
            }
            return null;
        }

        /// <summary>
        /// called when user clicked on control
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        protected void BxTreeControl_MouseClick(object sender, MouseEventArgs e) {
            TxTreeControlActionRectangle rect = this.GetActionRectangleAt(e.Location);

            // Only left clicks are handled.
            if(e.Button == MouseButtons.Left && rect != null) {
                // NodeClick is raised for every left click on any action rectangle before the
                // specific action. For header rectangles the node is null.
                this.OnNodeClick(rect.Node);

                switch(rect.Action) {
                    case TxTreeControlActionRectangle.Actions.ColumnResize:
                        // useless, because we don´t need to react on column resizing
                        break;

                    case TxTreeControlActionRectangle.Actions.ColumnHeader:
                        // useless, because we don´t need to react on click on the header
                        break;

                    case TxTreeControlActionRectangle.Actions.Node:
                        // select node
                        this.SelectedNode = rect.Node;
                        break;

                    case TxTreeControlActionRectangle.Actions.Expander:
                        // expand or collapse node
                        this.SelectedNode = rect.Node;
                        rect.Node.Expanded = !rect.Node.Expanded;
                        break;

                    case TxTreeControlActionRectangle.Actions.CheckBox:
                        this.SelectedNode = rect.Node;
                        // A null column ID means the node's own tree checkbox. Otherwise it is a
                        // checkbox column.
                        if (rect.ColumnID == null) {
                            rect.Node.Checked = !rect.Node.Checked;
                        } else {
                            rect.Node.SetChecked(rect.ColumnID, !rect.Node.GetChecked(rect.ColumnID));
                        }

                        break;

                    case TxTreeControlActionRectangle.Actions.StateImage:
                        this.SelectedNode = rect.Node;
                        this.OnStateImageClicked(rect.Node);
                        break;

                    case TxTreeControlActionRectangle.Actions.Image:
                        this.SelectedNode = rect.Node;
                        this.OnImageClicked(rect.Node);
                        break;

                    case TxTreeControlActionRectangle.Actions.YellowArrow:
                        this.SelectedNode = rect.Node;
                        // The column ID comes from the rectangle added while painting, so it is a
                        // key of myColumnsByID.
                        this.OnYellowArrowClicked(rect.Node, this.myColumnsByID[rect.ColumnID].LinkedObjectType, rect.ColumnID);
                        break;

                    case TxTreeControlActionRectangle.Actions.CFL:
                        this.SelectedNode = rect.Node;
                        this.OnCFLClicked(rect.Node, this.myColumnsByID[rect.ColumnID].LinkedObjectType, rect.ColumnID);
                        break;

                }
            }
        }

        /// <summary>
        /// throws checked changed event
        /// </summary>
        /// <param name="node">node as param</param>
        /// <param name="columnID">column id as param</param>
        internal virtual void OnCheckedChanged(TxTreeControlNode node, string columnID) {
            if(this.CheckedChanged != null) {
                // Events without a linked object pass -1 as the type, the same value that marks
                // unlinked columns.
                this.CheckedChanged.Invoke(this, new TxTreeControlEventArgs(node, columnID, (BoLinkedObject)(-1)));
            }
        }

        /// <summary>
        /// throws expand or collapse event
        /// </summary>
        /// <param name="node">node as param</param>
        internal virtual void OnExpandedOrCollapsed(TxTreeControlNode node) {
            if(this.ExpandedOrCollapsed != null) {
                this.ExpandedOrCollapsed.Invoke(this, new TxTreeControlEventArgs(node, null, (BoLinkedObject)(-1)));
            }
        }

        /// <summary>
        /// throws yellow arrow click event
        /// </summary>
        /// <param name="node">node as param</param>
        protected virtual void OnYellowArrowClicked(TxTreeControlNode node, BoLinkedObject linkedObjectType, string columnID) {
            if(this.YellowArrowClick != null) {
                this.YellowArrowClick.Invoke(this, new TxTreeControlEventArgs(node, columnID, linkedObjectType));
            }
        }

        /// <summary>
        /// throws CFL click event
        /// </summary>
        /// <param name="node">node as param</param>
        protected void OnCFLClicked(TxTreeControlNode node, BoLinkedObject linkedObjectType, string columnID) {
            if(this.CFLClick != null) {
                this.CFLClick.Invoke(this, new TxTreeControlEventArgs(node, columnID, linkedObjectType));
            }
        }

        /// <summary>
        /// throws state image click event
        /// </summary>
        /// <param name="node">node as param</param>
        protected virtual void OnStateImageClicked(TxTreeControlNode node) {
            if(this.StateImageClick != null) {
                this.StateImageClick.Invoke(this, new TxTreeControlEventArgs(node, null, (BoLinkedObject)(-1)));
            }
        }

        /// <summary>
        /// throws image image click event
        /// </summary>
        /// <param name="node">node as param</param>
        protected virtual void OnImageClicked(TxTreeControlNode node) {
            if(this.ImageClick != null) {
                this.ImageClick.Invoke(this, new TxTreeControlEventArgs(node, null, (BoLinkedObject)(-1)));
            }
        }

        /// <summary>
        /// throws selected changed event
        /// </summary>
        protected virtual void OnSelectedChanged() {
            if(this.SelectedChanged != null) {
                this.SelectedChanged.Invoke(this, new TxTreeControlEventArgs(this.SelectedNode, null, (BoLinkedObject)(-1)));
            }
        }

        /// <summary>
        /// throws event for node click
        /// </summary>
        /// <param name="node">node param</param>
        protected virtual void OnNodeClick(TxTreeControlNode node) {
            if(this.NodeClick != null) {
                this.NodeClick.Invoke(this, new TxTreeControlEventArgs(node, null, (BoLinkedObject)(-1)));
            }
        }

        /// <summary>
        /// throws event for node clicked
        /// </summary>
        /// <param name="node">node param</param>
        internal virtual void OnNodeDoubleClick(TxTreeControlNode node) {
            if(this.NodeDoubleClick != null) {
                this.NodeDoubleClick.Invoke(this, new TxTreeControlEventArgs(node, null, (BoLinkedObject)(-1)));
            }
        }

        protected void BxTreeControl_MouseWheel(object sender, MouseEventArgs e) {
            // Only the sign of the delta counts, so each of a high-resolution wheel's small steps
            // scrolls a full notch.
            int multiplicator = Math.Sign(e.Delta);

            // One wheel notch moves INT_HeaderHeight * myRowHeight pixels. Only the sign of the
            // delta is used. At the default row height that is 20 * 16 = 320 pixels, or 20 rows.
            // The upper bound is kept at Maximum - 1.
            int value = this.VerticalScrollBar.Value - multiplicator * TxTreeControl.INT_HeaderHeight * this.myRowHeight;
            if(value > this.VerticalScrollBar.Maximum - 1) {
                value = this.VerticalScrollBar.Maximum - 1;
            }
            this.VerticalScrollBar.Value = value;
        }

        /// <summary>
        /// called when usermouse moves
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        protected void BxTreeControl_MouseMove(object sender, MouseEventArgs e) {
            if(this.myResizeColumnInProgress) {
                // The new width is the width at the start of the drag plus the horizontal mouse
                // distance, and it is never below INT_ColumnMinimumSize. Dragging 50 pixels left
                // from a 100 pixel column yields 50. Dragging 80 pixels left yields 32.
                this.myResizableColumn.Width = Math.Max(TxTreeControl.INT_ColumnMinimumSize, this.myResizableColumnWidth + e.X - this.myResizeStartLocation.X);

                // The width changes on every move, so the drag is redrawn live.
                this.Invalidate(true);
            } else {
                // The column under the cursor is only captured while no drag is running. MouseDown
                // then starts the drag using the width and start point recorded here.
                this.myResizableColumn = this.GetResizableColumn(e.Location);
                if(this.myResizableColumn == null) {
                    this.Cursor = Cursors.Arrow;
                } else {
                    this.Cursor = Cursors.VSplit;
                    this.myResizableColumnWidth = this.myResizableColumn.Width;
                    this.myResizeStartLocation = e.Location;
                }
            }

            // check if tooltip has to be shown at current pos
            if(this.myMouseLocation.X != e.Location.X || this.myMouseLocation.Y != e.Location.Y) {
                this.myMouseLocation = e.Location;
                // The first rectangle with a node under the cursor gives the tooltip. Header
                // rectangles carry no node and show none.
                foreach(TxTreeControlActionRectangle rect in myActionRectangles) {
                    if(rect.Rect.Contains(e.Location) && rect.Node != null) {
                        this.ToolTipText = rect.Node.ToolTip;
                        return;
                    }
                }
                // Over anything without a node the tooltip is cleared.
                this.ToolTipText = "";
            }
        }

        /// <summary>
        /// gets the column that could be resized at given point
        /// </summary>
        /// <param name="point">given point</param>
        /// <returns>TxTreeControlColumn if resize could be possible</returns>
        protected TxTreeControlColumn GetResizableColumn(Point point) {
            // Resizing is only possible inside the header band.
            if(point.Y >= 0 && point.Y < this.myHeaderHeight) {
                // Boundaries are right edges, so grabbing one resizes the column to its left. The
                // header band is measured from the control's top.
                for(int i = 0; i < this.myColumnBoundaries.Count; i++) {
                    // A boundary can be grabbed within 7 pixels on either side. When two
                    // boundaries are that close, the one earlier in the list wins.
                    if(Math.Abs(point.X - this.myColumnBoundaries[i].Key) < 8) {
                        return this.myColumnBoundaries[i].Value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// called when userpress mousebutton
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        protected void BxTreeControl_MouseDown(object sender, MouseEventArgs e) {
            // Any mouse button starts the drag when the cursor was over a boundary at the last
            // move.
            if(this.myResizableColumn != null) {
                this.myResizeColumnInProgress = true;
            }
        }

        /// <summary>
        /// called when userrelease mousebutton
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        protected void BxTreeControl_MouseUp(object sender, MouseEventArgs e) {
            // Any button release ends the resize.
            this.myResizeColumnInProgress = false;
        }

        /// <summary>
        /// check if selected node is shown and move slider if not
        /// </summary>
        protected void CheckSelectedVisibility() {
            // The direction is consumed here and reset, so a selection change that did not set it
            // scrolls as direction 0.
            int direction = this.myMovingDirection;
            this.myMovingDirection = 0;

            if(this.SelectedNode == null) {
                return;
            }

            List<TxTreeControlNode> nodeList = new List<TxTreeControlNode>();

            this.WalkTree(nodeList, this.myNodes);

            // Row index and pixel offset correspond because every row is myRowHeight high.
            int pos = nodeList.IndexOf(this.SelectedNode);

            // A node that is hidden or inside a collapsed parent is not in the walked list, so no
            // scrolling happens.
            if(pos == -1) {
                return;
            }

            if(!this.IsNodePositionVisible(pos)) {
                // By default the selected row is scrolled to the top. When moving down it is
                // aligned with the bottom instead. For example, pos 20 with row height 16 and body
                // height 160 gives 320 - 160 + 16 = 176.
                int value = pos * this.myRowHeight;
                if(direction == 1) {
                    value = (pos * this.myRowHeight) - this.ClientHeight + this.myRowHeight;
                }

                this.VerticalScrollBar.Value = value;
            }
        }

        /// <summary>
        /// Compares the index of a visible node with the ClientHeight and VerticalScrollbar value, to determine if the given node is already visible
        /// </summary>
        /// <param name="index">index of node in nodelist</param>
        /// <returns>true if compoletely visible</returns>
        private bool IsNodePositionVisible(int index) {
            // Converts the row index to a pixel offset relative to the scroll position. The row
            // counts as visible only if all of it fits in the body.
            index = (index * this.myRowHeight) - this.VerticalScrollBar.Value;
            if(index >= 0 && index <= this.ClientHeight - this.myRowHeight) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// called when tooltiptimer tick
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        protected void ToolTipTimer_Tick(object sender, EventArgs e) {
            // Clearing the text also stops the timer through the ToolTipText setter. The explicit
            // Stop covers the case where the text was already empty.
            this.ToolTipText = "";
            this.myToolTipTimer.Stop();
        }

        /// <summary>
        /// control doubleclicked event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional event params</param>
        private void BxTreeControl_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Both checks below run for the same click. Header rectangles carry no node, so at
            // most one branch acts.
            TxTreeControlActionRectangle clickedRectangle = this.GetActionRectangleAt(e.Location);
            // A header double-click sends the control's Name, the header rename prefix and the
            // column ID. The parent must then be a TxUserControl whose BxParentForm implements
            // ITxUserControlForm.
            if(e.Button == MouseButtons.Left) {
                if(clickedRectangle != null && clickedRectangle.Node != null) {
                    // call onnode doubleclick for given node
                    this.OnNodeDoubleClick(clickedRectangle.Node);

                    // NodeDoubleClick is raised before the expanded state is toggled.
                    if(this.DoubleClickExpandOrCollapse) {
                        // switch expanded state for given node
                        clickedRectangle.Node.Expanded = !clickedRectangle.Node.Expanded;
                    }
                } if(clickedRectangle != null && clickedRectangle.Action == TxTreeControlActionRectangle.Actions.ColumnHeader) {
                    // title was doubleclicked
                    ((this.Parent as TxUserControl).BxParentForm as ITxUserControlForm).SendMessage(this.Name + MESSAGEPREFIX_HeaderRename + clickedRectangle.ColumnID);
                }
            }
        }

        /// <summary>
        /// Processes Arrow Keys (Original Function doesn´t work if form has a menu)
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="keyData">Key pressed</param>
        /// <returns>true if key was handled</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // The key is read from the message's WParam rather than keyData, so modifier keys do
            // not change which case is taken.
            Keys pressed = (Keys)msg.WParam.ToInt32();

            // Every listed key returns true and is not passed on, even when nothing changed.
            switch(pressed) {
                case Keys.Up:
                    this.DoSelectedMove(-1);
                    return true;

                case Keys.Down:
                    this.DoSelectedMove(1);
                    return true;

                case Keys.PageUp:
                    // One page is as many whole rows as fit in the body. A 160 pixel body with 16
                    // pixel rows moves 10 rows.
                    this.DoSelectedMove(-(this.ClientHeight / this.myRowHeight));
                    return true;

                case Keys.PageDown:
                    this.DoSelectedMove(this.ClientHeight / this.myRowHeight);
                    return true;

                case Keys.Home:
                    List<TxTreeControlNode> homeNodeList = new List<TxTreeControlNode>();

                    this.WalkTree(homeNodeList, this.myNodes);
                    if(homeNodeList.Count > 0) {
                        // Direction -1 makes CheckSelectedVisibility scroll the row to the top.
                        this.myMovingDirection = -1;
                        this.SelectedNode = homeNodeList[0];
                    }

                    return true;

                case Keys.End:
                    List<TxTreeControlNode> endNodeList = new List<TxTreeControlNode>();

                    this.WalkTree(endNodeList, this.myNodes);
                    if(endNodeList.Count > 0) {
                        // Direction 1 aligns the last row with the bottom of the body.
                        this.myMovingDirection = 1;
                        this.SelectedNode = endNodeList[endNodeList.Count - 1];
                    }

                    return true;

                case Keys.Left:
                    if(this.SelectedNode != null) {
                        // Left first collapses an expanded parent. Only a node that is already
                        // collapsed, or has no children, moves the selection to its parent.
                        if(this.SelectedNode.Nodes.Count > 0 && this.SelectedNode.Expanded) {
                            // Collapse
                            this.SelectedNode.Expanded = false;
                        } else if(this.SelectedNode.Parent != null) {
                            // goto parent
                            this.myMovingDirection = -1;
                            this.SelectedNode = this.SelectedNode.Parent;
                        }
                    }

                    return true;

                case Keys.Right:
                    if(this.SelectedNode != null) {
                        // Right first expands the node. Only when it is already expanded does it
                        // move to the first visible child.
                        if(!this.SelectedNode.Expanded) {
                            // expand
                            this.SelectedNode.Expanded = true;
                        } else {
                            // goto first child
                            TxTreeControlNode firstVisibleChild = null;

                            // Hidden children are skipped.
                            foreach(TxTreeControlNode node in this.SelectedNode.Nodes) {
                                if(node.Visible) {
                                    firstVisibleChild = node;
                                    break;
                                }
                            }

                            if(firstVisibleChild != null) {
                                this.myMovingDirection = 1;
                                this.SelectedNode = firstVisibleChild;
                            }
                        }
                    }

                    return true;

                // Multiply and Subtract expand or collapse the selected node and its entire
                // subtree.
                case Keys.Multiply:
                    if(this.SelectedNode != null) {
                        this.SelectedNode.Expanded = true;
                        // The node itself is set first, then every descendant.
                        this.SetExpandRecursively(this.SelectedNode.Nodes, true);
                    }

                    return true;

                case Keys.Subtract:
                    if(this.SelectedNode != null) {
                        this.SelectedNode.Expanded = false;
                        this.SetExpandRecursively(this.SelectedNode.Nodes, false);
                    }

                    return true;

                default:
                    // standard
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void SetExpandRecursively(TxTreeControlNodeCollection nodes, bool expand) {
            // The recursion also reaches hidden nodes, so their state changes too.
            foreach(TxTreeControlNode node in nodes) {
                node.Expanded = expand;
                this.SetExpandRecursively(node.Nodes, expand);
            }
        }

        /// <summary>
        /// Selects the next or previous node (selectednode and subnodes) and moves slidebar if needed
        /// </summary>
        /// <param name="delta">direction for moving</param>
        protected void DoSelectedMove(int delta) {
            // Positions are indices into the list of visible rows, so hidden nodes and collapsed
            // children are never selected.
            List<TxTreeControlNode> nodeList = new List<TxTreeControlNode>();
            this.WalkTree(nodeList, this.myNodes);

            if(nodeList.Count == 0) {
                return;
            }

            // With no selection this returns -1. Down then selects the first node, and Up is
            // clamped to the first node as well.
            int pos = this.GetSelectedNodePosition(nodeList);

            pos = pos + delta;

            // The target index is clamped to the list, so moving past either end stops at the
            // first or last visible node.
            if(pos < 0) {
                pos = 0;
            }

            if(pos >= nodeList.Count) {
                pos = nodeList.Count - 1;
            }

            // Stored before assigning SelectedNode because the setter calls
            // CheckSelectedVisibility, which reads it.
            this.myMovingDirection = Math.Sign(delta);
            // If the target is the current selection, the setter does nothing and the stored
            // direction stays until the next selection change.
            this.SelectedNode = nodeList[pos];
        }

        /// <summary>
        /// Gets index of selected item
        /// </summary>
        /// <returns>pos of selected node</returns>
        protected int GetSelectedNodePosition(List<TxTreeControlNode> nodeList) {
            // A selected node that is not in the list, because it is hidden or under a collapsed
            // parent, also gives -1.
            if(this.mySelectedNode == null) {
                return -1;
            }

            return nodeList.IndexOf(this.mySelectedNode);
        }

        /// <summary>
        /// Walks through node tree and builds a list of nodes in correct order
        /// </summary>
        /// <param name="nodeList">List to be filled</param>
        /// <param name="nodes">NodeCollection to be walked</param>
        protected void WalkTree(List<TxTreeControlNode> nodeList, TxTreeControlNodeCollection nodes) {
            // Produces the rows in display order: visible nodes depth first, descending only into
            // expanded nodes. Every position-based navigation uses this order.
            foreach(TxTreeControlNode node in nodes) {
                if(node.Visible) {
                    nodeList.Add(node);
                    if(node.Expanded) {
                        this.WalkTree(nodeList, node.Nodes);
                    }
                }
            }
        }

        /// <summary>
        /// processes keyboard input
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">additional info params</param>
        private void TxTreeControl_KeyPress(object sender, KeyPressEventArgs e) {
            // Typed characters accumulate into one search prefix as long as each key follows the
            // previous one within one second. A longer pause starts a new prefix.
            if(this.mySearchPattern == null || DateTime.Now - this.myLastKeyPressedTime > new TimeSpan(0, 0, 1)) {
                this.mySearchPattern = "";
            }

            // Each key extends the prefix. Repeating a letter does not cycle between matches.
            this.mySearchPattern += e.KeyChar.ToString();

            List<TxTreeControlNode> nodeList = new List<TxTreeControlNode>();
            this.WalkTree(nodeList, this.myNodes);

            foreach(TxTreeControlNode node in nodeList) {
                // Matches case-insensitively against the text of the first column in the column
                // list. It selects the first match in visible tree order.
                if(node.GetText(this.myColumns[0].ID).ToLower().StartsWith(this.mySearchPattern.ToLower())) {
                    // The SelectedNode setter ignores this while CanSelectNode is false.
                    this.SelectedNode = node;
                    break;
                }
            }

            // Stored after the search, so the one-second window runs from one key to the next.
            this.myLastKeyPressedTime = DateTime.Now;
        }

        /// <summary>
        /// Gets column by its ID
        /// </summary>
        /// <param name="columnID">respective column ID</param>
        /// <returns>column index</returns>
        public int GetColumnIndexByID(string columnID) {
            // Throws KeyNotFoundException for an unknown ID.
            return this.myColumns.IndexOf(this.myColumnsByID[columnID]);
        }

        /// <summary>
        /// Recieves messages from clientcontrol
        /// </summary>
        /// <param name="message">given message</param>
        public virtual void OnReceiveMessage(string message) {
            // Messages with the header rename prefix open the column settings form and are not
            // passed to MessageReceived.
            if(message.StartsWith(TxTreeControl.MESSAGEPREFIX_HeaderRename)) {
                // rename treecontrolcolumn
                new ColumnSettingsForm(((this.Parent as TxUserControl).App), this, myColumns);
                return;
            }

            if(this.MessageReceived != null) {
                // All other messages go to MessageReceived, with the text in the event arguments.
                this.MessageReceived.Invoke(this, new TxTreeControlEventArgs(message));
            }
        }

        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing) {
            // Column settings are saved on every dispose call, before the components are released.
            foreach(TxTreeControlColumn col in this.myColumns) {
                col.SaveSettings();
            }
            // Components are only released on the disposing path. SaveSettings above runs on both
            // paths.
            if(disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
