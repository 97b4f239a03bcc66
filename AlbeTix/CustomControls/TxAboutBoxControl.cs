using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BelvoTor;
using DrawingColor = System.Drawing.Color;
using System.IO;
using AlbeTix.Properties;

namespace AlbeTix.CustomControls
{
	public class TxAboutBoxControl : TxUserControl
	{
		public const string STR_MelnomexAddress = "http://www.addon-vendor.example";
		public const string STR_SupportEMail = "support@addon-vendor.example";
		
		/// <summary>
		/// Names of the keys pressed since the last match, joined end to end. It is emptied only
		/// when an easter egg fires, so it grows with every other key press.
		/// </summary>
		private string myTextEntered;

		/// <summary>
		/// Maps a key-name sequence to the handler that runs when the typed keys end with it.
		/// </summary>
		private Dictionary<string, EventHandler> myEasterEggEvents;

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private TxWinButton LogButton;
		private TxWinButton OkButton;
		private TxTextScroller Scroller;
		private LinkLabel LinkMelnomexHome;
		private Label LblAddOn;
		private Label LblDatabase;
		private Label LblCompiledFor;
		private LinkLabel LinkSupport;
		private Label LblCopyright;
		private PictureBox PictureLogo;
		private PictureBox PictureLogoBottom;
		private Panel ButtonPanel;
		private PictureBox PictureMelnomex;
		private PictureBox pictureBox1;
		private Panel PanelWhite;
		#endregion

		/// <summary>
		/// Builds only the designer layout, with placeholder texts. No App data is shown, and the
		/// easter-egg dictionary is not created.
		/// </summary>
		public TxAboutBoxControl()
			: base()
		{
			InitializeComponent();
		}

		public TxAboutBoxControl(BxApplication app, BxFormUI parentForm)
			: base(app, parentForm)
		{
		}

		/// <summary>
		/// The labels are written after InitializeComponent, which would otherwise overwrite them
		/// with its placeholder texts.
		/// </summary>
		protected override void InitializeControls()
		{
			InitializeComponent();

			PictureLogo.Image = App.AboutLogoImage;

			string compiledForVersion = "SAP Business One 9.3";

			LblAddOn.Text = String.Format(TxLocalization.F.AboutForm_AddOn, App.LongAddonName, App.AddOnVersion);
			LblDatabase.Text = String.Format(TxLocalization.F.AboutForm_Database, App.DBVersion);
			LblCompiledFor.Text = String.Format(TxLocalization.F.AboutForm_CompiledForSBO, compiledForVersion);
			LblCopyright.Text = TxLocalization.F.CopyrightFormat(App.GetDateTimeNow().Year);

			LinkMelnomexHome.Text = TxLocalization.F.HomepageFormat(STR_MelnomexAddress);
			// The link starts where the address begins, so HomepageFormat must put the address at
			// the very end of the text. For example, with a 10-character address in a 20-character
			// text, the link starts at index 10.
			LinkMelnomexHome.LinkArea = new LinkArea(LinkMelnomexHome.Text.Length - STR_MelnomexAddress.Length, LinkMelnomexHome.Text.Length - 1);

			LinkSupport.Text = TxLocalization.F.SupportFormat(STR_SupportEMail);
			LinkSupport.LinkArea = new LinkArea(LinkSupport.Text.Length - STR_SupportEMail.Length, LinkSupport.Text.Length - 1);

			BackColor = Color.White;

			Scroller.Start();

			myEasterEggEvents = new Dictionary<string, EventHandler>();
			myTextEntered = "";


			// This runs last, after the dictionary exists, so whatever handles the notification
			// can already call AddEasterEgg.
			App.OnNewAboutBoxCreated(this);
		}

		#region Event handlers
		private void OkButton_Click(object sender, EventArgs e)
		{
			// Stops the credits animation before the control closes.
			Scroller.Stop();
			Close();
		}

		private void LogButton_Click(object sender, EventArgs e)
		{
			// Opens only the log for today's date from App.GetDateTimeNow. The file name is
			// LogFilePrefix, a hyphen, the date as yyyyMMdd, and ".log".
			string logFile = Path.Combine(BxCoreUtility.LogFolder, App.LogFilePrefix + "-" + App.GetDateTimeNow().ToString("yyyyMMdd") + ".log");
			Process.Start("notepad", logFile);
		}

		private void LinkMelnomexHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(STR_MelnomexAddress);
		}

		private void LinkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("mailto:" + STR_SupportEMail);
		}
		#endregion

		/// <summary>
		/// If key's pressed combination is added with AddEasterEgg than eventHandler
		/// associated to the key will be fired.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys.ToString gives the key's name, so pressing A, B and C builds "ABC". A
			// registered "ABC" then matches through EndsWith. Keys held with modifiers add longer
			// names.
			myTextEntered += keyData.ToString();

			foreach (KeyValuePair<string, EventHandler> pair in myEasterEggEvents)
			{
				if (myTextEntered.EndsWith(pair.Key))
				{
					pair.Value.Invoke(this, new System.EventArgs());
					myTextEntered = "";
					// Only the first match fires, and the buffer is cleared so the same keys
					// cannot fire again at once. The key is always passed on to the base class.
					break;
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		public void AddEasterEgg(string key, EventHandler eventHandler)
		{
			// Dictionary.Add throws if the same key sequence is registered twice.
			myEasterEggEvents.Add(key, eventHandler);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LogButton = new TxWinButton();
			this.OkButton = new TxWinButton();
			this.Scroller = new TxTextScroller();
			this.LinkMelnomexHome = new System.Windows.Forms.LinkLabel();
			this.LblAddOn = new System.Windows.Forms.Label();
			this.LblDatabase = new System.Windows.Forms.Label();
			this.LblCompiledFor = new System.Windows.Forms.Label();
			this.LinkSupport = new System.Windows.Forms.LinkLabel();
			this.LblCopyright = new System.Windows.Forms.Label();
			this.PictureLogo = new System.Windows.Forms.PictureBox();
			this.PictureLogoBottom = new System.Windows.Forms.PictureBox();
			this.ButtonPanel = new System.Windows.Forms.Panel();
			this.PictureMelnomex = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.PanelWhite = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.PictureLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureLogoBottom)).BeginInit();
			this.ButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureMelnomex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.PanelWhite.SuspendLayout();
			this.SuspendLayout();
			// 
			// LogButton
			// 
			this.LogButton.ButtonText = "Log";
			this.LogButton.Location = new System.Drawing.Point(365, 6);
			this.LogButton.Name = "LogButton";
			this.LogButton.Size = new System.Drawing.Size(64, 19);
			this.LogButton.TabIndex = 0;
			this.LogButton.Click += new System.EventHandler(this.LogButton_Click);
			// 
			// OkButton
			// 
			this.OkButton.ButtonText = "Ok";
			this.OkButton.Location = new System.Drawing.Point(439, 6);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(64, 19);
			this.OkButton.TabIndex = 1;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// Scroller
			// 
			this.Scroller.BackColor = System.Drawing.Color.White;
			this.Scroller.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.Scroller.Location = new System.Drawing.Point(324, 74);
			this.Scroller.Name = "Scroller";
			this.Scroller.Size = new System.Drawing.Size(188, 117);
			this.Scroller.TabIndex = 2;
			this.Scroller.Texts = new string[] {
        "/bthe vendor team",
        "",
        "/iVendor AG",
        "",
        "/bTeam Member 1",
        "top manager",
        "/bTeam Member 2",
        "board director",
        "/bTeam Member 3",
        "executive assistant",
        "/bTeam Member 4",
        "it consultant",
        "/bTeam Member 5",
        "assistant",
        "",
        "",
        "/iVendor Labs",
        "",
        "/bTeam Member 6",
        "manager",
        "/bTeam Member 7",
        "product manager",
        "/bTeam Member 8",
        "product manager",
        "/bTeam Member 9",
        "office manager",
        "/bTeam Member 10",
        "international partner manager",
        "/bTeam Member 11",
        "support",
        "/bTeam Member 12",
        "developer",
        "/bTeam Member 13",
        "developer",
        "/bTeam Member 14",
        "tester",
        "/bTeam Member 15",
        "developer - creative designer",
        "",
        "",
        "/iPartner GmbH",
        "",
        "/bTeam Member 16",
        "support",
        "/bTeam Member 17",
        "assistant",
        "/bTeam Member 18",
        "application development",
        "/bTeam Member 19",
        "application development",
        "/bTeam Member 20",
        "member of the supervisory board",
        "",
        "",
        "/iVendor BV",
        "",
        "/bTeam Member 21",
        "partnermanager",
        "/bTeam Member 22",
        "chairman",
        "/bTeam Member 23",
        "it consultant",
        "/bTeam Member 24",
        "it consultant",
        "/bTeam Member 25",
        "marketing",
        "",
        "",
        "/iVendor GmbH Vertriebsgesellschaft",
        "",
        "/bTeam Member 26",
        "manager",
        "/bTeam Member 27",
        "marketing",
        "/bTeam Member 28",
        "administrator",
        "",
        "",
        "/iVendor südwest GmbH",
        "",
        "/bTeam Member 29",
        "manager",
        "/bTeam Member 30",
        "manager"};
			// 
			// LinkMelnomexHome
			// 
			this.LinkMelnomexHome.ActiveLinkColor = System.Drawing.Color.Black;
			this.LinkMelnomexHome.AutoSize = true;
			this.LinkMelnomexHome.BackColor = System.Drawing.Color.White;
			this.LinkMelnomexHome.DisabledLinkColor = System.Drawing.Color.Black;
			this.LinkMelnomexHome.ForeColor = System.Drawing.Color.Black;
			this.LinkMelnomexHome.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.LinkMelnomexHome.LinkColor = System.Drawing.Color.Black;
			this.LinkMelnomexHome.Location = new System.Drawing.Point(10, 156);
			this.LinkMelnomexHome.Name = "LinkMelnomexHome";
			this.LinkMelnomexHome.Size = new System.Drawing.Size(125, 11);
			this.LinkMelnomexHome.TabIndex = 3;
			this.LinkMelnomexHome.TabStop = true;
			this.LinkMelnomexHome.Text = STR_MelnomexAddress;
			this.LinkMelnomexHome.VisitedLinkColor = System.Drawing.Color.Black;
			this.LinkMelnomexHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkMelnomexHome_LinkClicked);
			// 
			// LblAddOn
			// 
			this.LblAddOn.AutoSize = true;
			this.LblAddOn.BackColor = System.Drawing.Color.White;
			this.LblAddOn.ForeColor = System.Drawing.Color.Black;
			this.LblAddOn.Location = new System.Drawing.Point(10, 60);
			this.LblAddOn.Name = "LblAddOn";
			this.LblAddOn.Size = new System.Drawing.Size(51, 11);
			this.LblAddOn.TabIndex = 4;
			this.LblAddOn.Text = "LablAddOn";
			// 
			// LblDatabase
			// 
			this.LblDatabase.AutoSize = true;
			this.LblDatabase.BackColor = System.Drawing.Color.White;
			this.LblDatabase.ForeColor = System.Drawing.Color.Black;
			this.LblDatabase.Location = new System.Drawing.Point(10, 84);
			this.LblDatabase.Name = "LblDatabase";
			this.LblDatabase.Size = new System.Drawing.Size(29, 11);
			this.LblDatabase.TabIndex = 5;
			this.LblDatabase.Text = "label2";
			// 
			// LblCompiledFor
			// 
			this.LblCompiledFor.AutoSize = true;
			this.LblCompiledFor.BackColor = System.Drawing.Color.White;
			this.LblCompiledFor.ForeColor = System.Drawing.Color.Black;
			this.LblCompiledFor.Location = new System.Drawing.Point(10, 108);
			this.LblCompiledFor.Name = "LblCompiledFor";
			this.LblCompiledFor.Size = new System.Drawing.Size(29, 11);
			this.LblCompiledFor.TabIndex = 6;
			this.LblCompiledFor.Text = "label3";
			// 
			// LinkSupport
			// 
			this.LinkSupport.ActiveLinkColor = System.Drawing.Color.Black;
			this.LinkSupport.AutoSize = true;
			this.LinkSupport.BackColor = System.Drawing.Color.White;
			this.LinkSupport.DisabledLinkColor = System.Drawing.Color.Black;
			this.LinkSupport.LinkArea = new System.Windows.Forms.LinkArea(0, 29);
			this.LinkSupport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.LinkSupport.LinkColor = System.Drawing.Color.Black;
			this.LinkSupport.Location = new System.Drawing.Point(10, 132);
			this.LinkSupport.Name = "LinkSupport";
			this.LinkSupport.Size = new System.Drawing.Size(100, 15);
			this.LinkSupport.TabIndex = 7;
			this.LinkSupport.TabStop = true;
			this.LinkSupport.Text = STR_SupportEMail;
			this.LinkSupport.UseCompatibleTextRendering = true;
			this.LinkSupport.VisitedLinkColor = System.Drawing.Color.Black;
			this.LinkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkSupport_LinkClicked);
			// 
			// LblCopyright
			// 
			this.LblCopyright.AutoSize = true;
			this.LblCopyright.BackColor = System.Drawing.Color.White;
			this.LblCopyright.ForeColor = System.Drawing.Color.Black;
			this.LblCopyright.Location = new System.Drawing.Point(10, 305);
			this.LblCopyright.Name = "LblCopyright";
			this.LblCopyright.Size = new System.Drawing.Size(137, 11);
			this.LblCopyright.TabIndex = 8;
			this.LblCopyright.Text = "Copyright Addon Vendor";
			// 
			// PictureLogo
			// 
			this.PictureLogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PictureLogo.Location = new System.Drawing.Point(0, 0);
			this.PictureLogo.Name = "PictureLogo";
			this.PictureLogo.Size = new System.Drawing.Size(512, 95);
			this.PictureLogo.TabIndex = 10;
			this.PictureLogo.TabStop = false;
			// 
			// PictureLogoBottom
			// 
			this.PictureLogoBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.PictureLogoBottom.Image = global::AlbeTix.Properties.Resources.LogoPanelBottom;
			this.PictureLogoBottom.Location = new System.Drawing.Point(0, 95);
			this.PictureLogoBottom.Name = "PictureLogoBottom";
			this.PictureLogoBottom.Size = new System.Drawing.Size(512, 20);
			this.PictureLogoBottom.TabIndex = 11;
			this.PictureLogoBottom.TabStop = false;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
			this.ButtonPanel.Controls.Add(this.LogButton);
			this.ButtonPanel.Controls.Add(this.OkButton);
			this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ButtonPanel.Location = new System.Drawing.Point(0, 320);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(512, 30);
			this.ButtonPanel.TabIndex = 13;
			// 
			// PictureMelnomex
			// 
			this.PictureMelnomex.BackColor = System.Drawing.Color.Transparent;
			this.PictureMelnomex.Image = global::AlbeTix.Properties.Resources.VTCAbout;
			this.PictureMelnomex.Location = new System.Drawing.Point(10, 0);
			this.PictureMelnomex.Name = "PictureMelnomex";
			this.PictureMelnomex.Size = new System.Drawing.Size(260, 44);
			this.PictureMelnomex.TabIndex = 14;
			this.PictureMelnomex.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox1.Image = global::AlbeTix.Properties.Resources.ButtonPanelTop;
			this.pictureBox1.Location = new System.Drawing.Point(0, 306);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(512, 14);
			this.pictureBox1.TabIndex = 15;
			this.pictureBox1.TabStop = false;
			// 
			// PanelWhite
			// 
			this.PanelWhite.BackColor = System.Drawing.Color.White;
			this.PanelWhite.Controls.Add(this.PictureMelnomex);
			this.PanelWhite.Controls.Add(this.Scroller);
			this.PanelWhite.Controls.Add(this.LinkMelnomexHome);
			this.PanelWhite.Controls.Add(this.LblAddOn);
			this.PanelWhite.Controls.Add(this.LblDatabase);
			this.PanelWhite.Controls.Add(this.LinkSupport);
			this.PanelWhite.Controls.Add(this.LblCompiledFor);
			this.PanelWhite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelWhite.Location = new System.Drawing.Point(0, 115);
			this.PanelWhite.Name = "PanelWhite";
			this.PanelWhite.Size = new System.Drawing.Size(512, 191);
			this.PanelWhite.TabIndex = 16;
			// 
			// TxAboutBoxControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.PanelWhite);
			this.Controls.Add(this.PictureLogoBottom);
			this.Controls.Add(this.PictureLogo);
			this.Controls.Add(this.LblCopyright);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.ButtonPanel);
			this.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TxAboutBoxControl";
			this.Size = new System.Drawing.Size(512, 350);
			((System.ComponentModel.ISupportInitialize)(this.PictureLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureLogoBottom)).EndInit();
			this.ButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PictureMelnomex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.PanelWhite.ResumeLayout(false);
			this.PanelWhite.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
