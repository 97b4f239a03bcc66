/*
 * Shows license terminals as a read-only, single-selection grid of code, name and IP address, and
 * reports the clicked terminal's code to the licensing administration form. The widths of the
 * three columns come from the sizes of the matching LicenseTerminals data columns. A click before
 * the action selects the row, or passes null when no data row was hit.
 */
using System;
using AlbeTix;
using BelvoTor;
using SAPbobsCOM;
using BxDALInterfaces;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;
using TxLocalization;
using System.Collections.Generic;

namespace BxExtensionModules.TxLicensingModule
{
	// ReSharper disable once InconsistentNaming
	partial class Grd_Terminals : BxGrid
	{
		public Grd_Terminals(BxApplication app, BxUIComponent parent,
			BxLayoutConditions layoutConditions, string uid, int rows) : base(app, parent, layoutConditions, uid, rows, false, null) { }

		public override void InitializeComponent()
		{
			base.AddColumn(F.TerminalCode, UID_TerminalCodeColumn, SAPbouiCOM.BoGridColumnType.gct_EditText,
				SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, BxCoreUtility.GetDataColumnEditSize(TxDataSets.TxDataSet.Me.LicenseTerminals.CodeColumn), SAPbouiCOM.BoLinkedObject.lf_None).Editable = false;
			base.AddColumn(F.TerminalName, UID_TerminalNameColumn, SAPbouiCOM.BoGridColumnType.gct_EditText,
				SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, BxCoreUtility.GetDataColumnEditSize(TxDataSets.TxDataSet.Me.LicenseTerminals.NameColumn), SAPbouiCOM.BoLinkedObject.lf_None).Editable = false;
			base.AddColumn(F.TerminalIP, UID_TerminalIPColumn, SAPbouiCOM.BoGridColumnType.gct_EditText,
				SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, BxCoreUtility.GetDataColumnEditSize(TxDataSets.TxDataSet.Me.LicenseTerminals.IPAddressColumn), SAPbouiCOM.BoLinkedObject.lf_None).Editable = false;
			base.SelectionMode = SAPbouiCOM.BoMatrixSelect.ms_Single;
		}

		public void FillTerminalList(List<KeyValuePair<string,KeyValuePair<string,string>>> terminals)
		{
			// The rows are created first, and rn advances only on the last column so that code,
			// name and IP share one row.
			AsGrid.DataTable.Rows.Add(terminals.Count);
			int rn = 0;
			foreach (KeyValuePair<string,KeyValuePair<string,string>> terminal in terminals)
			{
				SetValueString(UID_TerminalCodeColumn, rn, terminal.Key);
                SetValueString(UID_TerminalNameColumn, rn, terminal.Value.Key);
                // A terminal with no IP address gets an empty string, so the cell is never given
                // null.
                SetValueString(UID_TerminalIPColumn, rn++, terminal.Value.Value == null ? "" : terminal.Value.Value);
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
					string terminalCode = null;
					// A negative row, such as a header click, leaves terminalCode null and clears
					// the selection.
					if (eventData.Row>=0)
					{
						terminalCode = GetValueString(UID_TerminalCodeColumn, eventData.Row);
						AsGrid.Rows.SelectedRows.Add(eventData.Row);
					}
					((TxLicensingAdministrationForm)ParentForm).OnTerminalSelectedInNamedGrid(terminalCode);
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
