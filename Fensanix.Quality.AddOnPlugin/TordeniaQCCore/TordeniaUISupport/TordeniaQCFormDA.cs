using System;
using System.Data;
using SAPbouiCOM;
using DataTable = System.Data.DataTable;
using SAPbobsCOM;
using AlbeTix;
using BelvoTor;
using BxDALInterfaces;
using BxExtensionModules;
using Fensanix.Quality.Localization;
using Fensanix.Quality.Data;
using RennoVo;
using Fensanix.Quality.BOImplementations;
using Fensanix.Quality.AddOnPlugin.TordeniaUISupport;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport {
    /// <summary>
    /// Tiny, huge part of functionality abbreviated to this entry. Basic of every Form
    /// implementation.
    /// </summary>
    public class TordeniaQCFormDA : BxFormUI, BxIChooseFromListClient {
        /// <summary>
        /// Common part of Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport.TordeniaQCFormDa.
        /// Every Form has to change it to its own type.
        /// </summary>
        protected TordeniaQCFormCommon myTordeniaQCFormCommon;

        /// <summary>
        /// Current data row.
        /// </summary>
        public DataRow myCurrentDataRow;

        /// <summary>
        /// True if cancel button was pressed.
        /// </summary>
        protected bool myIsCancelButtonPressed = false;

        /// <summary>
        /// True if form is closing.
        /// </summary>
        protected bool myIsClosingForm = false;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="app">Pointer to active application.</param>
        /// <param name="formStyle">Form style</param>
        /// <param name="typeID">SAP type ID.</param>
        /// <param name="caption">SAP title bar caption.</param>
        /// <param name="width">SAP form width.</param>
        /// <param name="height">SAP form height.</param>
        /// <param name="boxStacks">Number of boxes.</param>
        /// <param name="udo">UDO.</param>
        /// <param name="instanceParam">Form instance parameter. Goes to PreInitialize method.</param>
        public TordeniaQCFormDA(BxApplication app, BxFormBorderStyle formStyle, string typeID, string caption, int width,
            int height, int boxStacks, string udo, object instanceParam)
            : base(app, formStyle, typeID, caption, width, height, boxStacks, udo, instanceParam) {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="app">Pointer to active application.</param>
        /// <param name="typeID">SAP type ID.</param>
        /// <param name="caption">SAP title bar caption.</param>
        /// <param name="width">SAP form width.</param>
        /// <param name="height">SAP form height.</param>
        /// <param name="boxStacks">Number of boxes.</param>
        /// <param name="udo">UDO.</param>
        /// <param name="instanceParam">Form instance parameter. Goes to PreInitialize method.</param>
        public TordeniaQCFormDA(
            BxApplication app,
            string typeID,
            string caption,
            int width,
            int height,
            int boxStacks,
            string udo,
            object instanceParam
        ) : this(app, BxFormBorderStyle.fbs_Fixed, typeID, caption, width, height, boxStacks, udo, instanceParam) {
        }

        /// <summary>
        /// Fakir constructor.
        /// </summary>
        /// <param name="app">Pointer to active application.</param>
        /// <param name="frm">Form instance</param>
        /// <param name="instanceParam">Form instance parameter. Goes to PreInitialize method.</param>
        public TordeniaQCFormDA(BxApplication app, SAPbouiCOM.Form frm, object instanceParam)
            : base(app, frm, instanceParam) {
        }

        /// <summary>
        /// Active application.
        /// </summary>
        public new BxApplication App {
            // The new declaration is public and returns the base object unchanged; it adds no cast
            // and no state.
            get { return base.App; }
        }

        /// <summary>
        /// Exposed myTordeniaQCFormCommon
        /// </summary>
        public TordeniaQCFormCommon Common { 
            // Null until PreInitialize has run, since that is the only place this class assigns
            // it.
            get { return myTordeniaQCFormCommon; } 
        }

        /// <summary>
        /// Passes the picked CFL elements to the common part.
        /// </summary>
        public virtual void OnCFLElementsPicked(DataTable result, BxCFLContextBase context) {
            // Requires PreInitialize to have run, because the common part is dereferenced without
            // a check.
            myTordeniaQCFormCommon.OnCFLElementsPicked(result, context);
        }

        /// <summary>
        /// Base function.
        /// </summary>
        /// <param name="instanceParam">Instance parameter.</param>
        override protected void PreInitialize(Object instanceParam) {
            // The common part is built before the base pre-initialization so that anything the
            // base runs during initialization, and every later event handler, finds it assigned.
            myTordeniaQCFormCommon = new TordeniaQCFormCommon(App, this);
            base.PreInitialize(instanceParam);
        }

        /// <summary>
        /// Buttons!!!
        /// </summary>
        /// <param name="eventData">BxItemEvenz.</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            // The flag is set only in the before phase of the cancel button, so the close that
            // follows skips the data-loss prompt exactly once.
            if (eventData.BeforeAction && eventData.ItemUID == this.CancelButtonID) {
                // If no close follows the press, the flag stays set until the before phase of the
                // next close, and that close then also skips the prompt.
                myIsCancelButtonPressed = true;
            }
            // The common part sees the press before the base class, so its handling runs ahead of
            // the base class's own item-pressed logic.
            myTordeniaQCFormCommon.OnItemPressed(eventData, bubbleEvent);
            // The base class is called unconditionally, also when the common part has set
            // bubbleEvent to false.
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }

        /// <summary>
        /// Some items has special validation rules like amount does not allow minus and in AddMode can raise an exception.
        /// </summary>
        /// <param name="eventData">BxItemEvenz.</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        public override void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            // The common part validates before the base class, so its field rules are checked
            // first on every validate event.
            myTordeniaQCFormCommon.OnValidate(eventData, bubbleEvent);
            // As with item presses, the base validation runs even when the common part has already
            // rejected the value.
            base.ItemEvent_Validate(eventData, bubbleEvent);
        }
 
        /// <summary>
        /// If cancel button was pressed then will not perform any check at form close.
        /// </summary>
        /// <param name="eventData">BxItemEvenz.</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        public override void FormEvent_FormClose(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                // Stays true from the before phase until the after phase of the same close, so
                // other handlers can tell a closing form apart.
                myIsClosingForm = true;

                // A cancel press consumes its flag here, so a later close without pressing cancel
                // asks about data loss again.
                if (myIsCancelButtonPressed) {
                    myIsCancelButtonPressed = false;
                } else if (!myIsEscKeyPressed && !CanGoOnWithDataLoss()) {
                    // An Esc close also skips this question, and no flag is consumed for it here.
                    // False cancels the close.
                    bubbleEvent.Value = false;
                    return;
                }

                // In Ok mode nothing is pending, so the message box raised during closing is
                // answered automatically with its second button.
                if (FormMode == BxFormMode.fm_OK_MODE) {
                    App.AutoClickMessageBoxButton = "2";
                }
            } else {
                // The after phase resets the flag whether or not the close went through.
                myIsClosingForm = false;
            }

            // The base class always runs, also in the after phase, except when the data-loss check
            // aborted the close.
            base.FormEvent_FormClose(eventData, bubbleEvent);
        }

        /// <summary>
        /// Base function.
        /// </summary>
        /// <param name="eventData">BxMenuEvent.</param>
        /// <param name="bubbleEvent">BubbleEvent.</param>
        public override void MenuEvent_AddMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // The base switches the form into add mode first; the foreign-key field sets are
            // checked only afterwards in the after phase, on the new mode.
            base.MenuEvent_AddMode(eventData, bubbleEvent);

            if (!eventData.BeforeAction) {
                myTordeniaQCFormCommon.ValidateFKFieldSetEntries();
            }
        }

        /// <summary>
        /// Loads screen fields for the data row. Every form has to implement it.
        /// </summary>
        virtual protected void LoadDataForDataRow(DataRow row) {
        }


        /// <summary>
        /// Base function. postloads the Form.
        /// </summary>
        protected override void OnLoadCompleted() {
            // The base runs first, so the defaults below override whatever it set for these forms.
            base.OnLoadCompleted();
            // Only forms built in code and not system forms get these menu defaults; forms loaded
            // from SRF keep their own settings.
            if ((!LoadedFromSRF) && (!this.SBOForm.IsSystem)) { // for the invisible forms
                this.EnableAddModeMenu = true;
                this.EnableFindModeMenu = true;
                // Navigation is off here; the navigable subclass turns it on again after this
                // runs.
                this.EnableNavigationButtons = false;

                // Cancel and remove are enabled here, but both still pass through
                // DropEventIfCurrentDataIsReferenced.
                this.EnableCancelMenu = true;
                this.EnableRemoveMenu = true;
                this.EnableDuplicateMenu = false;
                this.EnableMatrixAddRowMenu = true;
                this.EnableMatrixDeleteRowMenu = true;
                // Such forms open in Find mode, so the user starts by searching for a record.
                this.FormMode = BxFormMode.fm_FIND_MODE;
            }
        }


        /// <summary>
        /// Base function.
        /// </summary>
        /// <param name="eventData">BxBusinessObjectInfo.</param>
        /// <param name="bubbleEvent">BubbleEvenz.</param>
        public override void FormDataEvent_Load(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
            // The base loads the record first, so the foreign-key field sets are checked against
            // the loaded values in the after phase.
            base.FormDataEvent_Load(eventData, bubbleEvent);

            if (!eventData.BeforeAction) {
                myTordeniaQCFormCommon.ValidateFKFieldSetEntries();
            }
        }

        /// <summary>
        /// Tell the user if he(she) wants to delete a reference data and that data 
        /// is referenced elsewhere.
        /// </summary>
        /// <param name="eventData">BxMenuEvent</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        override public void MenuEvent_Cancel(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // Runs before the base handler, so a referenced record is blocked in the before phase
            // before the base handler runs.
            DropEventIfCurrentDataIsReferenced(eventData, bubbleEvent);
            base.MenuEvent_Cancel(eventData, bubbleEvent);
        }

        /// <summary>
        /// Tell the user if he(she) wants to delete a reference data and that data 
        /// is referenced elsewhere.
        /// </summary>
        /// <param name="eventData">BxMenuEvent</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        override public void MenuEvent_Remove(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // Same guard as for cancel: removal of referenced data is stopped in the before phase.
            DropEventIfCurrentDataIsReferenced(eventData, bubbleEvent);
            base.MenuEvent_Remove(eventData, bubbleEvent);
        }

        /// <summary>
        /// Blocks a cancel or remove menu event in its before phase when the current data is
        /// referenced elsewhere, and tells the user why. The after phase is never blocked.
        /// </summary>
        protected void DropEventIfCurrentDataIsReferenced(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // The && short-circuits, so an override of IsCurrentDataReferenced is evaluated only
            // in the before phase.
            if (eventData.BeforeAction && IsCurrentDataReferenced()) {
                // The same message covers both cancel and remove.
                App.ShowBlueText(L.CannotCancelOrRemoveObject);
                // False stops the menu action; the base handler still gets the event afterwards.
                bubbleEvent.Value = false;
            }
        }

        /// <summary>
        /// Has to be override if data referenced.
        /// </summary>
        protected virtual bool IsCurrentDataReferenced() { return false; }

        /// <summary>
        /// virtual. FKFieldSet item value changed: do things
        /// like restoring UserFields from the selected item.
        /// </summary>
        public virtual void OnItemFKFieldSetValueChanged(TordeniaQCItemFKFieldSet fkFieldSet, SoldaRen.ItemsOITMRow item) {
        }

        /// <summary>
        /// virtual. Erase UserFieldsBoundToUDS.
        /// </summary>
        public virtual void OnItemFKFieldSetValueErased(TordeniaQCItemFKFieldSet fkFieldSet) {
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <returns>Retur description <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCItemFKFieldSet" />.</returns>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory) {
            // Defaults withCFLButton to true.
            return AddItemFKFieldSet(box, uid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <returns>Retur description <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCItemFKFieldSet" />.</returns>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(BxItemBox box, string leftUid, string rightUid, string caption, bool bindToUDS, bool isMandatory) {
            // Defaults withCFLButton to true.
            return AddItemFKFieldSet(box, leftUid, rightUid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCItemFKFieldSet" />.</returns>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
        ) {
            // The form only forwards; the common part creates and owns the field set.
            return myTordeniaQCFormCommon.AddItemFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(
            BxItemBox box,
            string leftUid,
            string rightUid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
         ) {
            // The shorter overload reaches this through a virtual call, so an override here also
            // changes what the defaulting overload does.
            return myTordeniaQCFormCommon.AddItemFKFieldSet(box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <param name="dataSource">Data source for the right edit field and UserDataSource if bindToUDS is true.</param>
        /// <param name="dbTableToBind">DataTable name for the form DataBind.Add binding. SAP HANA xml SAP EA.PLM.ARA.UDO.129</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCItemFKFieldSet" />.</returns>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton,
            string dataSource,
            string dbTableToBind
        ) {
            // No shorter overload calls this one. dataSource and dbTableToBind pass through
            // unchanged, and this class does no binding itself.
            return myTordeniaQCFormCommon.AddItemFKFieldSet(
                box,
                uid,
                caption,
                bindToUDS,
                isMandatory,
                withCFLButton,
                dataSource,
                dbTableToBind
            );
        }

        /// <summary>
        /// virtual. FKFieldSet item value changed: do things
        /// like restoring UserFields from the selected item.
        /// </summary>
        public virtual void OnSupplierFKFieldSetValueChanged(TordeniaQCSupplierFKFieldSet fkFieldSet,
            SoldaRen.BusinessPartnersOCRDRow supplier) {
        }

        /// <summary>
        /// virtual. Erase UserFieldsBoundToUDS.
        /// </summary>
        public virtual void OnSupplierFKFieldSetValueErased(TordeniaQCSupplierFKFieldSet fkFieldSet) {
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCItemFKFieldSet" />.</returns>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS,
            bool isMandatory) {
            // Defaults withCFLButton to true.
            return AddSupplierFKFieldSet(box, uid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(BxItemBox box, string leftUid, string rightUid,
            string caption, bool bindToUDS, bool isMandatory) {
            // Defaults withCFLButton to true.
            return AddSupplierFKFieldSet(box, leftUid, rightUid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCSupplierFKFieldSet" />.</returns>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
        ) {

            // As with the item overloads, the five-argument version reaches this through a virtual
            // call, so an override here covers both.
            return myTordeniaQCFormCommon.AddSupplierFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(
            BxItemBox box,
            string leftUid,
            string rightUid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
         ) {

            // An override here also covers the six-argument leftUid and rightUid overload, which
            // calls this one virtually.
            return myTordeniaQCFormCommon.AddSupplierFKFieldSet(
                box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <param name="dataSource">Data source for the right edit field and UserDataSource if bindToUDS is true.</param>
        /// <param name="dbTableToBind">Required by SAP for HANA version! SAP EA.PLM.ARA.UDO.129</param>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton,
            string dataSource,
            string dbTableToBind
        ) {
            // dataSource and dbTableToBind are passed through unchanged. No other overload leads
            // here.
            return myTordeniaQCFormCommon.AddSupplierFKFieldSet(
                box, uid, caption, bindToUDS, isMandatory, 
                withCFLButton, dataSource, dbTableToBind);
        }

        #region Resource

        /// <summary>
        /// virtual. FKFieldSet item value changed: do things
        /// like restoring UserFields from the selected item.
        /// </summary>
        public virtual void OnResourceFKFieldSetValueChanged(TordeniaQCResourceFKFieldSet fkFieldSet,
            SoldaRen.ResourceORSCRow resource) {
        }

        /// <summary>
        /// virtual. Erase UserFieldsBoundToUDS.
        /// </summary>
        public virtual void OnResourceFKFieldSetValueErased(TordeniaQCResourceFKFieldSet fkFieldSet) {
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCResourceFKFieldSet" />.</returns>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS,
            bool isMandatory) {
            // Defaults withCFLButton to true.
            return AddResourceFKFieldSet(box, uid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <returns>Retur description <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCResourceFKFieldSet" />.</returns>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(BxItemBox box, string leftUid, string rightUid,
            string caption, bool bindToUDS, bool isMandatory) {
            // Defaults withCFLButton to true.
            return AddResourceFKFieldSet(box, leftUid, rightUid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCResourceFKFieldSet" />.</returns>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
        ) {

            // The five-argument resource overload reaches this through a virtual call, so an
            // override here covers both.
            return myTordeniaQCFormCommon.AddResourceFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(
            BxItemBox box,
            string leftUid,
            string rightUid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
         ) {
            // An override here also covers the six-argument leftUid and rightUid resource
            // overload.
            return myTordeniaQCFormCommon.AddResourceFKFieldSet(
                box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <param name="dataSource">Data source for the right edit field and UserDataSource if bindToUDS is true.</param>
        /// <param name="dbTableToBind">DataTable name for the form DataBind.Add binding. SAP HANA xml SAP EA.PLM.ARA.UDO.129</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCResourceFKFieldSet" />.</returns>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton,
            string dataSource,
            string dbTableToBind
        ) {
            // dataSource and dbTableToBind go to the common part unchanged. No other overload
            // leads here.
            return myTordeniaQCFormCommon.AddResourceFKFieldSet(
                box,
                uid,
                caption,
                bindToUDS,
                isMandatory,
                withCFLButton,
                dataSource,
                dbTableToBind
            );
        }
        #endregion

        #region Warehouse

        /// <summary>
        /// virtual. FKFieldSet item value changed: do things
        /// like restoring UserFields from the selected item.
        /// </summary>
        public virtual void OnWarehouseFKFieldSetValueChanged(TordeniaQCWarehouseFKFieldSet fkFieldSet,
            SoldaRen.WarehousesOWHSRow warehouse) {
        }


        /// <summary>
        /// virtual. Erase UserFieldsBoundToUDS.
        /// </summary>
        public virtual void OnWarehouseFKFieldSetValueErased(TordeniaQCWarehouseFKFieldSet fkFieldSet) {
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCWarehouseFKFieldSet" />.</returns>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS,
            bool isMandatory) {
            // Defaults withCFLButton to true.
            return AddWarehouseFKFieldSet(box, uid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <returns>Inherited.</returns>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(
             BxItemBox box, string leftUid, string rightUid, string caption, bool bindToUDS, bool isMandatory) {

            // Defaults withCFLButton to true.
            return AddWarehouseFKFieldSet(box, leftUid, rightUid, caption, bindToUDS, isMandatory, true);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCWarehouseFKFieldSet" />.</returns>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
        ) {

            // The five-argument warehouse overload reaches this through a virtual call, so an
            // override here covers both.
            return myTordeniaQCFormCommon.AddWarehouseFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="leftUid">Left field UID.</param>
        /// <param name="rightUid">Right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(
            BxItemBox box,
            string leftUid,
            string rightUid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton
         ) {
            // An override here also covers the six-argument leftUid and rightUid warehouse
            // overload.
            return myTordeniaQCFormCommon.AddWarehouseFKFieldSet(box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
        }

        /// <summary>
        /// Adds FKFieldSet to form.
        /// </summary>
        /// <param name="box">BxItemBox.</param>
        /// <param name="uid">Left and right field UID.</param>
        /// <param name="caption">Label caption.</param>
        /// <param name="bindToUDS">Determines whether the right field is bound to UserDataSource or not.
        /// Use false if the form data source table is not derived from
        /// Bx_UDO_2_BP_TableBase.</param>
        /// <param name="isMandatory">Determines whether the right field must be filled or not 
        /// (the add button is enabled or not).</param>
        /// <param name="withCFLButton">Determines whether the CFL button is appended to the right edit field or not.</param>
        /// <param name="dataSource">Data source for the right edit field and UserDataSource if bindToUDS is true.</param>
        /// <param name="dbTableToBind">DataTable name for the form DataBind.Add binding. SAP HANA xml SAP EA.PLM.ARA.UDO.129</param>
        /// <returns>Return <see cref="Fensanix.Quality.AddOnPlugin.TordeniaUISupport.TordeniaQCWarehouseFKFieldSet" />.</returns>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(
            BxItemBox box,
            string uid,
            string caption,
            bool bindToUDS,
            bool isMandatory,
            bool withCFLButton,
            string dataSource,
            string dbTableToBind
        ) {
            // dataSource and dbTableToBind go to the common part unchanged. No other overload
            // leads here.
            return myTordeniaQCFormCommon.AddWarehouseFKFieldSet(
                box,
                uid,
                caption,
                bindToUDS,
                isMandatory,
                withCFLButton,
                dataSource,
                dbTableToBind
            );
        }

        #endregion

        /// <summary>
        /// CFL nightmare TextBox has to set up before CFL
        /// Caller does not notify before OK button presed.
        /// </summary>
        /// <param name="eventData">BxItemEvent</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        public override void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            // The common part prepares the choose-from-list before the base class handles the
            // event.
            myTordeniaQCFormCommon.OnChooseFromList(eventData, bubbleEvent);
            base.ItemEvent_ChooseFromList(eventData, bubbleEvent);
        }

        /// <summary>
        /// Custom method for getting a new DICompany.
        /// </summary>
        /// <param name="userName">New DICompany user name.</param>
        /// <param name="password">New DICompany password.</param>
        /// <returns>New DI company.</returns>
        protected virtual SAPbobsCOM.Company GetNewDICompany(string userName, string password) {
            // Opens a separate DI connection to the same server, database and server type as the
            // application's own, under other credentials.
            SAPbobsCOM.Company newCompany = new CompanyClass();

            newCompany.DbServerType = App.DICompany._DICompany.DbServerType;
            newCompany.Server = App.DICompany._DICompany.Server;
            newCompany.CompanyDB = App.DICompany._DICompany.CompanyDB;
            // Only the user name and password differ from the application's connection. Company
            // properties that are not set here are not copied over.
            newCompany.UserName = userName;
            newCompany.Password = password;

            // A nonzero result means the connection failed; the error is shown, but the
            // unconnected company object is still returned, so callers have to check its state
            // themselves.
            if (newCompany.Connect() != 0) {
                // The code and text are read right after Connect, before another DI call on this
                // object can replace the last error.
                App.ShowErrorText(newCompany.GetLastErrorCode() + " " + newCompany.GetLastErrorDescription());
            }

            // Nothing here keeps a reference to the new company, so disconnecting and releasing it
            // is left to the caller.
            return newCompany;
        }

        /// <summary>
        /// Explicit interface implementation that hands the call to the base class implementation.
        /// </summary>
        void AlbeTix.BxIChooseFromListClient.DisableForServerForm(BxFormUI serverForm) {
            // The base. call binds to BxFormUI's method directly. Calls made through the interface
            // therefore skip any override of DisableForServerForm in a derived form.
            base.DisableForServerForm(serverForm);
        }
    }
}
