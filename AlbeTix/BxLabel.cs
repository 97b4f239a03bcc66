using System;

using SAPbouiCOM;

using BelvoTor;

namespace AlbeTix
{
	public class BxLabel : BxUIComponentBase
	{
		string myUniqueID;

		#region Constant Declarations
		
		/// <summary>
		/// Changing this prefix changes every label item ID. Items in SRF forms must carry IDs
		/// built with it to be found.
		/// </summary>
		public const string PFX_LabelItem = "ST";
		#endregion
		
		#region Constructing UI
		// --------------------------------------------------------------------------------------------
		
		protected bool myIsBig = false;
		
		// unique IDs of UI components
		string myLabelItemUniqID;

		/// <summary>
		/// Builds the SBO item ID for the static text from the given base ID and the "ST" prefix.
		/// </summary>
		protected virtual void CreateUniqIDs(string baseID)
		{
			myLabelItemUniqID = BxForm.MakeID(baseID, PFX_LabelItem);
		}

		/// <summary>
		/// Maps the label's item ID to this object on the container form, so its events can be
		/// routed here.
		/// </summary>
		protected virtual void RegisterUniqIDs()
		{
			BxFormUI cFrm = ContainerForm;

			// Register all mapped objects with their unique ID in the Form object for faster lookup time when handling events
			if (myLabelItemUniqID != null)
				cFrm._RegisterBxObjectForSBOItemUID(myLabelItemUniqID, this);
		}

		private SAPbouiCOM.Item myLabelItemCached;

		public BxLabel(BxApplication app, BxUIComponent parent, int height, string caption, string uid)
			: this(app, parent, height, caption, uid, false)
		{
		}

		/// <summary>
		/// The uid is both the base for the label's own item ID and the ID of the item it links to.
		/// </summary>
		public BxLabel(BxApplication app, BxUIComponent parent, int height, string caption, string uid, bool isBig)
			: base(app, parent)
		{
			myUniqueID = uid;
			myIsBig = isBig;

			// IDs are created and registered before the early return, so forms loaded from SRF
			// still find and route the label.
			CreateUniqIDs(myUniqueID);

			RegisterUniqIDs();

			// A form loaded from SRF already holds the item, so it is not added again; LabelItem
			// then looks it up by ID when first used.
			if (parent.ContainerForm.LoadedFromSRF)
			{
				return;
			}

			// Caching the new item here spares LabelItem a lookup by ID.
			myLabelItemCached = SBOFormItems.Add(myLabelItemUniqID, BoFormItemTypes.it_STATIC);

			// LinkTo ties the label to the item whose ID was passed in as uid.
			LabelItem.LinkTo = myUniqueID;
			((StaticText)LabelItem.Specific).Caption = caption;
			// The label uses its parent's pane level, since PaneLevel has no setter of its own.
			LabelItem.ToPane = LabelItem.FromPane = PaneLevel;

			if (isBig)
			{
				LabelItem.FontSize = 24;
				LabelItem.Height = 36;
			}

			// Only labels created here raise PerformFinalLayout, because the SRF path returns
			// before this.
			App.OnBxUIEvent(this, new BxUIEventArgs(BxUIEvent.PerformFinalLayout, null));
		}

		protected SAPbouiCOM.Item FindItemOnSBOForm(string uniqID)
		{
			BxFormUI bxf = App.GetBxFormByID(SBOForm.UniqueID);

			return bxf.FindItem(uniqID);
		}
		#endregion

		/// <summary>
		/// Set-only, and does nothing when the item cannot be found.
		/// </summary>
		public bool Visible
		{
			set
			{
				if (LabelItem != null)
				{
					LabelItem.Visible = value;
				}
			}
		}

		/// <summary>
		/// Loaded lazily, because labels from SRF forms never cache the item in the constructor.
		/// </summary>
		public SAPbouiCOM.Item LabelItem
		{
			get
			{
				// When the lookup finds nothing, the cache stays null and the next read searches
				// again.
				if (myLabelItemCached == null && myLabelItemUniqID != null)
					myLabelItemCached = FindItemOnSBOForm(myLabelItemUniqID);

				return myLabelItemCached;
			}
		}

		/// <summary>
		/// The pane level always comes from the parent; setting it throws.
		/// </summary>
		public override int PaneLevel
		{
			get
			{
				return base.myParent.PaneLevel;
			}
			set
			{
				throw new Exception("Pane level should not be set for this object");
			}
		}

		/// <summary>
		/// Reads and writes go to the live item, so they throw NullReferenceException when
		/// LabelItem cannot be found.
		/// </summary>
		public override int Height
		{
			get
			{
				return LabelItem.Height;
			}
			set
			{
				LabelItem.Height = value;
			}
		}

		public override int Width
		{
			get
			{
				return LabelItem.Width;
			}
			set
			{
				LabelItem.Width = value;
			}
		}

		int myDefaultHeight;

		///<summary> Default height of object. If not set, parent object will use actual height for computations </summary>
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

		int myDefaultWidth;

		///<summary> Default width of object. If not set, parent object will use actual width for computations </summary>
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

		int myDefaultParentHeight;

		///<summary> Default height of the parent form. If not set, the form's client height is used </summary>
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

		int myDefaultParentWidth;

		///<summary> Default width of the parent form. If not set, the form's client width is used </summary>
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
		/// Each default size is taken from the actual item or form only while it is still zero, so
		/// values set before layout are kept.
		/// </summary>
		public override void Layout(int top, int left, int width)
		{
			// Width is set before the defaults are read. On the first Layout(10, 20, 150) with
			// DefaultWidth still 0, DefaultWidth becomes 150.
			LabelItem.Top = top;
			LabelItem.Left = left;
			LabelItem.Width = width;

			// Zero means not set, so a default explicitly set to 0 is overwritten here.
			if (myDefaultHeight == 0)
			{
				myDefaultHeight = LabelItem.Height;
			}

			if (myDefaultWidth == 0)
			{
				myDefaultWidth = LabelItem.Width;
			}

			if (myDefaultParentHeight == 0)
			{
				myDefaultParentHeight = SBOForm.ClientHeight;
			}

			if (myDefaultParentWidth == 0)
			{
				myDefaultParentWidth = SBOForm.ClientWidth;
			}
		}

		public override int Top
		{
			get
			{
				return LabelItem.Top;
			}
		}

		public int Left
		{
			get
			{
				return LabelItem.Left;
			}
		}

		/// <summary>
		/// A direct cast, so a parent that is not a BxItemBox throws InvalidCastException.
		/// </summary>
		public BxItemBox ParentBox
		{
			get
			{
				return (BxItemBox)myParent;
			}
		}

		/// <summary>
		/// Computed from the live item. For example, Top 40 and Height 15 give Bottom 55.
		/// </summary>
		public override int Bottom
		{
			get
			{
				return Top + Height;
			}
		}
		public void SetBackgroundColor(System.Drawing.Color color)
		{
			LabelItem.BackColor = BxCoreUtility.ColorToSAP(color);
		}
	}
}
