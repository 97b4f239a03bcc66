/*
 * Keeps tree entries in TreeViewDataSource, a list of OneTreeViewField records whose enumerator
 * yields only each record's object, and shows a tree as an SAP Business One grid item in
 * BxTreeView. The BxTreeView constructor reuses the form item with the given id or adds a new grid
 * sized from the row count. InitializeComponent fills a form data table from a fixed query and
 * binds it to the grid. Layout then positions the item and records default sizes.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;

namespace AlbeTix
{
    public class OneTreeViewField
    {
        public int level;
        public String parent;
        public BxUTObject obj;

        public OneTreeViewField()
        {
        }
    }

    public class TreeViewDataSource
    {
        /// <summary>
        /// Egy mező hozzáadása a listához
        /// </summary>
        public void Add(OneTreeViewField o)
        {
            array.Add(o);
        }

        /// <summary>
        /// Exposes MoveNext and Current by name, which is enough for foreach over
        /// TreeViewDataSource; Current casts the element and returns only its obj field, so level
        /// and parent are not reachable through enumeration.
        /// </summary>
        public class Enumerator
        {
            protected System.Collections.IEnumerator myEnum;

            public Enumerator(System.Collections.IEnumerator e)
            {
                myEnum = e;
            }

            public bool MoveNext()
            {
                return myEnum.MoveNext();
            }

            public BxUTObject Current
            {
                get
                {
                    return ((OneTreeViewField)myEnum.Current).obj;
                }
            }
        };
        /// <summary>
        /// Végigmegy a listán
        /// </summary>
        public Enumerator GetEnumerator()
        {
            return new Enumerator(array.GetEnumerator());
        }
        /// <summary>
        /// A Lista mérete
        /// </summary>
        public int Count
        {
            get
            {
                return array.Count;
            }
        }

        /// <summary>
        /// Indexeléses elérés
        /// </summary>
        public virtual OneTreeViewField this[int i]
        {
            get
            {
                // An index outside 0 to Count-1 throws from the underlying List.
                return ((OneTreeViewField)array[i]);
            }
            set
            {
                array[i] = value;
            }
        }

        /// <summary>
        /// A listból töröl
        /// </summary>
        public void Clear()
        {
            array.Clear();
        }

        /// <summary>
        /// Beinzertál egy elemet a listába
        /// </summary>
        public void Insert(int i, OneTreeViewField v)
        {
            array.Insert(i, v);
        }

        protected List<OneTreeViewField> array = new List<OneTreeViewField>();
    }

    public class BxTreeView : BxLayoutableBase
    {
        #region Fields
        private SAPbouiCOM.Item myTreeView;
        private SAPbouiCOM.Grid myGridAsTreeView;
        private String myUniqueID;
        private int myDefaultHeight;
        private int myDefaultWidth;
        private int myDefaultParentHeight;
        private int myDefaultParentWidth;
        #endregion

        #region Properties
        public string UniqueID
        {
            get { return myUniqueID; }
        }
        #endregion

        #region Constructor
        public BxTreeView(
            BxApplication app,
            BxUIComponent parent,
            BxLayoutConditions layoutConditions,
            String uid,
            int rows
            )
            : base(app, parent, layoutConditions)
        {
            // UniqueID goes through BxForm.MakeID, while the lookup and Add below use uid as
            // given.
            myUniqueID = BxForm.MakeID(uid, null);
            // An item already on the form is reused as it is, without changing its size or pane.
            myTreeView = App.GetBxFormByID(SBOForm.UniqueID).FindItem(uid);
            if (myTreeView == null)
            {
                myTreeView = mySBOForm.Items.Add(uid, BoFormItemTypes.it_GRID);

                //Ez már a tree View
                myGridAsTreeView = myTreeView.Specific as Grid;
                // The new grid is visible only on its parent's pane level.
                myTreeView.ToPane = myTreeView.FromPane = PaneLevel;
                // 17 per row plus 19, e.g. 10 rows give 189.
                myTreeView.Height = rows * 17 + 19; //ugyanakkora sorokat ad hack
                myTreeView.Width = 560;
            }
            else
            {
                //Ez már a tree View
                myGridAsTreeView = myTreeView.Specific as Grid;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds the table by name, runs the query on the table at index 0, binds the grid to the
        /// table found by name, and only then runs the base initialization.
        /// </summary>
        public override void InitializeComponent()
        {
            //Probak feltöltése
            SBOFormDataSources.DataTables.Add("Proba");
            SBOFormDataSources.DataTables.Item(0).ExecuteQuery("select DocStatus, DocDate, CardCode, CardName, DocNum, DocTotal from OINV");
            

            //Beállítjuk a gridnek a tree view-ot
            myGridAsTreeView.DataTable = SBOFormDataSources.DataTables.Item("Proba");
            //Expandálunk 
            myGridAsTreeView.CollapseLevel = 2;

            base.InitializeComponent();
        }
        #endregion

        #region LayoutableComponent Members
        /// <summary>
        /// Moves and widens the item but keeps its height; a default still zero is captured from
        /// the current item or form size, so a preset default survives.
        /// </summary>
        public override void Layout(int top, int left, int width)
        {
            myTreeView.Top = top;
            myTreeView.Left = left;
            myTreeView.Width = width;
            if (myDefaultHeight == 0)
                myDefaultHeight = myTreeView.Height;
            if (myDefaultWidth == 0)
                myDefaultWidth = myTreeView.Width;
            if (myDefaultParentHeight == 0)
                myDefaultParentHeight = SBOForm.ClientHeight;
            if (myDefaultParentWidth == 0)
                myDefaultParentWidth = SBOForm.ClientWidth;
        }

        public override int Top
        {
            get { return myTreeView.Top; }
        }

        /// <summary>
        /// Read live from the item, so it follows any size change made to the item directly.
        /// </summary>
        public override int Bottom
        {
            get { return myTreeView.Top + myTreeView.Height; }
        }

        public override int Height
        {
            get { return myTreeView.Height; }
            set { myTreeView.Height = value; }
        }

        public override int Width
        {
            get { return myTreeView.Width; }
            set { myTreeView.Width = value; }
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
        #endregion
    }
}
