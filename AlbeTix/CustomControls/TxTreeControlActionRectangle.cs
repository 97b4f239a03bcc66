/*
 * Records one clickable area of the tree control: a rectangle, the kind of action it stands for,
 * the node it belongs to and a column ID. All four values are set once in the constructor and are
 * exposed read-only afterwards, so an area never changes after it is created.
 */
namespace AlbeTix.CustomControls
{
    public class TxTreeControlActionRectangle
    {
        public enum Actions
        {
            Expander,
            CheckBox,
            StateImage,
            Image,
            Node,
            YellowArrow,
            ColumnResize,
            ColumnHeader,
            CFL
        }

        private System.Drawing.Rectangle myRect;
        private Actions myAction;
        private TxTreeControlNode myNode;
        private string myColumnID;

        public System.Drawing.Rectangle Rect
        {
            get { return myRect; }
        }

        public Actions Action
        {
            get { return myAction; }
        }

        public string ColumnID
        {
            get { return myColumnID; }
        }

        public TxTreeControlNode Node
        {
            get { return myNode; }
        }

        /// <summary>
        /// The node and column ID are stored as given, without any null check, so either can be
        /// null for an area that has no node or column.
        /// </summary>
        public TxTreeControlActionRectangle(System.Drawing.Rectangle rect, Actions action, TxTreeControlNode node, string columnID)
        {
            myRect = rect;
            myAction = action;
            myNode = node;
            myColumnID = columnID;
        }
    }
}
