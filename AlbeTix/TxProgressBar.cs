// Completes BxProgressBar's bar: a filled bar from MinValue to MaxValue, shaded from StartColor
// to EndColor over BackgroundColor, with HighlightColor as a sheen on its upper half and SelfText
// written across it in ForeColor.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlbeTix
{
    public class TxProgressBar : Control
    {
        private int myMinValue;
        private int myMaxValue = 100;
        private int myValue;
        private string mySelfText = "";

        public TxProgressBar()
        {
            // Double buffering with all painting done in WM_PAINT keeps the full repaint below
            // from flickering. ResizeRedraw repaints on every resize because the filled length
            // depends on Width.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackgroundColor = SystemColors.Control;
            StartColor = SystemColors.Highlight;
            EndColor = SystemColors.Highlight;
            HighlightColor = Color.White;
        }

        public Color BackgroundColor { get; set; }

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        public Color HighlightColor { get; set; }

        public int MinValue
        {
            get { return myMinValue; }
            set
            {
                myMinValue = value;
                Invalidate();
            }
        }

        public int MaxValue
        {
            get { return myMaxValue; }
            set
            {
                myMaxValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Kept between MinValue and MaxValue.
        /// </summary>
        public int Value
        {
            get { return myValue; }
            set
            {
                myValue = Math.Max(myMinValue, Math.Min(value, myMaxValue));
                Invalidate();
            }
        }

        public string SelfText
        {
            get { return mySelfText; }
            set
            {
                mySelfText = value ?? "";
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush background = new SolidBrush(BackgroundColor))
                e.Graphics.FillRectangle(background, ClientRectangle);

            int range = myMaxValue - myMinValue;
            // The division is done in integers. For example, Width 200, MinValue 0, MaxValue 100
            // and Value 30 give 200 * 30 / 100 = 60 pixels. A zero or negative range draws no fill
            // instead of dividing by zero.
            int filled = range <= 0 ? 0 : Width * (myValue - myMinValue) / range;
            // Value is clamped only when it is set, so raising MinValue later can leave it below
            // the range. The negative fill that results is skipped here.
            if (filled > 0 && Height > 0)
            {
                Rectangle bar = new Rectangle(0, 0, filled, Height);
                // The gradient spans the whole client width, not just the bar, so a part-filled
                // bar shows only the StartColor end of the shade. Math.Max keeps the brush
                // rectangle from being empty, which LinearGradientBrush rejects.
                using (LinearGradientBrush shade = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(1, Width), Height), StartColor, EndColor, LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(shade, bar);
                Rectangle upperHalf = new Rectangle(0, 0, filled, Math.Max(1, Height / 2));
                // The sheen fades from alpha 160 at the top edge to fully transparent at half
                // height.
                using (LinearGradientBrush sheen = new LinearGradientBrush(upperHalf, Color.FromArgb(160, HighlightColor), Color.FromArgb(0, HighlightColor), LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(sheen, upperHalf);
            }

            using (StringFormat format = new StringFormat())
            using (SolidBrush text = new SolidBrush(ForeColor))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(mySelfText, Font, text, ClientRectangle, format);
            }
        }
    }
}
