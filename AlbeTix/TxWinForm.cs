/*
 * Base class for Windows Forms windows that each run on their own STA thread, reparented into the
 * client window found by TxWinAPI. ShowInSBO starts the thread, and ShowThread creates the
 * subclass and calls SelfParameterInitialize. That method gives the form a unique FormUID,
 * registers it in the shared dictionary and a Windows menu entry, and picks its colours before the
 * subclass hook ParameterInitialize runs. OnClosed undoes the registration, and a static
 * constructor fills a skin→style→type colour table that GetColorByType reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SAPbobsCOM;
using BelvoTor;
using System.Drawing;
using System.Threading;

namespace AlbeTix
{
    public class TxWinForm : Form
    {
        /// <summary>
        /// Matches ActivateFromSBO's signature so the call can be re-posted to the form's own
        /// thread through Invoke.
        /// </summary>
        private delegate void ActivateFromSBOCallBack();
        /// <summary>
        /// Shared across all form threads and only read or incremented under the lock on
        /// theFormDictionary, so each FormUID suffix is used once per process.
        /// </summary>
        protected static int theFormCounter;
        /// <summary>
        /// Maps FormUID to each live form; all writes happen under a lock on this same object
        /// because every form runs on its own thread.
        /// </summary>
        protected static BxDictionary<string, TxWinForm> theFormDictionary;
        protected static System.Drawing.Color[] theClassicDefaultColorTypes;
        protected static System.Drawing.Color[] theSignatureDefaultColorTypes;
        /// <summary>
        /// Filled once by the static constructor with an entry for every TxColorStyle and
        /// TxColorType value under both the Classic and Signature skins.
        /// </summary>
        protected static BxDictionary<TxColorSkin, BxDictionary<TxColorStyle, BxDictionary<TxColorType, System.Drawing.Color>>> theColorTable;
        protected BxApplication myApp;
        /// <summary>
        /// Set only when a parent client window is found, used once by OnShown to position the
        /// form, then reset to Rectangle.Empty.
        /// </summary>
        protected Rectangle myParentRect;
        protected TxColorSkin myColorSkin;
        protected TxColorStyle myColorStyle;
        protected String myFormUID;
        public BxApplication App { get { return this.myApp; } }
        public TxColorSkin ColorSkin { get { return this.myColorSkin; } }
        public TxColorStyle ColorStyle { get { return this.myColorStyle; } }
        public String FormUID { get { return this.myFormUID; } }
        public static BxDictionary<string, TxWinForm> FormDictionary { get { return TxWinForm.theFormDictionary; } }
        static TxWinForm()
        {
            // Default colours indexed by (int)TxColorType, so the enum's values must run from 0 to
            // 14 to fit these 15 entries.
            TxWinForm.theClassicDefaultColorTypes = new Color[]
			{
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(223, 223, 206),
				Color.FromArgb(235, 235, 220),
				Color.FromArgb(153, 153, 137),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(253, 253, 243),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(255, 243, 156),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(255, 207, 49),
				Color.FromArgb(153, 153, 137),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(253, 253, 243),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(239, 235, 222)
			};
            TxWinForm.theSignatureDefaultColorTypes = new Color[]
			{
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(234, 241, 246),
				Color.FromArgb(246, 246, 246),
				Color.FromArgb(226, 230, 233),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(217, 229, 242),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(255, 238, 159),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(255, 221, 130),
				Color.FromArgb(198, 198, 189),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(217, 229, 242),
				Color.FromArgb(0, 0, 0),
				Color.FromArgb(172, 164, 192)
			};
            TxWinForm.theFormCounter = 0;
            TxWinForm.theFormDictionary = new BxDictionary<string, TxWinForm>();
            TxWinForm.theColorTable = new BxDictionary<TxColorSkin, BxDictionary<TxColorStyle, BxDictionary<TxColorType, System.Drawing.Color>>>();
            // Seeds every style of the Classic skin with the same defaults, then the assignments
            // below replace FormBack, FormBackDark and FormBackLight for each named style.
            TxWinForm.theColorTable.Add(TxColorSkin.Classic, new BxDictionary<TxColorStyle, BxDictionary<TxColorType, System.Drawing.Color>>());
            foreach (TxColorStyle current in System.Enum.GetValues(typeof(TxColorStyle)))
            {
                TxWinForm.theColorTable[TxColorSkin.Classic].Add(current, new BxDictionary<TxColorType, System.Drawing.Color>());
                foreach (TxColorType current2 in System.Enum.GetValues(typeof(TxColorType)))
                {
                    TxWinForm.theColorTable[TxColorSkin.Classic][current].Add(current2, TxWinForm.theClassicDefaultColorTypes[(int)current2]);
                }
            }
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Blue][TxColorType.FormBack] = System.Drawing.Color.FromArgb(207, 214, 241);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Blue][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(137, 144, 136);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Blue][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(219, 219, 253);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Brown][TxColorType.FormBack] = System.Drawing.Color.FromArgb(229, 215, 189);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Brown][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(159, 145, 119);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Brown][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(241, 227, 201);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Green][TxColorType.FormBack] = System.Drawing.Color.FromArgb(197, 233, 201);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Green][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(127, 163, 131);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Green][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(209, 245, 213);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Grey][TxColorType.FormBack] = System.Drawing.Color.FromArgb(219, 219, 219);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Grey][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(149, 149, 149);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Grey][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(231, 231, 231);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Orange][TxColorType.FormBack] = System.Drawing.Color.FromArgb(241, 221, 175);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Orange][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(171, 151, 105);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Orange][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(253, 233, 187);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Red][TxColorType.FormBack] = System.Drawing.Color.FromArgb(244, 214, 214);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Red][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(174, 144, 144);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Red][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(255, 225, 225);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Violet][TxColorType.FormBack] = System.Drawing.Color.FromArgb(217, 213, 240);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Violet][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(147, 143, 170);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Violet][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(229, 225, 252);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Yellow][TxColorType.FormBack] = System.Drawing.Color.FromArgb(232, 227, 172);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Yellow][TxColorType.FormBackDark] = System.Drawing.Color.FromArgb(162, 157, 102);
            TxWinForm.theColorTable[TxColorSkin.Classic][TxColorStyle.Yellow][TxColorType.FormBackLight] = System.Drawing.Color.FromArgb(244, 239, 184);
            // Same seeding for the Signature skin; afterwards only FormBack differs between
            // styles, and every other type keeps the shared default.
            TxWinForm.theColorTable.Add(TxColorSkin.Signature, new BxDictionary<TxColorStyle, BxDictionary<TxColorType, System.Drawing.Color>>());
            foreach (TxColorStyle current3 in System.Enum.GetValues(typeof(TxColorStyle)))
            {
                TxWinForm.theColorTable[TxColorSkin.Signature].Add(current3, new BxDictionary<TxColorType, System.Drawing.Color>());
                foreach (TxColorType current4 in System.Enum.GetValues(typeof(TxColorType)))
                {
                    TxWinForm.theColorTable[TxColorSkin.Signature][current3].Add(current4, TxWinForm.theSignatureDefaultColorTypes[(int)current4]);
                }
            }
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Blue][TxColorType.FormBack] = System.Drawing.Color.FromArgb(240, 255, 249);
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Brown][TxColorType.FormBack] = System.Drawing.Color.FromArgb(241, 234, 225);
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Green][TxColorType.FormBack] = System.Drawing.Color.FromArgb(240, 249, 228);
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Grey][TxColorType.FormBack] = System.Drawing.Color.FromArgb(243, 243, 243);
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Orange][TxColorType.FormBack] = System.Drawing.Color.FromArgb(255, 248, 219);
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Red][TxColorType.FormBack] = System.Drawing.Color.FromArgb(248, 232, 241);
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Violet][TxColorType.FormBack] = System.Drawing.Color.FromArgb(241, 238, 250);
            TxWinForm.theColorTable[TxColorSkin.Signature][TxColorStyle.Yellow][TxColorType.FormBack] = System.Drawing.Color.FromArgb(255, 254, 238);
        }
        /// <summary>
        /// Returns as soon as the thread starts; the form then lives on that thread's message loop.
        /// The object[] order app, type, params is fixed because ShowThread and
        /// SelfParameterInitialize read slots 0, 1 and 2.
        /// </summary>
        public static void ShowInSBO(BxApplication app, System.Type formType, object initparams)
        {
            Thread thread = new Thread(new ParameterizedThreadStart(TxWinForm.ShowThread));
            // Windows Forms windows need a single-threaded apartment, and the state must be set
            // before Start.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start(new object[]
			{
				app,
				formType,
				initparams
			});
        }

        /// <summary>
        /// Runs on the new thread for the form's whole lifetime, since Application.Run blocks until
        /// the form closes.
        /// </summary>
        protected static void ShowThread(object initParams)
        {
            // formType must have a public parameterless constructor and derive from TxWinForm, or
            // the cast fails before any setup.
            TxWinForm form = (TxWinForm)System.Activator.CreateInstance((initParams as object[])[1] as System.Type);
            // Must run before the window lookup below, because FindSBOClientWindow reads form.App,
            // which this call sets.
            form.SelfParameterInitialize(initParams as object[]);
            System.IntPtr intPtr = TxWinAPI.FindSBOClientWindow(form.App);
            // If no client window is found the form stays top-level and myParentRect stays Empty,
            // so OnShown leaves its position alone.
            if (intPtr != System.IntPtr.Zero)
            {
                form.myParentRect = TxWinAPI.GetWindowPosition(intPtr);
                TxWinAPI.SetParent(form.Handle, intPtr);
            }
            System.Windows.Forms.Application.Run(form);
        }

        public TxWinForm()
        {
            this.myParentRect = Rectangle.Empty; 
        }

        /// <summary>
        /// Works on the form's own thread before its message loop starts, so the steps here finish
        /// before the form is shown.
        /// </summary>
        private void SelfParameterInitialize(object[] initParams)
        {
            this.myApp = (initParams[0] as BxApplication);
            // Reading, incrementing and registering under one lock keeps two forms starting at
            // once from getting the same UID. For example, an AddOnID of "AB" with the counter at
            // 3 gives FormUID "AB3" and leaves the counter at 4.
            lock (TxWinForm.theFormDictionary)
            {
                this.myFormUID = this.App.AddOnID + TxWinForm.theFormCounter.ToString();
                TxWinForm.theFormCounter++;
                TxWinForm.theFormDictionary.Add(this.FormUID, this);
            }
            SAPbobsCOM.CompanyService companyService = this.App.DICompany._DICompany.GetCompanyService();
            SAPbobsCOM.AdminInfo adminInfo = companyService.GetAdminInfo();
            // CompanyColor is cast directly, so the colour lookup works only for values that have
            // an entry in the table built by the static constructor.
            this.myColorStyle = (TxColorStyle)adminInfo.CompanyColor;
            this.myColorSkin = TxUserControlLayout.GetColorskin(this.myApp);


            this.myColorSkin = TxColorSkin.Signature;

            // Releases the COM references obtained above once the colour style has been read from
            // them.
            if (System.Runtime.InteropServices.Marshal.IsComObject(adminInfo)) System.Runtime.InteropServices.Marshal.ReleaseComObject(adminInfo);
            if (System.Runtime.InteropServices.Marshal.IsComObject(companyService)) System.Runtime.InteropServices.Marshal.ReleaseComObject(companyService);
            // Uses FormUID as the menu id so OnClosed can remove the same entry. The caption is
            // the Text set by the subclass constructor, because ParameterInitialize runs only
            // afterwards.
            this.App.AddMenu(this.App.WindowsMenu, this.myFormUID, this.Text, BxMenuType.mt_STRING, -1);
            // Set before ParameterInitialize so a subclass can still override the background.
            this.BackColor = this.GetColorByType(TxColorType.FormBack);
            this.ParameterInitialize(initParams[2]);
        }
        /// <summary>
        /// Subclass hook that receives the third element passed to ShowInSBO, called last in setup
        /// and before the form is shown.
        /// </summary>
        protected virtual void ParameterInitialize(object initParams)
        {
        }
        protected override void OnShown(EventArgs e)
        {
            // Centres the form using only the parent's width and height, not its position. For a
            // 1000x700 parent and a 600x600 form, num is 200 and num2 is 50. Left becomes 200, but
            // Top is kept because 50 is below 100. Offsets under 24 horizontally or 100 vertically
            // leave that coordinate unchanged.
            if (!this.myParentRect.Equals(Rectangle.Empty))
            {
                int num = (myParentRect.Width - this.Width) / 2;
                int num2 = (myParentRect.Height - this.Height) / 2;
                this.Top = ((num2 < 100) ? this.Top : num2);
                this.Left = ((num < 24) ? this.Left : num);
                // Cleared so the positioning happens only on the first Shown event.
                this.myParentRect = Rectangle.Empty;
            }
            base.OnShown(e);
        }
        /// <summary>
        /// Reads the table filled by the static constructor, using the skin and style chosen during
        /// SelfParameterInitialize.
        /// </summary>
        public Color GetColorByType(TxColorType colorType)
        {
            return TxWinForm.theColorTable[this.myColorSkin][this.myColorStyle][colorType];
        }
        /// <summary>
        /// Undoes the registration done in SelfParameterInitialize: the dictionary entry under the
        /// same lock, then the Windows menu entry keyed by FormUID.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            lock (TxWinForm.theFormDictionary)
            {
                TxWinForm.theFormDictionary.Remove(this.FormUID);
            }
            this.App.SBOApplication.Menus.RemoveEx(this.FormUID);
        }
        /// <summary>
        /// Callable from any thread. A call from a foreign thread is re-posted with Invoke, which
        /// blocks until the form's thread has run this method again.
        /// </summary>
        public void ActivateFromSBO()
        {
            if (this.InvokeRequired)
            {
                TxWinForm.ActivateFromSBOCallBack method = new TxWinForm.ActivateFromSBOCallBack(ActivateFromSBO);
                base.Invoke(method, new object[0]);
                return;
            }
            // A minimized window would stay hidden after activation, so it is restored first.
            if (base.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                base.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            base.BringToFront();
            base.Activate();
        }
        /// <summary>
        /// Repaints at once and then pumps pending messages so the form draws fully when it gains
        /// focus.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            base.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
