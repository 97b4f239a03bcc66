/*
 * Builds a vertical stack of labeled SAP Business One form items. BxItemBox is a container whose
 * many Add* overloads pick an item type (edit, extended edit, combo box, check box or option
 * button) and a data binding, either from explicit arguments, from a user-table field or from a
 * System.Data.DataColumn, and then construct a BxLabeledItem or BxLabel with this box as parent.
 * Layout must run before children have positions: it records the box's top, left and width, places
 * each child directly under the previous one at full box width, draws an optional frame around
 * them, and records default sizes on its first call. Below the box, BxContextMenuInfo and
 * BxBusinessObjectInfo copy SAP UI event arguments into plain public fields. BxBubbleEvent carries
 * an event's bubble flag together with its data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BelvoTor;
using SAPbouiCOM;
using Forms=System.Windows.Forms;

namespace AlbeTix
{
    /// <summary>
    /// Children are stacked top to bottom in the order they were added; when rectangled, they sit 2
    /// pixels inside a frame that is redrawn whenever the layout changes.
    /// </summary>
    public class BxItemBox : BxUIContainerBase
    {
        /// <summary>
        /// Set only by Layout or by the Width setter; every child gets this width, minus 4 when the
        /// box is rectangled.
        /// </summary>
        private int myWidth;
        private int myTop;
        private int myLeft;
        /// <summary>
        /// Layout never computes this value; it is whatever a caller assigned through Height, and 0
        /// until then.
        /// </summary>
        private int myHeight;
        private bool myReserveSpaceForCFLButton;
        private bool myRectangled;
        private double myLabelDataRatio;
        /// <summary>
        /// Created on the first DrawFrame of a rectangled box that has children, then reused and
        /// redrawn; while it is null, Bottom falls back to the last child.
        /// </summary>
        private BxResizableFrame myFrame;
        /// <summary>
        /// For these four defaults, 0 means "not yet recorded"; Layout fills each one still at 0
        /// and leaves non-zero values alone.
        /// </summary>
        private int myDefaultHeight = 0;
        private int myDefaultWidth = 0;
        private int myDefaultParentHeight = 0;
        private int myDefaultParentWidth = 0;

        public bool IsReserveSpaceForCFLButton
        {
            get // for reading only
            { return myReserveSpaceForCFLButton; }
        }

        public bool IsRectangled
        {
            get // for reading only
            { return myRectangled; }
        }

        public double LabelDataRatio
        {
            get // for reading only
            { return myLabelDataRatio; }
        }

        /// <summary>
        /// Defaults to reserving space for the choose-from-list button, no frame and a
        /// label-to-data ratio of 0.6.
        /// </summary>
        public BxItemBox(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions)
            : this(app, parent, layoutConditions, true) { }

        public BxItemBox(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, bool reserveSpaceForCFLButton)
            : this(app, parent, reserveSpaceForCFLButton, false, 0.6, layoutConditions) { }

        public BxItemBox(BxApplication app, BxUIComponent parent, bool reserveSpaceForCFLButton, 
                         bool rectangled, double labelDataRatio, BxLayoutConditions layoutConditions = null)
            : base(app, parent, layoutConditions)
        {
            myReserveSpaceForCFLButton = reserveSpaceForCFLButton;
            myRectangled = rectangled;
            // A ratio of 0 or below falls back to 0.6, so -1 and 0 both become 0.6; values above 1
            // are kept as given.
            myLabelDataRatio = (labelDataRatio <= 0) ? 0.6 : labelDataRatio;
        }

        #region implementation of BxUIComponent methods
        /// <summary>
        /// The pane level always comes from the parent, so the box cannot end up on a different
        /// pane from its container; the setter throws to enforce this.
        /// </summary>
        public override int PaneLevel
        {
            get { return myParent.PaneLevel; }
            set { throw new Exception("Pane level should not be set for this object"); }
        }

        public override int Height
        {
            get { return myHeight; }
            set { myHeight = value; }
        }

        public override int Width
        {
            get { return myWidth; }
            set { myWidth = value; }
        }

        public override int DefaultHeight
        {
            get { return myDefaultHeight; }
            set { myDefaultHeight = value; }
        }

        public override int DefaultWidth 
        {
            get { return myDefaultWidth; }
            set { myDefaultWidth = value; }
        }

        public override int DefaultParentHeight 
        {
            get { return myDefaultParentHeight; }
            set { myDefaultParentHeight = value; }
        }

        public override int DefaultParentWidth 
        {
            get { return myDefaultParentWidth; }
            set { myDefaultParentWidth = value; }
        }

        /// <summary>
        /// Positions every child in Children order, then draws the frame, then records default
        /// sizes. Example: a rectangled box at top 100, left 10, width 300 puts its first child at
        /// left 12, top 102, width 296, and each later child one pixel below the previous child's
        /// Bottom.
        /// </summary>
        public override void Layout(int top, int left, int width)
        {
            myWidth = width;
            myTop = top;
            myLeft = left;

            int childNumber = 0;
            foreach (BxUIComponent child in Children)
            {
                // Each position is computed from the previous child's Bottom, which that child set
                // when its own Layout ran earlier in this loop. For this reason the children must
                // be laid out strictly in index order.
                Rectangle itemPosition = CalculateDimensionsForNewItem(childNumber);
                child.Layout(itemPosition.Top, itemPosition.Left, itemPosition.Width);
                childNumber++;
            }

            // The frame height depends on the last child's Bottom, so it can only be drawn after
            // all children are placed.
            DrawFrame();

            // These defaults are recorded on the first Layout only. If Height was never assigned,
            // myHeight is still 0 here, and myDefaultHeight stays 0 and is tried again on the next
            // Layout.
            if (myDefaultHeight == 0)
                myDefaultHeight = myHeight;
            if (myDefaultWidth == 0)
                myDefaultWidth = myWidth;
            // Parent defaults come from the SBO form's client area as it is at the time of this
            // Layout.
            if (myDefaultParentHeight == 0)
                myDefaultParentHeight = SBOForm.ClientHeight;
            if (myDefaultParentWidth == 0)
                myDefaultParentWidth = SBOForm.ClientWidth;
        }
        #endregion

        #region normal item adding methods and helpers
        /// <summary>
        /// Passes 0 for the size argument, which the extended-edit overloads use for row height.
        /// </summary>
        public BxLabel AddLabel(string caption, string uid)
        { return new BxLabel(App, this, 0, caption, uid); }

        public BxLabel AddLabel(string caption, string uid, bool isBig)
        { return new BxLabel(App, this, 0, caption, uid, isBig); }

        // lines and defWiPp are the callers' names for the rows.
        public BxLabeledItem AddLabeledExtEdit(string caption, string uid, uint options = 0, int lines = 1, int defWiPp = 0)
        { return AddLabeledExtEdit(caption, uid, options, defWiPp > 0 ? defWiPp : lines); }

        public BxLabeledItem AddLabeledExtEdit(string caption, string uid, uint options, int rows)
        { return AddLabeledExtEdit(caption, uid, options, rows, false); }

        /// <summary>
        /// Creates an unbound extended edit: no linked object, no data source, no table,
        /// long-number type and length 0.
        /// </summary>
        public BxLabeledItem AddLabeledExtEdit(string caption, string uid, uint options, int rows, bool isBig)
        { return AddLabeledExtEdit(caption, uid, options, rows, BxLinkedObject.lf_None, null, null, BxDataType.dt_LONG_NUMBER, 0, isBig); }

        public BxLabeledItem AddLabeledCheckbox(string caption, string uid)
        { return AddLabeledCheckbox(caption, uid, false); }

        /// <summary>
        /// With isBig, the check box and its label both get font size 24 and height 36; each
        /// property is written only when it differs from that target.
        /// </summary>
        public BxLabeledItem AddLabeledCheckbox(string caption, string uid, bool isBig)
        {
            // Created with no data source; use the overload with a dataSource string to bind the
            // check box.
            BxLabeledItem toRet = new BxLabeledItem(App, this, 0, caption, uid, BxFormItemTypes.it_CHECK_BOX, 
                                                0, BxLinkedObject.lf_None, 
                                                null, null, BxDataType.dt_SHORT_TEXT, 1, null);

            if (isBig)
            {
                if (toRet.DataEntryItem.FontSize != 24)
                    toRet.DataEntryItem.FontSize = 24;
                if (toRet.DataEntryItem.Height != 36)
                    toRet.DataEntryItem.Height = 36;

                if (toRet.LabelItem.FontSize != 24)
                    toRet.LabelItem.FontSize = 24;
                if (toRet.LabelItem.Height != 36)
                    toRet.LabelItem.Height = 36;
            }

            return toRet;

        }

        /// <summary>
        /// Binds the check box to the given data source name as short text of length 1.
        /// </summary>
        public BxLabeledItem AddLabeledCheckbox(string caption, string uid, string dataSource)
        { return new BxLabeledItem(App, this, 0, caption, uid, BxFormItemTypes.it_CHECK_BOX, 
                                        0, BxLinkedObject.lf_None, dataSource,
                                        null, BxDataType.dt_SHORT_TEXT, 1, null); }

        /// <summary>
        /// This overload starts a new option group and creates a user data source named after uid;
        /// the next overload joins an existing group instead and creates none.
        /// </summary>
        public BxLabeledItem AddLabeledOptionButton(string caption, string uid, string valueOn)
        { return AddLabeledOptionButton(caption, uid, true, null, valueOn); }

        public BxLabeledItem AddLabeledOptionButton(string caption, string uid, string groupWithUID, string valueOn) 
        { return AddLabeledOptionButton(caption, uid, false, groupWithUID, valueOn); }

        /// <summary>
        /// ValOff is set to an empty string, so the bound value is valueOn when the button is
        /// selected and empty otherwise. GroupWith runs only when a non-empty group UID is given.
        /// </summary>
        private BxLabeledItem AddLabeledOptionButton(string caption, string uid, bool createUDS, string groupWithUID, string valueOn)
        {
            BxLabeledItem toRet = new BxLabeledItem(App, this, 0, caption, uid, BxFormItemTypes.it_OPTION_BUTTON, 
                                                0, BxLinkedObject.lf_None, createUDS ? uid : null,
                                                null, BxDataType.dt_SHORT_TEXT, 1, null);
            toRet.DataEntryAsOptionButton.ValOff = "";
            toRet.DataEntryAsOptionButton.ValOn = valueOn;

            if (!string.IsNullOrEmpty(groupWithUID))
                toRet.DataEntryAsOptionButton.GroupWith(groupWithUID);

            return toRet;
        }

        public BxLabeledItem AddLabeledComboBox(string caption, string uid, uint options, BxValidValues validValues) 
        { return AddLabeledComboBox(caption, uid, options, validValues, false); }

        /// <summary>
        /// ComboNoTranslation is set before the valid values are loaded. A null validValues leaves
        /// the combo with no entries added here.
        /// </summary>
        public BxLabeledItem AddLabeledComboBox(string caption, string uid, uint options, BxValidValues validValues, bool doNotPerformTranslation)
        {
            BxLabeledItem toRet;
            toRet = AddLabeledComboBox(caption, uid, options);
            toRet.ComboNoTranslation = doNotPerformTranslation;
            if (validValues != null)
                toRet.SetValidValues(validValues, false);
            return toRet;
        }

        public BxLabeledItem AddLabeledComboBoxForDataColumn(System.Data.DataColumn col, uint options)
        { return AddLabeledComboBoxForDataColumn(col, options, false); }

        /// <summary>
        /// With createUDS, the combo is bound to a user data source named after the normalized
        /// column name, using the column's data type and maximum length. Without it, the combo is
        /// unbound, long-number typed and has length 0.
        /// </summary>
        public BxLabeledItem AddLabeledComboBoxForDataColumn(System.Data.DataColumn col, uint options, bool createUDS)
        {
            BxLabeledItem toRet;
            if (createUDS)
                toRet = AddLabeledComboBox(BxResourceManagerSet.Me.GetDataColumnCaption(col, false), 
                                            BxCoreUtility.GetNormalizedColumnName(col), options, BxLinkedObject.lf_None,
                                            BxCoreUtility.GetNormalizedColumnName(col), null, TxUtility.GetBxDataTypeForDataColumn(col),
                                            BxCoreUtility.GetDataColumnMaxLength(col));
            else  toRet = AddLabeledComboBox(BxResourceManagerSet.Me.GetDataColumnCaption(col, false), 
                                            BxCoreUtility.GetNormalizedColumnName(col), options, BxLinkedObject.lf_None,
                                         null, null, BxDataType.dt_LONG_NUMBER, 0);
            return toRet;
        }

        public BxLabeledItem AddLabeledComboBox(string caption, string uid, uint options)
        { return AddLabeledComboBox(caption, uid, options, BxLinkedObject.lf_None,
                                        null, null, BxDataType.dt_LONG_NUMBER, 0); }

        /// <summary>
        /// Because of C#'s preference for overloads without omitted optional parameters, this
        /// overload is picked only for two-argument calls or when dt is given. A three-argument
        /// call resolves to the (caption, uid, options) overload below, which uses dt_LONG_NUMBER
        /// rather than dt_SHORT_TEXT.
        /// </summary>
        public BxLabeledItem AddLabeledEditText(string caption, string uid, uint options = 0, BxDataType dt = BxDataType.dt_SHORT_TEXT)
        { return AddLabeledEditText(caption, uid, options, BxLinkedObject.lf_None, null, null, dt, 0); }

        // The linked button's UID is made from uid (BxLabeledItem.CreateUniqIDs); sboApiItemType is the data entry item's type.
        public BxLabeledItem AddLabeledEditText(string caption, string uid, uint options, string linkedButtonUid, BxDataType dataType, SAPbouiCOM.BoFormItemTypes sboApiItemType)
        { return new BxLabeledItem(App, this, 0, caption, uid, (BxFormItemTypes)sboApiItemType, options, BxLinkedObject.lf_None, null, null, dataType, 0, null); }

        /// <summary>
        /// Creates an unbound, long-number edit of normal size.
        /// </summary>
        public BxLabeledItem AddLabeledEditText(string caption, string uid, uint options)
        { return AddLabeledEditText(caption, uid, options, false); }

        public BxLabeledItem AddLabeledEditText(string caption, string uid, uint options, bool isBig)
        { return AddLabeledEditText(caption, uid, options, BxLinkedObject.lf_None,
                                      null, null, BxDataType.dt_LONG_NUMBER, 0, isBig); }

        public BxLabeledItem AddLabeledExtEdit(string caption, string uid, uint options, int rows, BxLinkedObject linkedObject,
                                        string dataSource, string dbTableToBind, BxDataType dataType, int dataLength)
        { return AddLabeledExtEdit(caption, uid, options, rows, linkedObject, dataSource, dbTableToBind,
                                        dataType, dataLength, false); }

        /// <summary>
        /// The size argument is 15 pixels per row (rows*14 + rows), so 4 rows gives 60. With isBig,
        /// both items get font 24 and a height of 36 per row, so 4 rows gives 144; these values are
        /// set without first comparing them.
        /// </summary>
        public BxLabeledItem AddLabeledExtEdit(string caption, string uid, uint options, int rows, BxLinkedObject linkedObject,
												string dataSource, string dbTableToBind, BxDataType dataType, int dataLength, bool isBig)
		{ BxLabeledItem toRet = new BxLabeledItem(App, this, rows*14 + rows, caption, uid, BxFormItemTypes.it_EXTEDIT, 
                                                options, linkedObject, dataSource, dbTableToBind, dataType,
                                                dataLength, null, isBig);
            if (isBig)
            {
                toRet.DataEntryItem.FontSize = 24;
                toRet.DataEntryItem.Height = rows*36;
                toRet.LabelItem.FontSize = 24;
                toRet.LabelItem.Height = rows*36;
            }
            return toRet;
        }

        /// <summary>
        /// Shared end point of most combo-box overloads; it passes null as the value-selector ID.
        /// </summary>
        public BxLabeledItem AddLabeledComboBox(string caption, string uid, uint options, BxLinkedObject linkedObject,
                                        string dataSource, string dbTableToBind, BxDataType dataType, int dataLength)
        { return new BxLabeledItem(App, this, 0, caption, uid, BxFormItemTypes.it_COMBO_BOX, options, linkedObject, dataSource,
                                    dbTableToBind, dataType, dataLength, null); }

        public BxLabeledItem AddLabeledEditText(string caption, string uid, uint options, BxLinkedObject linkedObject,
                                                string dataSource, string dbTableToBind, BxDataType dataType, int dataLength)
        { return AddLabeledEditText(caption, uid, options, linkedObject, dataSource, dbTableToBind, dataType, dataLength, false); }

        public BxLabeledItem AddLabeledEditText(string caption, string uid, uint options, BxLinkedObject linkedObject,
                                                string dataSource, string dbTableToBind, BxDataType dataType, int dataLength, bool isBig)
        { return new BxLabeledItem(App, this, 0, caption, uid, BxFormItemTypes.it_EDIT, options, linkedObject,
                                    dataSource, dbTableToBind, dataType, dataLength, null, isBig); }
        #endregion


        #region UDS Field adding stuff
        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field, uint options, CFLFormFactoryDelegate cflFormFactoryMethod)
        { return AddLabeledItemForUDTField(field, options, cflFormFactoryMethod, null); }

        /// <summary>
        /// Sets option bits 2 and 1 on top of the caller's options before creating the item. It
        /// then attaches a choose-from-list that opens the form built by cflFormFactoryMethod, with
        /// null parameters.
        /// </summary>
        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field, uint options, 
                                                       CFLFormFactoryDelegate cflFormFactoryMethod,
                                                       string caption) {
            BxLabeledItem toRet = AddLabeledItemForUDTField(field, options | 2u | 1u, BxLinkedObject.lf_None, caption);
            toRet.AddChooseFromList(GetBxForm(), cflFormFactoryMethod , (CFLParams)null);
               
            return toRet;
        }

        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field, uint options, BxLinkedObject linkedObject, string cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions)
        { return AddLabeledItemForUDTField(field, options, linkedObject, cflRequestedColumnAlias, conditions, null); }

        /// <summary>
        /// Same option bits as the factory-based overload; here the choose-from-list is keyed by
        /// the linked object's numeric value, with the requested column alias and conditions.
        /// </summary>
        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field, uint options, BxLinkedObject linkedObject, 
                                                       string cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions,
                                                       string caption) {
            BxLabeledItem toRet = AddLabeledItemForUDTField(field, options | 2u | 1u, 
                                                              linkedObject, caption);
            toRet.AddChooseFromList(GetBxForm(), (int) linkedObject, cflRequestedColumnAlias, conditions);
               
            return toRet;
        }

        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field)
        { return AddLabeledItemForUDTField(field, 0, BxLinkedObject.lf_None); }

        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field, string caption)
        { return AddLabeledItemForUDTField(field, 0, BxLinkedObject.lf_None, caption); }

        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field, uint options, BxLinkedObject linkedObject)
        { return AddLabeledItemForUDTField(field, options, linkedObject, null); }

        /// <summary>
        /// Item type rule: a BxYesNo value set gives a check box, any other value set gives a combo
        /// box, and with no value set an EditSize of 254 or more gives an extended edit. For
        /// example, a field with no valid values and EditSize 254 becomes an extended edit;
        /// EditSize 253 stays a plain edit.
        /// </summary>
        public BxLabeledItem AddLabeledItemForUDTField(BxUserTableField field, uint options, BxLinkedObject linkedObject, string caption)
        {
            int rows = 0;

            BxFormItemTypes itemType = BxFormItemTypes.it_EDIT;
            if (field.ValidValues != null) {
                if (field.ValidValues is BxYesNo)
                    itemType = BxFormItemTypes.it_CHECK_BOX;
                else itemType = BxFormItemTypes.it_COMBO_BOX;
            } else if (field.EditSize >= 254) {
                itemType = BxFormItemTypes.it_EXTEDIT;
                // This value fills the same constructor slot that AddLabeledExtEdit fills with
                // rows*15, so 30 matches two rows by that formula.
                rows = 30;
            }

            // Only plain dates (type db_Date with subtype st_None) get bit 64 added to the
            // options; date subtypes such as times do not.
            if (field.Type == SAPbobsCOM.BoFieldTypes.db_Date &&
                field.SubType == SAPbobsCOM.BoFldSubTypes.st_None)
                options |= 64u;

            // Only null triggers the localized caption; an empty string is kept as the caption.
            if (caption == null)
                caption = field.GetLocalizedCaption(false);

            // The UID is the field's UIName. No data source or table is passed, and the type and
            // length arguments are long number and 0.
            BxLabeledItem toRet = new BxLabeledItem(App, this, rows, caption, field.UIName, 
                                                    itemType, options, linkedObject,
                                                    null, null, BxDataType.dt_LONG_NUMBER, 0, null);

            // Optional numeric fields suppress zeros; mandatory ones keep showing them.
            if (field.IsNumber && !field.Mandatory)
                toRet.SuppressZeros = true;
                      
            return toRet;
        }

        /// <summary>
        /// Size is rows*15 as in AddLabeledExtEdit. The caption comes from CaptionText and the UID
        /// from Name, not from the localized caption and UIName used by AddLabeledItemForUDTField.
        /// </summary>
        public BxLabeledItem AddExtEditForUDTField(BxUserTableField field, uint options, int rows)
        { return new BxLabeledItem(App, this, rows*14 + rows, field.CaptionText, field.Name, BxFormItemTypes.it_EXTEDIT, options, BxLinkedObject.lf_None,
                                    null, null, BxDataType.dt_LONG_NUMBER, 0, null); }
        #endregion

        #region adding from data tables and helpers
        /// <summary>
        /// Returns only X, Y and Width; Height stays 0 because each child sets its own height. pos
        /// must be a valid index when it is above 0, since Children[pos - 1] is read.
        /// </summary>
        protected Rectangle CalculateDimensionsForNewItem(int pos)
        {
            Rectangle toRet = new Rectangle(); // already initialized to zero_empty etc.
            toRet.X = myLeft;
            toRet.Y = myTop;

            BxUIComponent prevChild = null;
            if (pos > 0)
            {
                prevChild = Children[pos - 1];
                // Leaves a one-pixel gap between consecutive children: a previous Bottom of 130
                // puts the next child at 131.
                toRet.Y = prevChild.Bottom + 1; // calculate to be right below previous child
            }
            else
            {
                // Only the first child gets the 2-pixel frame inset at the top; later children
                // inherit it through the previous child's Bottom.
                toRet.Y = myTop;
                if (myRectangled)
                    toRet.Y += 2;
            }

            toRet.Width = myWidth;
            if (myRectangled)
            {
                toRet.X += 2;
                // Shrinking by 4 keeps a 2-pixel margin on both sides: width 300 at left 10
                // becomes 296 at left 12.
                toRet.Width -= 4;
            }
            return toRet;
        }

        /// <summary>
        /// Draws nothing for an unframed or empty box. Otherwise the height spans from the box top
        /// to 2 pixels below the last child: top 100 with a last Bottom of 250 gives 152.
        /// </summary>
        protected void DrawFrame()
        {
            if (myRectangled && Children.Count > 0)
            {
                int height = LastChild.Bottom - myTop + 2;

                // The first call creates the frame on the box's pane level; later calls resize the
                // existing frame in place.
                if (myFrame == null)
                    myFrame = new BxResizableFrame(SBOForm, myTop, myLeft, myWidth, height, PaneLevel, PaneLevel);
                else
                    myFrame.DrawFrame(myTop, myLeft, myWidth, height);
            }
        }
        #endregion

        public override int Top { get { return myTop; } }

        /// <summary>
        /// Resolved in order: frame bottom, then last child's bottom, then top, so an empty
        /// unframed box has zero height.
        /// </summary>
        public override int Bottom
        {
            get
            {
                if (myFrame != null)
                    return myFrame.Top + myFrame.Height;
                else if (Children.Count > 0)
                    return LastChild.Bottom;
                else return myTop;
            }
        }
        /// <summary>
        /// The frame is redrawn before the base notification runs, so it already matches the new
        /// child positions by then.
        /// </summary>
        public override void LayoutChangedNotification()
        {
            DrawFrame();
            base.LayoutChangedNotification();
        }

        #region miscellaneous
        /// <summary>
        /// Adds one item per custom field, in the order CustomFields returns them. Memo fields
        /// become extended edits of rowsForMemos rows without options; all others follow the
        /// field-type rules of AddLabeledItemForUDTField.
        /// </summary>
        public void AddCustomerAddedFields(BxUserTable ut, int rowsForMemos)
        {
            foreach (BxUserTableField fld in ut.GetStructure().CustomFields)
            {
                if (fld.Type == SAPbobsCOM.BoFieldTypes.db_Memo) 
                    AddExtEditForUDTField(fld, 0, rowsForMemos);
                else AddLabeledItemForUDTField(fld);
            }
        }
        #endregion

        #region methods used to create combos and edits bound to tables and datatables
        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options,
                                                                BxLinkedObject linkedObject, string caption, bool isBig,
                                                                bool forceAlphaNumericType,
                                                                bool bindToUDS, string dataSource, string dbTableToBind, bool bindToDB) {

            return AddLabeledItemForDataTableColumn(col, options, linkedObject, caption, isBig, forceAlphaNumericType,
                bindToUDS, dataSource, dbTableToBind, bindToDB, null); 
        }


        /// <summary>
        /// Central builder for DataColumn items. It takes the data type from the column (or short
        /// text when forced) and the item type from the column's valid values, then binds the item
        /// in one of three ways: unbound, to a user data source named after the column, or to the
        /// given DB data source. Combo boxes are then filled from the valid values, and isBig
        /// enlarges the item.
        /// </summary>
        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options,
                                                                BxLinkedObject linkedObject, string caption, bool isBig,
                                                                bool forceAlphaNumericType,
                                                                bool bindToUDS, string dataSource, string dbTableToBind, bool bindToDB,
                                                                string valueSelectorID)
        {
            int rows = 0;
            BxFormItemTypes itemType = BxFormItemTypes.it_EDIT;

            BxDataType bxDataType = TxUtility.GetBxDataTypeForDataColumn(col);
            if (forceAlphaNumericType)
                bxDataType = BxDataType.dt_SHORT_TEXT;

            BxValidValues validValues = BxCoreUtility.ValidValues(col);
            if (validValues != null)
            {
                if (validValues is BxYesNo)
                    itemType = BxFormItemTypes.it_CHECK_BOX;
                else itemType = BxFormItemTypes.it_COMBO_BOX;
            }

            int maxLength = BxCoreUtility.GetDataColumnMaxLength(col);

            // Only a null caption is replaced by the resource caption for the column.
            string captionToSet = caption != null ? caption : BxResourceManagerSet.Me.GetDataColumnCaption(col, false);

            BxLabeledItem toRet;
            // Without bindToDB, dataSource and dbTableToBind are ignored. bindToUDS then decides
            // between a user data source named after the normalized column name and no binding at
            // all.
            if (!bindToDB)
                toRet = new BxLabeledItem(App, this, rows, captionToSet, BxCoreUtility.GetNormalizedColumnName(col),
                            itemType, options, linkedObject, bindToUDS ? BxCoreUtility.GetNormalizedColumnName(col) : null, null /* no dataTable */, bxDataType, maxLength, valueSelectorID, isBig);
            else toRet = new BxLabeledItem(App, this, rows, captionToSet, BxCoreUtility.GetNormalizedColumnName(col), 
                            itemType, options, linkedObject, dataSource, dbTableToBind, bxDataType, maxLength, valueSelectorID, isBig);

            // Only real combo boxes are filled here; a BxYesNo value set has already become a
            // check box.
            if (validValues != null && !(validValues is BxYesNo))
            {
                // A form loaded from SRF can already hold combo entries, so these are cleared
                // first to avoid duplicate keys when the column's values are added below.
                if (ContainerForm.LoadedFromSRF && toRet.ComboBox.ValidValues.Count >= 0)
                {
                    // The count is read once because each removal of index 0 shrinks the list.
                    // With 3 entries, index 0 is removed three times.
                    int count = toRet.ComboBox.ValidValues.Count;
                    for (int i = 0; i < count; i++)
                        toRet.ComboBox.ValidValues.Remove(0, SAPbouiCOM.BoSearchKey.psk_Index);
                }

                foreach (Object key in validValues.Keys)
                {
                    string keyToUse = key.ToString();

                    string descriptionToUse = validValues.DescriptionOf(key);
                    try
                    {
                        // A failing Add, for example a duplicate key, is rethrown with the key,
                        // description and column name, and the original error is kept as the inner
                        // exception.
                        toRet.ComboBox.ValidValues.Add(keyToUse, descriptionToUse);
                    } catch (Exception err)
                    {
                        throw new Exception("Cannot set valid value for key " + keyToUse + " with description " + descriptionToUse + " of " + col.ColumnName, err);
                    }
                }
            }

            // Same enlargement as for big check boxes: font 24 and height 36 on both items, each
            // written only when it differs.
            if (isBig)
            {
                if (toRet.DataEntryItem.FontSize != 24)
                    toRet.DataEntryItem.FontSize = 24;
                if (toRet.DataEntryItem.Height != 36)
                    toRet.DataEntryItem.Height = 36;

                if (toRet.LabelItem.FontSize != 24)
                    toRet.LabelItem.FontSize = 24;
                if (toRet.LabelItem.Height != 36)
                    toRet.LabelItem.Height = 36;
            }

            return toRet;
        }

        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col) 
        { return AddLabeledItemForDataTableColumn(col, 0, BxLinkedObject.lf_None); }

        /// <summary>
        /// Resolves to the bool isBig overload, giving a normal-size item with no caption override.
        /// </summary>
        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject)
        { return AddLabeledItemForDataTableColumn(col, options, linkedObject, false); }

        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject, string caption)
        { return AddLabeledItemForDataTableColumn(col, options, linkedObject, caption, false); }

        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject, bool isBig)
        { return AddLabeledItemForDataTableColumn(col, options, linkedObject, null, isBig); }


        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject, string cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions)
        { return AddLabeledItemForDataTableColumn(col, options, linkedObject, cflRequestedColumnAlias, conditions, false, false); }

        /// <summary>
        /// Defaults to the column's own data type and a user data source named after the column,
        /// with no DB binding.
        /// </summary>
        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject, string caption, bool isBig)
        { return AddLabeledItemForDataTableColumn(col, options, linkedObject, caption, isBig, false, true, null, null, false); }

        /// <summary>
        /// Bit 2 is always set; bit 1 is set unless hideExternalCFL is true. The item is forced to
        /// short text and bound to a user data source before the choose-from-list is attached with
        /// the linked object's numeric value.
        /// </summary>
        public BxLabeledItem AddLabeledItemForDataTableColumn(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject, string cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions, bool isBig, bool hideExternalCFL = false)
        {
            options |= 2u;

            if (!hideExternalCFL) 
                options |= 1u;

            BxLabeledItem toRet = AddLabeledItemForDataTableColumn(col, options, linkedObject, null, isBig, true, true, null /* no datasource because UDS will be created */, null, false);
            toRet.AddChooseFromList(GetBxForm(), (int)linkedObject, cflRequestedColumnAlias, conditions);
            return toRet;
        }

        public BxLabeledItem AddLabeledItemForDataTableColumnWithoutUDS(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject)
        { return AddLabeledItemForDataTableColumnWithoutUDS(col, options, linkedObject, false); }

        public BxLabeledItem AddLabeledItemForDataTableColumnWithoutUDS(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject, bool isBig)
        { return AddLabeledItemForDataTableColumnWithoutUDS(col, options, linkedObject, null, isBig); }

        /// <summary>
        /// Passes bindToUDS false and bindToDB false, so the item is created with no data binding
        /// at all.
        /// </summary>
        public BxLabeledItem AddLabeledItemForDataTableColumnWithoutUDS(System.Data.DataColumn col, uint options, BxLinkedObject linkedObject, string caption, bool isBig)
        { return AddLabeledItemForDataTableColumn(col, options, linkedObject, caption, isBig, false, false /* no UDS */, null, null, false); }

        /// <summary>
        /// Binds the item to the given DB data source and table, with the column's own data type,
        /// no linked object and normal size.
        /// </summary>
        public BxLabeledItem AddLabeledItemForDataTableColumnWithDBDataSource(System.Data.DataColumn col, uint options, String dataSource, String dbTableToBind) {
            BxLabeledItem toRet = AddLabeledItemForDataTableColumn(col, options, BxLinkedObject.lf_None, 
                                        null, false, false, false, dataSource,
                                            dbTableToBind, true /* bind to DB */);

            return toRet;
        }

        #endregion
        #region substitute for skipped row/column

        /// <summary>
        /// Passes null as the third constructor argument and reserves height pixels in the stack.
        /// </summary>
        public BxPlaceHolderComponent AddPlaceHolder(int height)
        {
            return new BxPlaceHolderComponent(App, this, null, height);
        }

        #endregion
    }
    #region auxiliary event argument constructing classes

    /// <summary>
    /// Copies each field out of the SAP event object when constructed, so the values stay available
    /// through plain fields. EventType is converted by numeric value, so it relies on BxEventTypes
    /// using the same numbers as the SAP enum.
    /// </summary>
    public class BxContextMenuInfo
    {
        public BxApplication App;
        public bool ActionSuccess;
        public bool BeforeAction;
        public BxEventTypes EventType;
        public string FormUID;
        public string ColUID;
        public string ItemUID;
        public int Row;

        public BxContextMenuInfo(BxApplication app, SAPbouiCOM.ContextMenuInfo ev)
        {
            App = app;
            ActionSuccess = ev.ActionSuccess;
            BeforeAction = ev.BeforeAction;
            EventType = (BxEventTypes)ev.EventType;
            FormUID = ev.FormUID;
            ColUID = ev.ColUID;
            ItemUID = ev.ItemUID;
            Row = ev.Row;
        }
    }

    /// <summary>
    /// Copies the business-object event's fields at construction, with EventType converted by
    /// numeric value as in BxContextMenuInfo.
    /// </summary>
    public class BxBusinessObjectInfo
    {
        public BxApplication App;
        public bool ActionSuccess;
        public bool BeforeAction;
        public BxEventTypes EventType;
        public string FormTypeEx;
        public string FormUID;
        public string ObjectKey;
        public string Type;

        public BxBusinessObjectInfo(BxApplication app, SAPbouiCOM.BusinessObjectInfo ev)
        {
            App = app;
            ActionSuccess = ev.ActionSuccess;
            BeforeAction = ev.BeforeAction;
            EventType = (BxEventTypes)ev.EventType;
            FormTypeEx = ev.FormTypeEx;
            FormUID = ev.FormUID;
            ObjectKey = ev.ObjectKey;
            Type = ev.Type;
        }

        /// <summary>
        /// Type is parsed as a decimal integer and cast to the DI API object type. A null Type
        /// gives 0, and non-numeric text throws a FormatException.
        /// </summary>
        public SAPbobsCOM.BoObjectTypes SBOBusinessObjectCode
        {
            get { return (SAPbobsCOM.BoObjectTypes)Convert.ToInt32(Type); }
        }
    }

    #endregion
    #region auxiliary class for transporting event arguments

    /// <summary>
    /// A new instance starts with Value true. Setting Value to false writes a debug line containing
    /// the event data; setting it back to true logs nothing.
    /// </summary>
    public class BxBubbleEvent
    {
        private object myEventData;
        private bool myBubbleEventValue;

        public bool Value
        {
            get { return myBubbleEventValue; }
            set { 
                myBubbleEventValue = value;
                if (!myBubbleEventValue)
                    BxCoreUtility.DebugWriteLine("BubbleEvent set to false, event: " + myEventData);
            }
        }

        public object EventData
        {
            get { return myEventData; }
        }

        public BxBubbleEvent(object eventData)
        {
            myEventData = eventData;
            myBubbleEventValue = true;
        }
    }
    #endregion
}
