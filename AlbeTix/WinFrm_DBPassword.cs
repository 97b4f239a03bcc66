/*
 * A modal WinForms dialog that collects a SQL database user name and password. OK sets the result
 * and closes. The FormClosing handler then tests the pair through the database manager; on failure
 * it keeps the form open with an error box and resets the result. Cancel, or Esc through
 * CancelButton, closes with Result false. F1 opens localized CHM help. Callers read Result,
 * Username and Password after ShowDialog returns.
 */
using System;
using System.Drawing;
using BelvoTor;
using System.Windows.Forms;

using BxDALforSBODIAPI;

namespace AlbeTix
{
    public class WinFrm_DBPassword : Form
    {
        private BxApplication myApplication;
        public BxApplication App { get { return myApplication; } set { myApplication = value; } }

        /// <summary>
        /// True only after OK was pressed and the credential test in FormClosing passed.
        /// </summary>
        private bool myResult;
        public bool Result { get { return myResult; } }
        /// <summary>
        /// returns username
        /// </summary>
        public String Username
        {
            get
            {
                return this.myUserName.Text;
            }
        }
        /// <summary>
        /// result of entered password
        /// </summary>
        public String Password
        {
            get
            {
                return this.myPassword.Text;
            }
        }
        #region designer
        private System.Windows.Forms.Label myUserNameLabel;
        private System.Windows.Forms.TextBox myUserName;
        private System.Windows.Forms.TextBox myPassword;
        private System.Windows.Forms.Label myPasswordLabel;
        private System.Windows.Forms.Button myOkButton;
        private System.Windows.Forms.Button myCancelButton;
        
        /// <summary>
        /// App must be set before this runs, because the icon path is built from App.DICompany; the
        /// constructor assigns it first. If the icon fails to load it is hidden, and the form is
        /// kept topmost only when the database is not HANA.
        /// </summary>
        private void InitializeComponent()
        {
            this.KeyPreview = true;
            this.KeyDown += WinFrm_DBPassword_KeyDown;
            this.myUserNameLabel = new System.Windows.Forms.Label();
            this.myUserName = new System.Windows.Forms.TextBox();
            this.myPassword = new System.Windows.Forms.TextBox();
            this.myPasswordLabel = new System.Windows.Forms.Label();
            this.myOkButton = new System.Windows.Forms.Button();
            this.myCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myUserNameLabel
            // 
            this.myUserNameLabel.AutoSize = true;
            this.myUserNameLabel.Location = new System.Drawing.Point(12, 9);
        
            this.myUserNameLabel.Name = "lblUserName";
            this.myUserNameLabel.Size = new System.Drawing.Size(58, 13);
            this.myUserNameLabel.TabIndex = 0;
            this.myUserNameLabel.Text = TxLocalization.F.Username;
            // 
            // myUserName
            // 
            this.myUserName.Location = new System.Drawing.Point(15, 25);
            this.myUserName.Name = "txtUserName";
            this.myUserName.Size = new System.Drawing.Size(265, 20);
            this.myUserName.TabIndex = 1;
            // 
            // myPassword
            // 
            this.myPassword.Location = new System.Drawing.Point(15, 64);
            this.myPassword.Name = "txtPassword";
            this.myPassword.PasswordChar = '*';
            this.myPassword.Size = new System.Drawing.Size(265, 20);
            this.myPassword.TabIndex = 3;
            // 
            // myPasswordLabel
            // 
            this.myPasswordLabel.AutoSize = true;
            this.myPasswordLabel.Location = new System.Drawing.Point(12, 48);
           this.myPasswordLabel.Name = "lblPassword";
            this.myPasswordLabel.Size = new System.Drawing.Size(56, 13);
            this.myPasswordLabel.TabIndex = 2;
            this.myPasswordLabel.Text = TxLocalization.F.Password;
            // 
            // myOkButton
            // 
            this.myOkButton.Location = new System.Drawing.Point(124, 90);
            this.myOkButton.Name = "btnOk";
            this.myOkButton.Size = new System.Drawing.Size(75, 23);
            this.myOkButton.TabIndex = 4;
            this.myOkButton.Text = TxLocalization.F.Ok;
            this.myOkButton.UseVisualStyleBackColor = true;
            this.myOkButton.Click += new System.EventHandler(this.myOkButton_Click);
            // 
            // myCancelButton
            // 
            this.myCancelButton.Location = new System.Drawing.Point(205, 90);
            this.myCancelButton.Name = "btnCancel";
            this.myCancelButton.Size = new System.Drawing.Size(75, 23);
            this.myCancelButton.TabIndex = 5;
            this.myCancelButton.Text = TxLocalization.F.Cancel;
            this.myCancelButton.UseVisualStyleBackColor = true;
            this.myCancelButton.Click += new System.EventHandler(this.myCancelButton_Click);
            // 
            // WinFrm_DBPassword
            // 
            this.AcceptButton = this.myOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myCancelButton;
            this.ClientSize = new System.Drawing.Size(292, 124);
            this.Controls.Add(this.myCancelButton);
            this.Controls.Add(this.myOkButton);
            this.Controls.Add(this.myPassword);
            this.Controls.Add(this.myPasswordLabel);
            this.Controls.Add(this.myUserName);
            this.Controls.Add(this.myUserNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form";
            try {
                this.Icon = new System.Drawing.Icon(BxUtility.PathGetFullBxImagePath(App.DICompany._DICompany, "BxPPSAddOn.ico"));
            } catch (Exception) { this.ShowIcon = false; } //if the icon can't be loaded, don't show it
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

            this.Text = TxLocalization.F.DBConnectionSetup;
            this.FormClosing += new FormClosingEventHandler(WinFrm_DBPassword_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
            if (!BxCoreUtility.DBTYPE_HANA) {
                this.TopMost = true;
            }
        
        }

        private void WinFrm_DBPassword_KeyDown(object sender, KeyEventArgs e)
        {
                // Handled context-sensitive help for HElp
                if (e.KeyCode == Keys.F1) {
                    e.Handled = true;
                    


                    // determine language code
                    String helpLangCode = App.LanguageCode;

                    // strip off anything after a punctuation to make
                    // language culture codes compatible with old help file names
                    int punctPos = helpLangCode.LastIndexOf("_");
                    // Language codes with an underscore after the "ln_" prefix are cut at it to
                    // match help file names; a code with no other underscore is kept whole.
                    if (punctPos > 2) {

                        // Example: "abc_de" has its last underscore at 3, so it becomes "abc";
                        // "ab_cd" has it at 2, so it stays whole.
                        helpLangCode = helpLangCode.Substring(0, punctPos);
                    }
                    

                    
                    // The path is relative, so it resolves against the process's current
                    // directory; if the file is missing, F1 does nothing.
                    string helpFilePath = App.AddOnID + "_" + helpLangCode + ".chm";
                    // open (possibly localized) help in CHM format
                    if (System.IO.File.Exists(helpFilePath)) {
                        Help.ShowHelp(this, helpFilePath, App.AddOnID + "DBCS.html");
                    }
                    

                }
            }
        #endregion
        /// <summary>
        /// Closes without setting myResult, so Result stays false.
        /// </summary>
        private void myCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public WinFrm_DBPassword(BxApplication application)
            : base()
        {
            myApplication = application;
            this.InitializeComponent();
        }

        /// <summary>
        /// myResult is set before Close so that FormClosing knows to test the credentials.
        /// </summary>
        private void myOkButton_Click(object sender, EventArgs e)
        {
            //test if database password and username matches
            myResult = true;
            this.Close();
        }

        /// <summary>
        /// Activation and message pumping before and after the base call let the form and its
        /// controls paint when shown from an add-on host.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            //needed that all controls appear
            this.Activate();
            Application.DoEvents();
            base.OnShown(e);
            Application.DoEvents();
        }
        private void WinFrm_DBPassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myResult) {
                // Setting Cancel to true keeps the dialog open so the user can correct the
                // entries.
                e.Cancel = !App.ServiceManager.DatabaseManager.TestUserNameAndPassword(this.myUserName.Text, this.myPassword.Text);
                if (e.Cancel) {
                    MessageBox.Show(
                   this ,
                   TxLocalization.F.CouldNotConnectToDatabaseMaybeGivenUsernameOrPasswordIsInvalid,
                   TxLocalization.F.Error,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Stop
                   );
                    // Reset so that a later close through Cancel or the window box reports Result
                    // false.
                    myResult = false;
                }
            }
        }
    }
}
