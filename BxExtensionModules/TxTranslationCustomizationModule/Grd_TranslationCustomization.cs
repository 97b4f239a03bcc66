/*
 * Shows translation customization rows in an editable grid and turns the edits back into a data
 * table for saving. FillGrid loads up to 500 rows into the grid. It keeps a baseline copy of them
 * in myTable and their codes in myCodes. While the user edits, ItemEvent_Validate compares a grid
 * row with its baseline row and flags it as customized. GetData then walks every grid row, updates
 * or adds rows in myTable against the same baseline, and reports loaded codes that no longer
 * appear in the grid as deleted. FillGrid therefore has to run before GetData can compare
 * anything.
 */
using System;
using System.Collections.Generic;
using AlbeTix;
using SAPbouiCOM;
using BxDALforADONET;
using TxDataSets;
using BelvoTor;
using TxLocalization;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
	//*******************************************************************
	// * Grd_TranslationCustomization
	//*******************************************************************
	public partial class Grd_TranslationCustomization : BxGridDA
	{
		public new TxTranslationCustomizationForm ContainerForm
		{
			get { return base.ContainerForm as TxTranslationCustomizationForm; }
		}

		protected TxTranslationCustomizationModule TranslationCustomizationModule
		{
			get { return myModule as TxTranslationCustomizationModule; }
		}
		
		protected new BxApplication App
		{
			get { return base.App; }
		}

        public Grd_TranslationCustomization(BxApplication app, TxTranslationCustomizationModule module,
			BxUIComponent parent, BxLayoutConditions conditions, string uid, int rows)
			: base(app, parent, conditions, uid, rows, false, module)
		{
   			// Starts with an empty table so that ItemEvent_Validate has a baseline to search
   			// before the first FillGrid.
   			myTable = TxDataSet.Me.NewTranslationCustomizationDataTable();
        }

        protected override void PreInitialize(object instanceParam)
        {
            // An instance parameter of any other type makes this cast throw InvalidCastException
            // rather than leaving myModule null.
            myModule = (TxTranslationCustomizationModule)instanceParam;
            base.PreInitialize(instanceParam);
        }

		#region InitializeComponent
		/// <summary>
		/// Code and AddOn are hidden but still added as columns, because GetData reads Code to
		/// match each grid row with its loaded row and reads AddOn to copy into new rows. Value,
		/// Comments and UserCode are the only columns not set read-only here, and they are the
		/// three fields the change checks compare.
		/// </summary>
		public override void InitializeComponent()
		{
            BxGridColumn colCode = AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.CodeColumn, BoLinkedObject.lf_UserDefinedObject);
            colCode.Editable = false;
            colCode.Visible = false;

            AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.KeyColumn, BoLinkedObject.lf_UserDefinedObject).Editable = false;
            AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.ValueColumn, BoLinkedObject.lf_UserDefinedObject);
            AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.CommentsColumn, BoLinkedObject.lf_UserDefinedObject);
            AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.UserCodeColumn, BoLinkedObject.lf_UserDefinedObject);
            AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.LanguageColumn, BoLinkedObject.lf_UserDefinedObject).Editable = false;
            AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.CustomizedColumn, BoLinkedObject.lf_UserDefinedObject).Editable = false;
            AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, BoLinkedObject.lf_UserDefinedObject).Editable = false;

            BxGridColumn addOnColumn = AddColumnForDataColumn(TxDataSet.Me.TranslationCustomization.AddOnColumn, BoLinkedObject.lf_UserDefinedObject);
            addOnColumn.Editable = false;
            addOnColumn.Visible = false;

            base.InitializeComponent();
        } 
		#endregion

        #region ItemEvent_Validate
        public override void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_Validate(eventData, bubbleEvent);

            // Acts only in the after phase, and only when the base validation left
            // bubbleEvent.Value true; the hidden Code cell links the grid row to its baseline row.
            if (!eventData.BeforeAction && bubbleEvent.Value)
            {
                string code = GetValueString(TxDataSet.Me.TranslationCustomization.CodeColumn, eventData.Row);

                TxDataSet.TranslationCustomizationRow tableRow = myTable.FindByCode(code);

                // When no loaded row has this code, the row is flagged as customized at once; this
                // can happen for rows AddRow inserts with an empty code.
                if (tableRow != null)
                {
                    // Null Value and Comments are set to "" in the baseline row itself, so that
                    // the string comparisons below treat a missing value the same as an empty one.
                    if (tableRow.Value == null)
                        tableRow.Value = "";

                    if (tableRow.Comments == null)
                        tableRow.Comments = "";

                    string value = GetValueString(TxDataSet.Me.TranslationCustomization.ValueColumn, eventData.Row);
                    string comments = GetValueString(TxDataSet.Me.TranslationCustomization.CommentsColumn, eventData.Row);
                    string userCode = GetValueString(TxDataSet.Me.TranslationCustomization.UserCodeColumn, eventData.Row);

                    // An empty user code counts as "*", the same substitution GetData makes, so
                    // clearing the cell on a "*" row is not seen as a change.
                    if (BxCoreUtility.IsEmpty(userCode))
                        userCode = "*";


                    // If any of the three fields differs, the flag is set. For example, baseline
                    // Value "Save" and grid Value "Store" set Customized to true. Nothing here
                    // sets it back to false, so reverting an edit leaves the flag on.
                    if (tableRow.Value != value || tableRow.Comments != comments || tableRow.UserCode != userCode)
						SetValueBool(TxDataSet.Me.TranslationCustomization.CustomizedColumn, eventData.Row, true);
                }
                else
                    SetValueBool(TxDataSet.Me.TranslationCustomization.CustomizedColumn, eventData.Row, true);
            }
        } 
        #endregion

        #region FillGrid
        /// <summary>
        /// When doFreeze is true, UnFreeze sits in the finally block, so the form is unfrozen even
        /// if loading throws.
        /// </summary>
        public virtual void FillGrid(TxDataSet.TranslationCustomizationDataTable table, bool doFreeze)
        {
            try
            {
                if (doFreeze)
					ContainerForm.Freeze();
                
				// A new baseline and a new code list are created on each call, so rows and codes
				// from an earlier load do not reach GetData's change and deletion checks.
				myTable = TxDataSet.Me.NewTranslationCustomizationDataTable();
                myCodes = new List<string>();

                // For example, 750 input rows give 500 grid rows: the loop stops at i == 500 and
                // shows the truncation message once. With 500 rows or fewer, no message appears.
                int rowCount = Math.Min(table.Count, 500);
				InitRows(rowCount);

				// The grid data is fetched as a table, filled in memory, and written back with a
				// single SetDataTableData call after the loop.
				var ssqltable = GetDataTableData();

                int i = 0;

                foreach (TxDataSet.TranslationCustomizationRow row in table)
                {
                    if (i >= 500)
                    {
                        App.ShowBlueText(F.ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsTryToUseMoreRestrictiveFiltersFormat(500));
                        break;
                    }

                    // The baseline import and the code list stay in step with grid row i, so
                    // myCodes holds exactly the codes shown in the grid.
                    myTable.ImportRow(row);
                    myCodes.Add(row.Code);

					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.CodeColumn, row.Code);
					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.KeyColumn, row.Key);
					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.ValueColumn, row.Value);
					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.CommentsColumn, row.Comments);
					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.LanguageColumn, row.Language);
					ssqltable.SetValueBool(i, TxDataSet.Me.TranslationCustomization.CustomizedColumn, row.Customized);
					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, row.ResourceFileName);
					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.UserCodeColumn, row.UserCode);
					ssqltable.SetValueString(i, TxDataSet.Me.TranslationCustomization.AddOnColumn, row.AddOn);
                    
					i++;
                }

				// AcceptChanges marks every imported row as unchanged. The edits GetData makes
				// later then show up as Modified or Added against this baseline.
				myTable.AcceptChanges();

				SetDataTableData(ssqltable);

				AutoResizeColumnsAndSetRowHeadersWidth();

			}
            finally
            {
                if (doFreeze)
					ContainerForm.UnFreeze();
            }
        } 
        #endregion

        #region AddRow
        /// <summary>
        /// Appends one grid row only and leaves myTable and myCodes untouched, so the row reaches
        /// the table later through GetData. Code is set to empty, and UserCode is written as given;
        /// the empty-to-"*" substitution happens later in GetData.
        /// </summary>
        public virtual void AddRow(TxDataSet.TranslationCustomizationRow newRow)
        {
			AppendRows(1);

            SetValueString(TxDataSet.Me.TranslationCustomization.CodeColumn, RowCount - 1, "");
			SetValueString(TxDataSet.Me.TranslationCustomization.KeyColumn, RowCount - 1, newRow.Key);
			SetValueString(TxDataSet.Me.TranslationCustomization.ValueColumn, RowCount - 1, newRow.Value);
			SetValueString(TxDataSet.Me.TranslationCustomization.CommentsColumn, RowCount - 1, newRow.Comments);
			SetValueString(TxDataSet.Me.TranslationCustomization.UserCodeColumn, RowCount - 1, newRow.UserCode);
			SetValueString(TxDataSet.Me.TranslationCustomization.LanguageColumn, RowCount - 1, newRow.Language);
			SetValueBool(TxDataSet.Me.TranslationCustomization.CustomizedColumn, RowCount - 1, newRow.Customized);
			SetValueString(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, RowCount - 1, newRow.ResourceFileName);
			SetValueString(TxDataSet.Me.TranslationCustomization.AddOnColumn, RowCount - 1, newRow.AddOn);

        } 
        #endregion

        #region GetData
        /// <summary>
        /// maxCode starts at the module's highest stored code. IncrementSequenceStatic advances it
        /// through ref, so each new row created in this call gets its own code, used for both Code
        /// and Name.
        /// </summary>
        public virtual TxDataSet.TranslationCustomizationDataTable GetData(out List<string> deletedCodes)
        {
			List<string> currentCodes = new List<string>();
            deletedCodes = new List<string>();

            string maxCode = TranslationCustomizationModule.QueryMaxCode();

			var ssqltable = GetDataTableData();

            // Every grid row's code goes into currentCodes, empty ones included, for the deletion
            // check at the end.
            for (int i = 0; i < RowCount; i++)
            {
                string code = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.CodeColumn);
                currentCodes.Add(code);

                string key = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.KeyColumn);
                string value = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.ValueColumn);
                string comments = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.CommentsColumn);
                string userCode = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.UserCodeColumn);

                if (BxCoreUtility.IsEmpty(userCode))
                    userCode = "*";

                string language = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.LanguageColumn);
                bool customized = ssqltable.GetValueBool(i, TxDataSet.Me.TranslationCustomization.CustomizedColumn);
				string resourceFileName = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn);
				string addOn = ssqltable.GetValueString(i, TxDataSet.Me.TranslationCustomization.AddOnColumn);

                TxDataSet.TranslationCustomizationRow tableRow = myTable.FindByCode(code);
                if (tableRow != null)
                {
                    if (tableRow.Value == null)
                        tableRow.Value = "";

                    if (tableRow.Comments == null)
                        tableRow.Comments = "";

                    // Rows whose Value, Comments and UserCode all match the baseline are skipped,
                    // so they stay Unchanged in the returned table.
                    if (!((tableRow.Value == value) && (tableRow.Comments == comments) && (tableRow.UserCode == userCode)))
                    {
                        // Moving a "*" row to a specific user does not overwrite the "*" row. For
                        // example, baseline UserCode "*" and grid "U1" add a new row for "U1" with
                        // the edited text and a fresh code, and the "*" row keeps its old values.
                        // Any other change, including moving from one user to another, edits the
                        // baseline row in place.
                        if (tableRow.UserCode != userCode && tableRow.UserCode == "*")
                        {
                            TxDataSet.TranslationCustomizationRow tableNewRow = myTable.NewTranslationCustomizationRow();

                            tableNewRow.Code = tableNewRow.Name = BxADONETSequenceService.IncrementSequenceStatic(ref maxCode);
                            tableNewRow.Key = tableRow.Key;
                            tableNewRow.Value = value;
                            tableNewRow.Comments = comments;
                            tableNewRow.UserCode = userCode;
                            tableNewRow.Language = tableRow.Language;
							tableNewRow.Customized = true;
                            tableNewRow.ResourceFileName = tableRow.ResourceFileName;
                            tableNewRow.AddOn = tableRow.AddOn;

                            myTable.AddTranslationCustomizationRow(tableNewRow);
                        }
                        else
                        {
                            tableRow.Value = value;
                            tableRow.Comments = comments;
                            tableRow.UserCode = userCode;
							tableRow.Customized = true;
                        }
           
                    }
                }
                else
                {
                    // With no loaded row for this code, the grid row becomes a new table row. Here
                    // Customized is taken from the grid, whereas the branches above set it to
                    // true.
                    TxDataSet.TranslationCustomizationRow tableNewRow = myTable.NewTranslationCustomizationRow();

                    tableNewRow.Code = tableNewRow.Name = BxADONETSequenceService.IncrementSequenceStatic(ref maxCode);
                    tableNewRow.Key = key;
                    tableNewRow.Value = value;
                    tableNewRow.Comments = comments;
                    tableNewRow.UserCode = userCode;
                    tableNewRow.Language = language;
                    tableNewRow.Customized = customized;
                    tableNewRow.ResourceFileName = resourceFileName;
                    tableNewRow.AddOn = addOn;

                    myTable.AddTranslationCustomizationRow(tableNewRow);
                }
            }

            // Deleted codes are the loaded codes that are missing from the grid. For example,
            // loaded codes A, B and C with a grid now holding A and C give deletedCodes [B]. B's
            // row stays in myTable and is reported only through deletedCodes.
            foreach (var code in myCodes)
            {
                if (!currentCodes.Contains(code))
                {
                    deletedCodes.Add(code);
                }
            }

            // Returns the baseline table itself, now holding the updated and added rows.
            return myTable;
        }
        #endregion
    }
}
