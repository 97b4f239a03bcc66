// Completes TxAboutBoxControl.Scroller: lines of text rolling upward, over and over, between
// Start and Stop. A line starting with "/b" is drawn bold, with "/i" italic. The text is black;
// ForeColor is the colour the lines fade into at the top and bottom edges.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    public class TxTextScroller : Control
    {
        /// <summary>
        /// Height in pixels of the fade band at the top and at the bottom.
        /// </summary>
        private const int FadeHeight = 16;

        private string[] myTexts = new string[0];
        private readonly Timer myTimer;
        private int myOffset;

        public TxTextScroller()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            myTimer = new Timer();
            // The text moves one pixel per 50 ms tick, so it rises 20 pixels a second.
            myTimer.Interval = 50;
            myTimer.Tick += Timer_Tick;
        }

        public string[] Texts
        {
            get { return myTexts; }
            set
            {
                // null becomes an empty array, so paint and tick never see null. New text starts
                // again from the bottom edge.
                myTexts = value ?? new string[0];
                myOffset = 0;
                Invalidate();
            }
        }

        /// <summary>
        /// Starts from the bottom edge, so the first line rolls in.
        /// </summary>
        public void Start()
        {
            myOffset = 0;
            myTimer.Start();
        }

        public void Stop()
        {
            myTimer.Stop();
        }

        private int LineHeight
        {
            // Adds two pixels of spacing between lines.
            get { return Font.Height + 2; }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Height 100 and 5 lines of 15 pixels reset the offset after 175 ticks, about 8.75
            // seconds.
            myOffset++;
            // Once the last line has left the top, the text rolls in again from the bottom.
            if (myOffset > Height + myTexts.Length * LineHeight)
                myOffset = 0;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height - myOffset;
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                foreach (string line in myTexts)
                {
                    // Lines outside the control are not drawn, but y still advances so later lines
                    // keep their place.
                    if (y > -LineHeight && y < Height)
                    {
                        FontStyle style = FontStyle.Regular;
                        // A null entry draws as an empty line and still takes its slot.
                        string text = line ?? "";
                        if (text.StartsWith("/b"))
                        {
                            style = FontStyle.Bold;
                            text = text.Substring(2);
                        }
                        else if (text.StartsWith("/i"))
                        {
                            style = FontStyle.Italic;
                            text = text.Substring(2);
                        }
                        // The styled font is created and disposed for each drawn line.
                        using (Font font = new Font(Font, style))
                            e.Graphics.DrawString(text, font, Brushes.Black, new RectangleF(0, y, Width, LineHeight), format);
                    }
                    y += LineHeight;
                }
            }
            // The fade bands are only drawn when the control is taller than both together, 32
            // pixels, so they never overlap.
            if (Height > 2 * FadeHeight)
            {
                // Each band runs from opaque ForeColor at the edge to fully transparent ForeColor
                // toward the middle.
                using (LinearGradientBrush top = new LinearGradientBrush(new Rectangle(0, 0, Width, FadeHeight), ForeColor, Color.FromArgb(0, ForeColor), LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(top, 0, 0, Width, FadeHeight);
                using (LinearGradientBrush bottom = new LinearGradientBrush(new Rectangle(0, Height - FadeHeight, Width, FadeHeight), Color.FromArgb(0, ForeColor), ForeColor, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(bottom, 0, Height - FadeHeight, Width, FadeHeight);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is only disposed on the disposing path.
            if (disposing)
                myTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
