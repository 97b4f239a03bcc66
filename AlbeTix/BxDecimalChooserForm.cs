/*
 * Keypad forms for entering a decimal number with "." as separator, in a big and a small layout.
 * The two subclasses only fix a form type ID, a size and the big flag, and hand them to the shared
 * base, which builds the keypad. This class decides how the start value is trimmed, how keys are
 * appended, and how the result goes back to the calling form as a decimal.
 */
using System;
using BelvoTor;
using SAPbouiCOM;
using TxLocalization;

namespace AlbeTix
{
	public class BxDecimalChooserFormBig: BxDecimalChooserFormBase
	{
		protected const string FORMTYPEID = "XNUMFRMB"; 
		public const int WIDTH		= 350; 
		public const int HEIGHT		= 290;
		
		public BxDecimalChooserFormBig(BxApplication app, BxFormUI callingForm, string itemUID, string initialValue, int posx, int posy)
			: base(app, FORMTYPEID, callingForm, itemUID, initialValue, posx, posy, WIDTH, HEIGHT, true)
		{
		}
	}

	public class BxDecimalChooserFormSmall: BxDecimalChooserFormBase
	{
		protected const string FORMTYPEID = "XNUMFRMS"; 
		public const int WIDTH		= 100; 
		public const int HEIGHT		= 125; 
		
		public BxDecimalChooserFormSmall(BxApplication app, BxFormUI callingForm, string itemUID, string initialValue, int posx, int posy)
			: base(app, FORMTYPEID, callingForm, itemUID, initialValue, posx, posy, WIDTH, HEIGHT, false)
		{
		}
	}

	public class BxDecimalChooserFormBase: BxValueChooserFormBase
	{
		protected override string mySeparator { get { return "."; } }
		
		public BxDecimalChooserFormBase(BxApplication app, string formID, BxFormUI callingForm, string itemUID, string initialValue, int posx, int posy, int width, int height, bool isBig)
			: base(app, callingForm, itemUID, initialValue, posx, posy, formID, "Number Chooser", width, height, isBig)
		{
		}
		
		/// <summary>
		/// Trailing zeros and a trailing separator are stripped only while the text still contains
		/// a separator, so "100" keeps its zeros. For example, "12.500" becomes "12.5", and "3.0"
		/// becomes "3." and then "3". A bare "0" is shown as an empty field, so the first key press
		/// does not follow a zero.
		/// </summary>
		protected override void SetStartNumber(string initialValue)
		{
			if (initialValue.Length > 0) {
				string s = initialValue.Substring(initialValue.Length-1, 1);
				while ((initialValue.IndexOf(mySeparator) > -1) && (s.CompareTo("0") == 0 || s.CompareTo(mySeparator) == 0)) {
					initialValue = initialValue.Substring(0, initialValue.Length-1);
					s = initialValue.Substring(initialValue.Length-1, 1);
				}
			}
			if (initialValue.CompareTo("0") == 0) {
				initialValue = "";
			}
			SetUDSStringValue(myNumber, initialValue);
		}
		
		/// <summary>
		/// Each key is appended as typed. Unlike the time chooser, no length or separator limit is
		/// applied here.
		/// </summary>
		protected override void AddDigitToNumber(string toAdd)
		{
			SetUDSStringValue(myNumber, GetUDSStringValue(myNumber) + toAdd);
		}

		/// <summary>
		/// An empty field is set to "0" before the decimal is read, so there is always a value to
		/// parse. The value is read before Close, and it goes back through OnNumberChosen under the
		/// item UID given to the constructor.
		/// </summary>
		protected override void ReturnSelectedNumber()
		{
			if (GetUDSStringValue(myNumber).Length == 0) {
				SetUDSStringValue(myNumber, "0");
			}
			decimal returnNumber = GetUDSDecimalValue(myNumber);
			Close();
			if (myCallingForm != null) {
				myCallingForm.OnNumberChosen(myCallingItemUID, null, 0, returnNumber);
			}
		}
	}
}
