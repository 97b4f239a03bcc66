using System;
using System.Data;
using SAPbouiCOM;
using AlbeTix;
using BelvoTor;
using BxDALInterfaces;
using BxExtensionModules;
using Fensanix.Quality.Localization;
using Fensanix.Quality.AddOnPlugin.TordeniaUISupport;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport {
    /// <summary>
    /// Barebone form implementation for MasterData UDOs.
    /// 
    /// </summary>
    /// 
    public abstract class TordeniaQCFormUDONavigable : TordeniaQCFormDANavigable {

        /// <summary>Data field for ActiveItemCodeField.</summary>
        protected BxLabeledItem myCodeField;
        /// <summary>Data field for ActiveItemNameField.</summary>
        protected BxLabeledItem myNameField;
        /// <summary>
        /// Optional; when it is null every loaded record is treated as live, and OnLoadCompleted
        /// leaves it alone.
        /// </summary>
        protected BxLabeledItem myCancelledChb;
        /// <summary>Data field for ActiveItemCFLCaller.</summary>
        protected BxCFLFormBase myCFLCallerForm;
        /// <summary>Data field for ActiveItemCFLNewCode.</summary>
        protected string myCFLNewCode;

        /// <summary>
        /// Constructor.
        /// </summary>
        public TordeniaQCFormUDONavigable(BxApplication app, string typeID, string caption, int width, int height,
            int boxStacks, string udo, object instanceParam)
            : base(app, typeID, caption, width, height, boxStacks, udo, instanceParam) {
        }

        /// <summary>
        /// Sets the fields before searching for the selected key entry: enables the code field.
        /// </summary>
        /// <param name="row">Read row loaded from the database for the selected key entry. (Almost never used.)</param>
        protected virtual void SetFieldsForFind(DataRow row) {
            // LoadDataForDataRow calls this in Find mode just before pressing OK, so overrides
            // should keep the code field enabled for that search.
            this.myCodeField.Enable = true;
        }


        /// <summary>
        /// Sets the code and name editable if the form is after Find.
        /// </summary>
        /// <param name="editable">If true code and name will be editable.</param>
        protected virtual void SetFieldsEditable(bool editable) {
            // Unlike SetCodeFieldsEditable there is no null check here, so both fields must be
            // assigned before any load or mode menu runs.
            this.myCodeField.Enable = editable;
            this.myNameField.Enable = editable;
        }

        /// <summary>
        /// Sets the code editable if the form is after Find and add new data.
        /// </summary>
        /// <param name="editable">If true code will be editable.</param>
        protected virtual void SetCodeFieldsEditable(bool editable) {
            // The code field is required; without it this throws instead of doing nothing.
            if (!BxCoreUtility.IsEmpty(myCodeField)) {
                this.myCodeField.Enable = editable;
            } else {
                throw new Exception(L.MyCodeFieldIsNullException);
            }
        }

        /// <summary>
        /// Base function.
        /// </summary>
        protected override void OnLoadCompleted() {
            base.OnLoadCompleted();
            // Only forms built in code get these defaults; forms loaded from an SRF keep their own
            // menu and checkbox settings.
            if (!LoadedFromSRF) {
                this.EnableMatrixAddRowMenu = false;
                this.EnableMatrixDeleteRowMenu = false;
                // The cancelled checkbox is optional and stays read-only when present.
                if (myCancelledChb != null)
                {
                    myCancelledChb.Enable = false;
                }
            }

            // When the form was opened from a picker it starts in Add mode to create the new
            // record.
            if (myCFLCallerForm != null) {
                this.FormMode = BxFormMode.fm_ADD_MODE;  // NonCancel, NonDelete.
            }
        }

        /// <summary>
        /// Custom method.
        /// Loads screen fields. Class has to overwrite SetFieldsForFind and SetFieldsEditable methods.
        /// </summary>
        /// <param name="row">DataRow.</param>
        protected override void LoadDataForDataRow(DataRow row) {
            this.Freeze();
            // The base load runs before the mode switch, so it still sees the caller's mode.
            base.LoadDataForDataRow(row);

            // The mode is saved because loading goes through Find mode and pressing the OK button.
            BxFormMode formMode = FormMode;
            // In Find mode the OK click below searches instead of adding or updating.
            this.FormMode = BxFormMode.fm_FIND_MODE;
            try {
                // In Find mode the OK button runs a search with the code set by SetFieldsForFind,
                // which loads the record.
                SetFieldsForFind(row);
                this.SBOForm.Items.Item(OKButtonID).Click();
            } finally {
                this.UnFreeze();
                // The finally block restores the mode and unfreezes even if the search throws.
                this.FormMode = formMode;
            }
        }

        /// <summary>
        /// Base function.
        /// </summary>
        /// <param name="eventData">BxBusinessObjectInfo.</param>
        /// <param name="bubbleEvent">BubbleEvenz.</param>
        public override void FormDataEvent_Load(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
            base.FormDataEvent_Load(eventData, bubbleEvent);

            // Runs only in the after phase, when the checkbox already holds the loaded record's
            // value.
            if (!eventData.BeforeAction) {
                // A cancelled record is read-only and can only be restored; a live one can be
                // edited and cancelled.
                if (myCancelledChb != null && myCancelledChb.ValueAsBool) {
                    SetFieldsEditable(false);
                    this.EnableCancelMenu = false;
                    this.EnableRestoreMenu = true;
                } else {
                    // Both fields are unlocked first and the code is then locked again on its own,
                    // so a referenced record keeps an editable name.
                    SetFieldsEditable(true);
                    if (IsCurrentDataReferenced()) {
                        // With duplication is not a problem: but one cannot edit
                        // a data which is referenced anywhere.
                        SetCodeFieldsEditable(false);
                    }
                    this.EnableCancelMenu = true;
                    this.EnableRestoreMenu = false;
                }
            }
        }

        /// <summary>
        /// Inherited.
        /// </summary>
        protected override void PreInitialize(object instanceParam) {
            // The base pre-initialization runs first, so the common part exists before the caller
            // form is taken over.
            base.PreInitialize(instanceParam);

            // Only these two picker types are kept as caller; any other parameter leaves the form
            // without a caller.
            if (instanceParam != null) {
                // The picker is stored under its base type, and OnAddButtonPressed tests for the
                // same two types again to return the code.
                if (instanceParam is CFL_QCValidValueLibrary) {
                    myCFLCallerForm = (CFL_QCValidValueLibrary) instanceParam;
                } else if (instanceParam is CFL_QCParameters) {
                    myCFLCallerForm = (CFL_QCParameters) instanceParam;
                }
            }
        }

        /// <summary>
        /// "CFL Add" function if myCFLCallerForm is assigned.
        /// </summary>
        /// <param name="eventData">BxItemEvent</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        public override void OnAddButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            base.OnAddButtonPressed(eventData, bubbleEvent);

            // Forms without a caller keep the plain add behaviour of the base.
            if (myCFLCallerForm != null) {
                if (eventData.BeforeAction) {
                    // The code is stored in the before phase, because after the add the field no
                    // longer holds it.
                    myCFLNewCode = myCodeField.ValueAsString;
                }

                // Only a successful add closes the form and returns the new code to the picker
                // that opened it.
                if (!eventData.BeforeAction && eventData.ActionSuccess) {
                    // The form is closed first, and only then does the picker receive the code.
                    this.Close();
                    if (myCFLCallerForm is CFL_QCValidValueLibrary) {
                        ((CFL_QCValidValueLibrary) myCFLCallerForm).ReturnNewRowCreatedToClientForm(myCFLNewCode);
                    } else if (myCFLCallerForm is CFL_QCParameters) {
                        ((CFL_QCParameters) myCFLCallerForm).ReturnNewRowCreatedToClientForm(myCFLNewCode);
                    }
                }
            }
        }

        /// <summary>
        /// Makes sure that editable fields editable in AddMode.
        /// </summary>
        public override void MenuEvent_AddMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // The base switches to add mode first; the fields are then unlocked in case a
            // cancelled or referenced record had locked them.
            base.MenuEvent_AddMode(eventData, bubbleEvent);
            SetFieldsEditable(true);
        }

        /// <summary>
        /// Makes sure that editable fields editable in FindMode.
        /// </summary>
        public override void MenuEvent_FindMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // Unlocked before the base switches the mode, so the search fields can be filled in.
            SetFieldsEditable(true);
            base.MenuEvent_FindMode(eventData, bubbleEvent);
        }

        /// <summary>
        /// "Restore button pressed" Restores the data.
        /// </summary>
        /// <param name="eventData">BxMenuEvent.</param>
        /// <param name="bubbleEvent">BubbleEvent.</param>
        public override void MenuEvent_Restore(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // The code is read before the base restores the record, so the same record can be
            // searched again afterwards.
            String code = "";

            // The check runs before the base, so a missing code field throws in either phase
            // without restoring anything.
            if (!BxCoreUtility.IsEmpty(myCodeField)) {
                code = myCodeField.ValueAsString;
            } else {
                throw new Exception(L.MyCodeFieldIsNullException);
            }

            // This method runs once for the before phase and once for the after phase, and code is
            // read fresh on each call.
            base.MenuEvent_Restore(eventData, bubbleEvent);

            if (!eventData.BeforeAction) {
                App.ShowGreenText(L.ObjectRestored);

                // Re-load data of the restored object.
                if (!BxCoreUtility.IsEmpty(myCodeField)) {
                    // The field may still be locked from the cancelled state, so it is unlocked
                    // before the code is written.
                    this.myCodeField.Enable = true;
                    this.myCodeField.ValueAsString = code;
                }

                // Search by the stored code to reload the restored record, then refresh the screen
                // fields.
                this.SBOForm.Items.Item(OKButtonID).Click();
                // LoadDataForDataRow runs its own Find mode search and then puts back the mode it
                // was called in.
                LoadDataForDataRow(myCurrentDataRow);
            }
        }

        /// <summary>
        /// Cancels the data.
        /// </summary>
        /// <param name="eventData">BxMenuEvent.</param>
        /// <param name="bubbleEvent">BubbleEvent.</param>
        public override void MenuEvent_Cancel(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {

            // The code is read before the base cancels the record, so the same record can be
            // loaded again afterwards.
            string code = "";
            // This is the same guard as in Restore: a missing code field throws before the base
            // cancels anything.
            if (!BxCoreUtility.IsEmpty(myCodeField)) {
                code = myCodeField.ValueAsString;
            } else {
                throw new Exception(L.MyCodeFieldIsNullException);
            }

            base.MenuEvent_Cancel(eventData, bubbleEvent);

            if (!eventData.BeforeAction) {
                // The field is unlocked so the stored code can be set and searched again with the
                // OK button.
                this.myCodeField.Enable = true;
                this.myCodeField.ValueAsString = code;
                this.SBOForm.Items.Item(OKButtonID).Click();
                // Refreshes the screen fields from the reloaded row, as Restore does.
                LoadDataForDataRow(myCurrentDataRow);
            }
        }


    }
}
