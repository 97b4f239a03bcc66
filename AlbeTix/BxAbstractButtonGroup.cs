/*
 * Positions a group of SBO form items held in myButtons, which subclasses fill through Add so that
 * each item's UID is registered with the parent box's form. Layout works in one of two modes. For
 * a BxPushButtonGroup it sizes each button from its caption, snaps similar sizes to shared widths,
 * wraps the buttons into rows and aligns each row. For any other subclass it places equal-width
 * cells on a grid of Columns columns. Top and Bottom are then read back from the first and last
 * items.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using SAPbouiCOM;
using Button = SAPbouiCOM.Button;
using BxDALforSBODIAPI;
using SylaTia;
using TxLocalization;



namespace AlbeTix
{
    public abstract class BxAbstractButtonGroup : BxUIComponentBase
    {
        /// <summary>
        /// Items are kept in insertion order, and the last one is treated as the bottom-most.
        /// </summary>
        protected SBOItemArray myButtons = new SBOItemArray();
        public int MinimalButtonsSize = 40;
        /// <summary>
        /// Keyed by item UniqueID; only the presence of a key is checked, and a present key widens
        /// that button by 20 percent.
        /// </summary>
        protected Hashtable myIsBig = new Hashtable();
        private int myColumns;

        public bool ForceSingleRow = false;

        public BxAbstractButtonGroup(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions,
            HorizontalAlignment alignment = HorizontalAlignment.Left)
            : base(app, parent, layoutConditions)
        {
            this.Alignment = alignment;
        }
        public int Columns
        {
            get
            {
                return myColumns;
            }
            set
            {
                myColumns = value;
            }
        }
        protected HorizontalAlignment Alignment { get; set; }
        public override void Layout(int top, int left, int width)
        {
            // Grid cell width: for example, a width of 300 with 3 columns gives 100, and zero
            // columns gives each item the full width on its own row.
            int h = myColumns == 0 ? width : width / myColumns;
            int i = 0;
            int j = 0;
            if (this is BxPushButtonGroup)
            {
                Font fnt = BxUtility.GetSBOFont();
                List<int> widths = new List<int>();
                // Cap for one button. With at least as many columns as buttons, each button gets
                // an equal share minus the 5-pixel gap, so a width of 400 with 4 buttons gives 95.
                // With fewer columns the cap is the column width, and with no buttons or no
                // columns it is effectively unbounded.
                int maxWidth = myColumns >= myButtons.Count ? (myButtons.Count == 0 ? 999999 : width / myButtons.Count - 5) : (myColumns == 0 ? 99999 : width / myColumns);
                // getting unique widths
                foreach (Item b in myButtons)
                {
                    string ss = "";
                    if (b.Specific is Button)
                        ss = ((Button)b.Specific).Caption;
                    else if (b.Specific is ButtonCombo)
                        ss = ((ButtonCombo)b.Specific).Caption;
                    // Caption width plus 20 pixels of padding; an item that is neither a Button
                    // nor a ButtonCombo is measured from an empty caption.
                    int val = BxUtility.TextWidth(ss, fnt) + 20;
                    if (myIsBig.ContainsKey(b.UniqueID))
                    {
                        val = (int)(val * 1.2);
                    }
                    // Clamped to the range from MinimalButtonsSize to width, and only then to
                    // maxWidth, so maxWidth wins even when it is below MinimalButtonsSize.
                    int wd = Math.Max(MinimalButtonsSize, Math.Min(width, val));
                    if (wd > maxWidth)
                        wd = maxWidth;
                    b.Width = wd;

                    bool fl = false;
                    // A width no larger than an existing entry reuses that entry. A width at most
                    // 30 pixels above an entry widens the entry: an entry of 60 and a width of 80
                    // make the entry 80. Otherwise the width becomes a new entry.
                    for (int k = 0; k < widths.Count; k++)
                    {
                        if (b.Width <= widths[k])
                        {
                            fl = true;
                            break; // already have this width
                        }
                        if (b.Width <= widths[k] + 30) // small difference
                        {
                            fl = true; // set this button the same
                            widths[k] = b.Width;
                            break;
                        }
                    }
                    if (!fl)
                        widths.Add(b.Width);
                }
                // need to distribute to rows
                int cnt = 0;
                List<int> rows = new List<int>();
                List<int> rowWidths = new List<int>();
                int w = 0;
                bool firstInRow = true;
                rowWidths.Add(0);
                foreach (Item b in myButtons)
                {
                    // Snaps the button up to the first shared width that fits it: with shared
                    // widths 80 and 150, a 70-pixel button becomes 80.
                    foreach (int ww in widths)
                    {
                        if (b.Width <= ww)
                        {
                            b.Width = ww;
                            break;
                        }
                    }
                    // Includes the 5-pixel gap to the left neighbour, except for the very first
                    // button.
                    int ww2 = b.Width + (firstInRow ? 0 : 5);
                    // When myColumns is zero, cnt < myColumns is never true, so without
                    // ForceSingleRow every button after the first opens a new row. ForceSingleRow keeps all
                    // buttons in row zero even if they overflow the width.
                    if (ForceSingleRow || firstInRow || width >= (rowWidths[w] + ww2) && cnt < myColumns)
                    {
                        rowWidths[w] += ww2;
                        cnt++;
                        firstInRow = false;
                    }
                    else
                    {
                        // The new row's running width is the button alone, without the gap.
                        w++;
                        rowWidths.Add(ww2 - 5);
                        firstInRow = false;
                        cnt = 0;
                    }
                    rows.Add(w);
                }
                int n = 0, prevRow = -1, lft = 0;
                foreach (Item b in myButtons)
                {
                    // At the first button of each row, the row's start is computed from Alignment.
                    // With a width of 400 and a 250-pixel row, Right starts at left+150 and Center
                    // at left+75.
                    if (rows[n] > prevRow)
                    {
                        switch (Alignment)
                        {
                            case HorizontalAlignment.Left:
                                lft = left;
                                break;
                            case HorizontalAlignment.Right:
                                lft = left + width - rowWidths[rows[n]];
                                break;
                            case HorizontalAlignment.Center:
                                lft = left + (width - rowWidths[rows[n]]) / 2;
                                break;
                        }
                        prevRow = rows[n];
                    }
                    b.Top = top + prevRow * (b.Height + 5);
                    b.Left = lft;
                    lft += b.Width + 5;
                    n++;
                }
            }
            else
            {
                foreach (Item b in myButtons)
                {
                    b.Top = top + j * (b.Height + 1);
                    b.Left = left + i * h;
                    b.Width = h;
                    if (i < myColumns - 1)
                        i++;
                    else
                    {
                        i = 0;
                        j++;
                    }
                }
            }
        }
        protected void Add(Item i)
        {
            myButtons.Add(i);
            // ParentBox casts myParent, so Add needs the parent to be a BxItemBox.
            ParentBox.GetBxForm()._RegisterBxObjectForSBOItemUID(i.UniqueID, this);
        }

        public BxItemBox ParentBox
        {
            get { return (BxItemBox)myParent; }
        }

        public override int Top
        {
            get
            {
                // An empty group reports 0, as Bottom does.
                return myButtons.Count > 0 ? myButtons[0].Top : 0;
            }
        }
        public override int Bottom
        {
            get
            {
                if (myButtons.Count > 0)
                {
                    Item bt = myButtons[myButtons.Count - 1];
                    return bt.Top + bt.Height;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
