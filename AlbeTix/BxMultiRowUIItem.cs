/*
 * Base for matrix and grid items on a form. The constructor adjusts the requested row count, finds
 * an existing form item or creates one, and registers the object with its form so events for its
 * UID reach it. Layout places the item, derives its height from the row count and records the
 * first sizes seen as defaults. ItemEventHandler routes each item event type to an overridable
 * handler. The remaining virtual methods are empty hooks for menu, choose-from-list, date and link
 * events, and the pane level comes from the parent and cannot be set.
 */
using System;
using System.Windows.Forms;

using SAPbouiCOM;

namespace AlbeTix
{
    public abstract class BxMultiRowUIItem:BxLayoutableBase
    {
        /// <summary>
        /// The SDK form item, assigned in the constructor and used by every size, position and
        /// state property.
        /// </summary>
        protected Item myItem;

        protected Item Item
        {
            get
            {
                return myItem;
            }
        }

        public bool Visible
        {
            get
            {
                return myItem.Visible;
            }
            set
            {
                myItem.Visible = value;
            }
        }
        public int FromPane
        {
            get
            {
                return myItem.FromPane;
            }
            set
            {
                myItem.FromPane = value;
            }
        }

        public int ToPane
        {
            get
            {
                return myItem.ToPane;
            }
            set
            {
                myItem.ToPane = value;
            }
        }

        public override int Height
        {
            get
            {
                return myItem.Height;
            }
            set
            {
                myItem.Height = value;
            }
        }

        public override int Width
        {
            get
            {
                return myItem.Width;
            }
            set
            {
                myItem.Width = value;
            }
        }


        /// <summary>
        /// The Default* values start at 0 and are filled from the item and form on the first Layout
        /// that finds them still 0. A non-zero value set beforehand is kept.
        /// </summary>
        private int myDefaultHeight;
        public override int DefaultHeight
        {
            get {
                return myDefaultHeight;
            }
            set {
                myDefaultHeight = value;
            }
        }

        private int myDefaultWidth;
        public override int DefaultWidth {
            get {
                return myDefaultWidth;
            }
            set {
                myDefaultWidth = value;
            }
        }

        private int myDefaultParentHeight;
        public override int DefaultParentHeight {
            get {
                return myDefaultParentHeight;
            }
            set {
                myDefaultParentHeight = value;
            }
        }

        private int myDefaultParentWidth;
        public override int DefaultParentWidth {
            get {
                return myDefaultParentWidth;
            }
            set {
                myDefaultParentWidth = value;
            }
        }


        private string myUniqueID;

        public string UniqueID
        {
            get
            {
                return myUniqueID;
            }
        }

        public override int Top
        {
            get
            {
                return myItem.Top;
            }
        }

        public override int Bottom
        {
            get
            {
                // Bottom edge as top plus height; top 10 and height 104 give 110.
                return myItem.Top + myItem.Height;
            }
        }
 
        public int Left
        {
            get
            {
                return myItem.Left;
            }
        }

        public int Right
        {
            get
            {
                return myItem.Left + myItem.Width;
            }
        }

        /// <summary>
        /// Layout never decides the height: after placing the item, ReSetHeight reapplies the
        /// height derived from the row count.
        /// </summary>
        public override void Layout(int top, int left, int width)
        {
            myItem.Top = top;
            myItem.Left = left;
            if (this is BxGrid)
            {
                // A grid loses its AdditionalRightMargin from the width, clamped at 0; width 300
                // with margin 20 gives 280.
                myItem.Width = System.Math.Max(0, width - ((BxGrid)this).AdditionalRightMargin);
            }
            else
            {
                myItem.Width = width;
            }

            ReSetHeight();

            if( myDefaultHeight == 0 )
                myDefaultHeight = myItem.Height;
            if( myDefaultWidth == 0 )
                myDefaultWidth = myItem.Width;
            if( myDefaultParentHeight == 0 )
                myDefaultParentHeight = SBOForm.ClientHeight;
            if( myDefaultParentWidth == 0 )
                myDefaultParentWidth = SBOForm.ClientWidth;
        }

        public virtual void OnMultirowItemCreated()
        {
        }

        public virtual void OnMultirowItemLoaded()
        {
        }

        protected bool myIsSystemItem;

        public bool IsSystemItem
        {
            get
            {
                return myIsSystemItem;
            }
        }

        public bool IsMatrix
        {
            get
            {
                return myType == BoFormItemTypes.it_MATRIX;
            }
        }

        public bool IsGrid
        {
            get
            {
                return myType == BoFormItemTypes.it_GRID;
            }
        }

        /// <summary>
        /// Runs in the constructor before the item is found or created. Overrides receive
        /// instanceParam, but myItem is still null at that point.
        /// </summary>
        protected virtual void PreInitialize(object instanceParam)
        {
        }

        private BoFormItemTypes myType;
        private int myRowCount;

        public BxMultiRowUIItem( BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions
            , string uid, int rows, BoFormItemTypes type, bool systemItem, object instanceParam)
            : base(app, parent, layoutConditions )
        {
            // The configured decrease is subtracted only when at least 5 rows remain. Otherwise
            // counts above 5 are capped at 5 and smaller ones are kept. With a decrease of 3, 10
            // becomes 7, 7 becomes 5, and 4 stays 4.
            if (rows - App.ServiceManager.ConfigService.GridRowCountDecrease >= 5)
            {
                rows -= App.ServiceManager.ConfigService.GridRowCountDecrease;
            }
           else if (rows > 5)
            {
                rows = 5;
            }

            myRowCount = rows;
            myType = type;
            myIsSystemItem = systemItem;
            
            myUniqueID = uid;
            
            PreInitialize(instanceParam);
           
            // Forms that extend a system form or come from a layout file may already hold the
            // item, so it is looked up by UID first. In every other case, or when the lookup finds
            // nothing, a new item is added.
            if( ContainerForm.IsExtendedForm || ContainerForm.LoadedFromSRF )
                myItem = App.GetBxFormByID(SBOForm.UniqueID).FindItem(uid);
            
            if (myItem == null)
            {
                myItem = mySBOForm.Items.Add(uid, type);
                // A new item shows only on the parent's pane level.
                myItem.ToPane = myItem.FromPane = this.PaneLevel;
                ReSetHeight();
                // On an auto-managed form the item is made editable through its auto-managed
                // attribute; otherwise it is simply enabled.
                if (mySBOForm.AutoManaged)
                    myItem.SetAutoManagedAttribute( BoAutoManagedAttr.ama_Editable,
                        -1, BoModeVisualBehavior.mvb_Default );
                else
                    myItem.Enabled = true;
                // Exactly one of the two hooks runs, telling subclasses whether the item was
                // created or found.
                OnMultirowItemCreated();
            }
            else
            {
                OnMultirowItemLoaded();
            }

            // Registration lets the form route SDK events for this UID to this object.
            BxFormUI boForm = GetBxForm();
            boForm._RegisterMultiRowUIItem(this);
            boForm._RegisterBxObjectForSBOItemUID(myUniqueID, this);
        }

        /// <summary>
        /// A non-negative count gives 17 pixels per row plus 19, so 5 rows give 104. A negative
        /// count is taken as the height itself, so -120 gives 120.
        /// </summary>
        private void ReSetHeight()
        {
            if (myRowCount < 0)
                myItem.Height = -myRowCount;
            else
                myItem.Height = myRowCount * 17 + 19;
        }

        public bool IsPaneLeveled
        {
            get
            {
                // True when the item's pane level matches the pane the form currently shows.
                return this.PaneLevel == mySBOForm.PaneLevel;
            }
        }

        public override int PaneLevel
        {
            get
            {
                // Follows the parent component; the setter below always throws.
                return myParent.PaneLevel;
            }
            set
            {
                throw new Exception("Pane level should not be set for this object");
            }
        }


        public BxFormUI ParentForm
        {
            get
            {
                // Looks the form up by the SDK form's UID on every call and throws when no BxForm
                // is registered for it.
                BxFormUI parent = App.GetBxFormByID(SBOForm.UniqueID);
                if( parent == null )
                    throw new Exception("Cannot find parent BxForm for UID " + SBOForm.UniqueID);
                return parent;
            }
        }

        public bool Enabled
        {
            get
            {
                return myItem.Enabled;
            }
            set
            {
                myItem.Enabled = value;
            }
        }


        public virtual void OnLoadCompleted(BxFormUI form)
        {
        }

        internal virtual void OnFormClose(BxFormUI form)
        { 
        }
      

        public virtual void ItemEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Event types not listed are ignored. Each listed type goes to its virtual handler,
            // and all of these are empty here.
            switch (eventData.EventType)
            {
                case BxEventTypes.et_ITEM_PRESSED:
                    ItemEvent_ItemPressed(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_MATRIX_LINK_PRESSED:
                    ItemEvent_MatrixLinkPressed(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_CLICK:
                    ItemEvent_Click(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_COMBO_SELECT:
                    ItemEvent_ComboSelect(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_DOUBLE_CLICK:
                    ItemEvent_DoubleClick(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_GOT_FOCUS:
                    ItemEvent_GotFocus(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_KEY_DOWN:
                    ItemEvent_KeyDown(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_LOST_FOCUS:
                    ItemEvent_LostFocus(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_MATRIX_COLLAPSE_PRESSED:
                    ItemEvent_MatrixCollapsePressed(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_MATRIX_LOAD:
                    ItemEvent_MatrixLoad(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_DATASOURCE_LOAD:
                    ItemEvent_DataSourceLoad(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_VALIDATE:
                    ItemEvent_Validate(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_RIGHT_CLICK:
                    ItemEvent_RightClick(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_CHOOSE_FROM_LIST:
                    ItemEvent_ChooseFromList(eventData, bubbleEvent);
                    break;
            }
        }

        public virtual void ItemEvent_Click(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_ComboSelect(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_DoubleClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_LostFocus(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_MatrixCollapsePressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }
        public virtual void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_MatrixLoad(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_DataSourceLoad(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }
        public virtual void ItemEvent_GotFocus(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }
        public virtual void ItemEvent_RightClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }
        public virtual void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        /// <summary>
        /// Empty hooks for add mode and the add, delete and duplicate row menu commands; subclasses
        /// override those they handle.
        /// </summary>
        public virtual void PrepareAddMode(BxBubbleEvent bubbleEvent)
        {
        }

        public virtual void MenuEvent_AddRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        { 
        }
        public virtual void MenuEvent_DeleteRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        { 
        }
        public virtual void MenuEvent_DuplicateRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        { 
        }


        /// <summary>
        /// Empty hooks for choose-from-list, date choice and link following, called with the column
        /// and row concerned.
        /// </summary>
        public virtual void OnCFLElementsPicked(BxUTObjectArray elements, CFLContext context, BxCFLFormUI cflForm)
        {
        }

        public virtual void OnDateChosen(object columnID, int row, DateTime chosenDate)
        {
        }

        public virtual void OnChooseFromListBeingTriggered(string columnID, int row, bool tabPressedBefore, bool controlPressedWithTab,
            ref string currentText, ref bool doCFLPopupForm)
        {
        }

        public virtual void OnChooseFromListFormRequested(string columnID, int row, string currentValue)
        {
        }

        public virtual void OnLinkFollow(string columnID, int row, string currentValue)
        {
        }

        protected virtual bool IsCFLEventTriggeringColumn(string colUID)
        {
            // By default no column triggers choose-from-list; only subclasses that override this
            // can return true.
            return false;
        }

        public abstract int RowCount { get;}
    }
}
