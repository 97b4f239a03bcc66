/*
 * Carries the details of a tree control event: node, column ID and linked object type. It also
 * holds values that can be set afterwards: ShowYellowArrow, ShowCFL, Tag, ColumnTexts and Message.
 * The constructors chain, so each longer overload first sets the node, column and linked type and
 * then its extra value. The message-only overload leaves the node, column and linked type at their
 * defaults.
 */
using SAPbouiCOM;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    public class TxTreeControlEventArgs
    {
        private BoLinkedObject myLinkedObjectType;
        private string myColumnID;
        private TxTreeControlNode myNode;
        private bool myShowYellowArrow;
        private object myTag;

        /// <summary>
        /// No constructor sets ColumnTexts, so it stays null until it is assigned.
        /// </summary>
        private List<string> myColumnTexts;
        private string myMessage;

        public BoLinkedObject LinkedObjectType
        {
            get { return myLinkedObjectType; }
        }

        public string ColumnID
        {
            get { return myColumnID; }
        }

        public TxTreeControlNode Node
        {
            get { return myNode; }
        }

        public bool ShowYellowArrow
        {
            get { return myShowYellowArrow; }
            set { myShowYellowArrow = value; }
        }

        public object Tag
        {
            get { return myTag; }
            set { myTag = value; }
        }

        public List<string> ColumnTexts
        {
            get { return myColumnTexts; }
            set { myColumnTexts = value; }
        }

        public string Message
        {
            get { return myMessage; }
            set { myMessage = value; }
        }

        public bool ShowCFL
        {
            get;
            set;
        }

        /// <summary>
        /// Only Message is set here. Node and ColumnID are null, and LinkedObjectType holds the
        /// enum's 0 value.
        /// </summary>
        public TxTreeControlEventArgs(string message)
        {
            myMessage = message;
        }

        public TxTreeControlEventArgs(TxTreeControlNode node, string columnID, BoLinkedObject linkedObjectType)
        {
            myNode = node;
            myColumnID = columnID;
            myLinkedObjectType = linkedObjectType;
        }

        public TxTreeControlEventArgs(TxTreeControlNode node, string columnID, BoLinkedObject linkedObjectType, bool showYellowArrow)
            : this(node, columnID, linkedObjectType)
        {
            myShowYellowArrow = showYellowArrow;
        }

        /// <summary>
        /// Only this overload sets ShowCFL; the others leave it false unless it is assigned later.
        /// </summary>
        public TxTreeControlEventArgs(TxTreeControlNode node, string columnID, BoLinkedObject linkedObjectType, bool showYellowArrow, bool showCFL)
            : this(node, columnID, linkedObjectType, showYellowArrow)
        {
            ShowCFL = showCFL;
        }

        /// <summary>
        /// This overload and the ShowCFL one both take five arguments. A bool fifth argument
        /// selects the ShowCFL overload, and any other value comes here as Tag.
        /// </summary>
        public TxTreeControlEventArgs(TxTreeControlNode node, string columnID, BoLinkedObject linkedObjectType, bool showYellowArrow, object tag)
            : this(node, columnID, linkedObjectType, showYellowArrow)
        {
            myTag = tag;
        }        
    }
}
