/*
 * Shows employees as a read-only, single-selection grid of ID and name, and tells the owning
 * licensing administration form which employee was clicked. The caller fills it with
 * FillEmployeesList, and each click then selects that row and passes its ID on, or -1 when no data
 * row was hit.
 */
using System;
using AlbeTix;
using BelvoTor;
using SAPbobsCOM;
using BxDALInterfaces;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;
using TxLocalization;
using System.Collections.Generic;
using System.Linq;

namespace BxExtensionModules.TxLicensingModule
{
	// ReSharper disable once InconsistentNaming
	public partial class Grd_Employees : BxGrid
	{
		public Grd_Employees(BxApplication app, BxUIComponent parent,
			BxLayoutConditions layoutConditions, string uid, int rows) : base(app, parent, layoutConditions, uid, rows, false, null) { }

		public override void InitializeComponent()
		{
			base.AddColumn(F.ID, UID_EmployeeIDColumn, SAPbouiCOM.BoGridColumnType.gct_EditText,
				SAPbouiCOM.BoFieldsType.ft_Integer, 20, SAPbouiCOM.BoLinkedObject.lf_None).Editable = false;
			base.AddColumn(F.Employees, UID_EmployeeNameColumn, SAPbouiCOM.BoGridColumnType.gct_EditText,
				SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 250, SAPbouiCOM.BoLinkedObject.lf_None).Editable = false;
			base.SelectionMode = SAPbouiCOM.BoMatrixSelect.ms_Single;
			
		}

		public void FillEmployeesList(List<KeyValuePair<int,string>> employees)
		{
			// All rows are added before any value is set, so every index used below exists. rn is
			// raised only after the name is written, so both values of a pair land on the same
			// row.
			AsGrid.DataTable.Rows.Add(employees.Count);
			int rn = 0;
			foreach (KeyValuePair<int,string> employee in employees)
			{
				SetValueInt(UID_EmployeeIDColumn, rn, employee.Key);
                SetValueString(UID_EmployeeNameColumn, rn++, employee.Value);
            }
        }
		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (eventData.BeforeAction == true)
			{
				try
				{
					ParentForm.Freeze();
						AsGrid.Rows.SelectedRows.Clear();
						int eid = -1;
						if (eventData.Row >= 0)
						{
							eid = GetValueInt(UID_EmployeeIDColumn, eventData.Row);
							AsGrid.Rows.SelectedRows.Add(eventData.Row);
						}
						((TxLicensingAdministrationForm)ParentForm).OnEmployeeSelectedInNamedGrid(eid);
				}
				finally
				{
					ParentForm.UnFreeze();
				}
			}
			base.ItemEvent_ItemPressed(eventData, bubbleEvent);
		}
	}
}
