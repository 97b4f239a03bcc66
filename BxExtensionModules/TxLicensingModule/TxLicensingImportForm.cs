/*
 * Turns a loaded license request into signed license files and bundles them into one ZIP. The
 * request comes from a pasted email text or, if that box is empty, from a picked file, and its
 * overview is shown for review. Generate stays disabled until a Load succeeds. Generate then
 * builds one license row per requested item from the template with the same set code, signs it
 * with the key ID and private key in the form, writes it to a fresh temp folder and zips that
 * folder into the working directory.
 */
using System;
using AlbeTix;
using BelvoTor;
using SAPbobsCOM;
using BxDALInterfaces;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;
using System.IO;
using System.Collections.Generic;
using TxExtensionModulesBoImpl.TxLicensingBOImplementations;

namespace BxExtensionModules.TxLicensingModule
{
	// ReSharper disable once InconsistentNaming
	public partial class TxLicensingImportForm : BxForm
    {
        public TxLicensingImportForm(BxApplication app, TxLicensingModule lmodule, LicenseGeneratorSettings licSettings, GeneratorLicenseRequestParams licParams) :
			base(app, BxFormBorderStyle.fbs_Fixed, "BXPLGIN", "Bx License Generator Import", 700, 480, BxFormRestoreMode.DontRestore, null, new Object[] { lmodule, licSettings, licParams }) { }

		protected override void PreInitialize(object instanceParam)
		{
			// The constructor passes module, settings and request parameters in this order, so the
			// indexes here must match it.
			if (instanceParam is Object[])
			{
				var args= (Object[])instanceParam;
				myLicensingModule=(TxLicensingModule)args[0];
				myLicSettings=(LicenseGeneratorSettings)args[1];
				myGenRequest=(GeneratorLicenseRequestParams)args[2];
			}
			base.PreInitialize(instanceParam);
		}

		public override void InitializeComponent()
		{
			BxItemBox ibox = new BxItemBox(App, this, new BxLayoutConditions( 2, true, 1, false ));
			myKeyIDItem = ibox.AddLabeledEditText(UID_KeyID, UID_KeyID, 0);
			myPrivateKeyItem = ibox.AddLabeledExtEdit("PrivateKey", UID_PrivateKey, 0, defWiPp: 3);
            myLicenseEmailTextCopyItem = ibox.AddLabeledExtEdit("Email text for copy/paste", UID_EmailText, 0, defWiPp: 3);

            ibox=new BxItemBox(App, this,new BxLayoutConditions( 2, true, 1, false) );
            myLicenseTextItem = ibox.AddLabeledExtEdit(TxLocalization.F.LicenseText, UID_GenLicTet, 0, 20);
            AddButton(TxLocalization.F.Generate, UID_GenerateButton);
			AddButton(TxLocalization.F.Load, UID_LoadButton);
            AddCancelButton();
        }

		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (eventData.BeforeAction == false)
			{
				if (eventData.ItemUID == UID_GenerateButton)
				{
					OnGenerateButtonPressed(bubbleEvent);
				}

				if (eventData.ItemUID == UID_LoadButton)
				{
					OnLoadButtonPressed(bubbleEvent);
				}
			}
		}
		protected override void OnLoadCompleted()
		{
			base.OnLoadCompleted();
			EnableAddModeMenu = false;
			EnableNavigationButtons=false;
			EnableRemoveMenu=false;
			EnableFindModeMenu=false;
			EnableDuplicateMenu=false;
			// The license text box is moved 20 down and 220 left and made 220 wider, so its right
			// edge stays where it was.
			myLicenseTextItem.DataEntryItem.Top+=20;			
			myLicenseTextItem.DataEntryItem.Left-=220;
			myLicenseTextItem.DataEntryItem.Width+=220;
			// The key fields are pre-filled from the settings, but Generate reads the values back
			// from the fields, so edits made here take effect.
			myKeyIDItem.ValueAsString = myLicSettings.KeyID;
			myPrivateKeyItem.ValueAsString=myLicSettings.PrivateKey;
        }

		protected bool ValidateData(TxDataSets.TxDataSet.LicenseSetsRow lset)
		{
			return true;
		}

		protected void OnLoadButtonPressed(BxBubbleEvent bubbleEvent)
		{
		    // Pasted email text takes priority. The file dialog is used only when the text box is
		    // empty, and cancelling it returns without changing the loaded request.
		    if (BxCoreUtility.IsEmpty(myLicenseEmailTextCopyItem.ValueAsString))
		    {
				// read from file
				string fn=BxFileDialog.PickAFile(App);
				if ( BxUIComponentBase.IsEmpty(fn) ) return;
				myGenRequest = new GeneratorLicenseRequestParams(myLicSettings);
				myGenRequest.LoadFromEmailFile(fn, false);
		    }
		    else
		    {
				LoadLicenseDataFromTextField();
		    }
		    
		    myLicenseTextItem.ValueAsString=myGenRequest.GetOverviewTextForReview();
			SetButtonEnabled(UID_GenerateButton, true);
		}

		protected void LoadLicenseDataFromTextField()
		{
			string s = myLicenseEmailTextCopyItem.ValueAsString;
			// Every carriage return becomes a newline, so "\r\n" turns into "\n\n" and produces an
			// empty line between lines.
			s = s.Replace("\r", "\n");
            // The box is cleared after reading, so a later Load with no new paste falls back to
            // the file dialog.
            myLicenseEmailTextCopyItem.ValueAsString = "";
            myGenRequest = new GeneratorLicenseRequestParams(myLicSettings);
            myGenRequest.LoadFromEmailText(s, false);
        }

		protected override void AfterLoadCompleted()
		{
			base.AfterLoadCompleted();
			SetButtonEnabled(UID_GenerateButton, false);
		}

		public string GetTempDirectory()
		{
			// GetRandomFileName gives a new name on each call, so each generate run writes into
			// its own folder and the ZIP holds only that run's files.
			string path = System.IO.Path.GetRandomFileName();
			path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), path);
			System.IO.Directory.CreateDirectory(path);
			return path;
		}

        protected void OnGenerateButtonPressed(BxBubbleEvent bubbleEvent)
		{
			if ( myGenRequest == null )
			{
				App.ShowErrorText("Please load license data first!");
				return;
			}

			// These values are read from the fields at press time and override the settings loaded
			// into them.
			myPrivateKey = myPrivateKeyItem.ValueAsString;
			myKeyID = myKeyIDItem.ValueAsString;

			string tmpdir = GetTempDirectory();

			App.DebugWriteLine("Temporary Directory: "+tmpdir);
			List<string> fileNames = new List<string>();

			// One timestamp is shared by every license start date, file name and the ZIP name, so
			// all outputs of a run match.
			DateTime now=App.GetDateTimeNow();

			foreach ( var lreq in myGenRequest.Requests)
			{
				TxDataSets.TxDataSet.LicenseSetsRow lic=myLicSettings.GetLicenseForCode(lreq.LicenseSetCode);
				// A request whose set code has no template stops the whole run, and files already
				// written stay in the temp folder.
				if ( lic==null ) throw new Exception("Template is null, cannot find for code: "+lreq.LicenseSetCode);

				var lset = TxDataSets.TxDataSet.Me.LicenseSets.NewLicenseSetsRow();

				lset.LicensedHardwareKeyTrans = myGenRequest.HardwareKey;
				lset.LicensedInstallationIDTrans = myGenRequest.InstallNumber;
				lset.LicensedSystemTrans = myGenRequest.SystemNumber;
				lset.Code = lic.Code;
				lset.Description=lic.Description;
				lset.ModuleTokenList=lic.ModuleTokenList;
				lset.NumberOfUsers=lreq.Quantity;
				lset.NumberOfEmployees=lreq.EmployeeQuantity;
				lset.NumberOfTerminals=lreq.TerminalQuantity;
				if ( lreq.IsServerLicense ) lset.NumberOfTerminals=999; // enough
				lset.StartDate = now;
				lset.ExpirationDate = lreq.Expiration;
				lset.Version=1000;
				
				if ( !ValidateData(lset) ) throw new Exception("License data is not valid "+lset.ToString());
				myLicensingModule.BOTransactions.LicenseSets_Sign(App.DBConnectionParams, lset, myKeyID, myPrivateKey);
				string licText = myLicensingModule.BOTransactions.LicenseSets_ExportToText(App.DBConnectionParams, lset);
				licText = licText.Replace("\n", "\r\n");
				// The name is built as code-installationID-yyyyMMdd_license.txt. Two requests with
				// the same set code therefore get the same name, and the later one overwrites the
				// earlier because append is false.
				string fn = lset.Code + "-" + lset.LicensedInstallationIDTrans + "-" + now.ToString("yyyyMMdd")+"_license.txt";
				string path = System.IO.Path.Combine(tmpdir, fn);
                StreamWriter sw = new StreamWriter(path, false);
					sw.Write(licText);
				sw.Close();
				fileNames.Add(path);
				App.DebugWriteLine("License written to "+path);
			}
			// zip
			string outputZip=System.IO.Path.GetFullPath(myGenRequest.PartnerName+"-"+myGenRequest.CustomerName+"-"+now.ToString("yyyyMMdd-HHmmss")+".zip");
			ZipFiles(tmpdir, outputZip );
			App.DebugWriteLine("Zipped to: "+outputZip);
			App.MessageBox("Created ZIP with licenses"+Environment.NewLine+outputZip);
        }

		private void ZipFiles(string sourceDir, string outputZip)
		{
			using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
			{
				string[] filesToBeZipped = System.IO.Directory.GetFiles(sourceDir);
				foreach (string filepath in filesToBeZipped)
				{
					// The empty archive folder puts each file at the root of the ZIP, with no
					// folder structure.
					zip.AddFile(System.IO.Path.Combine(sourceDir, filepath), "");
				}
				zip.Save(outputZip);
			}
		}
	}
}
