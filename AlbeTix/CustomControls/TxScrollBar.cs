// Completes TxHScrollBar and TxVScrollBar: the scroll bar that TxTreeControl draws itself. It
// works in vertical terms (Length along the bar, Depth across it); a subclass maps them to its
// direction through Length, Depth, GetPoint and GetRectangle.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    public abstract class TxScrollBar : Control
    {
        private const int MinThumbLength = 8;

        private int myValue;
        private int myMaximum = 100;
        private int mySmallChange = 1;
        private int myLargeChange = 10;
        private bool myDragging;
        private int myDragOffset;

        public event EventHandler ValueChanged;

        protected TxScrollBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // Not selectable, so a press on the bar never takes the keyboard focus.
            SetStyle(ControlStyles.Selectable, false);
        }

        protected abstract int Length { get; set; }

        protected abstract int Depth { get; set; }

        protected abstract Point GetPoint(int left, int top);

        protected abstract Point GetPoint(Point point);

        protected abstract Rectangle GetRectangle(int left, int top, int width, int height);

        /// <summary>
        /// Kept between 0 and Maximum; a change raises ValueChanged.
        /// </summary>
        public int Value
        {
            get { return myValue; }
            set
            {
                // Clamped to Maximum, not ScrollableMaximum, so code can set a value the user
                // cannot drag to. ThumbTop then pins the thumb at the end of the track.
                int newValue = Math.Max(0, Math.Min(value, myMaximum));
                if (newValue == myValue)
                    return;
                myValue = newValue;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public int Maximum
        {
            get { return myMaximum; }
            set
            {
                myMaximum = Math.Max(0, value);
                // Going through Value raises ValueChanged when a smaller Maximum pulls the value
                // down.
                if (myValue > myMaximum)
                    Value = myMaximum;
                Invalidate();
            }
        }

        public int SmallChange
        {
            get { return mySmallChange; }
            set { mySmallChange = value; }
        }

        public int LargeChange
        {
            get { return myLargeChange; }
            set
            {
                myLargeChange = value;
                Invalidate();
            }
        }

        /// <summary>
        /// As with the Windows scroll bar, the user can scroll up to Maximum - LargeChange + 1.
        /// </summary>
        private int ScrollableMaximum
        {
            get { return Math.Max(0, myMaximum - myLargeChange + 1); }
        }

        private int ThumbLength
        {
            get
            {
                if (myMaximum <= 0)
                    return Length;
                // The thumb length follows the visible share. Length 200, LargeChange 10 and
                // Maximum 99 give 200 * 10 / 100 = 20. It never drops below MinThumbLength or
                // exceeds the track, and with Maximum 0 it fills the track.
                return Math.Min(Length, Math.Max(MinThumbLength, Length * myLargeChange / (myMaximum + 1)));
            }
        }

        private int ThumbTop
        {
            get
            {
                int range = ScrollableMaximum;
                if (range == 0)
                    return 0;
                // Maps 0..range onto the free track. Length 200, thumb 20, range 90 and Value 45
                // give 180 * 45 / 90 = 90. Values above range are pinned to the end.
                return (Length - ThumbLength) * Math.Min(myValue, range) / range;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush track = new SolidBrush(SystemColors.ControlLight))
                e.Graphics.FillRectangle(track, ClientRectangle);
            Rectangle thumb = GetRectangle(1, ThumbTop, Depth - 2, ThumbLength);
            using (SolidBrush thumbBrush = new SolidBrush(SystemColors.ControlDark))
                e.Graphics.FillRectangle(thumbBrush, thumb);
        }

        /// <summary>
        /// A press on the thumb starts dragging it; a press beside it pages by LargeChange toward
        /// the pointer.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            int along = GetPoint(e.Location).Y;
            int thumbTop = ThumbTop;
            // Paging down stops at ScrollableMaximum. Paging up is held at 0 by the Value setter.
            if (along < thumbTop)
                Value = myValue - myLargeChange;
            else if (along >= thumbTop + ThumbLength)
                Value = Math.Min(myValue + myLargeChange, ScrollableMaximum);
            else
            {
                myDragging = true;
                // Remembers where on the thumb it was grabbed, so that point stays under the
                // pointer while dragging.
                myDragOffset = along - thumbTop;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int free = Length - ThumbLength;
            // A thumb that fills the track has nothing to drag. free must also not be 0, because
            // it divides below.
            if (!myDragging || free <= 0)
                return;
            int thumbTop = Math.Max(0, Math.Min(free, GetPoint(e.Location).Y - myDragOffset));
            // This is the inverse of ThumbTop. With free 180 and ScrollableMaximum 90, a thumb top
            // of 90 gives Value 45.
            Value = ScrollableMaximum * thumbTop / free;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any button ends a drag.
            myDragging = false;
        }
    }
}
