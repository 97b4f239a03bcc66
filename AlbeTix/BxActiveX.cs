/*
 * Wraps one ActiveX item on an SBO form as a layoutable component. The constructor reuses an item
 * that already has the generated UID, or otherwise adds a 50x50 ActiveX item. Layout positions
 * that item, gives it the height passed to the constructor, puts it on the parent's pane and
 * records default sizes on its first call. The control's ProgID is assigned either at creation,
 * when the item is relocatable, or on the first Layout, and Object throws until that has happened.
 */
using System;

using SAPbouiCOM;
using BxDALforSBODIAPI;
using SylaTia;
using TxLocalization;



namespace AlbeTix
{
    public class BxActiveX : BxLayoutableBase
    {
        protected SAPbouiCOM.Item myActiveX;
        int myHeight;
        string myProgID;

        int myDefaultHeight;
        int myDefaultWidth;
        int myDefaultParentHeight;
        int myDefaultParentWidth;

        public BxActiveX(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions,
            string uid, int height, string progID, bool relocatable)
            : base(app, parent, layoutConditions)
        {
            myHeight = height;
            myProgID = progID;

            // Looking the item up first means an existing item with this UID is reused rather than
            // added a second time.
            uid = BxForm.MakeID(uid, null);
            myActiveX = App.GetBxFormByID(SBOForm.UniqueID).FindItem(uid);
            if (myActiveX == null)
            {
                myActiveX = SBOFormItems.Add(uid, SAPbouiCOM.BoFormItemTypes.it_ACTIVE_X);
                // Layout later overwrites this position and size.
                myActiveX.Top = 0;
                myActiveX.Left = 0;
                myActiveX.Width = 50;
                myActiveX.Height = 50;
                // Non-relocatable controls, and any reused item, get their ClassID in Layout
                // instead.
                if (relocatable)
                {
                    ActiveX.ClassID = myProgID;
                }
            }
        }

        #region BxUIComponent override
        public override int Top
        {
            get
            {
                return myActiveX.Top;
            }
        }
        public int Left
        {
            get
            {
                return myActiveX.Left;
            }
        }

        public override int Height
        {
            get
            {
                return myActiveX.Height;
            }
            set
            {
                myActiveX.Height = value;
            }
        }

        public override int Width
        {
            get
            {
                return myActiveX.Width;
            }
            set
            {
                myActiveX.Width = value;
            }
        }


        public override int Bottom
        {
            get
            {
                // Uses the constructor's height rather than the item's current Height, so setting
                // Height does not change Bottom.
                return myActiveX.Top + myHeight;
            }
        }

        public override void Layout(int top, int left, int width)
        {
            myActiveX.Top = top;
            myActiveX.Left = left;
            myActiveX.Height = myHeight;
            myActiveX.Width = width;
            // The pane range follows the parent, so the control shows only on the parent's pane.
            myActiveX.FromPane = myActiveX.ToPane = this.PaneLevel;
            // Sets the ClassID only while it is empty, so it is attached once and kept by later
            // Layout calls.
            if (ActiveX.ClassID == null || ActiveX.ClassID.Length == 0)
            {
                ActiveX.ClassID = myProgID;
            }

            // Zero means a value is not recorded yet. The first Layout stores the laid-out size,
            // for example 120 by 300, along with the form's client size; later calls keep these
            // unless a setter has reset them to zero.
            if (myDefaultHeight == 0) myDefaultHeight = myActiveX.Height;
            if (myDefaultWidth == 0) myDefaultWidth = myActiveX.Width;
            if (myDefaultParentHeight == 0) myDefaultParentHeight = this.SBOForm.ClientHeight;
            if (myDefaultParentWidth == 0) myDefaultParentWidth = this.SBOForm.ClientWidth;
        }

        public override int PaneLevel
        {
            get
            {
                return myParent.PaneLevel;
            }
            set
            {
                // The pane level is always taken from the parent.
                throw new Exception("Pane level should not be set for this object");
            }
        }
        #endregion


        public object Object
        {
            get
            {
                // Before a ClassID is set, reading Object throws instead of returning an
                // unattached control.
                if (ActiveX.ClassID == null || ActiveX.ClassID.Length == 0)
                {
                    throw new Exception("AciveX object is not available now because it is not relocatable:" + myProgID);
                }
                return ActiveX.Object;
            }
        }
        public Item ActiveXItem
        {
            get
            {
                return this.myActiveX;
            }
        }
        public SAPbouiCOM.ActiveX ActiveX
        {
            get
            {
                return (SAPbouiCOM.ActiveX)myActiveX.Specific;
            }
        }

        public override int DefaultHeight
        {
            get
            {
                return this.myDefaultHeight;
            }
            set
            {
                this.myDefaultHeight = value;
            }
        }

        public override int DefaultWidth
        {
            get
            {
                return this.myDefaultWidth;
            }
            set
            {
                this.myDefaultWidth = value;
            }
        }

        public override int DefaultParentHeight
        {
            get
            {
                return this.myDefaultParentHeight;
            }
            set
            {
                this.myDefaultParentHeight = value;
            }
        }

        public override int DefaultParentWidth
        {
            get
            {
                return this.myDefaultParentWidth;
            }
            set
            {
                this.myDefaultParentWidth = value;
            }
        }
    }
}
