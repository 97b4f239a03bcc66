using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using BelvoTor;

namespace AlbeTix
{
	/// <summary>
	/// Base for chart data that is written to an XML file and read by the SWF chart named in
	/// SWFName.
	/// </summary>
	public abstract class TxChartDataBase
	{
		/// <summary>
		/// Folder name passed to GetBxApplicationPath when no chart data folder is configured.
		/// </summary>
		protected const string CHARTDATAXMLFOLDER = "XML";

		/// <summary>
		/// One horizontal trend line, dashed line or zone, written as a line element under
		/// trendlines.
		/// </summary>
		public class TxChartTrendLine
		{
			/// <summary>
			/// Set only by the constructor that was called, and decides which extra attributes
			/// FlushToXML writes for this line.
			/// </summary>
			TxChartTrendLineType myType;

			decimal myStartValue;
			/// <summary>
			/// Only the zone constructor sets this; for plain and dashed lines it stays 0 and is
			/// never written.
			/// </summary>
			decimal myEndValue;
			string myDisplayValue;
			int myColor;
			bool myShowOnTop;
			/// <summary>
			/// Left at 0 for zones, which write no thickness attribute.
			/// </summary>
			int myThickness;
			int myAlpha;
			bool myValueOnRight;
			/// <summary>
			/// The dash length and gap are set only by the dashed-line constructor and written only
			/// for dashed lines.
			/// </summary>
			int myDashLength;
			int myDashGap;

			/// <summary>
			/// Constructor for a horizontal line
			/// </summary>
			/// <param name="value">the value on which the trend line should be displayed</param>
			/// <param name="displayValue">the text to display for the trend line</param>
			/// <param name="color">the color of the line</param>
			/// <param name="showOnTop">indicated whether to display te line on top of the chart or not</param>
			/// <param name="thickness">the thickneess of the line</param>
			/// <param name="alpha">transparency of the line (0-100)</param>
			/// <param name="valueOnRight">indicates whether the text for the line should be displayed on the right of no</param>
			public TxChartTrendLine(decimal value, string displayValue, Color color, bool showOnTop, int thickness, int alpha, bool valueOnRight)
			{
				// Plain line: there is no end value and no dashing, so those fields keep their
				// default of 0.
				this.myType = TxChartTrendLineType.Line;
				this.myStartValue = value;
				this.myDisplayValue = displayValue;
				// Dropping the alpha byte leaves 24-bit RGB, written as six hex digits; e.g.
				// opaque red 0xFFFF0000 becomes FF0000.
				this.myColor = color.ToArgb() & 0xFFFFFF;
				this.myShowOnTop = showOnTop;
				this.myThickness = thickness;
				this.myValueOnRight = valueOnRight;
				this.myAlpha = alpha;
			}

			/// <summary>
			/// Constructor for a horizontal dashed line
			/// </summary>
			/// <param name="value">the value a which to display the line</param>
			/// <param name="displayValue">the text to be displayed for the line</param>
			/// <param name="color">the color of the line</param>
			/// <param name="showOnTop">indicated whether to display te line on top of the chart or not</param>
			/// <param name="thickness">the thickneess of the line</param>
			/// <param name="alpha">transparency of the line (0-100)</param>
			/// <param name="valueOnRight">indicates whether the text for the line should be displayed on the right of no</param>
			/// <param name="dashLen">the length of the dash</param>
			/// <param name="dashGap">the gap between line dash</param>
			public TxChartTrendLine(decimal value, string displayValue, Color color, bool showOnTop, int thickness, int alpha, bool valueOnRight, int dashLen, int dashGap)
			{
				// Dashed line: the same attributes as a plain line, plus the dash length and gap.
				this.myType = TxChartTrendLineType.DashedLine;
				this.myStartValue = value;
				this.myDisplayValue = displayValue;
				this.myColor = color.ToArgb() & 0xFFFFFF;
				this.myShowOnTop = showOnTop;
				this.myThickness = thickness;
				this.myValueOnRight = valueOnRight;
				this.myAlpha = alpha;
				this.myDashGap = dashGap;
				this.myDashLength = dashLen;
			}

			/// <summary>
			/// Constructor for a horizontal trend zone
			/// </summary>
			/// <param name="startValue">the start value for the trend zone</param>
			/// <param name="endValue">the end value for the trend zone</param>
			/// <param name="displayValue">the text to display for the trend zone</param>
			/// <param name="color">the color of the trend zone</param>
			/// <param name="showOnTop">indicates whether to display the trend zone on top of the chart</param>
			/// <param name="alpha">the transparency of the trend zone (0-100)</param>
			/// <param name="valueOnRight">indicates whether the display text should be on the right or not</param>
			public TxChartTrendLine(decimal startValue, decimal endValue, string displayValue, Color color, bool showOnTop, int alpha, bool valueOnRight)
			{
				// Zone: spans from startValue to endValue and has no thickness or dashing.
				this.myType = TxChartTrendLineType.Zone;
				this.myStartValue = startValue;
				this.myEndValue = endValue;
				this.myDisplayValue = displayValue;
				this.myColor = color.ToArgb() & 0xFFFFFF;
				this.myShowOnTop = showOnTop;
				this.myValueOnRight = valueOnRight;
				this.myAlpha = alpha;
			}

			/// <summary>
			/// Method to generate an XML snippet for representing the trendline
			/// </summary>
			/// <param name="xml">the writer on which to generate the XML</param>
			public void FlushToXML(XmlTextWriter xml)
			{
				// Written as a child of the trendlines element opened by WriteTrendLinesToXML;
				// this method writes exactly one element and closes it.
				xml.WriteStartElement("line");

				// XmlConvert writes numbers without culture, so decimals always use a dot whatever
				// the client's locale.
				xml.WriteAttributeString("startValue", XmlConvert.ToString(this.myStartValue));
				xml.WriteAttributeString("displayValue", this.myDisplayValue);
				// The masked colour is never negative and fits in six hex digits, so X6 gives
				// exactly six upper-case digits; e.g. blue 0x0000FF becomes "0000FF".
				xml.WriteAttributeString("color", string.Format("{0:X6}", this.myColor));
				xml.WriteAttributeString("showOnTop", TxChart.BoolToXMLAttributeValue(this.myShowOnTop));
				xml.WriteAttributeString("valueOnRight", TxChart.BoolToXMLAttributeValue(this.myValueOnRight));
				// The alpha is written as given, with no clamping to the 0-100 range.
				xml.WriteAttributeString("alpha", XmlConvert.ToString(this.myAlpha));

				// myType only ever holds one of the three values the constructors set, so one case
				// always matches.
				switch (this.myType)
				{
					// Only zones write endValue; lines write thickness and dashing instead, and
					// only dashed lines write dashLen and dashGap.
					case TxChartTrendLineType.Line:
						xml.WriteAttributeString("isTrendZone", "0");
						xml.WriteAttributeString("thickness", XmlConvert.ToString(this.myThickness));
						xml.WriteAttributeString("dashed", "0");
						break;
					case TxChartTrendLineType.DashedLine:
						xml.WriteAttributeString("isTrendZone", "0");
						xml.WriteAttributeString("thickness", XmlConvert.ToString(this.myThickness));
						xml.WriteAttributeString("dashed", "1");
						xml.WriteAttributeString("dashLen", XmlConvert.ToString(this.myDashLength));
						xml.WriteAttributeString("dashGap", XmlConvert.ToString(this.myDashGap));
						break;
					case TxChartTrendLineType.Zone:
						xml.WriteAttributeString("isTrendZone", "1");
						xml.WriteAttributeString("endValue", XmlConvert.ToString(this.myEndValue));
						break;
				}

				xml.WriteEndElement();
			}
		}

		/// <summary>
		/// Supplies the service manager and application path used for the separators and the output
		/// folder.
		/// </summary>
		protected BxApplication myApp;
		protected string mySWFName;

		protected TxChartPalette myPalette;

		protected string myCaption;
		protected string mySubCaption;
		protected string myXAxisName;
		protected string myYAxisName;
		protected bool myFormatNumber;
		/// <summary>
		/// Defaults to true, so the showYAxisValues attribute is left out unless this is turned
		/// off.
		/// </summary>
		protected bool myShowXAxisValues = true;
		protected string myNumberPrefix;
		protected string myNumberSuffix;
		protected string myDecimalSeparator;
		protected string myThousandSeparator;
		protected int myDecimals;
		protected bool myForceDecimals;
		protected string myChartName;
		protected TxChartLabelFormat myLabelFormat;
		/// <summary>
		/// The constructor sets this to 1, so by default no labels are skipped.
		/// </summary>
		protected int myLabelStep;

		/// <summary>
		/// Stays false until SetDivLines is called; the three values below are written only when it
		/// is true.
		/// </summary>
		protected bool myForcedDivLines;
		protected double myDivLineMinValue;
		protected double myDivLineMaxValue;
		protected int myDivLineLinesNum;

		/// <summary>
		/// Lines, dashed lines and zones share this list and are written in the order they were
		/// added.
		/// </summary>
		protected List<TxChartTrendLine> myTrendLines;

		/// <summary>
		/// The BxApplication associated with these chart data
		/// </summary>
		public BxApplication App
		{
			get
			{
				return this.myApp;
			}
		}

		/// <summary>
		/// Obtain the name of the SWF file for this XML data
		/// </summary>
		public string SWFName
		{
			get
			{
				return this.mySWFName;
			}
		}

		/// <summary>
		/// Get or set the palette of the chart
		/// </summary>
		public TxChartPalette Palette
		{
			get
			{
				return this.myPalette;
			}
			set
			{
				this.myPalette = value;
			}
		}

		/// <summary>
		/// Get or set the caption of the chart
		/// </summary>
		public string Caption
		{
			get
			{
				return this.myCaption;
			}
			set
			{
				this.myCaption = value;
			}
		}

		/// <summary>
		/// Get or set the sub-caption of the chart
		/// </summary>
		public string SubCaption
		{
			get
			{
				return this.mySubCaption;
			}
			set
			{
				this.mySubCaption = value;
			}
		}

		/// <summary>
		/// Get or set the name of the x Axis
		/// </summary>
		public string XAxisName
		{
			get
			{
				return this.myXAxisName;
			}
			set
			{
				this.myXAxisName = value;
			}
		}

		/// <summary>
		/// Get or set the name for the y Axis
		/// </summary>
		public string YAxisName
		{
			get
			{
				return this.myYAxisName;
			}
			set
			{
				this.myYAxisName = value;
			}
		}

		/// <summary>
		/// Indicated whether numbers should be formatted or not
		/// </summary>
		public bool FormatNumber
		{
			get
			{
				return this.myFormatNumber;
			}
			set
			{
				this.myFormatNumber = value;
			}
		}

		///<summary>
		///Whether or not to show the values of y-Axis
		///</summary>
		public bool ShowXAxisValues
		{
			get
			{
				return myShowXAxisValues;
			}
			set
			{
				myShowXAxisValues = value;
			}
		}

		/// <summary>
		/// Get or set the prefix for the numbers
		/// </summary>
		public string NumberPrefix
		{
			get
			{
				return this.myNumberPrefix;
			}
			set
			{
				this.myNumberPrefix = value;
			}
		}

		/// <summary>
		/// Get or set the suffix for the numbers
		/// </summary>
		public string NumberSuffix
		{
			get
			{
				return this.myNumberSuffix;
			}
			set
			{
				this.myNumberSuffix = value;
			}
		}
		
		/// <summary>
		/// Get or set the chararcter used to separate decimals in the numbers
		/// </summary>
		public string DecimalSeparator
		{
			get
			{
				return this.myDecimalSeparator;
			}
			set
			{
				this.myDecimalSeparator = value;
			}
		}

		/// <summary>
		/// Get or set the character used to separate values of thousands in the numbers
		/// </summary>
		public string ThousandSeparator
		{
			get
			{
				return this.myThousandSeparator;
			}
			set
			{
				this.myThousandSeparator = value;
			}
		}
		
		/// <summary>
		/// Get or set the number of decimals to display for numbers
		/// </summary>
		public int Decimals
		{
			get
			{
				return this.myDecimals;
			}
			set
			{
				this.myDecimals = value;
			}
		}

		/// <summary>
		/// Get or set whether to force decimal up to the specified maximum number of decimals
		/// </summary>
		public bool ForceDecimals
		{
			get
			{
				return this.myForceDecimals;
			}
			set
			{
				this.myForceDecimals = value;
			}
		}

		/// <summary>
		/// Get the name of the chart.<br/>
		/// Note: this name is used to identify the XML file used by the chart within the chart data folder.
		/// </summary>
		public string ChartName
		{
			// Used as the start of the file name in GetXMLPath, so it must contain only characters
			// allowed in a file name.
			get
			{
				return myChartName;
			}
		}

		/// <summary>
		/// Get or set the type of label to display in the chart
		/// </summary>
		public TxChartLabelFormat LabelFromat
		{
			get
			{
				return myLabelFormat;
			}
			set
			{
				myLabelFormat = value;
			}
		}

		/// <summary>
		/// Get or set the step for displaying labels
		/// </summary>
		public int LabelStep
		{
			get
			{
				return myLabelStep;
			}
			set
			{
				myLabelStep = value;
			}
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="app">the Bx Application object</param>
		/// <param name="swfName">the name of the SWF file defining the chart structure</param>
		/// <param name="caption">the caption of th echart</param>
		/// <param name="subCaption">the sub caption of the chart</param>
		/// <param name="xAxisName">the name of the x Axis</param>
		/// <param name="yAxisName">the name of the y Axis</param>
		/// <param name="palette">the palette of the chart</param>
		/// <param name="chartName">the name of the chart</param>
		public TxChartDataBase(BxApplication app, string swfName, string caption, string subCaption, string xAxisName, string yAxisName, TxChartPalette palette, string chartName)
		{
			this.myApp = app;

			this.mySWFName = swfName;
			this.myCaption = caption;
			this.mySubCaption = subCaption;
			this.myXAxisName = xAxisName;
			this.myYAxisName = yAxisName;
			this.myPalette = palette;
			this.myChartName = chartName;
			// WriteBaseAttributes writes this as "NONE".
			this.myLabelFormat = TxChartLabelFormat.None;
			this.myLabelStep = 1;

			// Defaults to three decimals with no prefix or suffix, using the separators from the
			// SBO value formatter.
			SetNumberFormat("", "", 3, false, app.ServiceManager.OpenBxSBOValueFormater().GetDecimalSeparator(), App.ServiceManager.OpenBxSBOValueFormater().GetThousandsSeparator());

			// The SetNumberFormat call above has already turned formatNumber on, so every chart
			// starts with number formatting enabled.
			myForcedDivLines = false;

			// Starts empty, which makes WriteTrendLinesToXML write no trendlines element at all.
			myTrendLines = new List<TxChartTrendLine>();
		}

		/// <summary>
		/// Uses the configured folder, creating it if needed, and otherwise the XML folder under
		/// the application path.
		/// </summary>
		protected string ChartXMLDirectory
		{
			get
			{
				// The setting is read again each time this property is used.
				string dataFolder = App.ServiceManager.ConfigService.ChartDataXMLFolder;

				// When BxCoreUtility.IsEmpty reports the setting as empty, the XML folder under
				// the application path is used instead.
				if (!BxCoreUtility.IsEmpty(dataFolder))
				{
					// Directory.CreateDirectory also creates missing parent folders, and it throws
					// if the folder cannot be created, which stops ToXML before any file is
					// opened.
					if (!Directory.Exists(dataFolder))
					{
					// Try to create the folder
						Directory.CreateDirectory(dataFolder);
					}

					return dataFolder;
				}

				// Unlike the configured folder, this path is not created here.
				return this.App.GetBxApplicationPath(CHARTDATAXMLFOLDER);
			}
		}

		/// <summary>
		/// Protected method to obtaint a valid path for storing the XML data to feed the chart.
		/// </summary>
		/// <returns>the path computed</returns>
		protected string GetXMLPath()
		{
			// The file name adds a timestamp to the second, e.g. "Sales-20240131142500.xml", so
			// two writes of the same chart within one second use the same path.
			return Path.Combine(this.ChartXMLDirectory, this.myChartName + "-" + this.App.GetDateTimeNow().ToString("yyyyMMddHHmmss") + ".xml");
		}

		///<summary>
		///Can be used to set the Vertical Div lines and Trend lines
		///By Default, DataxPlot Charts show Div Lines based on validations.<br/>
		///But sometimes, you may want to force the Div Lines & Trend Lines at
		///particular values provided in the chart.
		///</summary>
		public virtual void SetDivLines(double minValue, double maxValue, int linesNum)
		{
			// Nothing here clears this flag, so once set the div lines stay forced for this
			// object.
			myForcedDivLines = true;
			myDivLineMinValue = minValue;
			myDivLineMaxValue = maxValue;
			myDivLineLinesNum = linesNum;
		}

		/// <summary>
		/// Utility method to write on the XML the attributes that shared among all the chart types.
		/// Call it in the specialized chart classes as first attributes written.
		/// </summary>
		/// <param name="xml">the xml text writer to use</param>
		protected void WriteBaseAttributes(XmlTextWriter xml)
		{
			// Written as the palette enum's underlying number, not its name.
			xml.WriteAttributeString("palette", ((int)this.Palette).ToString());
			xml.WriteAttributeString("caption", this.Caption);
			xml.WriteAttributeString("subCaption", this.SubCaption);
			xml.WriteAttributeString("xAxisName", this.XAxisName);
			xml.WriteAttributeString("yAxisName", this.YAxisName);
			xml.WriteAttributeString("formatNumber", TxChart.BoolToXMLAttributeValue(this.myFormatNumber));
			xml.WriteAttributeString("numberPrefix", this.myNumberPrefix);
			xml.WriteAttributeString("numberSuffix", this.myNumberSuffix);
			xml.WriteAttributeString("decimalSeparator", this.myDecimalSeparator);
			xml.WriteAttributeString("thousandSeparator", this.myThousandSeparator);
			xml.WriteAttributeString("decimals", this.myDecimals.ToString());
			xml.WriteAttributeString("forceDecimals", TxChart.BoolToXMLAttributeValue(this.myForceDecimals));
			// The label format enum name is written in upper case, e.g. None becomes "NONE".
			xml.WriteAttributeString("labelDisplay", myLabelFormat.ToString().ToUpper());
			xml.WriteAttributeString("labelStep", myLabelStep.ToString());

			// The attribute written is showYAxisValues even though the property is called
			// ShowXAxisValues, and it is written only when the value is false.
			if (!myShowXAxisValues)
			{
				xml.WriteAttributeString("showYAxisValues", "0");
			}

			// Fixed div lines turn off automatic adjustment and pin the y axis range and the
			// number of lines.
			if (this.myForcedDivLines)
			{
				xml.WriteAttributeString("adjustDiv", "0");
				xml.WriteAttributeString("yAxisMaxvalue", XmlConvert.ToString(this.myDivLineMaxValue));
				xml.WriteAttributeString("yAxisMinValue", XmlConvert.ToString(this.myDivLineMinValue));
				xml.WriteAttributeString("numDivLines", XmlConvert.ToString(this.myDivLineLinesNum));
			}
		}

		/// <summary>
		/// Method to set a the Number format to use for numbers displayed in the chart
		/// </summary>
		/// <param name="numberPrefix">the prefix to use</param>
		/// <param name="numberSuffix">the suffix to use</param>
		/// <param name="decimals">the number of decimals</param>
		/// <param name="forceDecimals">if we should force the wquantity of decimals</param>
		public virtual void SetNumberFormat(string numberPrefix, string numberSuffix, Int32 decimals, bool forceDecimals)
		{
			// Setting a number format always turns number formatting on.
			this.myFormatNumber = true;
			this.myNumberPrefix = numberPrefix;
			this.myNumberSuffix = numberSuffix;
			this.myDecimals = decimals;
			this.myForceDecimals = forceDecimals;
		}

		/// <summary>
		/// Method to set a the Number format to use for numbers displayed in the chart
		/// </summary>
		/// <param name="numberPrefix">the prefix to use</param>
		/// <param name="numberSuffix">the suffix to use</param>
		/// <param name="decimals">the number of decimals</param>
		/// <param name="forceDecimals">if we should force the wquantity of decimals</param>
		/// <param name="decimalSeparator">the character used to separate decimal seaprator</param>
		/// <param name="thousandSeparator">the character used to separate thousands</param>
		public virtual void SetNumberFormat(string numberPrefix, string numberSuffix, Int32 decimals, bool forceDecimals,
			string decimalSeparator, string thousandSeparator)
		{
			// The four-argument overload runs first and leaves the separators alone; they are set
			// after it.
			this.SetNumberFormat(numberPrefix, numberSuffix, decimals, forceDecimals);
			this.myThousandSeparator = thousandSeparator;
			this.myDecimalSeparator = decimalSeparator;
		}

		/// <summary>
		/// Add a horizontal TrendLine to the chart
		/// </summary>
		/// <param name="value">the value y value on which to display the trend line</param>
		/// <param name="text">the text to display to display</param>
		/// <param name="color">the color of the trend line</param>
		/// <param name="showOnTop">indicated whether to show on top the trend line or not</param>
		/// <param name="thickNess">the thickness of the trend line</param>
		/// <param name="alpha">the transparency of the trend line (0-100)</param>
		/// <param name="valueOnRight">indicated whether to display the value on the right of the chart or not</param>
		public virtual void AddTrendLine(decimal value, string text, Color color, bool showOnTop, Int32 thickNess, Int32 alpha, bool valueOnRight)
		{
			// Appended after any lines and zones already added; nothing checks for duplicates.
			this.myTrendLines.Add(new TxChartTrendLine(value, text, color, showOnTop, thickNess, alpha, valueOnRight));
		}

		/// <summary>
		/// Add a horizontal trend line with dashes
		/// </summary>
		/// <param name="value">the y value where to show the trend line</param>
		/// <param name="text">the text to display for the trend line</param>
		/// <param name="color">the color of the trend line</param>
		/// <param name="showOnTop">indicates whether to show the trend line on top of the chart</param>
		/// <param name="thickNess">the thickness of the trend line</param>
		/// <param name="alpha">the alpha value (percentage of transparency: 0-100) of the trend line</param>
		/// <param name="valueOnRight">indicates whether the text displaying the value should be displayed on the right end of the chart or not</param>
		/// <param name="dashLength">the length of the dashes</param>
		/// <param name="dashGap">the gap between dashes</param>
		public virtual void AddTrendLine(decimal value, string text, Color color, bool showOnTop, Int32 thickNess, Int32 alpha, bool valueOnRight, Int32 dashLength, Int32 dashGap)
		{
			this.myTrendLines.Add(new TxChartTrendLine(value, text, color, showOnTop, thickNess, alpha, valueOnRight, dashLength, dashGap));
		}

		/// <summary>
		/// Add a horizontal trend zone to the chart
		/// </summary>
		/// <param name="startValue">the start y value where to show the zone</param>
		/// <param name="endvalue">the end y where to show the zone</param>
		/// <param name="text">the text to display for the trend zone</param>
		/// <param name="color">the color of the</param>
		/// <param name="showOntop">indicates whether to show the trend zone on top of the chart</param>
		/// <param name="alpha">the alpha value (percentage of transparency: 0-100) of the trend zone</param>
		/// <param name="valueOnRight">indicates whether the text displaying the value should be displayed on the right end of the chart or not</param>
		public virtual void AddTrendZone(decimal startValue, decimal endvalue, string text, Color color, bool showOntop, Int32 alpha, bool valueOnRight)
		{
			// Zones go into the same list as lines, so their order relative to the lines is kept
			// in the output.
			this.myTrendLines.Add(new TxChartTrendLine(startValue, endvalue, text, color, showOntop, alpha, valueOnRight));
		}

		/// <summary>
		/// Protected method used to generate the XML snippet for the horizontal trendlines
		/// </summary>
		/// <param name="xml">the xml text writer to use</param>
		protected void WriteTrendLinesToXML(XmlTextWriter xml)
		{
			// The trendlines element is left out completely when no lines were added.
			if (this.myTrendLines.Count > 0)
			{
				xml.WriteStartElement("trendlines");

				foreach (TxChartTrendLine trendLine in this.myTrendLines)
				{
					trendLine.FlushToXML(xml);
				}

				xml.WriteEndElement();
			}
		}

		/// <summary>
		/// Method to convert the datasource to XML
		/// </summary>
		/// <returns>the path of the generated file</returns>
		public abstract string ToXML();
	}

	/// <summary>
	/// Chart with a single series; the SWF name is the Type name plus ".swf", e.g. Pie3D gives
	/// "Pie3D.swf".
	/// </summary>
	public class TxChart_Single : TxChartDataBase
	{
		/// <summary>
		/// Each member name becomes the SWF file name, so renaming a member changes which file the
		/// chart loads.
		/// </summary>
		public enum Type : int
		{
			Area2D = 0,
			Bar2D = 1,
			Column2D = 2,
			Column3D = 3,
			Doughnut2D = 4,
			Doughnut3D = 5,
			Line = 6,
			Pie2D = 7,
			Pie3D = 8,
		}

		/// <summary>
		/// myValues, myColors and myColumnNames always hold the same column names, because AddValue
		/// updates all three together.
		/// </summary>
		protected BxDictionary<string, decimal> myValues;
		protected List<string> myColumnNames;
		protected List<string> myStackNames;
		protected BxDictionary<string, Int32> myColors;
		protected Type myType;
		private bool myRoundedEdges;
		private bool myShowValues;

		public TxChart_Single(BxApplication app, string caption, string subCaption, string xAxisName, string yAxisName, TxChartPalette palette, Type type, string chartName)
			: base(app, type.ToString() + ".swf", caption, subCaption, xAxisName, yAxisName, palette, chartName)
		{
			this.myValues = new BxDictionary<string, decimal>();
			this.myColumnNames = new List<string>();
			this.myColors = new BxDictionary<string, Int32>();
			// Edges are rounded and values are hidden until the properties change them.
			this.myRoundedEdges = true;
			this.myShowValues = false;

			this.myType = type;
		}

		public bool RoundedEdges
		{
			get
			{
				return this.myRoundedEdges;
			}
			set
			{
				this.myRoundedEdges = value;
			}
		}

		public bool ShowValues
		{
			get
			{
				return this.myShowValues;
			}
			set
			{
				this.myShowValues = value;
			}
		}

		public override string ToXML()
		{
			// The path written to is the one returned, so the caller gets the file this call
			// created.
			string path = this.GetXMLPath();

			// XmlTextWriter creates the file and replaces any file with the same name, such as one
			// written earlier in the same second.
			using (XmlTextWriter xml = new XmlTextWriter(path, Encoding.UTF8))
			{
				xml.Formatting = Formatting.Indented;
				// WriteStartDocument writes the XML declaration with the writer's UTF-8 encoding.
				xml.WriteStartDocument();
				xml.WriteStartElement("chart");

				// All chart attributes must be written before the first set element, because the
				// writer cannot add attributes to an element once a child has been opened.
				this.WriteBaseAttributes(xml);
				xml.WriteAttributeString("showValues", TxChart.BoolToXMLAttributeValue(this.myShowValues));
				xml.WriteAttributeString("useRoundEdges", TxChart.BoolToXMLAttributeValue(this.myRoundedEdges));
				
				// Sets are written in the order their columns were first added, kept by
				// myColumnNames, since replacing a value does not move it.
				foreach (string columnName in myColumnNames)
				{
					xml.WriteStartElement("set");
					xml.WriteAttributeString("label", columnName);
					// The key is always present, because AddValue fills myValues for every name it
					// adds to myColumnNames.
					xml.WriteAttributeString("value", XmlConvert.ToString(myValues[columnName]));

					// A colour of -1 means Color.Empty was passed, so the chart's palette colour
					// is used.
					if (myColors[columnName] != -1)
					{
						xml.WriteAttributeString("color", string.Format("{0:X6}", myColors[columnName]));
					}

					xml.WriteEndElement();
				}

				// Trend lines follow the sets inside the chart element.
				WriteTrendLinesToXML(xml);

				xml.WriteEndElement();
				xml.WriteEndDocument();

				xml.Close();
			}

			return path;
		}

		/// <summary>
		/// Method to add a value to the datasource for chart.
		/// If a value with the same name exists in the datasource, it will
		/// be replaced with the current one.
		/// </summary>
		/// <param name="column">the name to identify the value</param>
		/// <param name="value">the value of the column</param>
		public void AddValue(string column, decimal value)
		{
			// Color.Empty leaves the colour to the chart palette.
			AddValue(column, value, Color.Empty);
		}

		/// <summary>
		/// Method to add a value to the datasource for chart.
		/// If a value with the same name exists in the datasource, it will
		/// be replaced with the current one.
		/// </summary>
		/// <param name="column">the name to identify the value</param>
		/// <param name="value">the value of the column</param>
		/// <param name="color">the color of the bar</param>
		public void AddValue(string column, decimal value, Color color)
		{
			// Color.Empty is stored as -1; any real colour has its top byte cleared, so it can
			// never be -1.
			Int32 argbColor = color == Color.Empty ? -1 : color.ToArgb() & 0xFFFFFF;

			// A repeated column name replaces both the value and the colour but keeps its first
			// position.
			if (myColumnNames.Contains(column))
			{
				myValues[column] = value;
				myColors[column] = argbColor;
			}
			else
			{
				// These three adds keep the list and both dictionaries in step.
				myColumnNames.Add(column);
				myValues.Add(column, value);
				myColors.Add(column, argbColor);
			}
		}
	}

	/// <summary>
	/// Bubble chart with categories on the x axis and named data sets of x, y, z points.
	/// </summary>
	public class TxChart_Bubble : TxChartDataBase
	{
		/// <summary>
		/// A category is written with its vertical line and its label always shown.
		/// </summary>
		public class TxChartBubbleCategory
		{
			protected decimal myValue;
			protected string myName;

			public TxChartBubbleCategory(string name, decimal value)
			{
				this.myName = name;
				this.myValue = value;
			}

			public void FlushToXML(XmlTextWriter xml)
			{
				xml.WriteStartElement("category");
				xml.WriteAttributeString("label", this.myName);
				// The category's value is written as its x position.
				xml.WriteAttributeString("x", XmlConvert.ToString(this.myValue));
				xml.WriteAttributeString("showVerticalLine", "1");
				xml.WriteAttributeString("showLabel", "1");
				xml.WriteEndElement();
			}
		}
		protected List<TxChartBubbleCategory> myCategories;

		/// <summary>
		/// One bubble point, written as a set element inside its data set.
		/// </summary>
		public class TxChartBubbleValue
		{
			protected decimal myX;
			protected decimal myY;
			protected decimal myZ;
			protected string myName;

			public TxChartBubbleValue(decimal x, decimal y, decimal z, string name)
			{
				myX = x;
				myY = y;
				myZ = z;
				myName = name;
			}

			public void FlushToXML(XmlTextWriter xml)
			{
				xml.WriteStartElement("set");
				xml.WriteAttributeString("x", XmlConvert.ToString(myX));
				xml.WriteAttributeString("y", XmlConvert.ToString(myY));
				xml.WriteAttributeString("z", XmlConvert.ToString(myZ));
				xml.WriteAttributeString("name", myName);
				xml.WriteEndElement();
			}
		}

		/// <summary>
		/// A named series of bubble points; a colour of -1 writes no color attribute, so the
		/// palette colour is used.
		/// </summary>
		public class TxChartBubbleDataSet
		{
			protected string myName;
			protected Int32 myColor;
			protected bool myShowValues;
			protected List<TxChartBubbleValue> myValues;

			public TxChartBubbleDataSet(string name, Color color, bool showValues)
			{
				myName = name;
				// Same rule as in TxChart_Single: Color.Empty becomes -1, which a masked real
				// colour can never equal.
				if (color == Color.Empty)
				{
					myColor = -1;
				}
				else
				{
					myColor = color.ToArgb() & 0xffffff;
				}
				myValues = new List<TxChartBubbleValue>();
				myShowValues = showValues;
			}

			public void AddValue(decimal x, decimal y, decimal z, string name)
			{
				myValues.Add(new TxChartBubbleValue(x, y, z, name));
			}

			public void FlushToXML(XmlTextWriter xml)
			{
				// An empty data set writes nothing, so no dataSet element is left without any set
				// in it.
				if (myValues.Count == 0)
				{
					return;
				}

				xml.WriteStartElement("dataSet");

				if (myColor != -1)
				{
					// Six upper-case hex digits, as for the single-series sets.
					xml.WriteAttributeString("color", string.Format("{0:X6}", myColor));
				}

				xml.WriteAttributeString("seriesName", myName);
				xml.WriteAttributeString("showValues", TxChart.BoolToXMLAttributeValue(myShowValues));

				foreach (TxChartBubbleValue values in myValues)
				{
					values.FlushToXML(xml);
				}

				xml.WriteEndElement();
			}
		}
		protected BxDictionary<string, TxChartBubbleDataSet> myValues;

		public TxChart_Bubble(BxApplication app, string caption, string subCaption, string xAxisName, string yAxisName, TxChartPalette palette, string chartName)
			: base(app, "BubbleUni.swf", caption, subCaption, xAxisName, yAxisName, palette, chartName)
		{
			this.myValues = new BxDictionary<string, TxChartBubbleDataSet>();
			this.myCategories = new List<TxChartBubbleCategory>();
		}

		public override string ToXML()
		{
			string path = this.GetXMLPath();

			using (XmlTextWriter xml = new XmlTextWriter(path, Encoding.UTF8))
			{
				xml.Formatting = Formatting.Indented;
				xml.WriteStartDocument();
				xml.WriteStartElement("chart");

				this.WriteBaseAttributes(xml);
				
				// The categories element is always written, even when empty, and it comes before
				// the data sets.
				xml.WriteStartElement("categories");

				foreach (TxChartBubbleCategory category in myCategories)
				{
					category.FlushToXML(xml);
				}

				xml.WriteEndElement();

				// Data sets follow the categories, and empty data sets write nothing.
				foreach (KeyValuePair<string, TxChartBubbleDataSet> dataSet in myValues)
				{
					dataSet.Value.FlushToXML(xml);
				}

				WriteTrendLinesToXML(xml);

				xml.WriteEndElement();
				xml.WriteEndDocument();

				xml.Close();
			}
			
			return path;
		}

		/// <summary>
		/// Categories are written in the order added, and repeated names are kept.
		/// </summary>
		public void AddCategory(string name, decimal value)
		{
			myCategories.Add(new TxChartBubbleCategory(name, value));
		}

		/// <summary>
		/// Data set names must be unique, because adding one whose name already exists goes to the
		/// dictionary's Add.
		/// </summary>
		public void AddDataSet(string name, Color color, bool showValues)
		{
			myValues.Add(name, new TxChartBubbleDataSet(name, color, showValues));
		}
		/// <summary>
		/// Without a colour the data set uses the palette colour.
		/// </summary>
		public void AddDataSet(string name, bool showValues)
		{
			myValues.Add(name, new TxChartBubbleDataSet(name, Color.Empty, showValues));
		}

		/// <summary>
		/// The data set must be added first; the name is looked up directly in the dictionary.
		/// </summary>
		public void AddValue(string dataSetName, decimal x, decimal y, decimal z, string name)
		{
			myValues[dataSetName].AddValue(x, y, z, name);
		}

		/// <summary>
		/// Lets a caller check first, since AddDataSet accepts each name only once.
		/// </summary>
		public bool ContainsDataSet(string dataSetName)
		{
			return myValues.ContainsKey(dataSetName);
		}
	}
}
