/*
 * Lets an administrator allocate imported license sets to users, employees and terminals, and
 * import, inspect and delete those sets. On load, the form fills three list grids from the
 * company's user codes, employees and terminals. It fills all four license-set grids from one
 * table that is read once. Selecting an entry in a list grid sets the current code on the matching
 * license-set grid. Pressing OK in add mode saves the allocations from the three allocation grids.
 * Import and delete write to the database and then push the same row to all four grids so they
 * stay in step.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using AlbeTix;
using BelvoTor;
using BxDALInterfaces;
using TxLocalization;
using TxDataSets;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;

namespace BxExtensionModules.TxLicensingModule
{
	public partial class TxLicensingAdministrationForm : BxForm
	{
		#region InitformComponent
		/// <summary>
		/// Keeps the owning module only when it is passed as the instance parameter. BOTransactions
		/// and the import, delete and save paths all dereference it, so any other parameter leaves
		/// it as it was.
		/// </summary>
		protected override void PreInitialize(object instanceParam)
		{
			if (instanceParam is TxLicensingModule)
			{
				myLicensingModule = (TxLicensingModule)instanceParam;
			}
			base.PreInitialize(instanceParam);
		}
		/// <summary>
		/// Builds four tabs. In each of the first three, a list grid in column 1 sits beside a
		/// license-set grid of the matching type in column 2. The Components tab holds a viewer
		/// grid and read-only detail fields, which OnLicenseSelectedOnViewerGrid fills.
		/// </summary>
		public override void InitializeComponent()
		{
			myTabStrip = new BxTabStrip(App, this, new BxLayoutConditions(3, false, 1, false));

			myAllocationPane = myTabStrip.AddFolder(F.Allocation, UID_AllocationTab, 3);
			myEmployeesPane = myTabStrip.AddFolder(F.Employees, UID_EmployeesTab, 3);
			myTerminalsPane = myTabStrip.AddFolder(F.Terminals, UID_TerminalsTab, 3);
			myComponentsPane = myTabStrip.AddFolder(F.Components, UID_ComponentsTab, 3);

			myNamedUsersGrid = new Grd_NamedUsersList(App, myAllocationPane, new BxLayoutConditions(1, true, 1, false), "Grd1", 15);
			myUserLicenseSetsGrid = new Grd_LicenseSets(App, Grd_LicenseSets.LicenseSetType.User, myAllocationPane, new BxLayoutConditions(2, false, 1, true), "Grd2", 15);
			myEmployeesGrid = new Grd_Employees(App, myEmployeesPane, new BxLayoutConditions(1, true, 1, false), "Grd3", 15);
			myEmployeeLicenseSetsGrid = new Grd_LicenseSets(App, Grd_LicenseSets.LicenseSetType.Employee, myEmployeesPane, new BxLayoutConditions(2, false, 1, true), "Grd4", 15);
			myTerminalsGrid = new Grd_Terminals(App, myTerminalsPane, new BxLayoutConditions(1, true, 1, false), "Grd5", 15);
			myTerminalLicenseSetsGrid = new Grd_LicenseSets(App, Grd_LicenseSets.LicenseSetType.Terminal, myTerminalsPane, new BxLayoutConditions(2, false, 1, true), "Grd6", 15);
			myLicenseSetsComponentGrid = new Grd_LicenseSetsViewer(App, myComponentsPane, new BxLayoutConditions(1, true, 1, false), UID_LicenseSetsGrid, 15);
			
			BxItemBox itemBox = new BxItemBox(App, myComponentsPane, new BxLayoutConditions(2, false, 1, true));
			myDescriptionEdit = itemBox.AddLabeledEditText(F.Description, UID_DescriptionEdit, 0);
			myDescriptionEdit.Enable = false;
			myTotalNumberEdit = itemBox.AddLabeledEditText(F.TotalNumber, UID_TotalNumberEdit, 0);
			myTotalNumberEdit.Enable = false;
			myAvailableEdit = itemBox.AddLabeledEditText(F.Available, UID_AvailableEdit, 0);
			myAvailableEdit.Enable = false;

			myStartDateEdit = itemBox.AddLabeledEditText(F.StartDate, UID_StartDate, 0, default(BxLinkedObject), UID_StartDate, null, BxDataType.dt_DATE, 18);
			myStartDateEdit.Enable = false;
			myEndDateEdit = itemBox.AddLabeledEditText(F.ExpirationDate, UID_ExpirationDate, 0, default(BxLinkedObject), UID_ExpirationDate, null, BxDataType.dt_DATE, 18);
			myEndDateEdit.Enable = false;

			myStatusOfLicenseEdit = itemBox.AddLabeledExtEdit(F.Status, UID_StatusOfLicense, 0, 3);
			myStatusOfLicenseEdit.Enable = false;
			myUsersAllocatedEdit = itemBox.AddLabeledExtEdit(F.UsersAllocated, UID_ListUsersAllocated, 0, 5);
			myUsersAllocatedEdit.Enable = false;
			myModuleTokenList = itemBox.AddLabeledExtEdit(F.Tokens, UID_ModuleTokenList, 0, 3);
			myModuleTokenList.Enable = false;

			AddOKButton();
			AddCancelButton();
			AddButton(F.ImportLicenseFileDot, UID_ImportButton);
			AddButton(F.DeleteLicense, UID_DeleteButton);
			SBOForm.EnableMenu("1282", false);
			SBOForm.EnableMenu("1281", false);//Find Mode
			 
			base.InitializeComponent();
		}
		#endregion

        #region properties
		/// <summary>
		/// Requires PreInitialize to have received the module.
		/// </summary>
		protected TxLicenseBOTransactions BOTransactions
		{
			get
			{
				return myLicensingModule.BOTransactions;
			}
		}
		#endregion

        #region Form Events

		protected override void OnLoadCompleted()
		{
			base.OnLoadCompleted();
			// User codes are copied into a list and sorted, so the named-users grid shows them in
			// order. Employees and terminals are passed on in the order the company returns them.
			List<string> codes = new List<string>();
			foreach (string code in App.DICompany.GetAllUserCodes(App.DIApplication)) codes.Add(code);

			codes.Sort();
			myNamedUsersGrid.FillUserList(codes);
			myEmployeesGrid.FillEmployeesList(App.DICompany.GetAllEmployees(App.DIApplication));
			myTerminalsGrid.FillTerminalList(App.DICompany.GetAllTerminals(App.DIApplication));

			// One read of all sets with their allocations is handed to all four license-set grids.
			TxDataSet.LicenseSetsDataTable licenses = BOTransactions.GetAllLicenseSetsWithAllocations(App.DBConnectionParams);

			myUserLicenseSetsGrid.FillLicenseSets(licenses);
			myEmployeeLicenseSetsGrid.FillLicenseSets(licenses);
			myTerminalLicenseSetsGrid.FillLicenseSets(licenses);
			myLicenseSetsComponentGrid.FillLicenseSets(licenses);
			 
			myTabStrip.FirstFolderPane.Folder.Select();

			// The logo is added only when the form was not built from an SRF layout. It is 56 by
			// 36, sits 80 in from the form's right edge, and has its bottom aligned with the
			// delete button's bottom. For example, a button with top 400 and height 20 gives a
			// logo top of 400 - (36 - 20) = 384.
			if (!LoadedFromSRF)
			{
				Item logoItem = SBOForm.Items.Add(UID_Logo, BoFormItemTypes.it_PICTURE);
				PictureBox logoPictureBox = logoItem.Specific as PictureBox;

				Item deleteBtnItem = SBOForm.Items.Item(UID_DeleteButton);
				logoItem.Width = 56;
				logoItem.Height = 36;
				logoItem.Left = SBOForm.Width - 80;
				logoItem.Top = deleteBtnItem.Top - (logoItem.Height - deleteBtnItem.Height);

				logoPictureBox.Picture = BxDALforSBODIAPI.BxUtility.PathGetFullBxImagePath(App.DICompany._DICompany, "BxLogo2007-56x36.jpg");
			}
		}

		protected override void AfterLoadCompleted()
		{
			base.AfterLoadCompleted();
		}

		public  void OnUserSelectedInNamedGrid(string userCode)
		{
			myUserLicenseSetsGrid.SetCurrentCode(userCode);
		}

		protected  void SaveAllocations()
		{
			BOTransactions.SaveLicenseSetsAllocations(App.DBConnectionParams, myUserLicenseSetsGrid.GetLicenseSetsCopyWithAllocations());
			BOTransactions.SaveLicenseSetsAllocations(App.DBConnectionParams, myEmployeeLicenseSetsGrid.GetLicenseSetsCopyWithAllocations());
			BOTransactions.SaveLicenseSetsAllocations(App.DBConnectionParams, myTerminalLicenseSetsGrid.GetLicenseSetsCopyWithAllocations());
		}

		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// Saving runs on the before-action pass of OK in add mode. The module's cached license
			// data is then invalidated after the save.
			if (eventData.BeforeAction && eventData.ItemUID == OKButtonID && FormMode == BxFormMode.fm_ADD_MODE)
			{
				SaveAllocations();
				myLicensingModule.InvalidateCachedLicenseData();
			}
			if (!eventData.BeforeAction && eventData.ItemUID == UID_ImportButton)
			{
				OnImportButtonPressed();
			}
			if (!eventData.BeforeAction && eventData.ItemUID == UID_ComponentsTab)
			{
				OnComponentsTabClicked();
			}
			if (!eventData.BeforeAction && eventData.ItemUID == UID_DeleteButton)
			{
				OnDeleteButtonPressed();
			}
				// Base handling runs for every press, after the form's own handlers.
				base.ItemEvent_ItemPressed(eventData, bubbleEvent);
		}

		/// <summary>
		/// Clears the viewer grid's row selection inside a freeze and empties the detail fields.
		/// Delete also calls this, so a removed set does not stay shown.
		/// </summary>
		private void OnComponentsTabClicked()
		{
			try
			{
				Freeze();
				myLicenseSetsComponentGrid.AsGrid.Rows.SelectedRows.Clear();
			}
			finally
			{
				UnFreeze();
			}
			ClearViewerFields();
		}

		public void OnDeleteButtonPressed()
		{

			// Needs a set selected in the viewer grid. Answering No (button 2) cancels.
			var licenseSet = myLicenseSetsComponentGrid.GetSelectedLicenseSet();
			if (licenseSet == null) { App.ShowErrorText(F.PleaseSelectALicenseSetFrom); return; }
			if (2 == App.MessageBox(F.DeleteSelectedLicense, 2, F.Yes, F.No)) return;

			try
			{
				App.DICompany.StartTransaction();

				// The row's user allocation list is emptied before the set is removed with its
				// allocations and dropped from all four grids.
				licenseSet.CurrentlyAllocatedUsers.Clear();

				myLicensingModule.BOTransactions.LicenseSets_RemoveWithAllocations(App.DBConnectionParams, licenseSet);

				myUserLicenseSetsGrid.RemoveLicenseSet(licenseSet);
				myEmployeeLicenseSetsGrid.RemoveLicenseSet(licenseSet);
				myTerminalLicenseSetsGrid.RemoveLicenseSet(licenseSet);
				myLicenseSetsComponentGrid.RemoveLicenseSet(licenseSet);

				App.DICompany.EndTransaction(true);

				OnComponentsTabClicked();
			}
			catch (Exception exception)
			{

				// On any failure the transaction is rolled back and the error is rethrown, wrapped
				// with the same message.
				App.DICompany.EndTransaction(false);
				throw new Exception(exception.Message, exception);
			}
		}

		/// <summary>
		/// Each picked file is read, checked for integrity against the module's licensing context
		/// and for validity against its hardware info, and then has its current allocations
		/// calculated. A file that fails any of this shows a message and is skipped.
		/// LicenseValidityCannotCheckException is swallowed, so a set whose validity cannot be
		/// checked is still imported.
		/// </summary>
		public  void OnImportButtonPressed()
		{
			string[] files = BxFileDialog.PickFiles(App, null, true, true);
			// Nothing happens when the dialog returns no files or an empty first entry.
			if (files == null || files.Length == 0 || BxUIComponentBase.IsEmpty(files[0])) return;
			try
			{
				// The freeze covers the whole loop, and the finally block unfreezes even if an
				// exception escapes.
				Freeze();

				foreach (string path in files)
				{
					TxDataSet.LicenseSetsRow lSet;
					try
					{
						if (BxUIComponentBase.IsEmpty(path)) continue;
						lSet = myLicensingModule.BOTransactions.LicenseSets_ImportFromFile(App.DBConnectionParams, path);
						try
						{
							myLicensingModule.BOTransactions.LicenseSets_CheckIntegrity(App.DBConnectionParams, lSet, TxLicensingModule.theLicensingContext);
							myLicensingModule.BOTransactions.LicenseSets_CheckValidity(App.DBConnectionParams, lSet, TxLicensingModule.theHardwareInfo);
						}
						catch (LicenseIntegrityException integrityException)
						{
							App.MessageBox(F.LicenseNotValidBadSignatureCorruptedLicenseFormat(integrityException.Message));
							continue;
						}
						catch (LicenseValidityCannotCheckException)
						{
						}
						catch (LicenseValidityException validityException)
						{
							App.MessageBox(F.LicenseNotValidFormat(validityException.Message));
							continue;
						}
						BOTransactions.LicenseSets_CalculateCurrentAllocations(App.DBConnectionParams, lSet);
					}
					catch (Exception exception)
					{
						App.MessageBox(F.LicenseNotValidBadSignatureCorruptedLicenseFormat(exception.Message));
						continue;
					}

					TxDataSet.LicenseSetsRow existingLSet = null;
					bool removeAndThenReWrite = true;

					// When a set with the same code exists, the user must confirm the overwrite.
					// Answering No returns from the method, so later files in the selection are
					// not imported. A confirmed overwrite replaces the stored set directly and
					// clears removeAndThenReWrite, so the add below is skipped.
					if ((existingLSet = BOTransactions.LicenseSets_GetByKey(App.DBConnectionParams, lSet.Code)) != null)
					{
						if (2 == App.MessageBox(F.LicenseAlreadyExistsOverwriteWith, 2, F.Yes, F.No)) return;
						BOTransactions.LicenseSets_RemoveAndReplaceWith(App.DBConnectionParams, existingLSet, lSet);
						removeAndThenReWrite = false;
					}
					// Add mode is the condition under which OK saves the allocations.
					FormMode = BxFormMode.fm_ADD_MODE;

					// A new set is added and its allocations recalculated inside a company
					// transaction. On failure the transaction is rolled back and the rethrown
					// error ends the loop.
					App.DICompany.StartTransaction();
					try
					{
						if (removeAndThenReWrite)
						{
							BOTransactions.LicenseSets_Add(App.DBConnectionParams, lSet);
							BOTransactions.LicenseSets_CalculateCurrentAllocations(App.DBConnectionParams, lSet);
						}

						App.DICompany.EndTransaction(true);
					}
					catch (Exception exception)
					{

						App.DICompany.EndTransaction(false);
						throw new Exception(exception.Message, exception);
					}

					// Both new and overwritten sets are pushed to all four grids.
					myUserLicenseSetsGrid.AddOrUpdateLicenseSet(lSet);
					myEmployeeLicenseSetsGrid.AddOrUpdateLicenseSet(lSet);
					myTerminalLicenseSetsGrid.AddOrUpdateLicenseSet(lSet);
					myLicenseSetsComponentGrid.AddOrUpdateLicenseSet(lSet);
				}
			}
			finally
			{
				UnFreeze();
			}
		}

		protected  void ClearViewerFields()
		{
			myDescriptionEdit.DataEntryAsEditText.Value = "";
			myTotalNumberEdit.DataEntryAsEditText.Value = "";
			myAvailableEdit.DataEntryAsEditText.Value = "";
			myStartDateEdit.DataEntryAsEditText.Value = "";
			myEndDateEdit.DataEntryAsEditText.Value = "";
			myUsersAllocatedEdit.DataEntryAsEditText.Value = "";
			myStatusOfLicenseEdit.DataEntryAsEditText.Value = "";
			myModuleTokenList.DataEntryAsEditText.Value = "";
		}

		/// <summary>
		/// A null selection clears the fields. Otherwise the dates are shown as yyyyMMdd, and the
		/// status comes from a validity check against the module's hardware info and licensing
		/// context.
		/// </summary>
		public  void OnLicenseSelectedOnViewerGrid(TxDataSet.LicenseSetsRow licenseSet)
		{
			if (licenseSet == null)
			{
				ClearViewerFields();
				return;
			}
			myDescriptionEdit.DataEntryAsEditText.Value = licenseSet.Description;
			myTotalNumberEdit.DataEntryAsEditText.Value = licenseSet.NumberOfUsers.ToString();
			myAvailableEdit.DataEntryAsEditText.Value = licenseSet.FreeToAllocateNumber.ToString();
			myStartDateEdit.DataEntryAsEditText.Value = BxCoreUtility.DateToString(licenseSet.StartDate, "yyyyMMdd");
			myEndDateEdit.DataEntryAsEditText.Value = BxCoreUtility.DateToString(licenseSet.ExpirationDate, "yyyyMMdd");
			myStatusOfLicenseEdit.DataEntryAsEditText.Value = BOTransactions.LicenseSets_ValidityStatus(App.DBConnectionParams, licenseSet, TxLicensingModule.theHardwareInfo, TxLicensingModule.theLicensingContext);
			// Users come first as a comma list. Each non-empty employee or terminal group then
			// adds a new line with its label. For example, users A and B with terminal T1 give "A,
			// B", then a line with the terminals label followed by T1.
			var allocations = "";
			allocations += String.Join(", ", licenseSet.CurrentlyAllocatedUsers.ToArray());
			if (licenseSet.CurrentlyAllocatedEmployees.Count > 0)
			{
				allocations += Environment.NewLine + F.Employees_ + " ";
				allocations += String.Join(", ", licenseSet.CurrentlyAllocatedEmployees.ToArray());
			}
			if (licenseSet.CurrentlyAllocatedTerminals.Count > 0)
			{
				allocations += Environment.NewLine + F.Terminals_ + " ";
				allocations += String.Join(", ", licenseSet.CurrentlyAllocatedTerminals.ToArray());
			}
			myUsersAllocatedEdit.DataEntryAsEditText.Value = allocations;
			myModuleTokenList.DataEntryAsEditText.Value = licenseSet.ModuleTokenList;
		}

		/// <summary>
		/// Employees are keyed by an int ID, while users and terminals use string codes.
		/// </summary>
		public  void OnEmployeeSelectedInNamedGrid(int employeeID)
		{
			myEmployeeLicenseSetsGrid.SetCurrentCode(employeeID);
		}

		public  void OnTerminalSelectedInNamedGrid(string terminalCode)
		{
			myTerminalLicenseSetsGrid.SetCurrentCode(terminalCode);
		}
		#endregion
	}
}
