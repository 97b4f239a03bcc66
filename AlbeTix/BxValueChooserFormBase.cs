/*
 * Abstract floating keypad form that the decimal and time choosers build on. The constructor
 * disables the calling form, positions the form and calls SetStartNumber. InitializeComponent lays
 * out a disabled value field, digit and separator buttons, a delete picture, and Select and Cancel
 * buttons, in big or small size. Press events route to the subclass's AddDigitToNumber or
 * ReturnSelectedNumber, or remove the last character.
 */
using BelvoTor;
using SAPbouiCOM;
using TxLocalization;

namespace AlbeTix
{
	public abstract class BxValueChooserFormBase: BxFormUI
	{
		public const string UID_NUMBER		= "NUM";
		public const string UID_BT1			= "BT1"; 
		public const string UID_BT2			= "BT2"; 
		public const string UID_BT3			= "BT3"; 
		public const string UID_BT4			= "BT4"; 
		public const string UID_BT5			= "BT5"; 
		public const string UID_BT6			= "BT6"; 
		public const string UID_BT7			= "BT7"; 
		public const string UID_BT8			= "BT8"; 
		public const string UID_BT9			= "BT9"; 
		public const string UID_BT0			= "BT0"; 
		public const string UID_BTSEPARATOR	= "BTP"; 
		public const string UID_DELETE		= "BTD";

		public const int HEIGHT_DELETE_BIG	= 48;
		public const int WIDTH_DELETE_BIG	= 96;

		public const int HEIGHT_DELETE_SMALL	= 16;
		public const int WIDTH_DELETE_SMALL		= 32;

		protected SAPbouiCOM.Item	myDeletePicture;
		
		protected const string SelectButtonID	= "SELB";
		
		protected		string					myCallingItemUID;
		protected		BxFormUI				myCallingForm;
		protected		BxLabeledItem			myNumber;
		protected		bool					myIsBig;

		protected abstract string	mySeparator	{ get; }
		
		protected abstract void SetStartNumber(string initialValue);
		protected abstract void ReturnSelectedNumber();
		protected abstract void AddDigitToNumber(string toAdd);
		
		/// <summary>
		/// isBig is passed as the instance parameter so PreInitialize can store it. A negative posx
		/// keeps the default position, and posy is then ignored. SetStartNumber runs last, after
		/// the base constructor has returned.
		/// </summary>
		public BxValueChooserFormBase(BxApplication app, BxFormUI callingForm, string itemUID, string initialValue, int posx, int posy, string typeID, string caption, int width, int height, bool isBig)
			: base(app, BxFormBorderStyle.fbs_Floating, typeID, caption, width, height, 3, (string) null, (object) isBig)
		{
			if (callingForm != null) {
				callingForm.DisableForServerForm(this);
			}
			myCallingForm		= callingForm;
			myCallingItemUID	= itemUID;
			if (posx >= 0) {
				SBOForm.Left		= posx;
				SBOForm.Top			= posy;
			}
			SetStartNumber(initialValue);
		}
		
		protected override void PreInitialize(object instanceParam)
		{
			// myIsBig is set before base.PreInitialize, so it is already in place for whatever the
			// base does from there on.
			myIsBig = (bool) instanceParam;
			base.PreInitialize(instanceParam);
		}

		/// <summary>
		/// The value field is disabled, so it changes only through the keypad. On forms loaded from
		/// an SRF file, the delete picture already exists and is looked up instead of added.
		/// </summary>
		public override void InitializeComponent()
		{
			BxItemBox	aBox;
			aBox = new BxItemBox(App, this, new BxLayoutConditions(3, true, 5, false));
			myNumber	= aBox.AddLabeledEditText("Number", UID_NUMBER, 0, BxLinkedObject.lf_None, UID_NUMBER, null, BxDataType.dt_SHORT_TEXT, 50, myIsBig);
			myNumber.Enable = false;
			
			if (myIsBig) {
				BxPushButtonGroup	aBigButtons;
				aBigButtons = new BxPushButtonGroup(App, aBox, 3, System.Windows.Forms.HorizontalAlignment.Left);
				aBigButtons.AddBig(UID_BT1			, "1");
				aBigButtons.AddBig(UID_BT2			, "2");
				aBigButtons.AddBig(UID_BT3			, "3");
				aBigButtons.AddBig(UID_BT4			, "4");
				aBigButtons.AddBig(UID_BT5			, "5");
				aBigButtons.AddBig(UID_BT6			, "6");
				aBigButtons.AddBig(UID_BT7			, "7");
				aBigButtons.AddBig(UID_BT8			, "8");
				aBigButtons.AddBig(UID_BT9			, "9");
				aBigButtons.AddBig(UID_BTSEPARATOR, mySeparator);
				aBigButtons.AddBig(UID_BT0			, "0");
		
				if (!ContainerForm.LoadedFromSRF) {
					myDeletePicture	= SBOFormItems.Add(UID_DELETE, BoFormItemTypes.it_PICTURE);
				} else {
					myDeletePicture = ContainerForm.FindItem(UID_DELETE);
				}
		
				BxPushButtonGroup	aButtons;
				aButtons = new BxPushButtonGroup(App, aBox, 2, System.Windows.Forms.HorizontalAlignment.Left);
				aButtons.AddBig(SelectButtonID, TxLocalization.F.Select);
				aButtons.AddBig(CancelButtonID, TxLocalization.F.Cancel);
			} else {
				
				BxPushButtonGroup	aButtons;
				aButtons = new BxPushButtonGroup(App, aBox, 3, System.Windows.Forms.HorizontalAlignment.Left);
				aButtons.Add(UID_BT1			, "1");
				aButtons.Add(UID_BT2			, "2");
				aButtons.Add(UID_BT3			, "3");
				aButtons.Add(UID_BT4			, "4");
				aButtons.Add(UID_BT5			, "5");
				aButtons.Add(UID_BT6			, "6");
				aButtons.Add(UID_BT7			, "7");
				aButtons.Add(UID_BT8			, "8");
				aButtons.Add(UID_BT9			, "9");
				aButtons.Add(UID_BTSEPARATOR	, mySeparator);
				aButtons.Add(UID_BT0			, "0");
		
				if (!ContainerForm.LoadedFromSRF) {
					myDeletePicture	= SBOFormItems.Add(UID_DELETE, BoFormItemTypes.it_PICTURE);
				} else {
					myDeletePicture = ContainerForm.FindItem(UID_DELETE);
				}
				
				BxPushButtonGroup b = new BxPushButtonGroup(App, aBox, 2, System.Windows.Forms.HorizontalAlignment.Left);
				b.Add(SelectButtonID, TxLocalization.F.Select);
				b.Add(CancelButtonID, TxLocalization.F.Cancel);
			}
			base.InitializeComponent();		
		}

		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// Keys are handled only after the event, and are matched by item UID. The separator
			// key sends the subclass's separator. The base handler runs for both the before and
			// after phases.
			if (!eventData.BeforeAction) {
				if (eventData.ItemUID == SelectButtonID) {
					ReturnSelectedNumber();
				} else if (eventData.ItemUID == UID_BT0) {
					AddDigitToNumber("0"); 
				} else if (eventData.ItemUID == UID_BT1) {
					AddDigitToNumber("1"); 
				} else if (eventData.ItemUID == UID_BT2) {
					AddDigitToNumber("2"); 
				} else if (eventData.ItemUID == UID_BT3) {
					AddDigitToNumber("3"); 
				} else if (eventData.ItemUID == UID_BT4) {
					AddDigitToNumber("4"); 
				} else if (eventData.ItemUID == UID_BT5) {
					AddDigitToNumber("5"); 
				} else if (eventData.ItemUID == UID_BT6) {
					AddDigitToNumber("6"); 
				} else if (eventData.ItemUID == UID_BT7) {
					AddDigitToNumber("7"); 
				} else if (eventData.ItemUID == UID_BT8) {
					AddDigitToNumber("8"); 
				} else if (eventData.ItemUID == UID_BT9) {
					AddDigitToNumber("9"); 
				} else if (eventData.ItemUID == UID_BTSEPARATOR) {
					AddDigitToNumber(mySeparator);
				} else if (eventData.ItemUID == UID_DELETE) {
					RemoveLastDigitFromNumber(); 
				}
			}
			base.ItemEvent_ItemPressed(eventData, bubbleEvent);		
		}
		
		protected virtual void RemoveLastDigitFromNumber()
		{
			string currentNumber = GetUDSStringValue(myNumber);
			// Removes one character; empty text stays empty.
			if (currentNumber.Length > 0) {
				SetUDSStringValue(myNumber, currentNumber.Substring(0, currentNumber.Length - 1));
			}
		}
	}
}
