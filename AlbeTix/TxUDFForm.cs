/*
 * Shows a record's user-defined fields in a narrow side form that sits to the right of a parent
 * form and matches its height. The parent form, data table and key column go to the base
 * constructor as one instance parameter, and PreInitialize unpacks them. Field values are read
 * from the form into a dictionary keyed by field name and saved through the application with a key
 * value. Loading works the other way and leaves the form in OK mode. Editing in update mode puts
 * the parent into update mode. A user close only hides the form; only CloseFromParent allows a
 * real close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelvoTor;
using TxLocalization;
using SAPbobsCOM;
using SAPbouiCOM;
using Field = SAPbobsCOM.Field;

using Item = SAPbouiCOM.Item;
using ComboBox = SAPbouiCOM.ComboBox;
using DataTable = System.Data.DataTable;
using DataColumn = System.Data.DataColumn;
using System.Threading;

namespace AlbeTix
{
    public class TxUDFForm : BxFormUI
    {
        public const string PFX_BXUDFFORM = "BU";
        public const int FORM_WIDTH = 300;
        protected BxLabeledItem myCategoryChooser;
        protected Item myClosePicture;
        public const string UID_CATEGORY = "BXCATEG";
        public const string UID_CLOSEPIC = "BXXPIC";
        public const string UID_PARENTUID = "BXPARUID";
        public const string UID_CBALLCATEG = "All";
        protected BxFormUI myParentForm;
        protected DataTable myDataTable;
        protected DataColumn myPKColumn;
        protected List<Field> myFields;
        private Item myParentFormUIDItem = null;
        private Thread myParentFormLocationWatchingThread = null;
        /// <summary>
        /// Set only by CloseFromParent. While it is false, a close is cancelled before it happens
        /// and the form is hidden instead.
        /// </summary>
        protected bool myCanBeClosed = false;

        /// <summary>
        /// The form type is the prefix plus up to the first 8 characters of the parent's TypeEx,
        /// e.g. parent "139" gives "BU139" and parent "ABCDEFGHIJ" gives "BUABCDEFG".
        /// </summary>
        public TxUDFForm(BxApplication app, BxFormUI parentForm, DataTable dataTable, DataColumn pkColumn, string codeToLoad) :
            base(app, BxFormBorderStyle.fbs_FixedNoTitle, PFX_BXUDFFORM + parentForm.SBOForm.TypeEx.Substring(0, Math.Min(8, parentForm.SBOForm.TypeEx.Length)), F.UserDefinedFields, FORM_WIDTH, parentForm.SBOForm.Height, 10, null, new object[] { parentForm, dataTable, pkColumn })
        {
            // With an empty code the form opens without loading any record.
            if (!BxCoreUtility.IsEmpty(codeToLoad))
            {
                LoadDataFromDatabase(codeToLoad);
            }
        }

        protected override void PreInitialize(object instanceParam)
        {
            // The array order matches the object[] built in the constructor: parent form, data
            // table, key column.
            object[] parms = (object[])instanceParam;
            myParentForm = (BxFormUI)parms[0];
            myDataTable = (DataTable)parms[1];
            myPKColumn = (DataColumn)parms[2];
        }

        public virtual void MoveNextToParent()
        {
            // The left edge goes to the parent's right edge, e.g. parent Left 100 and Width 600
            // give Left 700; the top and height are copied from the parent.
            SBOForm.Left = myParentForm.SBOForm.Left + myParentForm.SBOForm.Width;
            SBOForm.Top = myParentForm.SBOForm.Top;
            SBOForm.Height = myParentForm.SBOForm.Height;
        }

        /// <summary>
        /// Polls the parent's top, left, height and width every 100 ms while a parent is set. It
        /// calls MoveNextToParent only when one of them differs from the last saved snapshot, then
        /// updates the snapshot.
        /// </summary>
        private void WatchParentFormLocation()
        {
            try
            {
                if (myParentForm != null)
                {
                    int top = myParentForm.SBOForm.Top;
                    int left = myParentForm.SBOForm.Left;
                    int height = myParentForm.SBOForm.Height;
                    int width = myParentForm.SBOForm.Width;

                    while (myParentForm != null)
                    {
                        try
                        {
                            if (myParentForm.SBOForm.Top != top
                                || myParentForm.SBOForm.Left != left
                                || myParentForm.SBOForm.Height != height
                                || myParentForm.SBOForm.Width != width)
                            {
                                top = myParentForm.SBOForm.Top;
                                left = myParentForm.SBOForm.Left;
                                height = myParentForm.SBOForm.Height;
                                width = myParentForm.SBOForm.Width;

                                MoveNextToParent();
                            }
                            Thread.Sleep(100);
                        }
                        catch (Exception)
                        {
                            //Fails when SAP B1 is being closed, so get out of the loop
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A ThreadAbortException is swallowed so that aborting the watcher ends it
                // quietly; any other exception is rethrown, wrapped with the same message.
                if (!(e is ThreadAbortException))
                {
                    throw new Exception(e.Message, e);
                }
            }
        }

        public override void FormEvent_FormClose(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Only a before-action close without permission is vetoed; after-action events and
            // permitted closes go to the base handler.
            if (eventData.BeforeAction && !myCanBeClosed)
            {
                bubbleEvent.Value = false;
                Visible = false;
            }
            else
            {
                base.FormEvent_FormClose(eventData, bubbleEvent);
            }
        }

        public virtual void CloseFromParent()
        {
            myCanBeClosed = true;
            Close();
        }

        /// <summary>
        /// Tabs away to test whether the current item accepts its value. If focus stays on the same
        /// item (the category chooser excepted), the value was rejected and false is returned;
        /// otherwise focus is put back on that item.
        /// </summary>
        public virtual Boolean ForceValidate()
        {
            // This is whatever form was active on entry, not necessarily myParentForm, and it is
            // reselected at the end in either case.
            SAPbouiCOM.Form parentForm = App.SBOForms.ActiveForm;
            SBOForm.Select();
            {
                Boolean ret;
                string activeItem = SBOForm.ActiveItem;
                PressTab();
                if (SBOForm.ActiveItem == activeItem
                    && activeItem != UID_CATEGORY)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                    SBOForm.ActiveItem = activeItem;
                }

                parentForm.Select();
                return ret;
            }
        }

        protected virtual void SetParentFormToUpdateMode()
        {
            // Only OK mode is promoted; other parent modes are left unchanged.
            if (myParentForm.FormMode == BxFormMode.fm_OK_MODE)
            {
                myParentForm.FormMode = BxFormMode.fm_UPDATE_MODE;
            }
        }

        public override void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_Validate(eventData, bubbleEvent);
            // Acts only after a successful action. The key-down and combo-select handlers below
            // repeat this check.
            if (bubbleEvent.Value && !eventData.BeforeAction)
            {
                if (FormMode == BxFormMode.fm_UPDATE_MODE)
                {
                    //When a row is updated, then set the parent form to update mode too
                    SetParentFormToUpdateMode();
                }
            }
        }

        public override void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_KeyDown(eventData, bubbleEvent);
            if (bubbleEvent.Value && !eventData.BeforeAction)
            {
                if (FormMode == BxFormMode.fm_UPDATE_MODE)
                {
                    //When a row is updated, then set the parent form to update mode too
                    SetParentFormToUpdateMode();
                }
            }
        }

        public override void ItemEvent_ComboSelect(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ComboSelect(eventData, bubbleEvent);
            if (bubbleEvent.Value && !eventData.BeforeAction)
            {
                if (FormMode == BxFormMode.fm_UPDATE_MODE)
                {
                    //When a row is updated, then set the parent form to update mode too
                    SetParentFormToUpdateMode();
                }
            }
        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
            // The close picture only hides the form, as a user close does, so it can be shown
            // again with its data.
            if (!eventData.BeforeAction && eventData.ItemUID == UID_CLOSEPIC)
            {
                Visible = false;
            }
        }

        public virtual BxDictionary<string, string> ReadDataFromForm()
        {
            return ReadDataFromForm(true);
        }

        /// <summary>
        /// Read the value from the UDF (to be saved directly to SQL)
        /// </summary>
        public virtual BxDictionary<string, string> ReadDataFromForm(Boolean returnSqlValues)
        {
            // The item UID is the field name without its first two characters, e.g. field
            // "U_Color" reads item "Color".
            BxDictionary<string, string> fieldValues = new BxDictionary<string, string>();
            foreach (Field f in myFields)
            {
                string value = GetFieldValue(f.Name.Substring(2));
                if (BxCoreUtility.IsEmpty(value))
                {
                    // Empty numeric values become "0", e.g. an empty float field is stored as "0".
                    if (f.Type == BoFieldTypes.db_Float || f.Type == BoFieldTypes.db_Numeric)
                    {
                        value = "0";
                    }
                }
                // A field with a list of valid values is left out when empty, so a blank choice is
                // not written. A field without valid values is always included, even when empty.
                if (f.ValidValues.Count == 0 || !BxCoreUtility.IsEmpty(value))
                {
                    // The parameterless overload passes true, so values are converted with
                    // ToSQLString by default.
                    fieldValues.Add(f.Name, returnSqlValues ? BxCoreUtility.ToSQLString(value) : value);
                }
            }
            return fieldValues;
        }

        public virtual void SaveDataToDatabase(string pkValue)
        {
            BxDictionary<string, string> fieldValues = ReadDataFromForm();
            App.UpdateFieldsForTxUDFForm(myDataTable, myPKColumn, pkValue, fieldValues);

            // After the write the form returns to OK mode, meaning nothing is pending.
            FormMode = BxFormMode.fm_OK_MODE;
        }

        public virtual void LoadDataFromDatabase(string pkValue)
        {
            try
            {
                // Freeze is paired with UnFreeze in the finally block, so the form unfreezes even
                // if the read throws.
                Freeze();

                List<string> fields = new List<string>();
                // "Code" is requested along with every UDF column.
                fields.Add("Code");

                foreach (Field f in myFields)
                {
                    fields.Add(f.Name);
                }

                BxDictionary<string, string> dico = App.ReadFieldsForTxUDFForm(myDataTable, myPKColumn, pkValue, fields);

                LoadDataToForm(dico);

                FormMode = BxFormMode.fm_OK_MODE;
            }
            finally
            {
                UnFreeze();
            }
        }

        public void LoadDataToForm(BxDictionary<string, string> fieldsValues)
        {
            foreach (string fieldName in fieldsValues.Keys)
            {
                string fieldValue = fieldsValues[fieldName];
                // A non-empty value is written to the data source directly. An empty value is
                // cleared in a way that depends on the item type.
                if (!BxCoreUtility.IsEmpty(fieldValue))
                {
                    SetDBDSValue(BxCoreUtility.DBTableName(myDataTable), fieldName, fieldValue);
                }
                else
                {
                    // The item is looked up by the key without its first two characters, the same
                    // mapping ReadDataFromForm uses.
                    Item i = FindItem(fieldName.Substring(2));
                    BoFormItemTypes type = i.Type;
                    switch (type)
                    {
                        case BoFormItemTypes.it_EDIT:
                        case BoFormItemTypes.it_EXTEDIT:
                            SetDBDSValue(BxCoreUtility.DBTableName(myDataTable), fieldName, "");
                            break;
                        case BoFormItemTypes.it_COMBO_BOX:
                            ComboBox cbox = ((ComboBox)(i.Specific));
                            try
                            {
                                // Item throws when the empty value is missing, so the catch adds
                                // an empty entry that the blank value can then select.
                                cbox.ValidValues.Item("");
                            }
                            catch (Exception)
                            {
                                cbox.ValidValues.Add("", "");
                            }
                            SetDBDSValue(BxCoreUtility.DBTableName(myDataTable), fieldName, "");
                            break;
                        case BoFormItemTypes.it_CHECK_BOX:
                            // An empty check box is stored as "N". Item types not listed here are
                            // left untouched.
                            SetDBDSValue(BxCoreUtility.DBTableName(myDataTable), fieldName, "N");
                            break;
                    }
                }
            }
            // Loading ends in OK mode, so loaded values do not count as edits that would promote
            // the parent.
            FormMode = BxFormMode.fm_OK_MODE;
        }
    }
}
