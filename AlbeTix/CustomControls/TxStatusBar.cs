/*
 * Shows a small owner-drawn control beside a native status panel. It draws a background image
 * chosen by the color skin, an 18-frame animated logo, and a row of add-on names in their own
 * colors. Other windows send WM_COPYDATA strings, which ProcessMessage turns into SetAddOn or
 * ResetAddon calls. Each real change restarts a 25 ms timer that plays the logo animation once.
 * Before every paint the control realigns itself to the right end of the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    public partial class TxStatusBar : UserControl
    {
        /// <summary>
        /// This native window's width decides where SetPosition places the control.
        /// </summary>
        private IntPtr mySBOStatusPanelHandle;

        /// <summary>
        /// Add-on names and colors are parallel lists: the color at index i belongs to the name at
        /// index i, so SetAddOn and ResetAddon must change both lists together.
        /// </summary>
        private List<string> myAddOns;
        private List<Color> myAddOnColors;

        private Bitmap ImageBackgroundSignature;
        private Bitmap ImageBackgroundClassic;
        private Bitmap[] ImageMIRALIOLogo;

        private Timer myTimer;
        /// <summary>
        /// Holds the current logo frame, from 0 to 17. Frame 0 is the resting frame shown while the
        /// timer is stopped.
        /// </summary>
        private int myLogoStage;

        /// <summary>
        /// Set once in the constructor from the color skin. It selects both the background image
        /// and the right-edge offset used in SetPosition.
        /// </summary>
        private bool myIsSignatureDesign;

        private BxApplication myApplication;

        public TxStatusBar(BxApplication app, IntPtr sboStatusPanelHandle)
        {
            myLogoStage = 0;
            myApplication = app;
            myIsSignatureDesign = TxUserControlLayout.GetColorskin(myApplication) == TxColorSkin.Signature;
            mySBOStatusPanelHandle = sboStatusPanelHandle;
            myAddOns = new List<string>();
            myAddOnColors = new List<Color>();

            ImageBackgroundSignature = GetBitmapFromResource("BackgroundSignature.png");
            ImageBackgroundClassic = GetBitmapFromResource("BackgroundClassic.png");
            ImageMIRALIOLogo = new Bitmap[18];
            // The "00" format pads the index to two digits, so i = 7 loads the resource whose name
            // ends in "07.png".
            for (int i = 0; i < 18; i++)
            {
                ImageMIRALIOLogo[i] = GetBitmapFromResource("miralioLogo" + i.ToString("00") + ".png");
            }

            myTimer = new Timer();
            // At 25 ms per tick, the 18 ticks of one animation run take about 450 ms.
            myTimer.Interval = 25;
            myTimer.Tick += TimerTick;            

            InitializeComponent();
        }
        
        /// <summary>
        /// Advances one frame per tick. On reaching 18 it wraps to 0 and stops the timer, so each
        /// Start plays the animation once and ends on frame 0. Invalidate makes OnPaint draw the
        /// new frame.
        /// </summary>
        private void TimerTick(object sender, EventArgs e)
        {
            myLogoStage++;

            if (myLogoStage == 18)
            {
                myLogoStage = 0;
                myTimer.Stop();
            }

            this.Invalidate();
        }

        /// <summary>
        /// Reads an embedded resource whose manifest name is the TxStatusBarResources namespace
        /// prefix followed by the file name, and builds a Bitmap from that stream.
        /// </summary>
        private Bitmap GetBitmapFromResource(string imageName)
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            System.IO.Stream myStream = myAssembly.GetManifestResourceStream("AlbeTix.CustomControls.TxStatusBarResources." + imageName);

            return new Bitmap(myStream);
        }

        /// <summary>
        /// Expects a comma-separated message. A first field of "0" removes the add-on named in the
        /// second field. Any other first field adds that add-on, with fields three to five as red,
        /// green and blue; for example "1,Sales,0,128,255" adds Sales in that color. Missing
        /// fields, non-numeric parts or color parts outside 0 to 255 make the indexing, Int32.Parse
        /// or Color.FromArgb throw.
        /// </summary>
        public void ProcessMessage(string message)
        {
            string[] theParams = message.Split(',');

            if (theParams[0] == "0")
            {
                ResetAddon(theParams[1]);
            }
            else 
            {
                SetAddOn(theParams[1],
                                Color.FromArgb(Int32.Parse(theParams[2]), Int32.Parse(theParams[3]), Int32.Parse(theParams[4]))
                    );
            }    
            
        }

        /// <summary>
        /// A name that is already present is ignored, so a repeated message neither duplicates it
        /// nor changes its color. A new name is appended, which paints it to the left of earlier
        /// names; then the animation starts and pending window messages are pumped.
        /// </summary>
        public void SetAddOn(string addOn, Color color)
        {
            if (!myAddOns.Contains(addOn))
            {
                myAddOns.Add(addOn);
                myAddOnColors.Add(color);
                myTimer.Start();
                Application.DoEvents();
            }
        }

        public void ResetAddon(string addOn)
        {
            if (myAddOns.Contains(addOn))
            {
                // The color is removed by the name's index before the name itself, because
                // removing the name first would lose the index that pairs the two.
                myAddOnColors.RemoveAt(myAddOns.IndexOf(addOn));
                myAddOns.Remove(addOn);
                myTimer.Start();
                Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Realigns to the native panel, then draws the background, the current logo frame at (13,
        /// 12) and the add-on names right to left at y = 28. Each name ends at the running right
        /// edge, which then moves left by the name's measured width. With Width 160 and names 40
        /// and 30 wide, the first spans 118 to 158 and the second 88 to 118.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            SetPosition();            

            base.OnPaint(e);

            e.Graphics.DrawImage(myIsSignatureDesign ? ImageBackgroundSignature : ImageBackgroundClassic, Point.Empty);
            e.Graphics.DrawImage(ImageMIRALIOLogo[myLogoStage % 18], new Point(13, 12));

            float currWidth = this.Width - 2;
            int currCount = 0;

            foreach (string currText in myAddOns)
            {
                SizeF sizeText = e.Graphics.MeasureString(currText, this.Font);
                e.Graphics.DrawString(currText, this.Font, new SolidBrush(myAddOnColors[currCount]), new PointF(currWidth - sizeText.Width, 28));
                currWidth = currWidth - sizeText.Width;
                currCount++;
            }
        }

        /// <summary>
        /// Keeps the left edge a fixed distance from the panel's right end: the panel's window
        /// width minus 260 for the signature skin or minus 162 for the classic one. A panel 1000
        /// pixels wide gives 740 or 838. Left and Top are written only when the left position has
        /// changed.
        /// </summary>
        private void SetPosition()
        {
            TxWinAPI.RECT sboStatusBarRect = new TxWinAPI.RECT();
            TxWinAPI.GetWindowRect(mySBOStatusPanelHandle, ref sboStatusBarRect);
            int leftPos = sboStatusBarRect.right - sboStatusBarRect.left - (myIsSignatureDesign ? 260 : 162);

            if (Left != leftPos)
            {
                Left = leftPos;
                this.Top = 0;
            }
        }

        /// <summary>
        /// Handles WM_COPYDATA by reading the COPYDATASTRUCT from lParam and passing its string to
        /// ProcessMessage. Every message, including this one, still goes on to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x004A: // WM_COPYDATA
                    TxWinAPI.COPYDATASTRUCT cds = new TxWinAPI.COPYDATASTRUCT();
                    Type mytype = cds.GetType();
                    cds = (TxWinAPI.COPYDATASTRUCT)m.GetLParam(mytype);
                    
                    ProcessMessage(cds.lpData);
                    break;
            }  
            
            base.WndProc(ref m);
        }    

        public delegate void HideDelegate();
        /// <summary>
        /// Hides the control on its owning UI thread. A call from another thread is marshalled
        /// through Invoke, which waits until Hide has run.
        /// </summary>
        public void HideThreadSafe()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new HideDelegate(this.Hide));
            }
            else
            {
                this.Hide();
            }
        }
    }
}
