/*
 * Keypad forms for entering a time as hours and minutes with ":" as separator, in a big and a
 * small layout. The subclasses only fix a form type ID, a size and the big flag. This class limits
 * which keys may be appended, checks the final text with BxCoreUtility.IsValidTime, and returns it
 * to the calling form as a string.
 */
using System;
using BelvoTor;
using SAPbouiCOM;
using TxLocalization;

namespace AlbeTix
{
	public class BxTimeChooserFormBig: BxTimeChooserFormBase
	{
		protected const string FORMTYPEID = "XTIMFRMB"; 
		public const int WIDTH		= 420; 
		public const int HEIGHT		= 455;
		
		public BxTimeChooserFormBig(BxApplication app, BxFormUI callingForm, string itemUID, string initialValue, int posx, int posy)
			: base(app, FORMTYPEID, callingForm, itemUID, initialValue, posx, posy, WIDTH, HEIGHT, true)
		{
		}
	}

	public class BxTimeChooserFormSmall: BxTimeChooserFormBase
	{
		protected const string FORMTYPEID = "XTIMFRMS"; 
		public const int WIDTH		= 180; 
		public const int HEIGHT		= 125;
		
		public BxTimeChooserFormSmall(BxApplication app, BxFormUI callingForm, string itemUID, string initialValue, int posx, int posy)
			: base(app, FORMTYPEID, callingForm, itemUID, initialValue, posx, posy, WIDTH, HEIGHT, false)
		{
		}
	}

	public class BxTimeChooserFormBase: BxValueChooserFormBase
	{
		protected override string mySeparator { get { return ":"; } }
		
		public BxTimeChooserFormBase(BxApplication app, string formID, BxFormUI callingForm, string itemUID, string initialValue, int posx, int posy, int width, int height, bool isBig)
			: base(app, callingForm, itemUID, initialValue, posx, posy, formID, "Time Chooser", width, height, isBig)
		{
		}
		
		/// <summary>
		/// The start value is taken as given, with no trimming.
		/// </summary>
		protected override void SetStartNumber(string initialValue)
		{
			SetUDSStringValue(myNumber, initialValue);
		}
		
		/// <summary>
		/// Before a separator, up to two digits are accepted. A separator typed on empty text
		/// becomes "0:". After the separator, digits are added only while the text is shorter than
		/// 4 characters (one hour digit) or 5 (two hour digits). For example, "9:3" takes "0" to
		/// give "9:30" and then accepts nothing more. A second separator is ignored.
		/// </summary>
		protected override void AddDigitToNumber(string toAdd)
		{
			string currentNumber = GetUDSStringValue(myNumber);
			if (currentNumber.IndexOf(mySeparator) > -1) {
				if (currentNumber.IndexOf(mySeparator) == 1 && 
					(currentNumber.Length < 4 && toAdd.CompareTo(":") != 0)) {
						SetUDSStringValue(myNumber, GetUDSStringValue(myNumber) + toAdd);
				} 
				if (currentNumber.IndexOf(mySeparator) == 2 && 
					(currentNumber.Length < 5 && toAdd.CompareTo(":") != 0)) {
						SetUDSStringValue(myNumber, GetUDSStringValue(myNumber) + toAdd);
				} 
			} else if (toAdd.CompareTo(":") != 0) {
				if (currentNumber.Length < 2) {
						SetUDSStringValue(myNumber, GetUDSStringValue(myNumber) + toAdd);
				}
			} else {
				if (currentNumber.Length == 0) {
					toAdd = "0" + toAdd;
				}
				SetUDSStringValue(myNumber, GetUDSStringValue(myNumber) + toAdd);
			}
		}

		/// <summary>
		/// Without a calling form, nothing happens, not even closing. Empty text becomes "00:00".
		/// An invalid time shows an error and keeps the form open. The text is read before Close.
		/// </summary>
		protected override void ReturnSelectedNumber()
		{
			if (myCallingForm != null) {
				if (GetUDSStringValue(myNumber).Length == 0) {
					SetUDSStringValue(myNumber, "00:00");
				}
				if (!BxCoreUtility.IsValidTime(GetUDSStringValue(myNumber))) {
					App.ShowErrorText(TxLocalization.F.InvalidTimeFormatFormat(GetUDSStringValue(myNumber)));
					return;
				}
				string returnNumber = myNumber.ValueAsString;
				Close();
				myCallingForm.OnTimeChosen(myCallingItemUID, null, 0, returnNumber);
			}
		}
	}
}
