/*
 * Places child components in a fixed number of equal-width columns, stacking each new component
 * below the lowest bottom of the columns it spans. AddLayoutable registers children, and Layout
 * positions them in registration order within the given top, left and width. Each placement
 * computes a rectangle, records the component in every column it spans, and advances a column
 * cursor that wraps back to 0. Outside a maximized form, children can be rescaled from their
 * default proportions, and grids are trimmed to the form's client area. ConstructComponent and
 * LayoutDone are forwarded to every child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using BelvoTor;

namespace AlbeTix
{
    /// <summary>
    /// Layout that layouts child layoutable UI components in one or more box stacks from top to bottom.
    /// </summary>
    public class BxBoxStackLayout
    {
        /// <summary>
        /// Pixel gap used for the outer margins, between columns, and as the first top offset.
        /// </summary>
        private int mySpacer;
        private int myWidth;
        /// <summary>
        /// Cached column width; 0 means it has not been computed yet. Only ClearComponents resets
        /// it, so a later Layout with a different width keeps the old column width until then.
        /// </summary>
        private int myBoxColWidth;

        //base for layoutting
        private int myTop;
        private int myLeft;

        /// <summary>
        /// For every column there is a list of previously defined boxes, to be able to calculate the newly added box's top and bottom value.
        /// </summary>
        private List<BxUIComponent>[] myComponents;

        private BxUIComponent myCurrentComponent;
        private BxUIComponent myParent;

        /// <summary>
        /// Column where the next component goes; it returns to 0 after the last column or when a
        /// component asks to be placed below.
        /// </summary>
        private int myCol;

        /// <summary>
        /// Forgets the components placed in each column and the cached width; the registered
        /// children in myChildren are kept.
        /// </summary>
        public void ClearComponents()
        {
            for (int i = 0; i < myComponents.Length; i++)
            {
                myComponents[i] = new List<BxUIComponent>();
                myBoxColWidth = 0;
            }
        }

        protected List<BxLayoutableBase> myChildren = new List<BxLayoutableBase>();

        /// <summary>
        /// boxStacks is the column count. It must be at least 1 for any component to be placed,
        /// because CalculateRectangle reads column 0.
        /// </summary>
        public BxBoxStackLayout(BxUIComponent parent, int boxStacks, int space)
        {
            myParent = parent;
            mySpacer = space;

            //create the array to store previously added boxes for every stack
            myComponents = new List<BxUIComponent>[boxStacks];
            for (int i = 0; i < boxStacks; i++)
                myComponents[i] = new List<BxUIComponent>();
        }

        /// <summary>
        /// 1 by default
        /// </summary>
        public int BoxColumns
        {
            get { return myComponents.Length; }
        }

        protected int GetXForCol(int col)
        {
            // Example: with spacer 5 and column width 100, column 0 is at 5, column 1 at 110 and
            // column 2 at 215, before the left indent is added.
            return mySpacer + col * (BoxColumnWidth + mySpacer);
        }

        public int Bottom
        {
            get
            {
                // Lowest bottom over all columns; when nothing placed has a positive bottom, myTop
                // is returned instead.
                int bottom = GetColsBottom(0, myComponents.Length - 1);
                if (bottom != 0) return bottom;

                return myTop;
            }
        }

        protected int GetColsBottom(int colFrom, int colTo)
        {
            int bottom = 0;
            for (int col = colFrom; col <= colTo; col++)
            {
                int colBottom = GetColBottom(col);
                if (colBottom > bottom) bottom = colBottom;
            }
            return bottom;
        }

        protected int GetColBottom(int col)
        {
            int bottom = 0;
            foreach (BxUIComponent prev in myComponents[col])
            {
                int curBottom = prev.Bottom;
                if (curBottom > bottom) bottom = curBottom;
            }
            return bottom;
        }

        protected int BoxColumnWidth
        {
            get
            {
                if (myBoxColWidth == 0)
                {
                    // Example: width 320, spacer 10 and 3 columns give 320-20 = 300, minus 2*10 =
                    // 280, and 280/3 = 93 by integer division.
                    myBoxColWidth = myWidth - 2 * mySpacer;
                    if (BoxColumns > 1)
                    {
                        myBoxColWidth -= (BoxColumns - 1) * mySpacer;
                        myBoxColWidth /= BoxColumns;
                    }
                }
                return myBoxColWidth;
            }
        }

        /// <summary>
        /// A span below 1 counts as 1, and a negative gap becomes 1. OrientationBelow restarts at
        /// column 0. Away from column 0, TopIsSameAsPrevious reuses the last placed component's
        /// top. Otherwise the top is the lowest bottom of the spanned columns plus gap, or spacer
        /// plus myTop when those columns are empty. The width covers the spanned columns and the
        /// spacers between them.
        /// </summary>
        protected Rectangle CalculateRectangle(int columnSpan, bool orientationBelow, int gap, bool topIsSameAsPrevious)
        {
            if (columnSpan < 1) columnSpan = 1;
            if (gap < 0) gap = 1;

            Rectangle r = new Rectangle();
            if (orientationBelow)
                myCol = 0;

            //calculate left
            r.X = GetXForCol(myCol);

            //calculate top
            if (myCol > 0 & topIsSameAsPrevious)
            {
                r.Y = myCurrentComponent.Top;
            }
            else
            {
                r.Y = GetColsBottom(myCol, myCol + columnSpan - 1);
                if (r.Y == 0)
                    r.Y = mySpacer + myTop;
                else
                    r.Y = r.Y + gap;
            }

            //calculate width
            r.Width = BoxColumnWidth * columnSpan + (columnSpan - 1) * mySpacer;

            //add hspace which would otherwise be lost due to rounding
            if (r.X == 0)
                r.X = mySpacer;

            //add left indent
            r.X += myLeft;

            return r;
        }

        /// <summary>
        /// Must run after CalculateRectangle, because it advances myCol, which CalculateRectangle
        /// reads.
        /// </summary>
        protected BxUIComponent PrepareForLayout(BxUIComponent c, int columnSpan)
        {
            //set parent and link previous into new for vertical sorting
            c.Parent = myParent;
            for (int i = myCol; i <= myCol + columnSpan - 1; i++)
                myComponents[i].Add(c);

            //advance to next col
            myCol += columnSpan;

            if (myCol >= BoxColumns)
                myCol = 0;

            myCurrentComponent = c;

            return c;
        }

        protected BxUIComponent LayoutComponent(BxLayoutableBase layoutable)
        {
            Rectangle r = CalculateRectangle(layoutable.LayoutConditions.ColumnSpan, layoutable.LayoutConditions.OrientationBelow, layoutable.LayoutConditions.Gap, layoutable.LayoutConditions.TopIsSameAsPrevious);
            PrepareForLayout(layoutable, Math.Max(1, layoutable.LayoutConditions.ColumnSpan));
            layoutable.Layout(r.Top, r.Left, r.Width);

            if (!layoutable.ContainerForm.IsMaximized)
            {
                if (layoutable.DefaultParentHeight != 0 && layoutable.DefaultHeight != 0)
                {
                    // Example: form height 500 gives client height 465. With default parent height
                    // 600 and default height 300, 465/600*300 = 232.5, which is then rounded.
                    layoutable.Height = (int)BxCoreUtility.Round(SBOFormClientHeight / (decimal)layoutable.DefaultParentHeight * layoutable.DefaultHeight);
                }
                if (layoutable.DefaultParentWidth != 0 && layoutable.DefaultWidth != 0)
                {
                    layoutable.Width = (int)BxCoreUtility.Round(SBOFormClientWidth / (decimal)layoutable.DefaultParentWidth * layoutable.DefaultWidth);
                }
                //adjust height of the grid when listed in last state
                if (layoutable is BxGrid)
                {
                    // A grid is only shrunk, never grown, so that its bottom stays 29 pixels plus
                    // its extra margin above the client bottom. Example: client height 465, top
                    // 100 and margin 0 give 336.
                    int height = (SBOFormClientHeight - layoutable.Top - 10 - 19 - ((layoutable as BxGrid).AdditionalBottomMargin));
                    if (height > 0 && height < layoutable.Height)
                        layoutable.Height = height;

                    layoutable.Width = Math.Max(0, layoutable.Width - (layoutable as BxGrid).AdditionalRightMargin);
                    (layoutable as BxGrid).AutoResizeColumnsAndSetRowHeadersWidth();
                }
            }
            // The parent is notified after each child is placed, not once per Layout call.
            myParent.LayoutChangedNotification();

            return layoutable;
        }

        public int SBOFormClientWidth
        {
            // The client size is the form size minus a fixed 15 pixels in width and 35 in height.
            get { return myParent.SBOForm.Width - 15; }
        }

        public int SBOFormClientHeight
        {
            get { return myParent.SBOForm.Height - 35; }
        }

        public BxLayoutableBase AddLayoutable(BxLayoutableBase c)
        {
            myChildren.Add(c);
            return c;
        }

        public void Layout(int top, int left, int width)
        {
            myWidth = width;
            myTop = top;
            myLeft = left;
            foreach (BxLayoutableBase c in myChildren)
                this.LayoutComponent(c);
        }

        public virtual void LayoutDone()
        {
            foreach (BxUIComponent c in myChildren)
                c.LayoutDone();
        }

        public virtual void ConstructComponent()
        {
            foreach (BxUIComponent c in myChildren)
                c.ConstructComponent();
        }
        
    }
}
