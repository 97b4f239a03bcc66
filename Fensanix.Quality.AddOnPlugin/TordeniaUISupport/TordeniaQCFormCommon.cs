using System;
using System.Data;
using System.Linq;
using Fensanix.Quality.AddOnPlugin;
using AlbeTix;
using BelvoTor;
using Fensanix.Quality.Data;
using RennoVo;
using SAPbouiCOM;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using L = Fensanix.Quality.Localization.L;

namespace Fensanix.Quality.AddOnPlugin.TordeniaUISupport
{
    /// <summary>
    /// Common class for common behavior for the integrated and deprecated DA forms.
    /// </summary>
    public class TordeniaQCFormCommon : TordeniaQCItemFKFieldSetContainer, TordeniaQCSupplierFKFieldSetContainer, TordeniaQCResourceFKFieldSetContainer, TordeniaQCWarehouseFKFieldSetContainer
    {
        #region Fields

        /// <summary>
        /// The application
        /// </summary>
        protected BxApplication myApp;

        /// <summary>
        /// The parent
        /// </summary>
        protected BxFormUI myParent;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the main application object.
        /// </summary>
        /// <value>
        /// The application.
        /// </value>
        public TordeniaQualityAddOnPlugin App
        {
            // This cast throws InvalidCastException if the application given to the constructor is
            // another BxApplication type.
            get { return (TordeniaQualityAddOnPlugin)myApp; }
        }
        #endregion

        #region Item FK field sets

        /// <summary>
        /// The item fk field sets
        /// </summary>
        protected BxDictionary<string, TordeniaQCItemFKFieldSet> myItemFKFieldSets = new BxDictionary<string, TordeniaQCItemFKFieldSet>();

        #endregion

        #region Supplier FK field sets

        /// <summary>
        /// The supplier fk field sets
        /// </summary>
        protected BxDictionary<string, TordeniaQCSupplierFKFieldSet> mySupplierFKFieldSets = new BxDictionary<string, TordeniaQCSupplierFKFieldSet>();

        #endregion

        #region Resource FK filed sets

        /// <summary>
        /// The resource fk field sets
        /// </summary>
        protected BxDictionary<string, TordeniaQCResourceFKFieldSet> myResourceFKFieldSets = new BxDictionary<string, TordeniaQCResourceFKFieldSet>();

        #endregion

        #region Warehouse FK field sets

        /// <summary>
        /// The warehouse fk field sets
        /// </summary>
        protected BxDictionary<string, TordeniaQCWarehouseFKFieldSet> myWarehouseFKFieldSets = new BxDictionary<string, TordeniaQCWarehouseFKFieldSet>();

        #endregion

        #region Constructor

        public TordeniaQCFormCommon(BxApplication app, BxFormUI parent)
        {
            // The app must be a TordeniaQualityAddOnPlugin, because App casts it on every use and
            // throws otherwise.
            this.myApp = app;
            this.myParent = parent;
        }

        #endregion

        #region Value changed methods

        /// <summary>
        /// Called when [item fk field set value changed].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        /// <param name="item">The item.</param>
        public virtual void OnItemFKFieldSetValueChanged(TordeniaQCItemFKFieldSet fkFieldSet, SoldaRen.ItemsOITMRow item)
        {
            // The field set always reports back here; only a TordeniaQCFormDA parent can receive the
            // change. Any other parent type throws, naming that type.
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnItemFKFieldSetValueChanged(fkFieldSet, item);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        /// <summary>
        /// Called when [item fk field set value erased].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        public void OnItemFKFieldSetValueErased(TordeniaQCItemFKFieldSet fkFieldSet)
        {
            // Erasure is passed on only to a TordeniaQCFormDA parent; any other parent type throws.
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnItemFKFieldSetValueErased(fkFieldSet);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        /// <summary>
        /// Called when [supplier fk field set value changed].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        /// <param name="supplier">The supplier.</param>
        public virtual void OnSupplierFKFieldSetValueChanged(TordeniaQCSupplierFKFieldSet fkFieldSet, SoldaRen.BusinessPartnersOCRDRow supplier)
        {
            // Supplier changes go only to a TordeniaQCFormDA parent; any other parent type throws.
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnSupplierFKFieldSetValueChanged(fkFieldSet, supplier);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        /// <summary>
        /// Called when [supplier fk field set value erased].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        public void OnSupplierFKFieldSetValueErased(TordeniaQCSupplierFKFieldSet fkFieldSet)
        {
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnSupplierFKFieldSetValueErased(fkFieldSet);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        /// <summary>
        /// Called when [resource fk field set value changed].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        /// <param name="resource">The resource.</param>
        public virtual void OnResourceFKFieldSetValueChanged(TordeniaQCResourceFKFieldSet fkFieldSet, SoldaRen.ResourceORSCRow resource)
        {
            // Resource changes go only to a TordeniaQCFormDA parent; any other parent type throws.
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnResourceFKFieldSetValueChanged(fkFieldSet, resource);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        /// <summary>
        /// Called when [resource fk field set value erased].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        public void OnResourceFKFieldSetValueErased(TordeniaQCResourceFKFieldSet fkFieldSet)
        {
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnResourceFKFieldSetValueErased(fkFieldSet);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        /// <summary>
        /// Called when [warehouse fk field set value changed].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        /// <param name="warehouse">The warehouse.</param>
        public virtual void OnWarehouseFKFieldSetValueChanged(TordeniaQCWarehouseFKFieldSet fkFieldSet, SoldaRen.WarehousesOWHSRow warehouse)
        {
            // Warehouse changes go only to a TordeniaQCFormDA parent; any other parent type throws.
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnWarehouseFKFieldSetValueChanged(fkFieldSet, warehouse);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        /// <summary>
        /// Called when [warehouse fk field set value erased].
        /// </summary>
        /// <param name="fkFieldSet">The fk field set.</param>
        public void OnWarehouseFKFieldSetValueErased(TordeniaQCWarehouseFKFieldSet fkFieldSet)
        {
            if (this.myParent is TordeniaQCFormDA)
            {
                ((TordeniaQCFormDA)this.myParent).OnWarehouseFKFieldSetValueErased(fkFieldSet);
            }
            else
            {
                throw new Exception(L.TordeniaQCFormCommonUnknownParentTypeFormFormat(this.myParent.GetType()));
            }
        }

        #endregion

        #region OnCFLElementsPicked

        /// <summary>
        /// Called when [CFL elements picked].
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="context">The context.</param>
        public virtual void OnCFLElementsPicked(System.Data.DataTable result, BxCFLContextBase context)
        {
            // A null or empty result table means nothing was picked, so nothing is done.
            if (result != null && result.Rows.Count > 0)
            {
                DataRow row = result.Rows[0];
                myParent.GetFKFieldSetForDataEntryItemUID(context.ItemUID);
            }
        }
        #endregion

        #region OnItemPressed
        /// <summary>
        /// Called when [item pressed].
        /// </summary>
        /// <param name="eventData">The event data.</param>
        /// <param name="bubbleEvent">The bubble event.</param>
        public void OnItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (bubbleEvent.Value == true)
            {
                if (!eventData.BeforeAction)
                {
                }
            }
        }
        #endregion

        #region OnValidate
        /// <summary>
        /// Called when [validate].
        /// </summary>
        /// <param name="eventData">The event data.</param>
        /// <param name="bubbleEvent">The bubble event.</param>
        public void OnValidate(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // A false bubble value means an earlier handler cancelled the event, so the fields are
            // not touched.
            if (bubbleEvent.Value == true)
            {
                // Checking after the action means the typed text is already in the field when it
                // is read.
                if (!eventData.BeforeAction)
                {
                    if (myItemFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCItemFKFieldSet fkFieldSet = myItemFKFieldSets[eventData.ItemUID];
                        // An empty entry clears both the left and right fields, so no stale
                        // description stays next to a blank code.
                        if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                        {
                            fkFieldSet.SetValues("", "");
                        }
                        else
                        {
                            // A typed code is passed on so the field set can resolve it and fill
                            // the right-hand entry from it.
                            fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                        }
                    }
                    else if (mySupplierFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCSupplierFKFieldSet fkFieldSet = mySupplierFKFieldSets[eventData.ItemUID];
                        if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                        {
                            fkFieldSet.SetValues("", "");
                        }
                        else
                        {
                            fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                        }
                    }
                    else if (myResourceFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCResourceFKFieldSet fkFieldSet = myResourceFKFieldSets[eventData.ItemUID];
                        if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                        {
                            fkFieldSet.SetValues("", "");
                        }
                        else
                        {
                            fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                        }
                    }
                    else if (myWarehouseFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCWarehouseFKFieldSet fkFieldSet = myWarehouseFKFieldSets[eventData.ItemUID];
                        if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                        {
                            fkFieldSet.SetValues("", "");
                        }
                        else
                        {
                            fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                        }
                    }
                }
            }
        }
        #endregion

        #region ValidateFKFieldSetEntries
        /// <summary>
        /// Validates the fk field set entries.
        /// </summary>
        public virtual void ValidateFKFieldSetEntries()
        {
            // Every registered field set is checked, not only the one the user left. A field set
            // registered under its button UID as well is processed once per key.
            foreach (string itemUID in this.myItemFKFieldSets.Keys)
            {
                TordeniaQCItemFKFieldSet fkFieldSet = this.myItemFKFieldSets[itemUID];
                // An empty value clears both fields, the same rule as on validate.
                if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                {
                    fkFieldSet.SetValues("", "");
                }
                else
                {
                    fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                }
            }

            foreach (string itemUID in this.myResourceFKFieldSets.Keys)
            {
                TordeniaQCResourceFKFieldSet fkFieldSet = this.myResourceFKFieldSets[itemUID];
                if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                {
                    fkFieldSet.SetValues("", "");
                }
                else
                {
                    fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                }
            }
            foreach (string itemUID in this.mySupplierFKFieldSets.Keys)
            {
                TordeniaQCSupplierFKFieldSet fkFieldSet = this.mySupplierFKFieldSets[itemUID];
                if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                {
                    fkFieldSet.SetValues("", "");
                }
                else
                {
                    fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                }
            }
            foreach (string itemUID in this.myWarehouseFKFieldSets.Keys)
            {
                TordeniaQCWarehouseFKFieldSet fkFieldSet = this.myWarehouseFKFieldSets[itemUID];
                if (BxCoreUtility.IsEmpty(fkFieldSet.ValueAsString))
                {
                    fkFieldSet.SetValues("", "");
                }
                else
                {
                    fkFieldSet.SetValueForRightDataEntry(fkFieldSet.ValueAsString);
                }
            }
        }
        #endregion

        #region AddItemFKFieldSet
        /// <summary>
        /// Adds the item fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            // Passing null for data source and table keeps the default binding of the field set.
            return AddItemFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton, null, null);
        }
        /// <summary>
        /// Adds the item fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dbTableToBind">The database table to bind.</param>
        /// <returns></returns>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton, string dataSource, string dbTableToBind)
        {
            TordeniaQCItemFKFieldSet fkFieldSet = new TordeniaQCItemFKFieldSet(this.App, this, box, uid, caption, bindToUDS, isMandatory, withCFLButton, dataSource, dbTableToBind);
            // Both the entry field UID and the pick-list button UID map to the same field set, so
            // events from either control find it. Dictionary Add throws on a duplicate UID, so
            // each UID may be registered only once per type.
            this.myItemFKFieldSets.Add(uid, fkFieldSet);
            // No button key is added when the field set has no pick-list button, so an empty UID
            // never becomes a key.
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.myItemFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }

        /// <summary>
        /// Adds the item fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="leftUid">The left uid.</param>
        /// <param name="rightUid">The right uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCItemFKFieldSet AddItemFKFieldSet(BxItemBox box, string leftUid, string rightUid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            TordeniaQCItemFKFieldSet fkFieldSet = new TordeniaQCItemFKFieldSet(this.App, this, box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
            // The left UID is the key; the right field is reached through the field set itself.
            this.myItemFKFieldSets.Add(leftUid, fkFieldSet);
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.myItemFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }
        #endregion

        #region AddSupplierFKFieldSet
        /// <summary>
        /// Adds the supplier fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            // Passing null for data source and table keeps the default binding of the field set.
            return AddSupplierFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton, null, null);
        }
        /// <summary>
        /// Adds the supplier fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dbTableToBind">The database table to bind.</param>
        /// <returns></returns>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton, string dataSource, string dbTableToBind)
        {
            TordeniaQCSupplierFKFieldSet fkFieldSet = new TordeniaQCSupplierFKFieldSet(this.App, this, box, uid, caption, bindToUDS, isMandatory, withCFLButton, dataSource, dbTableToBind);
            // Both the entry field UID and the button UID map to this field set. A UID already
            // present throws.
            this.mySupplierFKFieldSets.Add(uid, fkFieldSet);
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.mySupplierFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }

        /// <summary>
        /// Adds the supplier fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="leftUid">The left uid.</param>
        /// <param name="rightUid">The right uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCSupplierFKFieldSet AddSupplierFKFieldSet(BxItemBox box, string leftUid, string rightUid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            TordeniaQCSupplierFKFieldSet fkFieldSet = new TordeniaQCSupplierFKFieldSet(this.App, this, box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
            // The left UID is the key, plus the button UID when there is one; a UID already
            // present throws.
            this.mySupplierFKFieldSets.Add(leftUid, fkFieldSet);
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.mySupplierFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }
        #endregion

        #region AddResourceFKFieldSet
        /// <summary>
        /// Adds the resource fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            // Passing null for data source and table keeps the default binding of the field set.
            return AddResourceFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton, null, null);
        }
        /// <summary>
        /// Adds the resource fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dbTableToBind">The database table to bind.</param>
        /// <returns></returns>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton, string dataSource, string dbTableToBind)
        {
            TordeniaQCResourceFKFieldSet fkFieldSet = new TordeniaQCResourceFKFieldSet(this.App, this, box, uid, caption, bindToUDS, isMandatory, withCFLButton, dataSource, dbTableToBind);
            // Both the entry field UID and the button UID map to this field set. A UID already
            // present throws.
            this.myResourceFKFieldSets.Add(uid, fkFieldSet);
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.myResourceFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }

        /// <summary>
        /// Adds the resource fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="leftUid">The left uid.</param>
        /// <param name="rightUid">The right uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCResourceFKFieldSet AddResourceFKFieldSet(BxItemBox box, string leftUid, string rightUid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            TordeniaQCResourceFKFieldSet fkFieldSet = new TordeniaQCResourceFKFieldSet(this.App, this, box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
            // The left UID is the key, plus the button UID when there is one; a UID already
            // present throws.
            this.myResourceFKFieldSets.Add(leftUid, fkFieldSet);
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.myResourceFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }
        #endregion

        #region AddWarehouseFKFieldSet
        /// <summary>
        /// Adds the warehouse fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            // Passing null for data source and table keeps the default binding of the field set.
            return AddWarehouseFKFieldSet(box, uid, caption, bindToUDS, isMandatory, withCFLButton, null, null);
        }
        /// <summary>
        /// Adds the warehouse fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dbTableToBind">The database table to bind.</param>
        /// <returns></returns>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(BxItemBox box, string uid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton, string dataSource, string dbTableToBind)
        {
            TordeniaQCWarehouseFKFieldSet fkFieldSet = new TordeniaQCWarehouseFKFieldSet(this.App, this, box, uid, caption, bindToUDS, isMandatory, withCFLButton, dataSource, dbTableToBind);
            // Both the entry field UID and the button UID map to this field set. A UID already
            // present throws.
            this.myWarehouseFKFieldSets.Add(uid, fkFieldSet);
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.myWarehouseFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }

        /// <summary>
        /// Adds the warehouse fk field set.
        /// </summary>
        /// <param name="box">The box.</param>
        /// <param name="leftUid">The left uid.</param>
        /// <param name="rightUid">The right uid.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="bindToUDS">if set to <c>true</c> [bind to uds].</param>
        /// <param name="isMandatory">if set to <c>true</c> [is mandatory].</param>
        /// <param name="withCFLButton">if set to <c>true</c> [with CFL button].</param>
        /// <returns></returns>
        public virtual TordeniaQCWarehouseFKFieldSet AddWarehouseFKFieldSet(BxItemBox box, string leftUid, string rightUid, string caption, bool bindToUDS, bool isMandatory, bool withCFLButton)
        {
            TordeniaQCWarehouseFKFieldSet fkFieldSet = new TordeniaQCWarehouseFKFieldSet(this.App, this, box, leftUid, rightUid, caption, bindToUDS, isMandatory, withCFLButton);
            // The left UID is the key, plus the button UID when there is one; a UID already
            // present throws.
            this.myWarehouseFKFieldSets.Add(leftUid, fkFieldSet);
            if (!BxCoreUtility.IsEmpty(fkFieldSet.ChooseFromListButtonUniqueID))
            {
                this.myWarehouseFKFieldSets.Add(fkFieldSet.ChooseFromListButtonUniqueID, fkFieldSet);
            }
            return fkFieldSet;
        }
        #endregion

        #region OnChooseFromList
        /// <summary>
        /// Called when [choose from list].
        /// </summary>
        /// <param name="eventData">The event data.</param>
        /// <param name="bubbleEvent">The bubble event.</param>
        public void OnChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // A false bubble value means an earlier handler cancelled the event, so no filter is
            // set and no selection is applied.
            if (bubbleEvent.Value == true)
            {
                // Filters must be set before the pick list opens, because the lists read their
                // conditions when they open. The selection can be read only after the list closes.
                if (eventData.BeforeAction)
                {
                    if (myItemFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCItemFKFieldSet fkFieldSet = myItemFKFieldSets[eventData.ItemUID];

                        // Items get an empty Conditions object on purpose: setting it replaces
                        // whatever filter an earlier open left on these lists, so every item is
                        // offered.
                        Conditions cflConditions = (Conditions)App.SBOApplication.CreateObject(BoCreatableObjectType.cot_Conditions);

                        // Both lists of the field set get the same conditions, so the filter holds
                        // whichever of the two fields opened the pick list.
                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL.ID).SetConditions(cflConditions);
                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL2.ID).SetConditions(cflConditions);
                    }
                    // These are separate ifs, not else-ifs. If a UID were in more than one
                    // dictionary, each matching filter would be applied to that field set's own
                    // lists.
                    if (mySupplierFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCSupplierFKFieldSet fkFieldSet = mySupplierFKFieldSets[eventData.ItemUID];

                        // A fresh Conditions object is built on each open, so the filter never
                        // stacks up across repeated openings.
                        Conditions cflConditions = (Conditions)App.SBOApplication.CreateObject(BoCreatableObjectType.cot_Conditions);
                        Condition cflCondition = cflConditions.Add();
                        cflCondition.BracketOpenNum = 1;
                        // The alias comes from the dataset column name, so renaming the column in
                        // the dataset changes the filter with it.
                        cflCondition.Alias = BxCoreUtility.DBColumnName(SoldaRen.Me.BusinessPartnersOCRD.CardTypeSBOColumn);
                        cflCondition.Operation = BoConditionOperation.co_EQUAL;
                        // Only business partners whose card type equals "S" are offered, which
                        // limits the pick list to suppliers.
                        cflCondition.CondVal = "S";
                        cflCondition.BracketCloseNum = 1;

                        // The supplier filter goes on both lists, so neither field can offer a
                        // customer or other partner type.
                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL.ID).SetConditions(cflConditions);
                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL2.ID).SetConditions(cflConditions);
                    }
                    if (myResourceFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCResourceFKFieldSet fkFieldSet = myResourceFKFieldSets[eventData.ItemUID];

                        Conditions cflConditions = (Conditions)App.SBOApplication.CreateObject(BoCreatableObjectType.cot_Conditions);
                        Condition cflCondition = cflConditions.Add();
                        cflCondition.BracketOpenNum = 1;
                        // The alias comes from the dataset column name, so renaming the column in
                        // the dataset changes the filter with it.
                        cflCondition.Alias = BxCoreUtility.DBColumnName(SoldaRen.Me.ResourceORSC.DeletedSBOColumn);
                        cflCondition.Operation = BoConditionOperation.co_EQUAL;
                        // Only resources whose deleted flag equals "N" are offered, which keeps
                        // removed resources out of the pick list.
                        cflCondition.CondVal = "N";
                        cflCondition.BracketCloseNum = 1;

                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL.ID).SetConditions(cflConditions);
                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL2.ID).SetConditions(cflConditions);
                    }
                    if (myWarehouseFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCWarehouseFKFieldSet fkFieldSet = myWarehouseFKFieldSets[eventData.ItemUID];

                        // Warehouses get an empty Conditions object, so any earlier filter is
                        // cleared and every warehouse is offered.
                        Conditions cflConditions = (Conditions)App.SBOApplication.CreateObject(BoCreatableObjectType.cot_Conditions);
                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL.ID).SetConditions(cflConditions);
                        this.myParent.SBOFormChooseFromLists.Item(fkFieldSet.CFL2.ID).SetConditions(cflConditions);
                    }
                }
                else
                {
                    // After the list closes, else-if makes the first dictionary that holds the UID
                    // win, in the order items, suppliers, resources, warehouses.
                    if (myItemFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCItemFKFieldSet fkFieldSet = myItemFKFieldSets[eventData.ItemUID];
                        // Only the first picked row is used. A multi-row selection fills the
                        // fields from row 0 alone.
                        string selectedItemCode = ((BxChooseFromListEvent)eventData).CFLResult(0);
                        // An empty code means nothing was picked, so the field is left as it is
                        // and no database query runs.
                        if (!BxCoreUtility.IsEmpty(selectedItemCode))
                        {
                            // The row is looked up again by its code, so the field set gets the
                            // full database row rather than just the column the pick list
                            // returned.
                            SoldaRen.ItemsOITMRow item = App.BusinessTransactions.Items_QueryByItemCode(App.DBConnectionParams, selectedItemCode);
                            fkFieldSet.SetValuesForItem(item);                            
                        }
                    }
                    else if (mySupplierFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCSupplierFKFieldSet fkFieldSet = mySupplierFKFieldSets[eventData.ItemUID];
                        string selectedCardCode = ((BxChooseFromListEvent)eventData).CFLResult(0);
                        if (!BxCoreUtility.IsEmpty(selectedCardCode))
                        {
                            SoldaRen.BusinessPartnersOCRDRow supplier = App.BusinessTransactions.BusinessPartners_GetByCardCode(App.DBConnectionParams, selectedCardCode);
                            fkFieldSet.SetValuesForSupplier(supplier);
                        }
                    }
                    else if (myResourceFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCResourceFKFieldSet fkFieldSet = myResourceFKFieldSets[eventData.ItemUID];
                        string selectedResourceCode = ((BxChooseFromListEvent)eventData).CFLResult(0);
                        if (!BxCoreUtility.IsEmpty(selectedResourceCode))
                        {
                            SoldaRen.ResourceORSCRow resource = App.BusinessTransactions.Resources_GetByCode(App.DBConnectionParams, selectedResourceCode);
                            fkFieldSet.SetValuesForResource(resource);
                        }
                    }
                    else if (myWarehouseFKFieldSets.ContainsKey(eventData.ItemUID))
                    {
                        TordeniaQCWarehouseFKFieldSet fkFieldSet = myWarehouseFKFieldSets[eventData.ItemUID];
                        string selectedWarehouseCode = ((BxChooseFromListEvent)eventData).CFLResult(0);
                        if (!BxCoreUtility.IsEmpty(selectedWarehouseCode))
                        {
                            SoldaRen.WarehousesOWHSRow warehouse = App.BusinessTransactions.Warehouses_GetByCode(App.DBConnectionParams, selectedWarehouseCode);
                            fkFieldSet.SetValuesForWarehouse(warehouse);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
