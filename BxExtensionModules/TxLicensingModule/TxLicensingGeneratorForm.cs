/*
 * Builds signed license files from values typed into the form. The constructor packs the module,
 * key ID and private key into an object array, which PreInitialize unpacks. One field is bound per
 * license-set column, and OnLoadCompleted seeds the start date, expiration and version. Load
 * Template fills the fields from an existing license file. Generate reads the fields into a new
 * row, checks three identifier lengths, signs the row with the key fields, shows the exported text
 * and can write it to a chosen folder.
 */
using System;
using AlbeTix;
using SAPbouiCOM;
using BelvoTor;
using BxDALInterfaces;
using TxLocalization;
using TxDataSets;
using BxExtensionModules.TxLicensingModule;

namespace BxExtensionModules.TxLicensingModule
{
	public partial class TxLicensingGeneratorForm : BxForm
	{
		/// <summary>
		/// The array order is module, key ID, private key, and PreInitialize reads indexes 0, 2 and
		/// 1 to match.
		/// </summary>
		public TxLicensingGeneratorForm(BxApplication app, TxLicensingModule lmodule, string keyID, string privateKey)
			: base(app, BxFormBorderStyle.fbs_Sizable, "BXPLGA", "Aldero License Generator",500, 480,2,null,
				new object[] { lmodule, keyID, privateKey })
		{
		}
		  
		#region PreInitialize
		protected override void PreInitialize(object instanceParam)
		{
			// Any other parameter leaves the module and keys as they were.
			if (instanceParam is object[])
			{
				var array = (object[])instanceParam;
				myLicensingModule = (TxLicensingModule)array[0];
				myPrivateKey = (String)array[2];
				myKeyID = (String)array[1];
			}
			base.PreInitialize(instanceParam);
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// The second item box lays out one bound field per license-set column, in three groups
		/// under styled labels. The license text box below them spans 11 rows.
		/// </summary>
		public override void InitializeComponent()
		{
			BxItemBox itembox = new BxItemBox(App, this, new BxLayoutConditions(2, true, 1, false));

			 
			myKeyIDItem = itembox.AddLabeledEditText(UID_KeyID, UID_KeyID, 0);
		 
			myPrivateKeyItem = itembox.AddLabeledExtEdit("PrivateKey", UID_PrivateKey, 0, 3);

			itembox = new BxItemBox(App, this, new BxLayoutConditions(2, true, 1, false));
			itembox.AddLabel(F.LicenseType, UID_Label1).LabelItem.TextStyle = 4;
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.CodeColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.DescriptionColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.ModuleTokenListColumn);
			itembox.AddLabel(F.SystemData, UID_Label2).LabelItem.TextStyle = 4;
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.LicensedInstallationIDTransColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.LicensedSystemTransColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.LicensedHardwareKeyTransColumn);
			itembox.AddLabel(F.UsersAndExpiration, UID_Label3).LabelItem.TextStyle = 4;
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.NumberOfUsersColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.NumberOfEmployeesColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.NumberOfTerminalsColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.StartDateColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.ExpirationDateColumn);
			itembox.AddLabeledItemForDataTableColumn(TxDataSet.Me.LicenseSets.VersionColumn);

			myLicenseTextItem = itembox.AddLabeledExtEdit(F.LicenseText, UID_GenLicTet, 0, 11);

			AddButton(F.Generate, UID_GenerateButton);
			AddButton(F.LoadTemplate, UID_LoadButton);
			AddCancelButton();
		}

		/// <summary>
		/// Only the after-action presses of Generate and Load Template are handled here.
		/// </summary>
		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{ 
			if (!eventData.BeforeAction)
			{
				if (eventData.ItemUID == UID_GenerateButton)
				{
					OnGenerateButtonPressed(bubbleEvent);
				}
				else if (eventData.ItemUID == UID_LoadButton)
				{
					OnLoadButtonPressed(bubbleEvent);
				}
			}
		}
		#endregion

		#region Form Events
		protected override void OnLoadCompleted()
		{
			base.OnLoadCompleted();
			EnableAddModeMenu = false;
			EnableNavigationButtons = false;
			EnableRemoveMenu = false;
			EnableFindModeMenu = false;
			EnableDuplicateMenu = false;

			// The license text box moves 20 down and grows 100 to the left. Because Left drops by
			// 100 while Width rises by 100, its right edge stays put.
			myLicenseTextItem.DataEntryItem.Top += 20;
			myLicenseTextItem.DataEntryItem.Left -= 100;
			myLicenseTextItem.DataEntryItem.Width += 100;

			// Defaults are a start of today, an expiration 375 days later and version 1000.
			var now = App.GetDateTimeNow();
			SetUDSDateTimeValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.StartDateColumn), now);
			SetUDSDateTimeValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.ExpirationDateColumn), now.AddDays(375));
			SetUDSIntValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.VersionColumn), 1000);
		}
		#endregion

		/// <summary>
		/// Checks lengths only: the installation ID must be 18, the system number 10 and the
		/// hardware key 11 characters. Every failed rule is listed in one message box, and the
		/// method returns false unless the user answers Yes (button 1). With no mismatch it returns
		/// true without asking.
		/// </summary>
		protected  bool ValidateData(TxDataSet.LicenseSetsRow lset)
		{
			String addition = "";
			if (lset.LicensedInstallationIDTrans.Length != 18)
			{
				addition +="Installation ID is not 18 characters!" + Environment.NewLine;
			}
			if (lset.LicensedSystemTrans.Length != 10)
			{
				addition +="System Number is not 10 characters!" + Environment.NewLine;
			}
			if (lset.LicensedHardwareKeyTrans.Length != 11)
			{
				addition +="Hardware key is not 11 characters!" + Environment.NewLine;
			}
			if (!BxCoreUtility.IsEmpty(addition) && App.MessageBox(addition + "Continue?", 1, F.Yes, F.No) != 1)
				// Cancel
				return false;

			return true;
		}

		/// <summary>
		/// Copies a chosen license file's values into the fields as a template. The start date is
		/// set to today rather than the file's start date, and the key ID field takes the file's
		/// signature key ID. Any error is shown in a message box instead of being thrown.
		/// </summary>
		protected  void OnLoadButtonPressed(BxBubbleEvent bubbleEvent)
		{
			try
			{
				string path = BxFileDialog.PickAFile(App);
				if (BxUIComponentBase.IsEmpty(path)) return;
				TxDataSet.LicenseSetsRow licenseSet = myLicensingModule.BOTransactions.LicenseSets_ImportFromFile(App.DBConnectionParams, path);
				SetUDSStringValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.CodeColumn), licenseSet.Code);
				SetUDSStringValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.DescriptionColumn), licenseSet.Description);
				SetUDSStringValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.ModuleTokenListColumn), licenseSet.ModuleTokenList);
				SetUDSIntValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.VersionColumn), licenseSet.Version);
				SetUDSDateTimeValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.StartDateColumn), App.GetDateTimeNow());
				SetUDSDateTimeValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.ExpirationDateColumn), licenseSet.ExpirationDate);
				myKeyIDItem.ValueAsString = licenseSet.SignatureKeyID;
				SetUDSIntValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.NumberOfUsersColumn), licenseSet.NumberOfUsers);
				SetUDSIntValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.NumberOfEmployeesColumn), licenseSet.NumberOfEmployees);
				SetUDSIntValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.NumberOfTerminalsColumn), licenseSet.NumberOfTerminals);
				SetUDSStringValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.LicensedHardwareKeyTransColumn), licenseSet.LicensedHardwareKeyTrans);
				SetUDSStringValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.LicensedInstallationIDTransColumn), licenseSet.LicensedInstallationIDTrans);
				SetUDSStringValue(BxCoreUtility.GetNormalizedColumnName(TxDataSet.Me.LicenseSets.LicensedSystemTransColumn), licenseSet.LicensedSystemTrans);
		 
			}
			catch (Exception exception)
			{
				App.MessageBox(F.LicenseNotValidBadSignatureCorruptedLicenseFormat(exception.Message));
			}
		}

		protected  void OnGenerateButtonPressed(BxBubbleEvent bubbleEvent)
		{
			// The key fields on screen replace the key ID and private key passed to the
			// constructor.
			myPrivateKey = myPrivateKeyItem.ValueAsString;
			myKeyID = myKeyIDItem.ValueAsString;

			// Creates a detached row from the shared data set's table and fills it from the bound
			// fields.
			TxDataSet.LicenseSetsRow licenseSet = TxDataSet.Me.LicenseSets.NewLicenseSetsRow();
			licenseSet.Code = GetUDSStringValue(TxDataSet.Me.LicenseSets.CodeColumn);
			licenseSet.Description = GetUDSStringValue(TxDataSet.Me.LicenseSets.DescriptionColumn);
			licenseSet.LicensedHardwareKeyTrans = GetUDSStringValue(TxDataSet.Me.LicenseSets.LicensedHardwareKeyTransColumn);
			licenseSet.LicensedInstallationIDTrans = GetUDSStringValue(TxDataSet.Me.LicenseSets.LicensedInstallationIDTransColumn);
			licenseSet.LicensedSystemTrans = GetUDSStringValue(TxDataSet.Me.LicenseSets.LicensedSystemTransColumn);
			licenseSet.ModuleTokenList = GetUDSStringValue(TxDataSet.Me.LicenseSets.ModuleTokenListColumn);
			licenseSet.NumberOfUsers = GetUDSIntValue(TxDataSet.Me.LicenseSets.NumberOfUsersColumn);
			licenseSet.NumberOfEmployees = GetUDSIntValue(TxDataSet.Me.LicenseSets.NumberOfEmployeesColumn);
			licenseSet.NumberOfTerminals = GetUDSIntValue(TxDataSet.Me.LicenseSets.NumberOfTerminalsColumn);
			licenseSet.StartDate = GetUDSDateTimeValue(TxDataSet.Me.LicenseSets.StartDateColumn);
			licenseSet.ExpirationDate = GetUDSDateTimeValue(TxDataSet.Me.LicenseSets.ExpirationDateColumn);
			licenseSet.Version = GetUDSIntValue(TxDataSet.Me.LicenseSets.VersionColumn);

			// A declined validation sets bubbleEvent to false and stops before signing.
			if (!ValidateData(licenseSet))
			{
				bubbleEvent.Value = false;
				return;
			}

			// The row is signed with the on-screen key ID and private key before its text is
			// exported.
			myLicensingModule.BOTransactions.LicenseSets_Sign(App.DBConnectionParams, licenseSet, myKeyID, myPrivateKey);


			var licenseText = myLicensingModule.BOTransactions.LicenseSets_ExportToText(App.DBConnectionParams, licenseSet);
			// Line feeds become CR LF for the edit box and the file, so "a\nb" becomes "a\r\nb".
			licenseText = licenseText.Replace("\n", "\r\n");
			myLicenseTextItem.DataEntryAsEditText.Value = licenseText;
 
			string directory = BxFileDialog.PickADirectory(App);
			if (directory != null)
				try
				{
					string fileName =
						licenseSet.Code + "-" +
						licenseSet.LicensedInstallationIDTrans + "-" +
						App.GetDateTimeNow().ToString("yyyyMMdd") + "_license.txt";
					string filePath = System.IO.Path.Combine(directory, fileName);
					System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath, false);
					sw.Write(licenseText);
					sw.Close();
					App.ShowGreenText(F.WroteLicenseToFileFormat(filePath));
				}
				catch (Exception exception)
				{
					// Write errors show in a message box, and the full exception goes to the debug
					// output.
					App.MessageBox(exception.Message);
					App.DebugWriteLine(exception.ToString());
				}
		}
    }
}
