/*
 * Displays a borderless Windows Forms progress bar over the SAP Business One main window while the
 * calling thread does its work. The constructor starts a worker thread that creates the form and
 * polls shared fields every 200 ms. The caller only writes myValue, myCaption, myIsVisible and
 * myIsAlive, through Increment, Caption, Show and Close, and the worker copies them onto the
 * controls. The bar stays hidden until Show is called. It runs until Close is called or the
 * creating thread ends. Close also undoes the DisableUIEvents setting made at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;
using BelvoTor;

namespace AlbeTix
{
    public class BxProgressBar
    {


		/// <summary>
		/// Fixed scale of the on-screen bar; CalculateValue maps caller values onto 0..100 using
		/// Maximum.
		/// </summary>
		private const int ProgressBar_Steps = 100;
        private FormEx myForm;
        private TxProgressBar myProgressBar;
        private BxApplication myApplication;
        private bool myIsAlive;
        private bool myIsVisible;
        private Thread myThread;
        private Thread myParentThread;

        private int myValue;
        private int myMaximum;
        private int myMinimum;
        private string myCaption;
        /// <summary>
        /// Same object as myApplication; used for the DisableUIEvents toggle.
        /// </summary>
        private BxApplication myApp;
        

        public string Caption
        {
            get { return myCaption; }
            set { myCaption = value; }
        }

        public int Value
        {
            get { return myValue; }
            set { myValue = value; }
        }

        public int Minimum
        {
            get { return myMinimum; }
            set { myMinimum = value; }
        }

        public int Maximum
        {
            get { return myMaximum; }
            set { myMaximum = value; }
        }

        public BxProgressBar(BxApplication app, string caption, int steps)
            : this(app, caption, steps, false)
        {
        }

        public BxProgressBar(BxApplication app, string caption, int steps, bool disableUIEvents)
        {
            myApplication = app;
            myIsAlive = true;
            myIsVisible = false;
            // Remembered so the worker loop also stops if the creating thread ends without calling
            // Close.
            myParentThread = Thread.CurrentThread;
            myMinimum = 0;
            myMaximum = steps;
            myValue = 0;
            Caption = caption;
            this.myApp = app;
            this.myApp.DisableUIEvents = disableUIEvents;
            myThread = new Thread(new ThreadStart(this.ProgressBarThread));
            // The worker thread owns the form, so it is given the caller's UI culture.
            myThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            myThread.Start();
        }


        public void ShowProgressBarText(string formatStr)
        {
            // Only replaces the caption string; the worker shows it on its next 200 ms tick.
            myCaption = BelvoTor.BxResourceManagerSet.Me.GetLocalizedString(formatStr);
        }


        /// <summary>
        /// Runs on the worker thread, so the form and bar belong to that thread and are pumped by
        /// its Application.DoEvents calls. TransparencyKey equals the form's BackColor, so only the
        /// bar itself is drawn.
        /// </summary>
        private void InitializeComponents()
        {
            myForm = new FormEx();
            myProgressBar = new TxProgressBar();
            myForm.SuspendLayout();
            myProgressBar.BackgroundColor = Color.FromArgb(0xe6, 0xe6, 0xe6);
            myProgressBar.ForeColor = Color.Black;
            myProgressBar.EndColor = Color.FromArgb(0x7b, 0xa7, 0xe2);
            myProgressBar.StartColor = Color.FromArgb(0x7b, 0xa7, 0xe2);
            myProgressBar.HighlightColor = Color.White;
            myProgressBar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            myProgressBar.Location = new Point(0, 0);
            myProgressBar.Margin = new Padding(3, 4, 3, 4);
            myProgressBar.Name = "txProgressBar1";
            myProgressBar.SelfText = "";
            myProgressBar.Size = new Size(0x284, 0x18);
            myProgressBar.MinValue = 0;
            myProgressBar.MaxValue = ProgressBar_Steps;
            myProgressBar.Value = 0;
            myForm.AutoScaleDimensions = new SizeF(6F, 13F);
            myForm.AutoScaleMode = AutoScaleMode.Font;
            myForm.BackColor = Color.FromArgb(0xd2, 0xd2, 0xd2);
            myForm.FormBorderStyle = FormBorderStyle.None;
            myForm.ClientSize = new Size(0x284, 0x18);
            myForm.Controls.Add(myProgressBar);
            myForm.ShowInTaskbar = false;
            myForm.Icon = null;
            myForm.StartPosition = FormStartPosition.Manual;
            myForm.TransparencyKey = Color.FromArgb(0xd2, 0xd2, 0xd2);
            this.UpdateLocation(TxWinAPI.FindSBOMainWindow(this.myApplication));
            myForm.TopMost = false;
            myForm.ResumeLayout(false);
        }


        private void UpdateLocation(IntPtr windowHandle)
        {
            if (windowHandle == IntPtr.Zero)
                return;
            
            Rectangle r = TxWinAPI.GetWindowPosition(windowHandle);

            // Centers the form horizontally and places it 105 pixels above the main window's
            // bottom edge. A window at X=100 with Width=1200 and a form 600 wide gives Left=400. A
            // zero handle leaves the position as it is. Location is assigned only when it differs.
            int newleft = r.X + r.Width/2 - this.myForm.Width/2;
            int newtop = r.Y + r.Height - 105;
            if (this.myForm.Left != newleft || this.myForm.Top != newtop)
                this.myForm.Location = new Point(newleft, newtop);
        }

        // can't allow form to be closed from within the Z80Form
        private void myForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this.myIsAlive;
        }

        private void ProgressBarThread()
        {
            InitializeComponents();

            IntPtr mainWindow = TxWinAPI.FindSBOMainWindow(this.myApplication);
            UpdateLocation(mainWindow);

            while (myIsAlive && this.myParentThread.IsAlive)
            {
                // Runs once after Show; later ticks skip it because Visible is then true.
                if (myIsVisible && !myForm.Visible )
                {
                    myForm.Show();
                    TxWinAPI.SetForegroundWindow(myForm.Handle);
                    myForm.BringToFront();
                    myForm.Activate();
                    Application.DoEvents();
                }

                if (myProgressBar.SelfText != myCaption)
                {
                    myProgressBar.SelfText = myCaption;
                    myForm.Text = myCaption;
                }

                // Each tick the bar creeps one unit toward the next step's position and jumps to
                // the current step's position if it is behind. With Maximum 50 and Value 10
                // (position 20), a bar at 15 ends the tick at 20. It then creeps to 21 and 22 and
                // waits there for the next Increment. It never moves backward.
                if (myProgressBar.Value < CalculateValue(myValue + 1))
                    myProgressBar.Value += 1;

                if (myProgressBar.Value < CalculateValue(myValue))
                    myProgressBar.Value = CalculateValue(myValue);

                
                if (myIsVisible)
                {
                    this.UpdateLocation(mainWindow);

                    myForm.Refresh();
                    
                    // While the main window is in front, the form is made TopMost just long enough
                    // to come above it, then reset.
                    if (TxWinAPI.GetForegroundWindow() == mainWindow)
                    {
                        myForm.TopMost = true;
                        TxWinAPI.SetForegroundWindow(myForm.Handle);
                        myForm.BringToFront();
                        myForm.Activate();
                        Application.DoEvents();
                        myForm.TopMost = false;
                    }
                }


                Application.DoEvents();
                Thread.Sleep(200);
            }

            // Once the loop ends, the bar is filled to 100 and shown for another 200 ms before the
            // form closes.
            myProgressBar.Value = myProgressBar.MaxValue;
            myForm.Refresh();
            myForm.BringToFront();
            Application.DoEvents();
            Thread.Sleep(200);
            myForm.Close();
            Application.DoEvents();
        }

		private int CalculateValue(int value)
		{
			// Integer scaling capped at 100: Maximum 30 and Value 10 give 1000/30 = 33, and values
			// past Maximum give 100.
			return Math.Min(ProgressBar_Steps * value / myMaximum,ProgressBar_Steps);
		}

        public void Increment(int value)
        {
            myValue += value;
        }

        public void Increment()
        {
            Increment(1);
        }

        public void Show()
        {
            myIsVisible = true;
        }

        public void Close()
        {
            // Re-enables UI events if they are disabled, then lets the worker loop end on its next
            // tick; it returns without waiting for the thread.
            if (myApp.DisableUIEvents)
                myApp.DisableUIEvents = false;
            this.myIsAlive = false;
        }

        public class FormEx : Form
        {
            public FormEx()
            {
                // Allows this form to use a transparent back color.
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            }
        }
    }
}
