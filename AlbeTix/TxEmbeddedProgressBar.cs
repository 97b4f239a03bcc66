/*
 * Draws a custom progress bar inside the SBO status panel: the constructor finds the panel window,
 * reparents this control into it with SetParent, and fits the control to the panel. Show starts a
 * background thread that every 200 ms advances a sub-step counter, so the bar creeps from the
 * current Value toward the next step. Close lets that thread fill the bar, pause and hide it. Each
 * public property and method here marshals to the control's owning thread through Invoke, and the
 * setters repaint. RelocateAndResize sizes the bar by interpolating between layouts measured for
 * known panel heights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace AlbeTix
{
    public class TxEmbeddedProgressBar: Control
    {
        private BxApplication myApplication;
        private IntPtr myStatusPanelHandle;
        private int mySteps;
        private int myValue;
        /// <summary>
        /// Bar layouts keyed by status panel height in pixels; each rectangle gives the bar's left,
        /// top, width and height for that height.
        /// </summary>
        private Dictionary<int, Rectangle> mySizes;
        /// <summary>
        /// Panel size at the last layout; Rectangle.Empty forces the first RelocateAndResize to
        /// compute a layout.
        /// </summary>
        private Rectangle myStatusPanelRectangle;
        /// <summary>
        /// Sub-step animation state: myLittleSteps is the number of ticks needed to reach the next
        /// step, and myLittleStepsValue counts the ticks since the last Value or Steps change.
        /// </summary>
        private int myLittleSteps;
        private int myLittleStepsValue;
        private Thread myThread;
        /// <summary>
        /// The animation loop runs only while this thread is alive; Show sets it to the thread that
        /// called Show.
        /// </summary>
        private Thread myParentThread;
        /// <summary>
        /// Cleared by Close; the animation thread polls it to decide when to finish.
        /// </summary>
        private bool myVisible;

        public BxApplication App { get { return myApplication; } }

        public int Steps
        {
            get 
            {
                if (InvokeRequired) return (int)Invoke((Func<int>)(() => Steps));
                return mySteps;
            }
            set
            {
                if (InvokeRequired) 
                    Invoke((Action)(() => Steps = value));
                else
                {
                    // Changing the step count restarts the sub-step animation at 15 ticks, three
                    // seconds at 200 ms per tick.
                    myLittleSteps = 15;
                    myLittleStepsValue = 0;
                    mySteps = value;
                    Invalidate(true);
                }
                
            }
        }

        public int Value
        {
            get
            {
                if (InvokeRequired) return (int)Invoke((Func<int>)(() => Value));
                return myValue;
            }
            set
            {
                if (InvokeRequired)
                    Invoke((Action)(() => Value = value));
                else
                {
                    myValue = value;
                    // A new Value restarts the creep from that value's position.
                    myLittleStepsValue = 0;
                    Invalidate(true);
                }
            }
        }

        public new string Text
        {
            get
            {
                if (InvokeRequired) return (string)Invoke((Func<string>)(() => Text)); 
                return base.Text; 
            } 
            set
            {
                if (InvokeRequired)
                    Invoke((Action)(() => Text = value));
                else
                {
                    base.Text = value;
                    Invalidate(true);
                }
                
            }
        }

        /// <summary>
        /// Does not touch the UI directly: it restores UI events and clears myVisible, and the
        /// animation thread then fills and hides the bar on its next tick.
        /// </summary>
        public void Close()
        {
            if (myApplication.DisableUIEvents)
                myApplication.DisableUIEvents = false;
            myVisible = false;
        }

        new public void Hide()
        {
            if (InvokeRequired)
            {
                Invoke((Action)(() => Hide()));
                return;
            }
            base.Hide();
        }

        public void Show(bool disableUIEvents)
        {
            if (InvokeRequired)
            {
                // Marshals to the control's thread, then overwrites myParentThread with the
                // original caller, so the animation watches the thread that asked for the bar
                // rather than the UI thread.
                Thread caller = Thread.CurrentThread;
                Invoke((Action)(() => { Show(disableUIEvents); myParentThread = caller; }));
                return;
            }

            App.DisableUIEvents = disableUIEvents;
            // The animation loop stops when the calling thread dies, so the bar does not outlive
            // its caller.
            myParentThread = Thread.CurrentThread;
            RelocateAndResize();
            base.Show();
            myVisible = true;
            // Each Show call starts a new animation thread.
            myThread = new Thread(ProgressBarThread);
            myThread.Start();
        }

        new public bool Visible
        {
            get
            {
                if (InvokeRequired) return (bool)Invoke((Func<bool>)(() => Visible)); 
                return base.Visible; 
            }
        }

        new public void Invalidate()
        {
            if (InvokeRequired)
                Invoke((Action)(() => Invalidate()));
            else
                Invalidate(true);
        }

        new public int Width
        {
            get { if (InvokeRequired) return (int)Invoke((Func<int>)(() => Width)); return base.Width; }
            set
            {
                if (InvokeRequired)
                    Invoke((Action)(() => Width = value));
                else
                {
                    base.Width = value;
                    Invalidate(true);
                }
            }
        }

        new public int Height
        {
            get { if (InvokeRequired) return (int)Invoke((Func<int>)(() => Height)); return base.Height; }
            set
            {
                if (InvokeRequired)
                    Invoke((Action)(() => Height = value));
                else
                {
                    base.Height = value;
                    Invalidate(true);
                }
            }
        }

        new public int Left
        {
            get { if (InvokeRequired) return (int)Invoke((Func<int>)(() => Left)); return base.Left; }
            set
            {
                if (InvokeRequired)
                    Invoke((Action)(() => Left = value));
                else
                {
                    base.Left = value;
                    Invalidate(true);
                }
            }
        }

        new public int Top
        {
            get { if (InvokeRequired) return (int)Invoke((Func<int>)(() => Top)); return base.Top; }
            set
            {
                if (InvokeRequired)
                    Invoke((Action)(() => Top = value));
                else
                {
                    base.Top = value;
                    Invalidate(true);
                }
            }
        }

        new public Font Font
        {
            get { if (InvokeRequired) return (Font)Invoke((Func<Font>)(() => Font)); return base.Font; }
            set
            {
                if (InvokeRequired)
                    Invoke((Action)(() => Font = value));
                else
                {
                    base.Font = value;
                    Invalidate(true);
                }
            }
        }

        public TxEmbeddedProgressBar(BxApplication app)
        {
            myApplication = app;
            myStatusPanelRectangle = Rectangle.Empty;
            mySizes = new Dictionary<int, Rectangle>();
            mySizes.Add(39, new Rectangle(8, 6, 853, 12));
            mySizes.Add(42, new Rectangle(8, 7, 848, 13));
            mySizes.Add(46, new Rectangle(8, 9, 841, 15));
            mySizes.Add(49, new Rectangle(8, 8, 829, 15));
            mySizes.Add(59, new Rectangle(8, 8, 813, 19));
            mySizes.Add(67, new Rectangle(8, 13, 793, 20));
            mySizes.Add(77, new Rectangle(8, 13, 777, 24));
            mySizes.Add(84, new Rectangle(8, 14, 759, 26));
            mySizes.Add(94, new Rectangle(8, 15, 740, 32));
            mySizes.Add(101, new Rectangle(8, 15, 723, 32));
            mySizes.Add(109, new Rectangle(8, 20, 704, 35));
            mySizes.Add(119, new Rectangle(8, 20, 687, 37));
            mySizes.Add(151, new Rectangle(8, 27, 611, 46));
            DoubleBuffered = true;
            BackColor = Color.White;
            myStatusPanelHandle = TxWinAPI.FindSBOStatusPanel(app);
            // Construction fails outright when the status panel window is not found.
            if (myStatusPanelHandle == IntPtr.Zero)
                throw new System.Exception("Can not found SBO status panel");
            // Reading Handle creates this control's window on the constructing thread, which later
            // Invoke calls marshal to; SetParent then makes it a child window of the panel.
            TxWinAPI.SetParent(Handle, myStatusPanelHandle);
            RelocateAndResize();
        }

        public void RelocateAndResize()
        {
            Rectangle statusPanelRectangle = TxWinAPI.GetWindowPosition(myStatusPanelHandle);
            // Recomputes only when the panel's width or height has changed since the last layout.
            if (myStatusPanelRectangle.Height != statusPanelRectangle.Height ||
                myStatusPanelRectangle.Width != statusPanelRectangle.Width)
            {
                // height1 becomes the largest key not above the panel height and height2 the
                // smallest key not below it; a 44-pixel panel gives 42 and 46, and an exact key
                // sets both to that key. Heights under 39 or over 151 leave one bound at
                // Int32.MinValue or MaxValue, and the dictionary lookups below then throw
                // KeyNotFoundException.
                int height1 = Int32.MinValue;
                int height2 = Int32.MaxValue;
                foreach (KeyValuePair<int, Rectangle> pair in mySizes)
                {
                    if (pair.Key <= statusPanelRectangle.Height && pair.Key > height1)
                        height1 = pair.Key;
                    if (pair.Key >= statusPanelRectangle.Height && pair.Key < height2)
                        height2 = pair.Key;
                }
                decimal averageHeight = ((decimal)height1 + (decimal)height2)/2;
                // The font scales from 6.75 pt at height 42 by the mean of the two keys; for 42
                // and 46 the mean is 44, giving about 7.07 pt.
                Font = new Font("Tahoma", (float)(6.75m * averageHeight / 42m));
                // Width is interpolated, then reduced by half of what the panel lacks of 1910
                // pixels, using integer division. For a panel 44 high and 1910 wide: width 848 +
                // (841-848)*2/4 = 844.5, truncated to 844, minus 0; height 13 + 2*2/4 = 14; left
                // 8; top 7 + 2*2/4 = 8.
                Width = Interpolate(mySizes[height1].Width, mySizes[height2].Width, statusPanelRectangle.Height, height1, height2) - (1910-statusPanelRectangle.Width)/2;
                Height = Interpolate(mySizes[height1].Height, mySizes[height2].Height, statusPanelRectangle.Height, height1, height2);
                Left = Interpolate(mySizes[height1].Left, mySizes[height2].Left, statusPanelRectangle.Height, height1, height2);
                Top = Interpolate(mySizes[height1].Top, mySizes[height2].Top, statusPanelRectangle.Height, height1, height2);
                myStatusPanelRectangle = statusPanelRectangle;
            }
            
        }

        /// <summary>
        /// Maps v from the range d1..d2 linearly onto v1..v2 in decimal, truncated toward zero by
        /// the cast; equal bounds return v1 and avoid dividing by zero.
        /// </summary>
        private int Interpolate(int v1, int v2, int v, int d1, int d2)
        {
            if (d1 == d2) 
                return v1;
            return (int)((decimal)v1 + ((decimal)(v2 - v1) * (decimal)(v - d1) / ((decimal)d2 - (decimal)d1)));
        }

        private void ProgressBarThread()
        {
            try
            {
                // Each 200 ms tick advances one sub-step until myLittleSteps is reached. After
                // that the loop only waits for a new Value, for Close, or for myParentThread to
                // end.
                while (myVisible && myParentThread.IsAlive)
                {
                    if (myLittleStepsValue < myLittleSteps)
                    {
                        myLittleStepsValue++;
                        Invalidate();
                    }
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(200);
                }
                // On exit the bar is filled and shown for one more tick. It is hidden only when
                // Close ended the loop; if the parent thread died without Close, the full bar
                // stays visible.
                Value = Steps;
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
                if (!myVisible)
                    Hide();
            }
            catch
            {
                // Any exception ends the animation thread and drops the reference to it, leaving
                // the bar as it is.
                Application.DoEvents();
                myThread = null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Pen pen = new Pen(Color.FromArgb(182, 185, 186)))
            {
                e.Graphics.DrawLine(pen, 1, 0, Width - 2, 0);
                e.Graphics.DrawLine(pen, 1, Height - 1, Width - 2, Height - 1);
                e.Graphics.DrawLine(pen, 0, 1, 0, Height - 2);
                e.Graphics.DrawLine(pen, Width - 1, 1, Width - 1, Height - 2);
            }
            using (Brush brush = new SolidBrush(Color.FromArgb(231, 231, 231)))
            {
                e.Graphics.FillRectangle(brush, 1, 1, Width - 2, Height - 2);
            }
            // The bar moves from Value's position toward Value+1's over myLittleSteps ticks and is
            // capped at the inner width. With inner width 200, Steps 10, Value 3 and 5 of 15
            // ticks: 60 + 20*5/15 gives 66 pixels. Steps 0 draws no bar.
            int barWidth = Steps == 0 ? 0 : Math.Min(Width - 2, Interpolate(((Width - 2) * Value) / Steps, ((Width - 2) * (Value + 1)) / Steps, myLittleStepsValue, 0, myLittleSteps));
            if (barWidth > 2)
            {
                // Upper-half edges use the first colour and lower-half edges the second, and the
                // fill is a vertical gradient between the same two colours.
                using (Pen pen = new Pen(Color.FromArgb(248, 208, 74)))
                {
                    e.Graphics.DrawLine(pen, 1, 1, barWidth + 1, 1);
                    e.Graphics.DrawLine(pen, 1, 1, 1, Height / 2);
                    e.Graphics.DrawLine(pen, barWidth + 1, 1, barWidth + 1, Height / 2);
                }
                using (Pen pen = new Pen(Color.FromArgb(237, 146, 25)))
                {
                    e.Graphics.DrawLine(pen, 1, Height - 2, barWidth + 1, Height - 2);
                    e.Graphics.DrawLine(pen, 1, Height - 2, 1, Height / 2 + 1);
                    e.Graphics.DrawLine(pen, barWidth + 1, Height - 2, barWidth + 1, Height / 2 + 1);
                }
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(2, 1), new Point(2, Height - 1), Color.FromArgb(248, 208, 74), Color.FromArgb(237, 146, 25)))
                {
                    e.Graphics.FillRectangle(brush, 2, 2, barWidth - 1, Height - 4);
                }
            }
            SizeF textSize = e.Graphics.MeasureString(Text, Font);
            // The text sits 4 pixels from the left and is centred vertically by its measured
            // height.
            e.Graphics.DrawString(Text, Font, Brushes.Black, 4, (Height - (int)textSize.Height)/2);
        }
    }
}
