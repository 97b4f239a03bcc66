/*
 * Reads the company's date, time, separator and decimal-accuracy settings once, from the DI
 * company's admin info, on the first call that needs them. It turns them into .NET format strings
 * and a NumberFormatInfo, which the formatting and parsing methods hand to BelvoTor.BxCoreUtility.
 * Most public methods check myInitialized and call initialize first. ClearCache only resets that
 * flag, so the settings are read again on the next such call. GetNFIForNumberType clones either
 * the company number format or an internal one with a period separator, then sets the decimal
 * digits for each number type.
 */
using System;
using System.Globalization;

namespace AlbeTix
{
	#region BxSBOValueFormaterService
	public class BxSBOValueFormaterService : BxService
	{
		public const string SERVICE_NAME = "SBOFormater";

		private BxApplication myApp;

		private SAPbobsCOM.BoDateTemplate myDateTemplate;
		private SAPbobsCOM.BoTimeTemplate myTimeTemplate;

		private string myDateFormat;
		private string myTimeFormat;
		private string myDateSeparator;
		private string myDecimalSeparator;
		private string myThousandsSeparator;

		/// <summary>
		/// Decimal digits for each kind of number, taken from the admin info accuracy settings and
		/// applied by GetNFIForNumberType.
		/// </summary>
		private int	myAccuracyOfQuantities;
		private int	myAccuracyOfMeasurementUnits;
		private int	myAccuracyOfRatePercentage;
		private int	myAccuracyOfPrice;
		private int	myAccuracyOfExchangeRate;
		private int	myAccuracyOfAmounts;

		private NumberFormatInfo myNFI;

		/// <summary>
		/// False until initialize has run, and false again after ClearCache; most methods check it
		/// and call initialize when it is false.
		/// </summary>
		private bool myInitialized = false;

		public string ServiceName { get { return SERVICE_NAME; } }
		public BxApplication App { get { return myApp; } }

		public BxSBOValueFormaterService(BxApplication app) 
		{
			this.myApp = app;
		}

		private void initialize()
		{
			// All settings come from this one admin info call, and this method is the only place
			// the cached fields are filled.
			SAPbobsCOM.AdminInfo adminInfo = App._DICompany.CompanyService().GetAdminInfo();
			myDateTemplate = adminInfo.DateTemplate;
			myTimeTemplate = adminInfo.TimeTemplate;
			myDateSeparator = adminInfo.DateSeparator;
			myDecimalSeparator = adminInfo.DecimalSeparator;
			myThousandsSeparator = adminInfo.ThousandsSeparator;

			myAccuracyOfAmounts = adminInfo.TotalsAccuracy;
			myAccuracyOfExchangeRate = adminInfo.RateAccuracy;
			myAccuracyOfMeasurementUnits = adminInfo.MeasuringAccuracy;
			myAccuracyOfPrice = adminInfo.PriceAccuracy;
			myAccuracyOfQuantities = adminInfo.AccuracyofQuantities;
			myAccuracyOfRatePercentage = adminInfo.PercentageAccuracy;

			// Each template becomes a pattern with ! standing in for the separator, which is
			// replaced by the quoted separator further down.
			switch(myDateTemplate)
			{
					case SAPbobsCOM.BoDateTemplate.dt_DDMMYY :
						myDateFormat = "dd!MM!yy";
						break;
					case SAPbobsCOM.BoDateTemplate.dt_DDMMYYYY :
						myDateFormat = "dd!MM!yyyy";
						break;
					case SAPbobsCOM.BoDateTemplate.dt_MMDDYY :
						myDateFormat = "MM!dd!yy";
						break;
					case SAPbobsCOM.BoDateTemplate.dt_MMDDYYYY :
						myDateFormat = "MM!dd!yyyy";
						break;
					case SAPbobsCOM.BoDateTemplate.dt_YYYYMMDD :
						myDateFormat = "yyyy!MM!dd";
						break;
					case SAPbobsCOM.BoDateTemplate.dt_DDMMMYYYY :
						myDateFormat = "dd!MMM!yyyy";
						break;
					// Template value 6 is matched by casting the BoDateTemplate_dt_YYMMDD constant
					// to the enum.
					case (SAPbobsCOM.BoDateTemplate)BoDateTemplate_dt_YYMMDD :
						myDateFormat = "yy!MM!dd";
						break;
			}

			switch(myTimeTemplate)
			{
				case SAPbobsCOM.BoTimeTemplate.tt_24 : 
						myTimeFormat = "HH:mm";
					break;
				case SAPbobsCOM.BoTimeTemplate.tt_AM_PM :
					myTimeFormat = "hh:mm tt";
					break;
				default :
					myTimeFormat = "HH:mm";
					break;
			}

			// Quoting the separator makes it a literal in .NET date patterns. With template
			// dt_DDMMYYYY and separator "." the format becomes dd'.'MM'.'yyyy.
			this.myDateFormat = this.myDateFormat.Replace("!", "'" + myDateSeparator + "'");

			this.myNFI = new NumberFormatInfo();
			this.myNFI.NumberDecimalSeparator = myDecimalSeparator;
			this.myNFI.NumberGroupSeparator = myThousandsSeparator;
			// Digits are grouped in threes, so 1234567 with separator "," formats as 1,234,567.
			this.myNFI.NumberGroupSizes = new int[] {3, 3, 3, 3, 3, 3, 3};

			this.myInitialized = true;
		}

		/// <summary>
		/// Settings are read again on the next call that checks myInitialized; the internal number
		/// format is not reset.
		/// </summary>
		public void ClearCache()
		{
			myInitialized = false;
		}

		private const int BoDateTemplate_dt_YYMMDD = 6;

		private NumberFormatInfo myNFIInternalFormat = null;
		/// <summary>
		/// Built once on first access, with "." as decimal separator and the other defaults of a
		/// new NumberFormatInfo; initialize and ClearCache never touch it.
		/// </summary>
		public NumberFormatInfo NFIInternalFormat 
		{
			get
			{
				if(myNFIInternalFormat == null)
				{
					myNFIInternalFormat = new NumberFormatInfo();
					myNFIInternalFormat.NumberDecimalSeparator = ".";
				}
				return this.myNFIInternalFormat;
			}
		}

		public NumberFormatInfo GetNumberFormat()
		{
			if(this.myInitialized == false) initialize();
			return this.myNFI;
		}

		public string GetDateFormat()
		{
			if(this.myInitialized == false) initialize();
			return this.myDateFormat;
		}

		public SAPbobsCOM.BoDateTemplate GetDateTemplate()
		{
			if(this.myInitialized == false) initialize();
			return this.myDateTemplate;
		}

		/// <summary>
		/// Removes the year tokens but leaves their separators, so
		/// &lt;%dd%&gt;.&lt;%mm%&gt;.&lt;%yyyy%&gt; becomes &lt;%dd%&gt;.&lt;%mm%&gt;.
		/// </summary>
		public string GetExontrolDateFormatWithoutYears()
		{
			return GetExontrolDateFormat().Replace("<%yy%>","").Replace("<%yyyy%>","");
		}

		public string GetExontrolDateFormat()
		{
			if(this.myInitialized == false) initialize();
			// Builds <%...%> token patterns with the separator unquoted; unlike the switch in
			// initialize, an unknown template throws here.
			switch(myDateTemplate)
			{
				case SAPbobsCOM.BoDateTemplate.dt_DDMMYY :
					return "<%dd%>" +myDateSeparator + "<%mm%>" +myDateSeparator + "<%yy%>";
				case SAPbobsCOM.BoDateTemplate.dt_DDMMYYYY :
					return "<%dd%>" +myDateSeparator + "<%mm%>" +myDateSeparator + "<%yyyy%>";
				case SAPbobsCOM.BoDateTemplate.dt_MMDDYY :
					return "<%mm%>" +myDateSeparator + "<%dd%>" +myDateSeparator + "<%yy%>";
				case SAPbobsCOM.BoDateTemplate.dt_MMDDYYYY :
					return "<%mm%>" +myDateSeparator + "<%dd%>" +myDateSeparator + "<%yyyy%>";
				case SAPbobsCOM.BoDateTemplate.dt_YYYYMMDD :
					return "<%yyyy%>" +myDateSeparator + "<%mm%>" +myDateSeparator + "<%dd%>";
				case SAPbobsCOM.BoDateTemplate.dt_DDMMMYYYY :
					return "<%dd%>" +myDateSeparator + "<%mmmm%>" +myDateSeparator + "<%yyyy%>";
				case (SAPbobsCOM.BoDateTemplate)BoDateTemplate_dt_YYMMDD :
					return "<%yy%>" +myDateSeparator + "<%mm%>" +myDateSeparator + "<%dd%>";
				default :
					throw new Exception("Unknown Date Template: " + myDateTemplate.ToString());
			}
		}

		/// <summary>
		/// Replacing yyyy before yy removes a four-digit year whole. The separator next to the year
		/// stays, so yyyy.MM.dd becomes .MM.dd.
		/// </summary>
		public string GetCrystalReportsDateFormatWithoutYears()
		{
			return GetCrystalReportsDateFormat().Replace("yyyy", "").Replace("yy", "");
		}

		public string GetCrystalReportsDateFormat()
		{
			if(this.myInitialized == false) initialize();
			// Unlike myDateFormat, the separator is joined in unquoted, and the month-name
			// template uses MMMM rather than MMM.
			switch(myDateTemplate)
			{
			    case SAPbobsCOM.BoDateTemplate.dt_DDMMYY :
					return "dd" + myDateSeparator + "MM" + myDateSeparator + "yy";
				case SAPbobsCOM.BoDateTemplate.dt_DDMMYYYY :
					return "dd" + myDateSeparator + "MM" + myDateSeparator + "yyyy";
				case SAPbobsCOM.BoDateTemplate.dt_MMDDYY :
					return "MM" + myDateSeparator + "dd" + myDateSeparator + "yy";
				case SAPbobsCOM.BoDateTemplate.dt_MMDDYYYY :
					return "MM" + myDateSeparator + "dd" + myDateSeparator + "yyyy";
				case SAPbobsCOM.BoDateTemplate.dt_YYYYMMDD :
					return "yyyy" + myDateSeparator + "MM" + myDateSeparator + "dd";
				case SAPbobsCOM.BoDateTemplate.dt_DDMMMYYYY :
					return "dd" + myDateSeparator + "MMMM" + myDateSeparator + "yyyy";
				case (SAPbobsCOM.BoDateTemplate)BoDateTemplate_dt_YYMMDD :
					return "yy" + myDateSeparator + "MM" + myDateSeparator + "dd";
				default :
					throw new Exception("Unknown Date Template: " + myDateTemplate.ToString());
			}
		}

		public string GetCrystalReportsTimeFormat()
		{
			if(this.myInitialized == false) initialize();
			// Same mapping as the time switch in initialize, with unknown templates falling back
			// to 24-hour HH:mm.
			switch(myTimeTemplate)
			{
				case SAPbobsCOM.BoTimeTemplate.tt_24 : 
					return "HH:mm";
				case SAPbobsCOM.BoTimeTemplate.tt_AM_PM :
					return "hh:mm tt";
				default :
					return "HH:mm";
			}
		}

		public string GetTimeFormat()
		{
			if(this.myInitialized == false) initialize();
			return this.myTimeFormat;
		}

		public string GetDateSeparator()
		{
			if(this.myInitialized == false) initialize();
			return this.myDateSeparator;
		}

		public string GetDecimalSeparator()
		{
			if(this.myInitialized == false) initialize();
			return this.myDecimalSeparator;
		}

		public string GetThousandsSeparator()
		{
			if(this.myInitialized == false) initialize();
			return this.myThousandsSeparator;
		}

		public string DoubleToString(double newValue)
		{
			if(this.myInitialized == false) initialize();
			return BelvoTor.BxCoreUtility.DoubleToString(newValue, myNFI);
		}

		public NumberFormatInfo GetNFIForNumberType(BxNumberType type, bool isVisualFormat)
		{
			if(this.myInitialized == false) initialize();
			// Cloning keeps the cached formats unchanged when the digits are set. isVisualFormat
			// true picks the company separators; false picks the period-only internal format.
			NumberFormatInfo newNFI = (NumberFormatInfo)(isVisualFormat ? this.myNFI.Clone() : this.NFIInternalFormat.Clone());

			// A number type without a case keeps the clone's existing NumberDecimalDigits.
			switch(type)
			{
				case BxNumberType.nt_Amount :
					newNFI.NumberDecimalDigits = myAccuracyOfAmounts;
					break;
				case BxNumberType.nt_ExchangeRate :
					newNFI.NumberDecimalDigits = myAccuracyOfExchangeRate;
					break;
				case BxNumberType.nt_MeasurementUnit :
					newNFI.NumberDecimalDigits = myAccuracyOfMeasurementUnits;
					break;
				case BxNumberType.nt_Price :
					newNFI.NumberDecimalDigits = myAccuracyOfPrice;
					break;
				case BxNumberType.nt_Quantity :
					newNFI.NumberDecimalDigits = myAccuracyOfQuantities;
					break;
				case BxNumberType.nt_RatePercentage :
					newNFI.NumberDecimalDigits = myAccuracyOfRatePercentage;
					break;
			}
			return newNFI;
		}

		public string DecimalToStringInternalFormat(decimal newValue, BxNumberType type)
		{
			if(this.myInitialized == false) initialize();
			// Passes the period-separated format, with the number type's digits, to
			// BxCoreUtility.DecimalToString.
			return BelvoTor.BxCoreUtility.DecimalToString(newValue, GetNFIForNumberType(type, false));
		}

		public string DecimalToString(decimal newValue, BxNumberType type)
		{
			if(this.myInitialized == false) initialize();
			return BelvoTor.BxCoreUtility.DecimalToString(newValue, GetNFIForNumberType(type, true));
		}

		public bool DecimalTryParse(string value, out decimal d)
		{
			return BelvoTor.BxCoreUtility.DecimalTryParse(value, out d, this.myNFI);
		}

		public string IntToString(int newValue)
		{
			if(this.myInitialized == false) initialize();
			return BelvoTor.BxCoreUtility.IntToString(newValue);
		}

		public string DateTimeRangeToString(DateTime dateFrom, DateTime dateTo)
		{
			if(this.myInitialized == false) initialize();
			// When both ends fall on the same day the date is written once, and the end shows only
			// its time in myTimeFormat.
			if(dateFrom.Date == dateTo.Date)
			{
				return BelvoTor.BxCoreUtility.DateToString(dateFrom, this.myDateFormat + " " + this.myTimeFormat) + " - " + BelvoTor.BxCoreUtility.DateToString(dateTo, this.myTimeFormat);
			}
			return BelvoTor.BxCoreUtility.DateToString(dateFrom, this.myDateFormat + " " + this.myTimeFormat) + " - " + BelvoTor.BxCoreUtility.DateToString(dateTo, this.myDateFormat + " " + this.myTimeFormat);
		}

		public string DateTimeToString(DateTime dateTime)
		{
			if(this.myInitialized == false) initialize();
			return BelvoTor.BxCoreUtility.DateToString(dateTime, this.myDateFormat + " " + this.myTimeFormat);
		}

		public string DateTimeToString(DateTime date, BelvoTor.BxTime time)
		{
			if(this.myInitialized == false) initialize();
			// JoinDateTimeComposite combines the separate date and BxTime into one value before it
			// is formatted with the date and time pattern.
			return BelvoTor.BxCoreUtility.DateToString(BelvoTor.BxCoreUtility.JoinDateTimeComposite(date, time), this.myDateFormat + " " + this.myTimeFormat);
		}

		public string DateToString(DateTime newValue)
		{
			if(this.myInitialized == false) initialize();
			return BelvoTor.BxCoreUtility.DateToString(newValue, this.myDateFormat);
		}

		public double DoubleParse(string newValue)
		{
			if(this.myInitialized == false) initialize();
			return BelvoTor.BxCoreUtility.DoubleParse(newValue, this.myNFI);
		}

		/// <summary>
		/// Returns 0 for null, empty or unparsable text, so a real zero cannot be told apart from a
		/// failure; IntTryParse reports the difference.
		/// </summary>
		public int IntParse(string newValue)
		{
			if(this.myInitialized == false) initialize();
			int returnValue = 0;
			if(newValue != null && newValue.Length > 0) 
			{
				try 
				{ 
					returnValue = int.Parse(newValue, this.myNFI);
				}
				catch(Exception) {}
			}
			return returnValue;
		}

		/// <summary>
		/// Null and empty text count as parseable, matching IntParse, which returns 0 for them.
		/// </summary>
		public bool IntParseable(string newValue)
		{
			if(this.myInitialized == false) initialize();
			if(newValue != null && newValue.Length > 0) 
			{
				try 
				{ 
					int.Parse(newValue, this.myNFI);
				}
				catch(Exception) 
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Works like IntParse but reports failure. Null or empty text gives true with 0; text that
		/// cannot be parsed gives false with 0.
		/// </summary>
		public bool IntTryParse(string newValue, out int returnValue)
		{
			if(this.myInitialized == false) initialize();
			returnValue = 0;
			if(newValue != null && newValue.Length > 0) 
			{
				try 
				{ 
					returnValue = int.Parse(newValue, this.myNFI);
				}
				catch(Exception) 
				{
					return false;
				}
			}
			return true;
		}

		public DateTime DateParse(string newValue)
		{
			if(this.myInitialized == false) initialize();
			return BelvoTor.BxCoreUtility.DateParse(newValue, this.myDateFormat);
		}

		public string YearAndWeekToString(DateTime date)
		{
			if(this.myInitialized == false) initialize();
			// Joins the year and week number with a slash; the week comes from
			// BxCoreUtility.GetWeekOfYear and is not padded.
			return date.ToString("yyyy") + "/" + BelvoTor.BxCoreUtility.GetWeekOfYear(date).ToString();
		}

		public string YearAndMonthToString(DateTime date)
		{
			if(this.myInitialized == false) initialize();
			// Removing every d leaves the day's quoted separator behind. When it sits at the start
			// or end it is cut off as 3 characters (quote, one-character separator, quote), so
			// dd'.'MM'.'yyyy becomes MM'.'yyyy.
			string newFormat = myDateFormat.Replace("d", "");
			if(newFormat.StartsWith("'" + myDateSeparator + "'")) newFormat = newFormat.Substring(3);
			if(newFormat.EndsWith("'" + myDateSeparator + "'")) newFormat = newFormat.Substring(0, newFormat.Length - 3);
			return BelvoTor.BxCoreUtility.DateToString(date, newFormat);
		}

		public string MonthAndDayToString(DateTime date)
		{
			if(this.myInitialized == false) initialize();
			// Same trimming with the year removed, so yyyy'.'MM'.'dd becomes MM'.'dd.
			string newFormat = myDateFormat.Replace("y", "");
			if(newFormat.StartsWith("'" + myDateSeparator + "'")) newFormat = newFormat.Substring(3);
			if(newFormat.EndsWith("'" + myDateSeparator + "'")) newFormat = newFormat.Substring(0, newFormat.Length - 3);
			return BelvoTor.BxCoreUtility.DateToString(date, newFormat);
		}
	}
	#endregion
}
