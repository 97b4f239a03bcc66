/*
 * Provides a base form for an SAP Business One UI add-on that binds a form to a user table,
 * through either a main DB data source or a main user data source set, and drives find, browse,
 * add, update, duplicate, remove and record navigation. Menu and button events from the base class
 * arrive as before/after-action pairs, and most handlers branch on IsExtendedForm. The before half
 * usually validates through IsFormDataValid, which runs CollectFormDataToValidate, then
 * ValidateFormData, then each multi-row item's ValidateRows. The save itself goes through
 * OnAddNewDbRecord or OnUpdateDbRecord, which end any transaction that StartAutoTransaction
 * opened. The shared myCurrentBusinessObject is the record the form stands for: finds and moves
 * replace it, load it into the data source, call OnMasterDbRecordMoved so the multi-row items
 * follow, and redraw. Choose-from-list fields either use SBO's own list or open a custom choose
 * form, and the picked value is written back through UpdateFormItemValueDS.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using SAPbouiCOM;

using BelvoTor;
using System.Resources;

namespace AlbeTix
{
    /// <summary>
    /// Extends the base UI form with user-table behaviour; in most handlers the IsExtendedForm
    /// branch does its work in the after-action once SBO succeeded, while the other branch works in
    /// the before-action and often cancels the bubble to take over the action.
    /// </summary>
    public class BxForm : BxFormUI
    {
        /// <summary>
        /// Second SBO form passed to the array constructor; it stays hidden while this form lives,
        /// is set to OK mode and registered with the application in OnClose, and is closed when
        /// this form unloads.
        /// </summary>
        protected SAPbouiCOM.Form myShadowParentForm;
        /// <summary>
        /// Item whose data-entry control is clicked after a Find and, for non-extended forms, on a
        /// mode change; null means no click is made.
        /// </summary>
        private BxLabeledItem myFocusedItem;
        /// <summary>
        /// Record the form currently stands for; PrepareAddMode sets it to null, and
        /// CollectFormDataToValidate passes it to SaveValuesToUTObject to get the object that is
        /// validated and saved.
        /// </summary>
        protected BxUTObject myCurrentBusinessObject;
        protected BxUserTableField[] UserTableFieldsToBrowse;
        /// <summary>
        /// Browser list form owned by this form; OnClose closes it and _UnsetBrowserForm drops the
        /// reference.
        /// </summary>
        protected BxQueryBrowserMatrixForm myBrowserForm;
        /// <summary>
        /// True only while a transaction opened by StartAutoTransaction is pending, so
        /// EndTransaction never ends a transaction begun elsewhere.
        /// </summary>
        private bool myLocalTransaction;
        /// <summary>
        /// Main DB binding; its presence selects the DB path in find, navigation, update, duplicate
        /// and remove, and the MainDBDataSource setter assigns it only while it is null.
        /// </summary>
        protected BxFormDBDataSource myMainDBDataSource;
        private bool myWrapperForStandardSBOForm;
        /// <summary>
        /// Alternative binding through user data sources; created once by
        /// SetupMainUserDataSourceSet and used by CollectFormDataToValidate only when there is no
        /// main DB data source.
        /// </summary>
        private BxUserDataSourceSet myMainUserDataSourceSet;

        /// <summary>
        /// Mode entered after a successful add on non-extended forms; OnAddButtonPressed supports
        /// add, OK, view and find and throws for any other value.
        /// </summary>
        public BxFormMode ModeAfterAdd = BxFormMode.fm_ADD_MODE;
        /// <summary>
        /// When false, StartAutoTransaction never opens a transaction, so EndTransaction does
        /// nothing and the caller's own transaction handling applies.
        /// </summary>
        public bool AutoStartTransaction = true;

        #region Construction

        /// <summary>
        /// Builds a new form from layout arguments; all set-up happens in the base constructor.
        /// </summary>
        public BxForm(BxApplication app, BxFormBorderStyle borderStyle, string typeID, string caption, int width, int height, int boxStacks, string udo, object instanceParam)
            : base(app, borderStyle, typeID, caption, width, height, boxStacks, udo, instanceParam)
        {
        }

        /// <summary>
        /// Wraps an existing SBO form with no instance parameter.
        /// </summary>
        public BxForm(BxApplication app, SAPbouiCOM.Form frm)
            : this(app, frm, null)
        {
        }

        /// <summary>
        /// Wraps an existing SBO form; the instance parameter is handed to the base unchanged.
        /// </summary>
        public BxForm(BxApplication app, SAPbouiCOM.Form frm, object instanceParam)
            : base(app, frm, instanceParam)
        {
        }

        /// <summary>
        /// Expects at least two forms: the first becomes this form and the second is kept as the
        /// hidden shadow parent; an array of one form throws IndexOutOfRangeException before the
        /// base is used.
        /// </summary>
        public BxForm(BxApplication app, SAPbouiCOM.Form[] frm)
            : this(app, frm[0], null)
        {
            myShadowParentForm = frm[1];
            myShadowParentForm.Visible = false;
        }
    

        /// <summary>
        /// Builds the form from SRF XML with localization resources and a null instance parameter.
        /// </summary>
        public BxForm(BxApplication app, string typeID, string caption, string srfXml, System.Resources.ResourceManager localizationResource,
            BxFormBorderStyle borderStyle, int width, int height, int boxStacks, string udo)
            : this(app, typeID, caption, srfXml, localizationResource, borderStyle, width, height, boxStacks, udo, null)
        {
        }

        /// <summary>
        /// Builds the form from SRF XML; the base does the loading and localization.
        /// </summary>
        public BxForm(BxApplication app, string typeID, string caption, string srfXml, System.Resources.ResourceManager localizationResource,
            BxFormBorderStyle borderStyle, int width, int height, int boxStacks, string udo, object instanceParams)
            : base(app, borderStyle, typeID, caption, width, height, boxStacks, udo, srfXml, localizationResource, instanceParams)
        {
        }

        /// <summary>
        /// After base set-up, forms that are neither extended nor loaded from SRF get all items
        /// made non-editable in find mode; SRF and extended forms keep the settings they were
        /// given.
        /// </summary>
        public override void InitializeComponent()
        {
            base.InitializeComponent();

            if (!IsExtendedForm && !LoadedFromSRF)
            {
                SetAllItemsEditable(BoAutoFormMode.afm_Find, false);
            }
        }

        #endregion Construction

        /// <summary>
        /// Builds a Hashtable of instance parameters one call at a time: pass null first, then feed
        /// the returned object back in. Example: AddToInstanceParam(AddToInstanceParam(null, "a",
        /// 1), "b", 2) yields a table with two entries. A non-Hashtable argument throws
        /// InvalidCastException, and a repeated key throws ArgumentException from Hashtable.Add.
        /// </summary>
        public static object AddToInstanceParam(object oHash, string key, object val)
        {
            if (oHash == null)
            {
                oHash = new Hashtable();
            }
            ((Hashtable)oHash).Add(key, val);
            return oHash;
        }

        /// <summary>
        /// Releases what the form holds when it closes: the shadow form goes back to the
        /// application in OK mode, the main user table is closed and the DB data source dropped,
        /// each multi-row item is told, and an open browser form is closed. FormEvent_FormUnload
        /// calls it in the after-action.
        /// </summary>
        public virtual void OnClose()
        {
            if (myShadowParentForm != null)
            {
                myShadowParentForm.Mode = BoFormMode.fm_OK_MODE;
                App.RegisterShadowForm(myShadowParentForm);
            }

            if (myMainDBDataSource != null)
            {
                // Nulling the field after closing the table lets a later MainDBDataSource
                // assignment succeed, since the setter only assigns while empty, and keeps a
                // second OnClose from closing the table again.
                myMainDBDataSource.UserTable.Close();
                myMainDBDataSource = null;
            }

            // Every multi-row item is notified, whatever its type, so each can release its own
            // resources.
            foreach (string s in MultiRowUIItems.Keys)
            {
                ((BxMultiRowUIItem)MultiRowUIItems[s]).OnFormClose(this);
            }

            if (myBrowserForm != null)
            {
                myBrowserForm.Close();
            }
        }

        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();
        }

        #region Event handling

        /// <summary>
        /// Receives the record picked in this form's browser list: it becomes current, its values
        /// go into the main DB data source, multi-row items move to it and the screen is redrawn. A
        /// browser whose parent is another form throws before anything changes.
        /// </summary>
        public virtual void OnBrowserElementsPicked(BxUTObject element, BxQueryBrowserMatrixForm.BrowserParams parameters)
        {
            if (parameters.ParentForm != this)
            {
                throw new Exception("Browser parentform is different from this.");
            }
            myCurrentBusinessObject = element;
            MainDBDataSource.LoadValuesFromUTObject(element);
            OnMasterDbRecordMoved(myCurrentBusinessObject);
            RedrawScreen();
        }

        /// <summary>
        /// Routes choose-from-list results: for a plain field the chosen object's return-field
        /// value is written into the field's data source and an OK-mode form moves to update mode;
        /// for a matrix the matrix's multi-row item handles them. When the field or matrix is not
        /// registered, only the final mode change applies.
        /// </summary>
        public virtual void OnCFLElementsPicked(BxUTObjectArray elements, CFLContext context, BxCFLFormUI cflForm)
        {
            if (context.MatrixID == null)
            {
                BxLabeledItem item = (BxLabeledItem)myCFLLabeledItems[context.ItemUID];

                if (item != null)
                {
                    if (elements.Count > 0)
                    {
                        BxChooseFromList cfl = (BxChooseFromList)item.CFL;
                        // Only the first picked element is used; its value for the return field
                        // recorded by CallFormFactoryMethod is turned into text.
                        String newValue = elements[0].GetUserFieldValue(cfl.Params.ReturnField.Name).ToString();

                        UpdateFormItemValueDS(item, newValue);
                        OnCFLFieldValueUpdated(item, newValue);

                        // Switching to update mode marks the form as changed so the picked value
                        // can be saved.
                        if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
                        {
                            SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
                        }
                    }
                    // Returns even when nothing was picked, so an empty pick on a known field
                    // leaves the mode alone.
                    return;
                }
            }
            else
            {
                BxMultiRowUIItem item = (BxMultiRowUIItem)MultiRowUIItems[context.MatrixID];
                if (item != null)
                {
                    item.OnCFLElementsPicked(elements, context, cflForm);
                    return;
                }
            }

            // Reached only when neither a field nor a matrix item was found; any non-empty pick
            // still marks an OK-mode form as changed.
            if (elements.Count > 0 && (SBOForm.Mode == BoFormMode.fm_OK_MODE))
            {
                SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
            }
        }

        #endregion Event handling

        #region Event dispatchers

        /// <summary>
        /// Empty hook for derived forms; nothing in this class acts on an appended row.
        /// </summary>
        public virtual void OnRowAppendedToMatrix(BxMatrix matrix, int row)
        {
        }

        #endregion Event dispatchers

        #region Event implementations

        public BxLabeledItem FocusedItem
        {
            get
            {
                return myFocusedItem;
            }
            set
            {
                myFocusedItem = value;
            }
        }

        /// <summary>
        /// In the after-action OnClose runs before the shadow form is closed, so the shadow form is
        /// first set to OK mode and registered. The base handler runs last in both the before- and
        /// the after-action.
        /// </summary>
        public override void FormEvent_FormUnload(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (!eventData.BeforeAction)
            {
                OnClose();
                if (myShadowParentForm != null)
                {
                    myShadowParentForm.Close();
                }
            }
            base.FormEvent_FormUnload(eventData, bubbleEvent);
        }

        /// <summary>
        /// Drops the reference without closing the browser; afterwards OnClose does not try to
        /// close it.
        /// </summary>
        internal void _UnsetBrowserForm()
        {
            this.myBrowserForm = null;
        }

        #endregion Event Implementations

        #region Form actions

        // Validate a single User Table object - no matter if it is based
        // on form data or has just been loaded into the form.
        //
        // Called by IsFormDataValid, so throwing an exception is perfectly OK here.
        public virtual void ValidateFormData(BxUTObject boToValidate, bool forUpdate)
        {
            // A null object passes without checks; otherwise the object's own add or update
            // validation runs and reports problems by throwing. IsFormDataValid catches
            // BxValidationException; other exceptions pass through to its caller.
            if (boToValidate != null)
            {
                if (forUpdate)
                {
                    boToValidate._ValidateForUpdate();
                }
                else
                {
                    boToValidate._ValidateForAddition();
                }
            }
        }

        /// <summary>
        /// Loads the form's DB DataSource values into the given User Table's object.
        /// If no object was given, a new one of the main UserDataSourceSet's table is used.
        /// </summary>
        /// <param name="bo">The BO to load.</param>
        protected void LoadDataFromFormDSIntoBO(BxUTObject bo)
        {
            // Without an object, a new object of the main user data source set's table is filled
            // instead; with neither an object nor the set, nothing is read.
            if (bo == null && this.myMainUserDataSourceSet != null)
            {
                // use the MainUDS set if exists, it's better than nothing
                bo = this.myMainUserDataSourceSet.UserTable._NewUTObject();
            }

            if (bo != null)
            {
                // Each non-transient field reads row 0 of the DB data source named after the
                // table's DB name, trims it, and stores it through the field's data-source string
                // conversion.
                foreach (BxUserTableField field in bo.UserTable.GetStructure().Fields)
                {
                    // don't complain about missing non-db fields found in DS
                    string fieldVal = null;
                    if (!field.IsTransient)
                    {
                        // A failure on one field, such as a column the data source does not have,
                        // skips just that field and the loop goes on.
                        try
                        {
                            fieldVal = SBOFormDataSources.DBDataSources.Item(bo.UserTable.DbTableName).GetValue(field.DbName, 0).Trim();
                            field.SetValueForDSString(bo, fieldVal);
                        }
                        catch (Exception)
                        {
                            // in case things were loaded from Business Objects containing extra columns not in UDF Form.
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a UT Object based on the form fields.
        /// Starts from the current business object and fills it from the main
        /// DB DataSource, or from the main UserDataSourceSet if there is no DB DataSource.
        /// Can be overridden to support multiple bindings!
        /// </summary>
        /// <param name="forUpdate"></param>
        /// <returns></returns>
        public virtual BxUTObject CollectFormDataToValidate(bool forUpdate)
        {
            // start with the current one
            BxUTObject bo = myCurrentBusinessObject;

            // The DB data source wins when both bindings exist; with neither, the current object
            // is returned unchanged and may be null. forUpdate is not read by this implementation,
            // only passed for overrides.
            if (myMainDBDataSource != null)
            {
                bo = myMainDBDataSource.SaveValuesToUTObject(bo);
            }
            else if (myMainUserDataSourceSet != null)
            {
                bo = myMainUserDataSourceSet.SaveValuesToUTObject(bo);
            }

            return bo;
        }

        /// <summary>
        /// Collects the form data, validates the master object, then lets every multi-row item that
        /// can validate rows check them against it. Only when all checks pass does the collected
        /// object become the current business object. A BxValidationException is shown to the user
        /// and turns into false; any other exception leaves the method.
        /// </summary>
        protected virtual bool IsFormDataValid(bool forUpdate)
        {
            BxUTObject bo = CollectFormDataToValidate(forUpdate);

            try
            {
                ValidateFormData(bo, forUpdate);

                foreach (String uiItem in MultiRowUIItems.Keys)
                {
                    BxMultiRowUIItem multiRowUIItem = (BxMultiRowUIItem)MultiRowUIItems[uiItem];
                    // Multi-row items that are not validatable components are skipped.
                    if (multiRowUIItem is BxValidatableUTAComponent)
                    {
                        ((BxValidatableUTAComponent)multiRowUIItem).ValidateRows(bo, forUpdate);
                    }
                }

                // Assigned after every check so that the current object is replaced only by data
                // that passed validation.
                myCurrentBusinessObject = bo;

                return true;
            }
            catch (BxValidationException valex)
            {
                // When the exception names only a user table field, the item is looked up by the
                // field's name and then by its alternate name so the message can point at it; an
                // item already set on the exception is kept.
                if (valex.ErrItem == null && valex.UTField != null)
                {
                    valex.ErrItem = FindItem(valex.UTField.Name);
                    if (valex.ErrItem == null)
                    {
                        valex.ErrItem = FindItem(valex.UTField.AltName);
                    }
                }

                DisplayValidationException(valex);
                return false;
            }
        }

        #endregion

        #region Utility

        /// <summary>
        /// True only for the before-action of a key-down whose character code is 9, the tab;
        /// after-actions and other keys give false.
        /// </summary>
        public static bool IsTabPressed(BxItemEvent e)
        {
            return e.EventType == BxEventTypes.et_KEY_DOWN && e.CharPressed == 9 && e.BeforeAction;
        }

        #region COM

        /// <summary>
        /// Releases one reference of a COM wrapper; plain .NET objects are left alone.
        /// </summary>
        public static void ReleaseComObject(object o)
        {
            if (System.Runtime.InteropServices.Marshal.IsComObject(o)) System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
        }

        #endregion COM

        #endregion Utility

        #region API

        /// <summary>
        /// the BO pointed to by the elements currently loaded into the form from the database
        /// </summary>
        public BxUTObject CurrentBusinessObject
        {
            get
            {
                return myCurrentBusinessObject;
            }
        }

        /// <summary>
        /// Queries DB using the fields in the form, using the default maximum number of rows (100).
        /// The max rows number can be overriden using the other version of this function.
        /// </summary>
        /// <returns>Always false.</returns>
        public bool FindRecords()
        {
            // Delegates with a cap of 100 rows, which applies only when there is a where clause;
            // with no clause a single row is fetched.
            return FindRecords(100);
        }

        /// <summary>
        /// Queries DB for the first or the last record, using the where/order by clauses
        /// given by GetWhereAndOrderByClausesForMovingFirstLast, and loads it into the form.
        /// </summary>
        /// <param name="first">true for the first record, false for the last one</param>
        /// <returns>Always false.</returns>
        public bool FindFirstOrLastRecord(bool first)
        {
            // to avoid "value required" etc
            ChangeToOKOrViewMode();

            // Without a DB data source nothing is queried; multi-row items are still told the
            // unchanged current object was moved to.
            if (myMainDBDataSource != null)
            {
                string where = null;
                string orderBy = null;

                // The hook may set a filter and an ordering; first is passed as its ascendingOrder
                // argument.
                GetWhereAndOrderByClausesForMovingFirstLast(ref where, ref orderBy, first);

                BxUTObject bo;

                // An empty ordering falls back to the user table's own first or last ordering, but
                // only for tables persisted as user tables; any other table makes the method
                // throw.
                if (BxUIComponentBase.IsEmpty(orderBy))
                {
                    if (this.myMainDBDataSource != null && this.myMainDBDataSource.UserTable != null && this.myMainDBDataSource.UserTable.IsPersistedInUT)
                    {
                        orderBy = this.myMainDBDataSource.UserTable.GetOrderBy(first);
                    }
                    else
                    {
                        throw new Exception("GetWhereAndOrderByClausesForMovingFirstLast didn't return an orderBy value, and there's no default!");
                    }
                }

                bo = myMainDBDataSource.QueryObj(where, orderBy);

                // Found: the record becomes current, its values go into the data source, multi-row
                // items follow, and the screen is redrawn.
                if (bo != null)
                {
                    myCurrentBusinessObject = bo;
                    myMainDBDataSource.LoadValuesFromUTObject(myCurrentBusinessObject);
                    OnMasterDbRecordMoved(myCurrentBusinessObject);
                    RedrawScreen();
                }
                else
                {
                    // Not found: a message with the where text, which may be null, is shown and
                    // the form goes back to find mode.
                    this.App.ShowBlueText(TxLocalization.F.NoRecordsFoundForQueryFormat(where));

                    // this is necessary because we changed the mode in the beginning of this function.
                    SBOForm.Mode = BoFormMode.fm_FIND_MODE;
                }
                // Returns false whether or not a record was found.
                return false;
            }
            else
            {
                OnMasterDbRecordMoved(myCurrentBusinessObject);
                return false;
            }
        }

        /// <summary>
        /// Queries DB using the fields in the form. The max loaded results is constrained
        /// using the number passed as the argument. If the passed number is -1, all possible
        /// results will be loaded. Without a where clause, only one row is loaded.
        /// </summary>
        /// <param name="maxRowsToLoad">the maximum number of rows to load from the result set (use -1 for no limit)</param>
        /// <returns>Always false.</returns>
        public bool FindRecords(int maxRowsToLoad)
        {
            // All querying needs the main DB data source; the else branch only changes mode.
            if (myMainDBDataSource != null)
            {
                string where = null;
                string orderBy = null;
                bool doBrowserForResults = false;

                // The default hook builds a LIKE filter on the code field and requests the browser
                // when the typed code ends with an asterisk; derived forms may return their own
                // clauses.
                GetWhereAndOrderByClausesForFind(ref where, ref orderBy, ref doBrowserForResults);

                // An empty ordering falls back to the table's ascending ordering for persisted
                // user tables; any other table throws.
                if (BxUIComponentBase.IsEmpty(orderBy))
                {
                    if (this.myMainDBDataSource != null && this.myMainDBDataSource.UserTable != null && this.myMainDBDataSource.UserTable.IsPersistedInUT)
                    {
                        orderBy = this.myMainDBDataSource.UserTable.GetOrderBy(true);
                    }
                    else
                    {
                        throw new Exception("GetWhereAndOrderByClausesForFind didn't return an orderBy value, and there's no default!");
                    }
                }

                bool cancelled;
                // With no filter only one row is fetched, whatever the cap. Example: an empty
                // where with maxRowsToLoad 100 fetches 1; a code filter with 100 fetches up to
                // 100; -1 passes through as no limit.
                int maxRows = BxUIComponentBase.IsEmpty(where) ? 1 : maxRowsToLoad;

                BxUTObjectArray result = myMainDBDataSource.QueryObjects(where, orderBy, maxRows, out cancelled);

                // No match: a message is shown and the form stays in, or returns to, find mode.
                if (result.Count == 0)
                {
                    this.App.ShowBlueText(TxLocalization.F.NoRecordsFoundForQueryFormat(where));

                    SBOForm.Mode = BoFormMode.fm_FIND_MODE;
                }
                else if (!(result.Count > 1 && !BxUIComponentBase.IsEmpty(where) && doBrowserForResults))
                {
                    // The first result is loaded unless there are several results for a non-empty
                    // filter and the browser was requested, in which case nothing is loaded here.
                    // Example: typed code "A*" matching three rows skips this branch; "A" matching
                    // three rows loads the first.
                    myCurrentBusinessObject = result[0];
                    this.ChangeToOKOrViewMode();

                    myMainDBDataSource.LoadValuesFromUTObject(myCurrentBusinessObject);
                    OnMasterDbRecordMoved(myCurrentBusinessObject);
                    RedrawScreen();
                }

                return false;
            }
            else
            {
                // Without a DB data source the form only switches to OK or view mode and tells
                // multi-row items about the unchanged current object.
                this.ChangeToOKOrViewMode();
                OnMasterDbRecordMoved(myCurrentBusinessObject);

                return false;
            }
        }
        /*
         * ******************
         * Field Setup Helper
         */


        public void SetEditableInOkMode(bool editable, params BxUserTableField[] fields)
        {
            // Sets, for the given fields' items, whether they can be edited in OK mode.
            SetEditableInAnyMode(BoAutoFormMode.afm_Ok, editable, fields);
        }

        /// <summary>
        /// Sets, for the given fields' items, whether they can be edited in find mode.
        /// </summary>
        public void SetEditableInFindMode(bool editable, params BxUserTableField[] fields)
        {
            SetEditableInAnyMode(BoAutoFormMode.afm_Find, editable, fields);
        }

        /// <summary>
        /// Each field's item is found by name, then by alternate name; fields with no item on the
        /// form are skipped without error. The mode enum is cast to int because
        /// SetAutoManagedAttribute takes the mode as an int.
        /// </summary>
        private void SetEditableInAnyMode(BoAutoFormMode formMode, bool editable, BxUserTableField[] fields)
        {
            foreach (BxUserTableField field in fields)
            {
                Item item = FindItem(field.Name);
                if (item == null)
                {
                    item = FindItem(field.AltName);
                }
                if (item != null)
                {
                    item.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable, (int)formMode, editable ? BoModeVisualBehavior.mvb_True : BoModeVisualBehavior.mvb_False);
                }
            }
        }

        /// <summary>
        /// Marks an unchanged record as edited; forms in add, find, update or view mode are left as
        /// they are.
        /// </summary>
        public void SetUpdateModeIfInOKMode()
        {
            if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
            {
                SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
            }
        }

        #endregion API

        #region UserDataSource/UDF Form -based functions

        #region Functions for copying form_data to UDF Form

        /// <summary>
        /// Copies the values in all of the form's userDataSources that belong to the
        /// main UserDataSourceSet to the UDF form.
        /// </summary>
        protected void CopyAllFormUDSToUDFForm()
        {
            // Each user data source whose UID starts with the main set's namespace is copied to
            // the field named by the rest of the UID. Example: namespace "NS" and UID "NSPrice"
            // copy the value to field "Price" of the main set's table; sources outside the
            // namespace are skipped.
            foreach (UserDataSource uds in SBOFormDataSources.UserDataSources)
            {
                // NOTE: if UDSs are ever used by standard queries, this probably needs to be changed so that the
                // UDSs are checked for being bound to the Main Table (i.e. there is no need to copy some other userds
                // to the UDF form in any case).
                if (uds.UID.StartsWith(MainUserDataSourceSet.NameSpace))
                {
                    string oldStr = uds.ValueEx;
                    string UDF_Name = uds.UID.Substring(MainUserDataSourceSet.NameSpace.Length);
                    SetFieldValueInUDFForm(MainUserDataSourceSet.UserTable.TableName, UDF_Name, oldStr);
                }
            }
        }

        /// <summary>
        /// Copies the public userfield values from a UTObject to the UDF form.
        /// The function opens all categories of the UDF form before copying and restores its state afterwards.
        /// </summary>
        protected void CopyBOToUDFForm(BxUTObject bo)
        {
            // A null object is rejected before the UDF form is touched.
            if (bo == null)
            {
                throw new Exception("BO is null.");
            }

            // Defaults give RestoreUDFFormState valid values even if opening the categories
            // throws.
            bool closeLayers = false;
            string selectedTabName = null;

            try
            {
                OpenUDFFormAllCategories(out closeLayers, out selectedTabName);

                foreach (BxUserTableField uf in bo.UserTable.GetStructure().Fields)
                {
                    // Only fields not defined by SBO and not transient, with a non-null value, are
                    // written, each converted to text by its own field definition.
                    if (!uf.IsSBODefined)
                    {
                        if (!uf.IsTransient)
                        {
                            object oVal = bo.GetFieldData(uf.Name);
                            if (oVal != null)
                            {
                                SetFieldValueInUDFForm(bo.UserTable.TableName, uf.Name, uf.GetStringFromValueObject(oVal));
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs even when a copy fails, so the UDF form's layers and selected tab go back
                // to their earlier state.
                RestoreUDFFormState(closeLayers, selectedTabName);
            }
        }

        #endregion FunctionsForCopyingFormDataToUDFForm

        #region UDF Form event handling/utility

        #region ItemEventHandlers

        /// <summary>
        /// Limits editing on the UDF side form while a record is shown: once the base lets the
        /// event through, and outside programmatic UDF updates and find mode, focusing a field that
        /// is not customer-defined moves focus to item "9", and a click on any field is cancelled.
        /// With no current object nothing is blocked.
        /// </summary>
        public override void UDFFormItemEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.UDFFormItemEventHandler(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (!UpdatingUDFForm)
                {
                    // Items with an empty UID or a UID starting with a digit are ignored.
                    if (!BxCoreUtility.IsEmpty(eventData.ItemUID) && !Char.IsDigit(eventData.ItemUID, 0))
                    {
                        if (FormMode != BxFormMode.fm_FIND_MODE)
                        {
                            if (myCurrentBusinessObject != null)
                            {
                                // The field name is the item UID minus its first two characters.
                                // Example: UID "U_Size" looks up field "Size"; a null result
                                // counts as not customer-defined.
                                BxUserTableField field = myCurrentBusinessObject.UserTable.GetStructure().Fields.FindFieldForName(eventData.ItemUID.Substring(2));

                                if (eventData.EventType == BxEventTypes.et_GOT_FOCUS && !(field != null && field.IsCustomerDefined))
                                {
                                    try
                                    {
                                        _UDFForm.ActiveItem = "9";
                                    }
                                    catch (Exception)
                                    {
                                        // trying to set the focus on a deactivated form
                                        _UDFForm.Select();
                                        _UDFForm.ActiveItem = "9";
                                    }
                                }
                                else if (eventData.EventType == BxEventTypes.et_CLICK)
                                {
                                    bubbleEvent.Value = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion ItemEventHandlers

        #endregion UDF Form/UserDataSource-based functions

        #endregion Functions for copying form_data to UDF Form

        #region Event Handlers

        /// <summary>
        /// Extended forms validate in the before-action and, after SBO reports success, save and
        /// reset the form; other forms validate and save in the before-action and then apply
        /// ModeAfterAdd. myUpdatingInProgress is raised while the work runs and cleared in the
        /// finally block on every exit, including the early return.
        /// </summary>
        public override void OnAddButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnAddButtonPressed(eventData, bubbleEvent);

            try
            {
                if (IsExtendedForm)
                {
                    if (eventData.BeforeAction)
                    {
                        myUpdatingInProgress = true;

                        // When the form is selected and an item other than the OK button has
                        // focus, a tab is sent first so the focused item is left before the form
                        // data is collected.
                        if (SBOForm.Selected && !BxCoreUtility.IsEmpty(SBOForm.ActiveItem) && (SBOForm.ActiveItem != OKButtonID))
                        {
                            PressTab();
                        }

                        // Setting the bubble value to false cancels the rest of the add.
                        if (!IsFormDataValid(false))
                        {
                            bubbleEvent.Value = false;
                            return;
                        }
                    }
                    else
                    {
                        if (eventData.ActionSuccess)
                        {
                            myUpdatingInProgress = true;

                            // The current object set by validation in the before-action is saved;
                            // only if nothing cancelled is the form prepared for the next new
                            // record.
                            OnAddNewDbRecord(myCurrentBusinessObject, bubbleEvent);
                            if (bubbleEvent.Value)
                            {
                                PrepareAddMode(bubbleEvent);
                            }
                            RedrawScreen();
                        }
                    }
                }
                else
                {
                    if (eventData.BeforeAction)
                    {
                        myUpdatingInProgress = true;

                        if (SBOForm.Selected && !BxCoreUtility.IsEmpty(SBOForm.ActiveItem) && (SBOForm.ActiveItem != OKButtonID))
                        {
                            PressTab();
                        }

                        // Validation sets the current object that OnAddNewDbRecord then adds;
                        // failed validation leaves the bubble untouched here because
                        // IsFormDataValid has already shown the error.
                        if (IsFormDataValid(false))
                        {
                            OnAddNewDbRecord(myCurrentBusinessObject, bubbleEvent);
                            if (bubbleEvent.Value)
                            {
                                App.ShowGreenText("Operation ended successfully");
                                switch (ModeAfterAdd)
                                {
                                    // Add mode: the data source values are cleared and the form is
                                    // prepared for a new record.
                                    case BxFormMode.fm_ADD_MODE:
                                        FormMode = ModeAfterAdd;
                                        if (bubbleEvent.Value && myMainDBDataSource != null)
                                        {
                                            myMainDBDataSource.ClearValuesInDBDataSource();
                                        }
                                        PrepareAddMode(bubbleEvent);
                                        break;
                                    case BxFormMode.fm_OK_MODE:
                                    case BxFormMode.fm_VIEW_MODE:
                                        FormMode = ModeAfterAdd;
                                        bubbleEvent.Value = false; // if we want the form to be in the OK mode, we'll have to stop the "rest of the button pressing operation"
                                        break;
                                    // Find mode: OnModeChanged clears the data sources just as a
                                    // menu switch to find mode would.
                                    case BxFormMode.fm_FIND_MODE:
                                        FormMode = ModeAfterAdd;
                                        OnModeChanged(bubbleEvent);
                                        break;
                                    // Any mode outside the four handled ones throws after the
                                    // record has already been added.
                                    default:
                                        throw (new Exception("Not supported ModeAfterAdd value:" + ModeAfterAdd));
                                }
                            }
                            RedrawScreen();
                        }
                    }
                }
            }
            finally
            {
                myUpdatingInProgress = false;
            }
        }

        /// <summary>
        /// Mirrors the add handler: extended forms validate before and hand over to
        /// OnUpdateDbRecord after SBO's own update succeeded; other forms validate and update in
        /// the before-action and cancel the bubble when validation fails. The progress flag is
        /// cleared in finally on every exit.
        /// </summary>
        public override void OnUpdateButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnUpdateButtonPressed(eventData, bubbleEvent);

            try
            {
                if (IsExtendedForm)
                {
                    if (eventData.BeforeAction)
                    {
                        myUpdatingInProgress = true;

                        if (SBOForm.Selected && !BxCoreUtility.IsEmpty(SBOForm.ActiveItem) && (SBOForm.ActiveItem != OKButtonID))
                        {
                            PressTab();
                        }

                        if (!IsFormDataValid(true))
                        {
                            bubbleEvent.Value = false;
                            return;
                        }
                    }
                    else
                    {
                        if (eventData.ActionSuccess)
                        {
                            myUpdatingInProgress = true;
                            // With IsExtendedForm true, OnUpdateDbRecord skips its own database
                            // update and only notifies the multi-row items.
                            OnUpdateDbRecord(myCurrentBusinessObject, bubbleEvent);
                        }
                    }
                }
                else
                {
                    if (eventData.BeforeAction)
                    {
                        myUpdatingInProgress = true;

                        if (SBOForm.Selected && !BxCoreUtility.IsEmpty(SBOForm.ActiveItem) && (SBOForm.ActiveItem != OKButtonID))
                        {
                            PressTab();
                        }

                        if (IsFormDataValid(true))
                        {
                            OnUpdateDbRecord(myCurrentBusinessObject, bubbleEvent);
                        }
                        else
                        {
                            bubbleEvent.Value = false;
                        }
                    }
                }
            }
            finally
            {
                myUpdatingInProgress = false;
            }
        }

        /// <summary>
        /// For non-extended forms the before-action runs FindRecords; because it returns false in
        /// every path, the bubble is cancelled and SBO's own find does not run. The focused item,
        /// when set, is clicked on both actions and for extended forms too.
        /// </summary>
        public override void OnFindButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnFindButtonPressed(eventData, bubbleEvent);

            if (!IsExtendedForm)
            {
                if (eventData.BeforeAction)
                {
                    if (!this.FindRecords())
                    {
                        bubbleEvent.Value = false;
                    }
                }
            }

            if (myFocusedItem != null)
            {
                myFocusedItem.DataEntryItem.Click();
            }
        }

        /// <summary>
        /// The browser's type ID is "BW" followed by this form's type ID from its third character.
        /// Example: type ID "XYORDER" gives "BWORDER"; a type ID shorter than two characters
        /// throws.
        /// </summary>
        protected virtual BxQueryBrowserMatrixForm ConstructBrowserForm(BxQueryBrowserMatrixForm.BrowserParams browserParam)
        {
            return new BxQueryBrowserMatrixForm(App, browserParam, "BW" + TypeID.Substring(2), TxLocalization.F.ListOfFormat(SBOForm.Title));
        }

        /// <summary>
        /// Buttons whose UID starts with "CB" or "LB" are paired with the CFL field whose UID
        /// follows the prefix. Example: pressing "CBCust" targets field "Cust". "CB" opens the
        /// custom choose form for that field; "LB" calls the CFL's linked method with no matrix and
        /// row -1. Only the before-action of an event the base let through is handled.
        /// </summary>
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
            if (bubbleEvent.Value && eventData.BeforeAction)
            {
                if (eventData.ItemUID.StartsWith("CB"))
                {
                    BxLabeledItem linkedItem = (BxLabeledItem)myCFLLabeledItems[eventData.ItemUID.Substring("CB".Length)];
                    if (linkedItem != null)
                    {
                        // Non-custom CFLs are ignored, leaving the press to SBO.
                        BxChooseFromList cfl = (BxChooseFromList)linkedItem.CFL;
                        if (linkedItem != null && linkedItem.CFL != null && cfl.IsCustom())
                        {
                            cfl.CallFormFactoryMethod(this, linkedItem);
                        }
                    }
                }
                if (eventData.ItemUID.StartsWith("LB"))
                {
                    BxLabeledItem linkedItem = (BxLabeledItem)myCFLLabeledItems[eventData.ItemUID.Substring("LB".Length)];
                    if (linkedItem != null && linkedItem.CFL != null && linkedItem.CFL.LinkedMethod != null)
                    {
                        linkedItem.CFL.LinkedMethod(this, null, eventData.ItemUID, -1);
                    }
                }
            }
        }

        /// <summary>
        /// On a tab out of a custom CFL field, an empty value, a value ending in "*", or exactly
        /// "?" opens the choose form and cancels the key event; a value typed in full is left for
        /// ItemEvent_Validate. The check is skipped while the form is not selected or during
        /// programmatic updates.
        /// </summary>
        public override void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_KeyDown(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (IsTabPressed(eventData))
                {
                    if (SBOForm.Selected)
                    {
                        // only react for user-generated click events, not the ones autoupdated
                        if (!UpdatingInProgress)
                        {
                            if (eventData.BeforeAction)
                            {
                                // if the bound object is a CFL
                                BxLabeledItem item = (BxLabeledItem)myCFLLabeledItems[eventData.ItemUID];
                                if (item != null)
                                {
                                    BxChooseFromList cfl = (BxChooseFromList)item.CFL;
                                    if (cfl.IsCustom())
                                    {
                                        string curValue = ((EditText)item.DataEntryAsEditText).Value;
                                        if (BxUIComponentBase.IsEmpty(curValue) || curValue.EndsWith("*") || (curValue == "?"))
                                        {
                                            cfl.CallFormFactoryMethod(this, item);

                                            // success after browser should set this
                                            bubbleEvent.Value = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If CFL does validation, ItemEvent_Validate must be implemented to trap out of focus event
        /// </summary>
        public override void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_Validate(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                // Handled only when the form is selected, outside programmatic updates, and in the
                // after-action.
                if (SBOForm.Selected && !UpdatingInProgress)
                {
                    if (!eventData.BeforeAction)
                    {
                        // if the bound object is a CFL
                        BxLabeledItem item = (BxLabeledItem)myCFLLabeledItems[eventData.ItemUID];
                        if (item != null)
                        {
                            BxChooseFromList cfl = (BxChooseFromList)item.CFL;
                            //if cfl has derived class, refer to that.
                            if (cfl.IsCustom())
                            {
                                // The CFL's own validator decides when it has one; otherwise
                                // AutoValidateCFLField does, and a false result opens the choose
                                // form so the user can pick an allowed value.
                                bool pickbrowse;
                                if (cfl.HasCustomValidator())
                                {
                                    pickbrowse = cfl.CallCustomFormValidator(this, eventData.ItemUID);
                                }
                                else
                                {
                                    pickbrowse = AutoValidateCFLField(eventData.ItemUID, item);
                                }
                                if (!pickbrowse)
                                {
                                    cfl.CallFormFactoryMethod(this, item);
                                }
                            }
                        }
                    }
                }
            }
        }

        // Sets the value of the data source bound to the item programmatically.
        private void UpdateFormItemValueDS(BxLabeledItem item, String newValue)
        {
            // The item's binding decides the target: an empty table name means a user data source
            // whose UID equals the alias, otherwise the DB data source for that table.
            string tableName = ((EditText)item.DataEntryAsEditText).DataBind.TableName;
            string alias = ((EditText)item.DataEntryAsEditText).DataBind.Alias;
            if (BxUIComponentBase.IsEmpty(tableName))
            {
                // A binding with no matching data source writes nothing, but the item is still
                // refreshed.
                for (int i = 0; i < SBOFormDataSources.UserDataSources.Count; i++)
                {
                    if (SBOFormDataSources.UserDataSources.Item(i).UID == alias)
                    {
                        SBOFormDataSources.UserDataSources.Item(i).ValueEx = newValue;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < SBOFormDataSources.DBDataSources.Count; i++)
                {
                    if (SBOFormDataSources.DBDataSources.Item(i).TableName == tableName)
                    {
                        SAPbouiCOM.DBDataSource dbd = SBOFormDataSources.DBDataSources.Item(i);
                        // Writing at the data source's current offset changes the row the form is
                        // showing.
                        dbd.SetValue(alias, dbd.Offset, newValue);
                        break;
                    }
                }
            }
            // Refreshes the item so it shows the new data source value.
            item.DataEntryItem.Update();
        }

        /// <summary>
        /// Empty hook called after a chosen value has been written into a field's data source.
        /// </summary>
        public virtual void OnCFLFieldValueUpdated(BxLabeledItem item, String newValue)
        {
        }

        /// <summary>
        /// Handles SBO's own choose-from-list: during programmatic updates the event is cancelled
        /// outright; otherwise, in the after-action, the first result is written into the matching
        /// field's data source and the hook is told. A "CB" prefix is stripped so a button maps to
        /// its field.
        /// </summary>
        public override void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ChooseFromList(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (UpdatingInProgress)
                {
                    bubbleEvent.Value = false;
                }
                else
                {
                    BxChooseFromListEvent e = (BxChooseFromListEvent)eventData;

                    if (!e.BeforeAction)
                    {
                        // validate the new value in the field
                        string itemUID = e.ItemUID;
                        if (itemUID.StartsWith("CB"))
                        {
                            itemUID = itemUID.Substring("CB".Length);
                        }

                        // if the bound object is a CFL
                        BxLabeledItem item = (BxLabeledItem)myCFLLabeledItems[itemUID];
                        // Fields not registered as CFL fields are left to SBO.
                        if (item == null)
                        {
                            return;
                        }

                        // Only the first result is used, even when several were chosen.
                        string newValue = e.CFLResult(0);

                        UpdateFormItemValueDS(item, newValue);
                        OnCFLFieldValueUpdated(item, newValue);
                    }
                }
            }
        }

        /// <summary>
        /// Default validator for custom CFL fields: copies the form's values into the current
        /// object and checks the field's referential integrity. A false return from the check makes
        /// this return false, which makes ItemEvent_Validate open the choose form. A true return
        /// with ok set writes the field's value back and moves OK mode to update; a true return
        /// without ok changes nothing and still returns true.
        /// </summary>
        public bool AutoValidateCFLField(string itemUID, BxLabeledItem cflItem)
        {
            if (myMainDBDataSource == null)
            {
                throw new Exception("AutoValidateCFLField: field " + itemUID + " needs custom validator, no DBDataSource on form");
            }
            // The current object is replaced by the saved one, so validating a field also updates
            // the record the form holds.
            myCurrentBusinessObject = myMainDBDataSource.SaveValuesToUTObject(myCurrentBusinessObject);
            if (myCurrentBusinessObject == null)
            {
                throw new Exception("AutoValidateCFLField: field " + itemUID + " needs custom validator, no DBDataSource on form");
            }

            // if the bound object is a CFL
            bool ok;
            if (!myCurrentBusinessObject.CheckFieldReferentialIntegrity(itemUID, out ok))
            {
                return false;
            }

            if (ok)
            {
                string newValue = myCurrentBusinessObject.GetUserFieldValue(itemUID).ToString();

                UpdateFormItemValueDS(cflItem, newValue);
                OnCFLFieldValueUpdated(cflItem, newValue);

                if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
                {
                    SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
                }
            }
            return true;
        }

        #endregion Event Handlers

        public SAPbouiCOM.UserDataSource GetUDS(String name)
        {
            return FindUserDataSource(name);
        }

        /// <summary>
        /// virtual function to get the value of the form item that corresponds to the object's code field; can
        /// be overridden for those forms that have no such "standard" field.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetCodeFieldValueForFind()
        {
            // Reads the form field named after the table's code field; without a DB data source it
            // gives null, which leaves the default find unfiltered.
            if (MainDBDataSource != null)
            {
                return GetFieldValue(MainDBDataSource.UserTable.CodeDef.Name);
            }
            else return null;
        }

        /// <summary>
        /// Returns the SQL where clause and order by clause values to be used as a query filter when doing "Find Records".
        /// The default implementation returns a filter based on the main UT's primary key.
        /// </summary>
        /// <param name="where">the where clause</param>
        /// <param name="orderBy">the order by clause</param>
        public virtual void GetWhereAndOrderByClausesForFind(ref string where, ref string orderBy, ref bool doBrowserForResults)
        {
            if (MainDBDataSource != null)
            {
                string codeVal = GetCodeFieldValueForFind();

                if (!BxUIComponentBase.IsEmpty(codeVal))
                {
                    // A trailing asterisk is removed and requests the browser. Example: "AB*"
                    // becomes "AB" with doBrowserForResults true, while "AB" keeps it false;
                    // either way the code field builds a LIKE clause, and orderBy is left for
                    // FindRecords to default.
                    if (codeVal.EndsWith("*"))
                    {
                        codeVal = codeVal.Substring(0, codeVal.Length - 1);
                        doBrowserForResults = true;
                    }
                    where = MainDBDataSource.UserTable.CodeDef.GetWhereClause(BxSQLOperation.co_LIKE, codeVal);
                }
            }
        }

        /// <summary>
        /// The default sets neither clause, so FindFirstOrLastRecord queries with no filter and the
        /// table's own ordering.
        /// </summary>
        public virtual void GetWhereAndOrderByClausesForMovingFirstLast(ref string where, ref string orderBy, bool ascendingOrder)
        {
        }

        /// <summary>
        /// should try to clear all the values in the form that change between update modes; 
        /// </summary>
        public virtual void OnModeChanged(BxBubbleEvent bubbleEvent)
        {
            // The data source is cleared first, and the current object becomes what
            // SaveValuesToUTObject returns for the cleared values when given no object to fill, so
            // it no longer refers to the record shown before.
            if (myMainDBDataSource != null)
            {
                myMainDBDataSource.ClearValuesInDBDataSource();
                myCurrentBusinessObject = myMainDBDataSource.SaveValuesToUTObject(null);
            }

            if (myMainUserDataSourceSet != null)
            {
                myMainUserDataSourceSet.LoadValuesFromUTObject(myMainUserDataSourceSet.UserTable._NewUTObject());  // clear the values set (but not the BO
                RedrawScreen();
            }

            if (!IsExtendedForm)
            {
                //In normal mode, the DataEntryItem with the focus should be validated, clicking a non-focusable item does the trick
                if (myFocusedItem != null)
                {
                    myFocusedItem.DataEntryItem.Click();
                }
            }
        }

        /// <summary>
        /// Gets called after the BO was added to the database, so that children objects may be
        /// added etc. The function should set the bubbleEvent
        /// argument's "Value" to false if there is a problem in adding child objects - aborting
        /// the whole save and restoring all earlier changes.
        /// </summary>
        /// <param name="boToAdd">The BO that was added to the database.</param>
        /// <param name="bubbleEvent">The configuration class affecting the BaseForm's event handling.</param>
        public virtual void OnMasterDbRecordAdded(BxUTObject boToAdd, BxBubbleEvent bubbleEvent)
        {
            // call add-complete for all UT-tied multirowitems on the form
            foreach (string uiItem in MultiRowUIItems.Keys)
            {
                BxMultiRowUIItem multiRowUIItem = (BxMultiRowUIItem)MultiRowUIItems[uiItem];
                if (multiRowUIItem is BxMultiRowUTAComponent)
                {
                    ((BxMultiRowUTAComponent)multiRowUIItem).OnMasterDbRecordAdded(boToAdd, bubbleEvent);
                    // Only UT-bound multi-row items are told; the first one that cancels stops the
                    // rest, and OnAddNewDbRecord then rolls back.
                    if (!bubbleEvent.Value)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets called after the BO was updated in the database, so that children objects may be
        /// updated as well etc. The function should set the bubbleEvent
        /// argument's "Value" to false if there is a problem in updating child objects - aborting
        /// the whole save and restoring all earlier changes.
        /// </summary>
        /// <param name="boToUpdate">The BO that was updated in the database.</param>
        /// <param name="bubbleEvent">The configuration class affecting the BaseForm's event handling.</param>
        public virtual void OnMasterDbRecordUpdated(BxUTObject boToUpdate, BxBubbleEvent bubbleEvent)
        {
            // call update-complete for all UT-tied multirowitems on the form
            foreach (string uiItem in MultiRowUIItems.Keys)
            {
                BxMultiRowUIItem multiRowUIItem = (BxMultiRowUIItem)MultiRowUIItems[uiItem];
                if (multiRowUIItem is BxMultiRowUTAComponent)
                {
                    ((BxMultiRowUTAComponent)multiRowUIItem).OnMasterDbRecordUpdated(boToUpdate, bubbleEvent);
                    // The first UT-bound item that cancels stops the rest, and OnUpdateDbRecord
                    // then rolls back.
                    if (!bubbleEvent.Value)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a DI company transaction only when enabled and none is open, and records that this
        /// form owns it; when an outer transaction is already open the form's work runs inside it
        /// and this form never ends it.
        /// </summary>
        protected void StartAutoTransaction()
        {
            if (this.AutoStartTransaction && !App.DICompany.InTransaction)
            {
                myLocalTransaction = true;
                App.DICompany.StartTransaction();
            }
        }

        /// <summary>
        /// Commits or rolls back only a transaction this form opened; the flag is cleared before
        /// the call, so later calls do nothing even if this one throws.
        /// </summary>
        protected void EndTransaction(bool commit)
        {
            if (myLocalTransaction)
            {
                myLocalTransaction = false;
                App.DICompany.EndTransaction(commit);
            }
        }

        /// <summary>
        /// Adds the current business object to the database and notifies the multirow items.
        /// </summary>
        /// <param name="boToAdd">The Business Object to be added to the data base.</param>
        public virtual void OnAddNewDbRecord(BxUTObject boToAdd, BxBubbleEvent bubbleEvent)
        {
            // Nothing happens if an earlier step already cancelled the bubble.
            if (bubbleEvent.Value)
            {
                try
                {
                    // With no current object nothing is added, but child items are still told and
                    // the transaction is still ended.
                    if (myCurrentBusinessObject != null)
                    {
                        (myCurrentBusinessObject).Add();
                    }
                    OnMasterDbRecordAdded(myCurrentBusinessObject, bubbleEvent);
                    // Commits only if no exception was thrown and no child handler set
                    // bubbleEvent.Value to false; otherwise the transaction is rolled back.
                    EndTransaction(bubbleEvent.Value); // if the onmasteradd.. did not cancell it immidiately, commit
                }
                catch (BxValidationException bxvalex)
                {
                    // Validation errors roll back, are shown to the user, and cancel the operation
                    // without throwing.
                    EndTransaction(false);
                    DisplayValidationException(bxvalex);
                    // we need to stop the processing of the rest of the current operation
                    bubbleEvent.Value = false;
                }
                catch (Exception ex)
                {
                    // Other errors roll back and are rethrown with an empty message, the original
                    // kept as inner exception.
                    EndTransaction(false);
                    throw new Exception("", ex);
                }
            }
        }

        /// <summary>
        /// Updates the given business object in the database and notifies the multirow items.
        /// </summary>
        public virtual void OnUpdateDbRecord(BxUTObject boToUpdate, BxBubbleEvent bubbleEvent)
        {
            // Non-extended forms update the master row, notify child items, reload the data source
            // from the updated object and end the transaction; extended forms only notify child
            // items.
            if (bubbleEvent.Value && !IsExtendedForm)
            {
                try
                {
                    if (myMainDBDataSource != null)
                    {
                        if (boToUpdate != null)
                        {
                            // Note: BxUpdate checks rowversion and updates it to the BO; if rows are missing, it throws an exception
                            boToUpdate.Update();
                        }
                        OnMasterDbRecordUpdated(boToUpdate, bubbleEvent);
                        // Reloading shows values that Update changed on the object, such as the
                        // row version mentioned above.
                        MainDBDataSource.LoadValuesFromUTObject(boToUpdate, -1, false);
                    }
                    else
                    {
                        OnMasterDbRecordUpdated(boToUpdate, bubbleEvent);
                    }
                    EndTransaction(bubbleEvent.Value);
                }
                catch (BxUserTable.RowVersionConflict rvc)
                {
                    // Each failure kind rolls back, shows a message and cancels; none of these
                    // branches rethrows.
                    EndTransaction(false);
                    // The conflict message is followed by both row versions, separated by colons.
                    App.ShowErrorText(rvc.Message + ":" + rvc.OurRowVersion + ":" + rvc.OtherRowVersion);
                    bubbleEvent.Value = false;
                }
                catch (BxUserTable.RowDoesNotExist rdne)
                {
                    EndTransaction(false);
                    App.ShowErrorText(rdne.Message);
                    bubbleEvent.Value = false;
                }
                catch (BxValidationException valex)
                {
                    EndTransaction(false);
                    DisplayValidationException(valex);
                    bubbleEvent.Value = false;
                }
                catch (Exception ex)
                {
                    EndTransaction(false);
                    App.ShowErrorText(ex.Message);
                    bubbleEvent.Value = false;
                }
                // Child items are moved to the current object only when the update went through.
                if (bubbleEvent.Value)
                {
                    OnMasterDbRecordMoved(myCurrentBusinessObject);
                }
            }
            else if (bubbleEvent.Value)
            {
                OnMasterDbRecordUpdated(boToUpdate, bubbleEvent);
            }
        }

        /// <summary>
        /// Set-once: while a data source is held, further assignments are ignored without error;
        /// OnClose clears it, which allows a new one.
        /// </summary>
        public BxFormDBDataSource MainDBDataSource
        {
            get
            {
                return myMainDBDataSource;
            }
            set
            {
                if (myMainDBDataSource == null)
                {
                    myMainDBDataSource = value;
                }
            }
        }

        /// <summary>
        /// Sets up the MainDBDataSource for this form.
        /// </summary>
        /// <param name="ut"></param>
        public void SetupMainDBDatasource(BxUserTable ut)
        {
            // Has no effect if a main DB data source already exists, because the setter ignores
            // the new one.
            MainDBDataSource = new BxFormDBDataSource(ut, this);
        }

        /// <summary>
        /// Action to be performed when the form is prepared for adding a new record
        /// </summary>
        public virtual void PrepareAddMode(BxBubbleEvent bubbleEvent)
        {
            myCurrentBusinessObject = null;  // no bo to update, a new one has to be created

            // The main user data source set is reset to the values of a new, empty table object.
            if (myMainUserDataSourceSet != null)
            {
                myMainUserDataSourceSet.LoadValuesFromUTObject(myMainUserDataSourceSet.UserTable._NewUTObject());
            }

            // Every multi-row item prepares for the new record as well, whatever its type.
            foreach (string uiItem in MultiRowUIItems.Keys)
            {
                ((BxMultiRowUIItem)MultiRowUIItems[uiItem]).PrepareAddMode(bubbleEvent);
            }
        }

        #region Forms Wrapper

        /// <summary>
        /// A flag that can be used to denote that this form is a wrapper for a standard SBO Form.
        /// </summary>
        public bool IsWrapperForStandardSBOForm
        {
            get
            {
                return this.myWrapperForStandardSBOForm;
            }
            set
            {
                this.myWrapperForStandardSBOForm = value;
            }
        }

        #endregion Forms Wrapper

        #region Menu Event overrides


        /// <summary>
        /// Handles switching to add mode: asks for confirmation of data loss in update mode,
        /// and clears and prepares the form afterwards.
        /// </summary>
        public override void MenuEvent_AddMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Before the switch, only non-extended forms in update mode ask the user; declining
            // cancels the switch.
            base.MenuEvent_AddMode(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (eventData.BeforeAction)
                {
                    if (!IsExtendedForm)
                    {
                        if (this.FormMode == BxFormMode.fm_UPDATE_MODE)
                        {
                            if (!ConfirmDataLoss())
                            {
                                bubbleEvent.Value = false;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // After the switch the data sources are cleared, then the form is prepared for
                    // a new record unless clearing cancelled the bubble.
                    OnModeChanged(bubbleEvent);
                    if (bubbleEvent.Value)
                    {
                        PrepareAddMode(bubbleEvent);
                    }

                    if (!IsExtendedForm)
                    {
                        RedrawScreen();
                    }
                }
            }
        }

        /// <summary>
        /// Only non-extended forms react, and all the work happens before the switch: unsaved add
        /// or update data must be confirmed, then the data sources are cleared and the screen
        /// redrawn.
        /// </summary>
        public override void MenuEvent_FindMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEvent_FindMode(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (!IsExtendedForm)
                {
                    if (eventData.BeforeAction)
                    {
                        if (SBOForm.Mode == BoFormMode.fm_UPDATE_MODE || SBOForm.Mode == BoFormMode.fm_ADD_MODE)
                        {
                            if (!ConfirmDataLoss())
                            {
                                bubbleEvent.Value = false; //cancel the find mode request if necessary
                            }
                        }

                        // A refused confirmation skips the clearing, and the false bubble cancels
                        // the mode change.
                        if (bubbleEvent.Value)
                        {
                            OnModeChanged(bubbleEvent);
                            RedrawScreen();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the basic duplication stuff; derived classes can take control.
        /// </summary>
        /// <param name="eventData">event data</param>
        /// <param name="bubbleEvent">bubble event</param>
        public override void MenuEvent_Duplicate(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEvent_Duplicate(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                // Only forms with a main DB data source take part.
                if (myMainDBDataSource != null)
                {
                    if (eventData.BeforeAction)
                    {
                        // Before the duplicate the form must be in OK mode; it is switched to add
                        // mode and the shown values are saved into the current object. Any other
                        // mode shows an error and cancels.
                        if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
                        {
                            SBOForm.Mode = BoFormMode.fm_ADD_MODE;
                            myMainDBDataSource.SaveValuesToUTObject(myCurrentBusinessObject);
                        }
                        else
                        {
                            App.ShowErrorText("Duplication is only possible in OK mode!");
                            bubbleEvent.Value = false;
                            return;
                        }
                    }
                    else
                    {
                        // After the duplicate the object's own OnDuplicated runs, its values are
                        // reloaded into the data source, child items are told, and the screen is
                        // redrawn.
                        if (myCurrentBusinessObject != null)
                        {
                            myCurrentBusinessObject.OnDuplicated();
                            myMainDBDataSource.LoadValuesFromUTObject(myCurrentBusinessObject, -1, false);
                            OnMasterDbRecordDuplicated();
                            RedrawScreen();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MenuEvent_Remove: handles the basic remove functionality; removal is done in OK mode only,
        /// after which the form moves to a neighbouring record, or to find mode if there is none.
        /// </summary>
        /// <param name="eventData">the item event data</param>
        /// <param name="bubbleEvent">the bubble event</param>
        public override void MenuEvent_Remove(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEvent_Remove(eventData, bubbleEvent);

            if (bubbleEvent.Value)
            {
                if (!IsExtendedForm)
                {
                    if (eventData.BeforeAction)
                    {
                        // Removal runs only for non-extended forms, in the before-action, from OK
                        // mode and after the user confirms; update mode only gets a message and
                        // other modes do nothing.
                        if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
                        {
                            if (ConfirmRemoval())
                            {
                                try
                                {
                                    RemoveData();

                                    // After removal the form shows the next record, else the
                                    // previous one, else switches to find mode and clears the data
                                    // sources.
                                    if (!MoveNext())
                                    {
                                        if (!MovePrevious())
                                        {
                                            SBOForm.Mode = BoFormMode.fm_FIND_MODE;
                                            OnModeChanged(bubbleEvent);
                                        }
                                    }

                                    this.App.ShowGreenText("Remove operation ended successfully");
                                }
                                catch (Exception ex)
                                {
                                    // Validation errors are shown and the removal handler returns
                                    // normally; other errors are rethrown with the same message,
                                    // wrapping the original.
                                    if (ex is BxValidationException)
                                    {
                                        DisplayValidationException((BxValidationException)ex);
                                    }
                                    else
                                    {
                                        throw new Exception(ex.Message, ex);
                                    }
                                }
                            }
                        }
                        else if (SBOForm.Mode == BoFormMode.fm_UPDATE_MODE)
                        {
                            this.App.ShowBlueText("Cannot remove in Update mode");
                        }
                    }
                }
            }
        }

        #endregion Menu Event Overrides

        #region UT and UDF form-related functions

        #region LoadExtendedData event handlers

        /// <summary>
        /// Once the base accepts the load, every UT-bound multi-row item is moved to the current
        /// object so the child lists match it.
        /// </summary>
        protected override void LoadExtendedData(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent)
        {
            base.LoadExtendedData(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                foreach (String s in MultiRowUIItems.Keys)
                {
                    BxMultiRowUIItem mui = (BxMultiRowUIItem)MultiRowUIItems[s];
                    if (mui is BxMultiRowUTAComponent)
                    {
                        ((BxMultiRowUTAComponent)mui).OnMasterDbRecordMoved(this, myCurrentBusinessObject);
                    }
                }
            }
        }

        #endregion

        #region Menu event handlers

        /// <summary>
        /// Prompts the user, and returns true if the user chose Yes, false otherwise.
        /// </summary>
        /// <returns>True if the removal of data was confirmed, false otherwise.</returns>
        public virtual bool ConfirmRemoval()
        {
            // Any answer other than the first button counts as No.
            return (App.MessageBox("Data will be deleted?", 1, "Yes", "No", null) == 1);
        }

        /// <summary>
        /// Empty hook that RemoveData calls after the removal and before the commit; an exception
        /// thrown here rolls the transaction back.
        /// </summary>
        public virtual void OnMasterDbRecordRemoved()
        {
        }

        /// <summary>
        /// Removes through the main data source and commits only a transaction this form opened;
        /// any failure rolls back and is rethrown with its message, the original kept as inner
        /// exception. Without a DB data source nothing happens.
        /// </summary>
        public virtual void RemoveData()
        {
            if (myMainDBDataSource != null)
            {
                try
                {
                    myMainDBDataSource.Remove();
                    OnMasterDbRecordRemoved();
                    EndTransaction(true);
                }
                catch (Exception ex)
                {
                    EndTransaction(false);
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Puts the second argument in front of the ID and cuts the result to at most 10
        /// characters; with a null or empty second argument the ID is returned unchanged. Example:
        /// MakeID("CUSTOMER", "PRE_") builds "PRE_CUSTOMER" and returns "PRE_CUSTOM".
        /// </summary>
        public static string MakeID(string id, string fix)
        {
            if (fix != null && fix.Length != 0)
            {
                fix = fix + id;
                id = fix.Substring(0, Math.Min(fix.Length, 10));
            }
            return id;
        }

        #endregion Event Handlers

        #region Event Dispatchers

        /// <summary>
        /// Tells each UT-bound multi-row item the master record was duplicated; unlike add and
        /// update, no item can stop the others.
        /// </summary>
        public virtual void OnMasterDbRecordDuplicated()
        {
            foreach (string uiItem in MultiRowUIItems.Keys)
            {
                BxMultiRowUIItem multiRowUIItem = (BxMultiRowUIItem)MultiRowUIItems[uiItem];
                if (multiRowUIItem is BxMultiRowUTAComponent)
                {
                    ((BxMultiRowUTAComponent)multiRowUIItem).OnMasterDbRecordDuplicated(this);
                }
            }
        }

        /// <summary>
        /// Gets called after the masterobject has moved in the FormDBDataSource per user commands,
        /// requiring a redraw of the BO-tied multirow items (subformobjects) on the form.
        /// </summary>
        /// <param name="masterObject"></param>
        public virtual void OnMasterDbRecordMoved(BxUTObject masterObject)
        {
            // move the BxUTMultiRowUIItems with updated data
            foreach (string uiItem in MultiRowUIItems.Keys)
            {
                // Items that are not UT-bound components are left alone; masterObject may be null,
                // for instance when a find runs without a DB data source.
                BxMultiRowUIItem multiRowUIItem = (BxMultiRowUIItem)MultiRowUIItems[uiItem];
                if (multiRowUIItem is BxMultiRowUTAComponent)
                {
                    ((BxMultiRowUTAComponent)multiRowUIItem).OnMasterDbRecordMoved(this, masterObject);
                }
            }
        }

        #endregion Event Dispatchers

        #endregion User-table and UDF form-based functions

        #region Moving between records

        #region Event handlers

        /// <summary>
        /// Non-extended forms handle moving to the first record themselves and cancel the menu's
        /// default action, even when the user declines to lose data. From add or find mode the
        /// first record is queried through FindFirstOrLastRecord; otherwise the user table supplies
        /// its first row.
        /// </summary>
        public override void OnMoveFirst(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnMoveFirst(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (!IsExtendedForm)
                {
                    if (CanGoOnWithDataLoss())
                    {
                        if (SBOForm.Mode == BoFormMode.fm_ADD_MODE || SBOForm.Mode == BoFormMode.fm_FIND_MODE)
                        {
                            FindFirstOrLastRecord(true);
                        }
                        else
                        {
                            if (myMainDBDataSource != null)
                            {
                                // MoveFirst runs with no filters; a null result makes the current
                                // object null and leaves the data source as it was, but the screen
                                // is still redrawn.
                                myCurrentBusinessObject = myMainDBDataSource.UserTable.MoveFirst(null, null, null);
                                if (myCurrentBusinessObject != null)
                                {
                                    myMainDBDataSource.LoadValuesFromUTObject(myCurrentBusinessObject, -1, false);

                                    // View mode is kept; any other mode becomes OK because the
                                    // loaded record has no changes.
                                    if (SBOForm.Mode != BoFormMode.fm_VIEW_MODE)
                                    {
                                        SBOForm.Mode = BoFormMode.fm_OK_MODE;
                                    }

                                    OnMasterDbRecordMoved(myCurrentBusinessObject);
                                }
                                RedrawScreen();
                            }
                        }
                    }
                    bubbleEvent.Value = false;
                }
            }
        }

        /// <summary>
        /// MoveNext moves one BO forward in "the list"; if the current one is the last one(or valid), stay at the last one.
        /// </summary>
        /// <returns>True if we moved or there is no DB DataSource, false if didn't move.</returns>
        public bool MoveNext()
        {
            // Asks the user table for the record after the current one; the current object is
            // passed by ref, so the table may replace it.
            if (myMainDBDataSource != null)
            {
                bool reachedLast;
                BxUTObject bo = myMainDBDataSource.UserTable.MoveNext(ref myCurrentBusinessObject, null, out reachedLast);

                // A null result means no move and returns false, which MenuEvent_Remove uses to
                // try the previous record instead.
                if (bo != null)
                {
                    myCurrentBusinessObject = bo;
                    myMainDBDataSource.LoadValuesFromUTObject(myCurrentBusinessObject);

                    if (SBOForm.Mode != BoFormMode.fm_VIEW_MODE)
                    {
                        SBOForm.Mode = BoFormMode.fm_OK_MODE;
                    }

                    OnMasterDbRecordMoved(myCurrentBusinessObject);
                    RedrawScreen();

                    // A status message is shown when the table reports that the end of the list
                    // was reached.
                    if (reachedLast)
                    {
                        App.ShowBlueText("First record. [2-2]");
                    }
                    return true;
                }
                return false;
            }
            // Without a DB data source it reports true, so callers treat the move as done.
            return true;
        }

        /// <summary>
        /// NextRecord: gets the next record from the DB result set, and "Puts it on" the form.
        /// </summary>
        /// <param name="eventData">item event data</param>
        /// <param name="bubbleEvent">bubble event (not used for setting)</param>
        protected override void OnMoveNext(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Only non-extended forms with a main DB data source handle it, and they cancel the
            // menu's default action. From add or find mode the first record is loaded, since there
            // is no shown record to step from.
            base.OnMoveNext(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (!IsExtendedForm)
                {
                    if (myMainDBDataSource != null)
                    {
                        if (CanGoOnWithDataLoss())
                        {
                            if (SBOForm.Mode == BoFormMode.fm_ADD_MODE || SBOForm.Mode == BoFormMode.fm_FIND_MODE)
                            {
                                FindFirstOrLastRecord(true);
                            }
                            else
                            {
                                MoveNext();
                            }
                        }
                        bubbleEvent.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// MovePrevious moves one BO backwards in "the list"; if the current one is the first one, does nothing.
        /// </summary>
        /// <returns>True if we moved or there is no DB DataSource, false if didn't move.</returns>
        public bool MovePrevious()
        {
            if (myMainDBDataSource != null)
            {
                bool reachedFirst;
                // Asks the user table for the record before the current one; the current object is
                // passed by ref, so the table may replace it.
                BxUTObject bo = myMainDBDataSource.UserTable.MovePrevious(ref myCurrentBusinessObject, null, out reachedFirst);

                if (bo != null)
                {
                    myCurrentBusinessObject = bo;
                    myMainDBDataSource.LoadValuesFromUTObject(myCurrentBusinessObject);

                    if (SBOForm.Mode != BoFormMode.fm_VIEW_MODE)
                    {
                        SBOForm.Mode = BoFormMode.fm_OK_MODE;
                    }

                    OnMasterDbRecordMoved(myCurrentBusinessObject);
                    RedrawScreen();

                    // A status message is shown when the table reports that the start of the list
                    // was reached.
                    if (reachedFirst)
                    {
                        App.ShowBlueText("Last record. [2-1]");
                    }
                    return true;
                }
                return false;
            }
            // Without a DB data source it reports true, so callers treat the move as done.
            return true;
        }

        /// <summary>
        /// Handled like OnMoveNext: from add or find mode the first record is loaded as well,
        /// otherwise the form steps back one record; the default action is cancelled.
        /// </summary>
        public override void OnMovePrevious(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnMovePrevious(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (!IsExtendedForm)
                {
                    if (myMainDBDataSource != null)
                    {
                        if (CanGoOnWithDataLoss())
                        {
                            if (SBOForm.Mode == BoFormMode.fm_ADD_MODE || SBOForm.Mode == BoFormMode.fm_FIND_MODE)
                            {
                                FindFirstOrLastRecord(true);
                            }
                            else
                            {
                                MovePrevious();
                            }
                        }
                        bubbleEvent.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// LastRecord: Gets the last record from the DB result set, and "puts it on" the form.
        /// </summary>
        /// <param name="eventData">item event data</param>
        /// <param name="bubbleEvent">bubble event (not used for setting)</param>
        public override void OnMoveLast(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Always goes through FindFirstOrLastRecord(false), whatever the mode, and cancels the
            // default action for non-extended forms; FindFirstOrLastRecord copes with a missing DB
            // data source itself.
            base.OnMoveLast(eventData, bubbleEvent);
            if (bubbleEvent.Value)
            {
                if (!IsExtendedForm)
                {
                    if (CanGoOnWithDataLoss())
                    {
                        FindFirstOrLastRecord(false);
                    }
                    bubbleEvent.Value = false;
                }
            }
        }

        #endregion Event Handlers

        #endregion Moving between records

        #region Object creation

        #region ChooseFromList

        /// <summary>
        /// AddUserChooseFromList : Adds a new "user" CFL to the system - normally this is not needed, the serverside CFLs should be more
        /// sufficient.
        /// </summary>
        /// <param name="uniqID"></param>
        /// <param name="cflFormFactoryMethod"></param>
        /// <param name="baseParams"></param>
        /// <returns></returns>
        internal override BxFormUI.BxChooseFromListUI AddUserChooseFromList(string uniqID, CFLFormFactoryDelegate cflFormFactoryMethod, CFLParams baseParams)
        {
            // Creates a CFL with no alias; the factory it is given makes it custom, and a null
            // parameter set is replaced by a new empty one so later code can use Params without
            // null checks.
            BxChooseFromList cfl = new BxChooseFromList(this.App, uniqID, null);
            cfl.FormFactoryMethod = cflFormFactoryMethod;
            if (baseParams == null)
            {
                cfl.Params = new CFLParams();
            }
            else
            {
                cfl.Params = baseParams;
            }

            return cfl;
        }

        /// <summary>
        /// Helper class for defining the actual form's CFL
        /// </summary>
        public class BxChooseFromList : BxFormUI.BxChooseFromListUI
        {
            public string Alias;
            /// <summary>
            /// Query parameters shared by each opening of the choose form; Where is extended for
            /// one call and restored afterwards, while OrderBy and ReturnField keep what the last
            /// call set.
            /// </summary>
            public CFLParams Params;

            private BxApplication myApp;
            public BxApplication App
            {
                get { return myApp; }
            }

            public BxChooseFromList(BxApplication app, string id, string alias)
                : base()
            {
                myApp = app;
                ID = id;
                Alias = alias;
            }

            /// <summary>
            /// Returns true of object is "custom" - i.e. it doesn't have the serverside CFL supporting it and
            /// ensuring data integrity. If the object is custom, the programmer sholud handle the BeforeAction event
            /// in the onitemevent (*Value should be set to false if we don't want anything to happen:).
            /// </summary>
            /// <returns></returns>
            public bool IsCustom()
            {
                // A CFL created with a null factory is not custom and is left to SBO.
                return FormFactoryMethod != null;
            }

            public bool HasCustomValidator()
            {
                return ValidatorMethod != null;
            }

            public bool CallCustomFormValidator(BxForm parent, string itemUID)
            {
                // Field validators receive no matrix ID and row -1.
                return ValidatorMethod(parent, null, itemUID, -1);
            }

            public bool CallCustomMatrixValidator(BxMatrix mparent, string itemUID, int matrixRow)
            {
                // Matrix validators receive the matrix's form, the matrix's unique ID and the row.
                return ValidatorMethod(mparent.GetBxForm(), mparent.UniqueID, itemUID, matrixRow);
            }

            /// <summary>
            /// Opens the choose form for a matrix cell. When the cell text ends with "*" and its
            /// field has a single-segment foreign key, the filter becomes a LIKE on the referenced
            /// table's first primary key field with the rest of the text plus "%", ordered by that
            /// field. Example: "AB*" gives the pattern "AB%".
            /// </summary>
            public void CallFormFactoryMethod(BxMatrix mparent, string matrixID, string itemUID, int matrixRow)
            {
                CFLContext context = new CFLContext();
                context.Client = mparent.GetBxForm();

                string oldWhere = Params.Where;
                BxUTObject bo = mparent.MainDBDataSource.GetUTObjectForRow(matrixRow);

                // The field definition is found after adding the table's field prefix to the
                // column UID when it needs one.
                BxUserTableField itemField = bo.UserTable.GetFieldDef(bo.UserTable.AddFieldPrefixIfNeeded(itemUID));
                string editValue = mparent.Column(itemUID).GetEditTextValue(matrixRow);

                if (editValue.EndsWith("*"))
                {
                    if (itemField.ForeignKey != null)
                    {
                        if (itemField.ForeignKey.SegmentCount == 1)
                        {
                            string referencedTable = itemField.ForeignKey.ReferencedTable;
                            BxUserFieldArray pkFields = App.ServiceManager.DatabaseManager.GetUserTable(referencedTable).GetPrimaryKey();
                            editValue = editValue.Substring(0, editValue.Length - 1);
                            Params.Where = pkFields[0].GetWhereClause(BxSQLOperation.co_LIKE, editValue + "%", false);
                            Params.OrderBy = pkFields[0].DbName;
                        }
                    }

                }

                context.MatrixID = matrixID;
                context.ItemUID = itemUID;
                context.MatrixRow = matrixRow;

                // A condition method's text is joined to any filter with AND; an empty filter is
                // set to an empty string so the condition stands alone.
                if (ConditionMethod != null)
                {
                    if (!BxUIComponentBase.IsEmpty(Params.Where))
                    {
                        Params.Where = Params.Where + " AND ";
                    }
                    else
                    {
                        Params.Where = "";
                    }
                    Params.Where = Params.Where + ConditionMethod(mparent.GetBxForm(), mparent.UniqueID, itemUID, matrixRow);
                }

                BxCFLFormUI fm = FormFactoryMethod(Params, context);

                // The factory must return a BxCFLFormUTA or the cast throws; its return field
                // tells OnCFLElementsPicked which value to copy.
                Params.ReturnField = ((BxCFLFormUTA)fm).ReturnField;

                // Restores the filter that was in place before this call, so one call's typed
                // prefix or condition does not carry over.
                Params.Where = oldWhere;
            }

            /// <summary>
            /// Opens the choose form for a plain field. Text ending in "*" filters on Code with a
            /// LIKE pattern of the rest plus "%", with single quotes doubled inside the literal.
            /// Example: "O'B*" gives Code LIKE 'O''B%'. A condition method's text is joined with
            /// AND, and Where is restored at the end.
            /// </summary>
            public void CallFormFactoryMethod(BxForm parent, BxLabeledItem item)
            {
                CFLContext context = new CFLContext();
                context.Client = parent;

                context.MatrixID = null;

                string oldWhere = Params.Where;

                // The context carries the CFL's ID as ItemUID; OnCFLElementsPicked uses it as the
                // key into the CFL field table.
                context.ItemUID = item.CFL.ID;
                context.MatrixRow = -1;

                string editValue = ((EditText)item.DataEntryAsEditText).Value;

                if (editValue.EndsWith("*"))
                {
                    editValue = editValue.Substring(0, editValue.Length - 1);
                    Params.Where = "Code LIKE '" + editValue.Replace("'", "''") + "%'";
                    Params.OrderBy = "Code";
                }

                if (ConditionMethod != null)
                {
                    if (!BxUIComponentBase.IsEmpty(Params.Where))
                    {
                        Params.Where = Params.Where + " AND ";
                    }
                    else
                    {
                        Params.Where = "";
                    }
                    Params.Where = Params.Where + ConditionMethod(parent, null, item.CFL.ID, -1);
                }

                BxCFLFormUI cflForm = FormFactoryMethod(Params, context);

                Params.ReturnField = ((BxCFLFormUTA)cflForm).ReturnField;

                Params.Where = oldWhere;
            }
        }
        #endregion ChooseFromList

        #endregion Object Creation

        #region Data binding

        /// <summary>
        /// True once a main user data source set exists, regardless of any DB data source.
        /// </summary>
        public bool UseUDSvsDBDSforDataBinding
        {
            get
            {
                return myMainUserDataSourceSet != null;
            }
        }

        public BxUserDataSourceSet MainUserDataSourceSet
        {
            get
            {
                return myMainUserDataSourceSet;
            }
        }

        /// <summary>
        /// Unlike the DB data source setter, a second set-up throws instead of being ignored.
        /// </summary>
        public void SetupMainUserDataSourceSet(BxUserTable ut, string nameSpace)
        {
            if (myMainUserDataSourceSet != null)
            {
                throw new Exception("Form " + TypeID + " already has MainUserDataSourceSet defined");
            }
            myMainUserDataSourceSet = new BxUserDataSourceSet(ut, this, nameSpace);
        }

        public void SetDBFieldValue(BxUserTableField fld, object newValue)
        {
            // Ignored without error when there is no main DB data source.
            if (myMainDBDataSource != null)
            {
                myMainDBDataSource.SetFieldValue(fld.DbName, newValue);
            }
        }

        /// <summary>
        /// Reads row 0 of the DB data source for the field's table, trims trailing spaces and
        /// converts to the field's value type; a null field or any failure, such as a missing data
        /// source, gives null.
        /// </summary>
        public object GetDBFieldValue(BxUserTableField fld)
        {
            if (fld == null)
            {
                return null;
            }
            try
            {
                string dsValue = SBOFormDataSources.DBDataSources.Item(fld.UserTable.DbTableName).GetValue(fld.DbName, 0);
                return fld.GetValueObjectFromString(dsValue.TrimEnd());
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// These data-provider members forward to static BxUserDataSourceSet helpers, passing this
        /// form as the target.
        /// </summary>
        public object SaveValuesToDataProvider(object obj)
        {
            return BxUserDataSourceSet.SaveValuesToDataProvider(obj, this);
        }

        public void LoadValuesFromDataProvider(object obj)
        {
            BxUserDataSourceSet.LoadValuesFromDataProvider(obj, this);
        }

        public void Bind(BxDataProvider dataProvider)
        {
            BxUserDataSourceSet.Bind(dataProvider, this);
        }

        public void Bind(Type dataProvider)
        {
            // The casts pick one overload for the two null arguments.
            BxUserDataSourceSet.Bind(dataProvider, this, (string)null, (IDictionary)null);
        }

        #endregion Data binding

        #region Destruction

        /// <summary>
        /// Runs when the garbage collector finalizes this object, at a time set by the runtime and
        /// not by the form's close handling.
        /// </summary>
        ~BxForm()
        {
            App.UnregisterFormEventHandler(this);
        }

        #endregion Destruction
    }

}
