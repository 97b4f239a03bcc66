/*
 * Shows a floating menu form built from a BxValidValues set, one static text row per entry, and
 * reports the choice back to the calling form. InitializeComponent gives each row an ID of
 * MENUITEMPREFIX plus its index and maps that ID to the entry's key. A click on a mapped row
 * closes the menu and passes that key, with the instance parameter stored at construction, to the
 * caller's OnPopupMenuItemSelected. Escape closes the menu without a choice.
 */
using System;
using SAPbouiCOM;
using System.Collections;
using BelvoTor;

namespace AlbeTix
{
	public class BxPopupMenu : BxFormUI
	{
		protected const string FORMTYPEID = "XPOPUPF";

		private object myInstanceParam;
		private BxFormUI myCallingForm;
		private BxValidValues myValidValues;
		private Hashtable myMenuItemMap = new Hashtable();

		protected const string MENUITEMPREFIX = "VV";
		protected const double CHARWIDTHMULTIPLIER = 5;

		public BxPopupMenu(BxApplication app, BxFormUI callingForm, BxValidValues menus, object instanceParam)
			: this(app, callingForm, menus, -1, -1, instanceParam)
		{
		}

		public BxPopupMenu(BxApplication app, BxFormUI callingForm, BxValidValues menus, int posx, int posy, object instanceParam)
			: base(app, BxFormBorderStyle.fbs_Floating, FORMTYPEID, "Menu", 200, 240, 1, null, menus)
		{
			if (callingForm != null)
				callingForm.DisableForServerForm(this);
			this.myCallingForm = callingForm;
			this.myInstanceParam = instanceParam;

			// Only posx is tested, so posy is applied as given; the default -1 leaves placement to
			// the base form.
			if (posx >= 0)
			{
				this.SBOForm.Left = posx;
				this.SBOForm.Top = posy;
			}
		}

		protected override void PreInitialize(object instanceParam)
		{
			// Throws InvalidCastException unless the parameter is a BxValidValues.
			this.myValidValues = (BxValidValues) instanceParam;
		}

		public override void ItemEvent_Click(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (eventData.BeforeAction && eventData.ItemUID.StartsWith(MENUITEMPREFIX)
				&& this.myMenuItemMap[eventData.ItemUID] != null)
			{
				this.Close();
				string val = (string) this.myMenuItemMap[eventData.ItemUID];
				if (this.myCallingForm != null)
					this.myCallingForm.OnPopupMenuItemSelected(val, this.myInstanceParam);
				bubbleEvent.Value = false;
				return;
			}
			base.ItemEvent_Click(eventData, bubbleEvent);
		}

		/// <summary>
		/// Width is the longest description times 5, so 12 characters give 60 pixels. Three entries
		/// give rows at Top 0, 16 and 32, separators VS1 and VS2, and a 48-pixel-high form.
		/// </summary>
		public override void InitializeComponent()
		{
			int i = 0;
			int itemHeight = 16;
			int itemWidth = 0;

			myMenuItemMap.Clear();

			/* compute menu width */
			foreach (string str in this.myValidValues.Keys)
			{
				string description = (string) this.myValidValues[str];
				if (description.Length * CHARWIDTHMULTIPLIER > itemWidth)
					itemWidth = (int) (description.Length * CHARWIDTHMULTIPLIER);
			}

			foreach (string str in this.myValidValues.Keys )
			{
				string description = (string) this.myValidValues[str];

				Item item2;
				item2 = this.SBOFormItems.Add(MENUITEMPREFIX + i, BoFormItemTypes.it_STATIC);
				myMenuItemMap[MENUITEMPREFIX + i] = str;
				item2.Left = 0;
				item2.Top = itemHeight * i;
				item2.BackColor = 0xffffff;
				item2.Width = itemWidth;
				((StaticText)item2.Specific).Caption = description;

				i++;
			}

			for (int i2 = 1; i2 < i; i2++)
			{
				Item item2;
				item2 = this.SBOFormItems.Add("VS" + i2, BoFormItemTypes.it_RECTANGLE);
				item2.ForeColor = 0x000000;
				item2.BackColor = 0x000000;
				item2.Left = 0;
				item2.Top = itemHeight * i2;
				item2.Width = itemWidth;
				item2.Height = 2;
			}

			this.SBOForm.Height = i * itemHeight;
			this.SBOForm.Width = itemWidth;

			base.InitializeComponent();
		}

		public override void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// Tab is swallowed before the action, and Escape (character 27) closes the menu; both
			// still reach the base handler.
			if (BxForm.IsTabPressed(eventData) && this.SBOForm.Selected && !this.UpdatingInProgress
				&& eventData.BeforeAction)
			{
				bubbleEvent.Value = false;
			}
			
			if (eventData.CharPressed == 27)
			{
				this.Close();
				bubbleEvent.Value = false;
			}

			base.ItemEvent_KeyDown (eventData, bubbleEvent);
		}

		protected override void OnLoadCompleted()
		{
			base.OnLoadCompleted();

			this.FormMode = BxFormMode.fm_OK_MODE;
		}
	}
}
