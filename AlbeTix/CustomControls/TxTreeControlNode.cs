/*
 * Represents one row of a TxTreeControl. It holds one text per column, image indexes, check state,
 * expansion, visibility, style, tool tip and a child collection. A node knows its tree and the
 * collection that contains it, and its Parent is that collection's owner. Most setters invalidate
 * the tree so it repaints; CheckState, SetChecked and Expanded also notify the tree, but only when
 * the value actually changes. Per-column texts are addressed by column ID through the tree's index
 * lookup.
 */
using System.Windows.Forms;
namespace AlbeTix.CustomControls
{
    public class TxTreeControlNode
    {
        private string[] myTexts;
        private object myTag;
        private int myImageIndex;
        private int myStateImageIndex;
        private CheckState myCheckState;
        private bool myExpanded;
        private TxTreeControlNodeCollection myNodes;
        private TxTreeControlNodeCollection myParentCollection;
        private TxTreeControl myTree;
        private string myToolTip;
        private bool myVisible;

        private TxTreeControlStyle myStyle;

        /// <summary>
        /// Sets both image indexes to -1 and passes an empty params array as texts.
        /// </summary>
        internal TxTreeControlNode(TxTreeControl tree, TxTreeControlNodeCollection parentCollection)
            : this(tree, parentCollection, -1, -1)
        {
        }

        internal TxTreeControlNode(TxTreeControl tree, TxTreeControlNodeCollection parentCollection, int imageIndex, int stateImageIndex, params string[] texts)
        {
            myTree = tree;
            myParentCollection = parentCollection;
            // The text array is sized from the tree's column count at creation. CopyTo throws if
            // more texts than columns are given, and missing ones stay null; with three columns,
            // texts "A" and "B" give {"A", "B", null}.
            myTexts = new string[myTree.ColumnCount];

            if (texts != null)
            {
                texts.CopyTo(myTexts, 0);
            }

            myStateImageIndex = stateImageIndex;
            myImageIndex = imageIndex;
            // A new node starts unchecked, collapsed and visible.
            myCheckState = CheckState.Unchecked;
            myNodes = new TxTreeControlNodeCollection(myTree, this);
            myVisible = true;
        }

        public TxTreeControlNode Parent
        {
            get
            {
                return myParentCollection.Parent;
            }
        }

        public TxTreeControlNodeCollection ParentCollection
        {
            get
            {
                return myParentCollection;
            }
        }

        public TxTreeControl Tree
        {
            get { return myTree; }
        }

        public TxTreeControlNodeCollection Nodes
        {
            get { return myNodes; }
        }

        public object Tag
        {
            get { return myTag; }
            set { myTag = value; }
        }

        public int ImageIndex
        {
            get { return myImageIndex; }
            set { myImageIndex = value; myTree.Invalidate(true); }
        }

        public int StateImageIndex
        {
            get { return myStateImageIndex; }
            set { myStateImageIndex = value; myTree.Invalidate(true); }
        }

        public TxTreeControlStyle Style
        {
            get
            {
                return myStyle;
            }

            set
            {
                myStyle = value;
                myTree.Invalidate(true);
            }
            
        }

        /// <summary>
        /// Equal values are ignored, so OnCheckedChanged fires once per real change. It is passed
        /// null as the column ID, whereas SetChecked passes the ID of its column.
        /// </summary>
        public CheckState CheckState
        {
            get { return myCheckState; }
            set
            {
                if (myCheckState != value)
                {
                    myCheckState = value;
                    myTree.OnCheckedChanged(this, null);
                    myTree.Invalidate(true);
                }
            }
        }

        public bool Checked
        {
            // Any state other than Unchecked, including Indeterminate, reads as checked. The
            // setter only ever produces Checked or Unchecked.
            get { return myCheckState != CheckState.Unchecked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public bool Visible
        {
            get { return myVisible; }
            set { myVisible = value; myTree.Invalidate(true); }
        }

        #region Text methods
        public void SetText(string columnID, string text)
        {
            myTexts[Tree.GetColumnIndexByID(columnID)] = text;
            myTree.Invalidate(true);
        }

        public string GetText(string columnID)
        {
            return myTexts[Tree.GetColumnIndexByID(columnID)];
        }

        /// <summary>
        /// Picture columns store the index as text. Any exception inside, such as a null or
        /// non-numeric text, yields -1.
        /// </summary>
        public int GetPictureIndex(string columnID)
        {
            try
            {
                return int.Parse(myTexts[Tree.GetColumnIndexByID(columnID)]);
            }
            catch
            {
                return -1;
            }
        }

        public void SetPictureIndex(string columnID, int pictureIndex)
        {
            SetText(columnID, pictureIndex.ToString());
        }

        /// <summary>
        /// Checkbox columns store "Y" for checked, so any other text, including "N" and null, reads
        /// as unchecked.
        /// </summary>
        public bool GetChecked(string columnID)
        {
            return GetText(columnID) == "Y";
        }

        /// <summary>
        /// Writes "Y" or "N" and notifies the tree with this column's ID only when the checked
        /// value differs. A null text already counts as unchecked, so setting false on it leaves
        /// the text null.
        /// </summary>
        public void SetChecked(string columnID, bool isChecked)
        {
            if (GetChecked(columnID) != isChecked)
            {
                SetText(columnID, isChecked ? "Y" : "N");
                myTree.OnCheckedChanged(this, columnID);
            }
        }
        #endregion

        public bool Expanded
        {
            get { return myExpanded; }
            // Like CheckState, it reacts only to a real change: it tells the tree that the node
            // expanded or collapsed, then repaints.
            set
            {
                if (myExpanded != value)
                {
                    myExpanded = value;
                    myTree.OnExpandedOrCollapsed(this);
                    myTree.Invalidate(true);
                }
            }
        }

        public string ToolTip
        {
            get { return myToolTip; }
            set { myToolTip = value; }
        }

        /// <summary>
        /// Walks up from the given node through Parent until null. It returns true when this node
        /// is the given node or any of its ancestors, and false for a null argument.
        /// </summary>
        public bool IsEqualOrParentOf(TxTreeControlNode node)
        {
            TxTreeControlNode currNode = node;

            while (currNode != null)
            {
                if (this.Equals(currNode))
                {
                    return true;
                }

                currNode = currNode.Parent;
            }

            return false;
        }
    }
}
