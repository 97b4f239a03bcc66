/*
 * Collects stacked-chart cells keyed by column and stack name, then writes them to a chart XML
 * file and returns that file's path. AddValue stores each cell under a combined key and registers
 * column and stack names in first-seen order. SetStackColor stores an optional color for each
 * stack. ToXML reads all of this and picks label rotation and step from the column count. It then
 * writes one category per column and one dataset per stack, with a set for every column. The chart
 * type's name plus ".swf" is passed to the base class as the chart file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using BelvoTor;

namespace AlbeTix
{
    public class TxChart_Stacked: TxChartDataBase
    {
        /// <summary>
        /// Member names go through ToString into the chart file name, so renaming a member changes
        /// the file given to the base class, e.g. StackedBar2D becomes "StackedBar2D.swf".
        /// </summary>
        public enum Type
        {
            StackedBar2D,
            StackedBar3D,
            StackedColumn2D,
            StackedColumn3D10,
            ScrollStackedColumn2D
        }

        /// <summary>
        /// Joins a column name and a stack name into one dictionary key; KeyToColumnStack can split
        /// it back correctly only when the column name does not contain this text.
        /// </summary>
        protected const string SEPARATOR = "-><-";
        /// <summary>
        /// Cell values keyed by ColumnStackToKey(column, stack); a missing or zero entry is written
        /// as a transparent zero set.
        /// </summary>
        protected BxDictionary<string, decimal> myValues;
        protected BxDictionary<string, string> myToolTips;
        /// <summary>
        /// Column and stack names in order of first use by AddValue; this order becomes the
        /// category order and the dataset order in the XML.
        /// </summary>
        protected List<string> myColumnNames;
        protected List<string> myStackNames;
        /// <summary>
        /// Stack colors as RGB integers with the alpha byte removed; a stack without an entry gets
        /// no color attribute.
        /// </summary>
        protected BxDictionary<string, int> myColors;
        protected Type myType;
        /// <summary>
        /// Column-count thresholds: up to myMaxHorizontalColumn labels stay unrotated, up to
        /// myMaxVerticalColumn they are rotated, and beyond that they are rotated with a label step
        /// above 1.
        /// </summary>
        protected int myMaxHorizontalColumn;
        protected int myMaxVerticalColumn;
        private bool myRoundedEdges;
        private bool myShowValues;
        /// <param name="caption">Displayed at the chart caption</param>
        /// <param name="subCaption">Displayed at the chart sub-caption</param>
        /// <param name="xAxisName">Displayed under the chart</param>
        /// <param name="yAxisName">Displayed over the chart</param>
        public TxChart_Stacked(BxApplication app, string caption, string subCaption, string xAxisName, string yAxisName, TxChartPalette palette, Type type, string chartName, int maxHorizontalColumn, int maxVerticalColumn)
            : base(app, type.ToString() + ".swf", caption, subCaption, xAxisName, yAxisName, palette, chartName)
        {
            myValues = new BxDictionary<string, decimal>();
            myToolTips = new BxDictionary<string, string>();
            myColumnNames = new List<string>();
            myStackNames = new List<string>();
            myColors = new BxDictionary<string, int>();

            myRoundedEdges = true;
            myShowValues = false;

            myType = type;
            myMaxHorizontalColumn = maxHorizontalColumn;
            myMaxVerticalColumn = maxVerticalColumn;

        }


        public bool RoundedEdges
        {
            get { return myRoundedEdges; }
            set { myRoundedEdges = value; }
        }

        public bool ShowValues
        {
            get { return myShowValues; }
            set { myShowValues = value; }
        }

        public override string ToXML()
        {
            string filePath = GetXMLPath();

            using (System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(filePath, Encoding.UTF8))
            {
                w.Formatting = System.Xml.Formatting.Indented;
                w.WriteStartDocument();

                w.WriteStartElement("chart");
                // Label settings are chosen before WriteBaseAttributes writes the chart element's
                // attributes, so any use of them there sees this chart's column count.
                if (myColumnNames.Count <= myMaxHorizontalColumn)
                {
                    myLabelFormat = TxChartLabelFormat.None;
                    myLabelStep = 1;
                }
                else
                    if (myColumnNames.Count <= myMaxVerticalColumn)
                    {
                        myLabelFormat = TxChartLabelFormat.Rotate;
                        myLabelStep = 1;
                    }
                    else
                    {
                        myLabelFormat = TxChartLabelFormat.Rotate;
                        // The count is divided as integers before the cast, so 25 columns with a
                        // maximum of 10 give 25/10 = 2, plus 1 = 3; an exact multiple such as 20
                        // also gives 3.
                        myLabelStep = Convert.ToInt32(Math.Truncate((double)(myColumnNames.Count / myMaxVerticalColumn)) + 1);
                    }

                WriteBaseAttributes(w);
                // These attributes must be written before the categories element starts, because
                // an XmlWriter cannot add attributes to an element once child content has been
                // written.
                w.WriteAttributeString("useRoundEdges", TxChart.BoolToXMLAttributeValue(myRoundedEdges));
                w.WriteAttributeString("showValues", TxChart.BoolToXMLAttributeValue(myShowValues));
                w.WriteStartElement("categories");
                    foreach (string column in myColumnNames)
                    {

                        w.WriteStartElement("category");
                        w.WriteAttributeString("label", column.ToString());
                        w.WriteEndElement();
                    }
                w.WriteEndElement();
                foreach (string stack in myStackNames)
                {
                    w.WriteStartElement("dataset");
                    w.WriteAttributeString("seriesName", stack);
                    if (myColors.ContainsKey(stack))
                    {
                        // X6 gives six hex digits, e.g. Color.Red masked to 0xFF0000 is written as
                        // FF0000.
                        w.WriteAttributeString("color",string.Format("{0:X6}", myColors[stack]));
                    }

                    // Each dataset gets one set per column, in myColumnNames order, so sets stay
                    // aligned with the categories even where a stack has no value for a column.
                    foreach (string column in myColumnNames)
                    {
                        w.WriteStartElement("set");

                        string key = ColumnStackToKey(column, stack);
                        // Zero and absent cells both become value 0 with alpha 0, so they keep
                        // their slot but are fully transparent.
                        if (myValues.ContainsKey(key) && (myValues[key] != decimal.Zero))
                        {
                            w.WriteAttributeString("value", System.Xml.XmlConvert.ToString(myValues[key]));
                        }
                        else
                        {
                            w.WriteAttributeString("value", "0");
                            w.WriteAttributeString("alpha", "0");
                        }

                        // Tool text is written only when one was stored and is not empty; the
                        // three-argument AddValue stores an empty string.
                        if (myToolTips.ContainsKey(key) && !BxCoreUtility.IsEmpty(myToolTips[key]))
                            w.WriteAttributeString("toolText", myToolTips[key]);

                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }

                WriteTrendLinesToXML(w);

                w.WriteEndElement();
                w.WriteEndDocument();
                w.Close();
            }
            return filePath;
        }


        public void AddValue(string column, string stack, decimal value)
        {
            AddValue(column, stack, value, "");
        }

        public void AddValue(string column, string stack, decimal value, string toolText)
        {
            if (!myColumnNames.Contains(column))
                myColumnNames.Add(column);

            if (!myStackNames.Contains(stack))
                myStackNames.Add(stack);

            // The value and the tool text share one combined key, which ToXML rebuilds with
            // ColumnStackToKey to look both up.
            myValues.Add(ColumnStackToKey(column, stack), value);
            myToolTips.Add(ColumnStackToKey(column, stack), toolText);
        }

        protected string ColumnStackToKey(string column, string stack)
        {
            return column + SEPARATOR + stack;
        }

        protected void KeyToColumnStack(string key, out string column, out string stack)
        {
            string[] arr = key.Split(new string[]{SEPARATOR}, StringSplitOptions.None);
            column = arr[0];
            stack = arr[1];
        }

        public virtual void SetStackColor(string stack, System.Drawing.Color color)
        {
            // ToArgb puts alpha in the top byte; the mask keeps only the RGB bytes so the value
            // fits the six-digit hex format used in ToXML.
            int c = (int)color.ToArgb() & 0x00FFFFFF;

            // Setting a color for the same stack again replaces the earlier one; ToXML writes
            // colors only for stacks that also appear in myStackNames.
            if (myColors.ContainsKey(stack))
            {
                myColors[stack] = c;
                return;
            }

            myColors.Add(stack, c);
        }
    }
}
