/*
 * Describes one column of a TxTreeControl and keeps its user-adjustable settings per form type,
 * tree, column and user. The constructor looks up stored preferences; if a row exists, the
 * caption, width, visibility and visual index come from it instead of the passed defaults. Setters
 * of those four properties repaint the tree and mark the column dirty, and SaveSettings writes
 * them back only when the column is dirty. CompareTo orders columns by VisualIndex.
 */
using TxDataSets;
using SAPbouiCOM;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    public class TxTreeControlColumn : IComparable
    {
        private BxApplication myApp;
        private string myFormID;

        private string myCaption;
        private StringAlignment myAlign;

        private string myOriginalCaption;

        private int myWidth;
        private int myVisualIndex;

        private TxTreeControl myTree;

        private BoLinkedObject myLinkedObjectType;

        private string myID;

        private int myOriginalVisualIndex;

        private bool myIsVisble;

        private TxTreeControlColumnType myColumnType;

        private bool myIsDirty;

        private bool myIsAllowCFL;

        public TxTreeControlColumn(TxTreeControl tree, string id, string caption, StringAlignment align,
            int width, BoLinkedObject linkedObjectType, TxTreeControlColumnType columnType) : this(tree, id, caption, align, width, linkedObjectType, columnType, false)
        {
        }

        public TxTreeControlColumn(TxTreeControl tree, string id, string caption, StringAlignment align,
            int width, BoLinkedObject linkedObjectType, TxTreeControlColumnType columnType, bool isAllowCFL)
                     
        {
            myTree = tree;
            // The tree's Parent must be a TxUserControl. Otherwise the as-cast yields null and the
            // member access throws.
            myApp = ((myTree.Parent as TxUserControl).App as BxApplication);
            TxUserControl currForm = myTree.Parent as TxUserControl;
            // Preferences are keyed by the form type and not by the form instance, so all forms of
            // one type share them.
            myFormID = currForm.BxParentForm.SBOForm.TypeEx;
            myID = id;
            myOriginalCaption = caption;
            myAlign = align;
            myLinkedObjectType = linkedObjectType;
            myColumnType = columnType;
            // The tree's column count at construction is kept as the original position, whatever
            // VisualIndex the stored preferences supply.
            myOriginalVisualIndex = tree.ColumnCount;
            myIsAllowCFL = isAllowCFL;

            // Looks up this user's stored row for this form type, tree name and column ID.
            TxDataSet.ControlPreferencesRow cpr = myApp.TxBOTransactions.ControlPreferences_GetByParameters(myApp.DBConnectionParams,
                myFormID, myTree.Name, ID, myApp.DICompany.UserSignature);

            if (cpr != null)
            {
                myCaption = cpr.Caption;
                myWidth = cpr.Width;
                myIsVisble = cpr.IsVisible;
                myVisualIndex = cpr.VisualIndex;
            }
            else
            {
                // When no row is stored, the column uses the passed caption and width, is visible,
                // and is placed at the current column count.
                myCaption = caption;
                myWidth = width;
                myIsVisble = true;
                myVisualIndex = tree.ColumnCount;
            }

            // Values that were just loaded or defaulted are not changes, so nothing is saved until
            // a setter runs.
            myIsDirty = false;
        }

        /// <summary>
        /// This setter and the three settable properties below store the value, repaint the tree
        /// and its child controls, and mark the column dirty even when the new value equals the old
        /// one.
        /// </summary>
        internal int Width
        {
            get { return myWidth; }
            set { myWidth = value; myTree.Invalidate(true); myIsDirty = true; }
        }

        public string Caption
        {
            get { return myCaption; }
            set { myCaption = value; myTree.Invalidate(true); myIsDirty = true; }
        }

        public string OriginalCaption
        {
            get { return myOriginalCaption; }
        }

        public TxTreeControl Tree
        {
            get { return myTree; }            
        }

        public BoLinkedObject LinkedObjectType
        {
            get { return myLinkedObjectType; }
        }

        public StringAlignment Align
        {
            get { return myAlign; }
        }

        public TxTreeControlColumnType ColumnType
        {
            get { return myColumnType; }
        }

        public bool IsVisble
        {
            get { return myIsVisble; }
            set { myIsVisble = value; myTree.Invalidate(true); myIsDirty = true; }
        }

        public string ID
        {
            get { return myID; }
        }

        public int VisualIndex
        {
            get { return myVisualIndex; }
            set { myVisualIndex = value; myTree.Invalidate(true); myIsDirty = true; }
        }

        public int OriginalVisualIndex
        {
            get { return myOriginalVisualIndex; }
        }

        public bool IsAllowCFL
        {
            get { return myIsAllowCFL; }
        }

        /// <summary>
        /// Returns -1 for null or an object that is not a column, which places this column before
        /// it. Equal visual indexes compare as 0, so this method does not fix the order between
        /// such columns.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (obj == null || !(obj is TxTreeControlColumn))
            {
                return -1;
            }

            TxTreeControlColumn column = obj as TxTreeControlColumn;

            return this.VisualIndex.CompareTo(column.VisualIndex);
        }

        /// <summary>
        /// Saves width, visibility, visual index and caption for this user, form type, tree and
        /// column. It writes only when a setter ran since loading or the last save, then clears the
        /// dirty flag.
        /// </summary>
        public void SaveSettings()
        {
            if (myIsDirty)
            {
                myApp.TxBOTransactions.ControlPreferences_Set(myApp.DBConnectionParams, myFormID, myTree.Name, ID,
                myApp.DICompany.UserSignature, Width, IsVisble, VisualIndex, Caption);
                myIsDirty = false;     
            }
        }
    }
}
