/*
 * Adds record navigation and duplication to the form base class. Each move handler freezes the
 * form and runs the base handler first. Unless the base vetoed or the form is extended, it asks
 * CanGoOnWithDataLoss and chooses a navigation type from the form mode, then cancels the event so
 * no other navigation runs. Subclasses supply NavigateRecord, which turns a primary key and a
 * navigation type into a row and a result type, and CurrentDataRowPKValue. The chosen row is
 * stored in myCurrentDataRow and shown through LoadDataForDataRow. Duplicate is accepted only in
 * OK mode and passed to OnDuplicate.
 */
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
    /// Adds navigable option to TordeniaQCFormDA.
    /// </summary>
    public abstract class TordeniaQCFormDANavigable : TordeniaQCFormDA {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TordeniaQCFormDANavigable(BxApplication app, string typeID, string caption, int width, int height,
            int boxStacks, string udo, object instanceParam)
            : base(app, typeID, caption, width, height, boxStacks, udo, instanceParam) {
        }

        /// <summary>
        /// Very basic implementation of Duplicate function.
        /// </summary>
        protected virtual void OnDuplicate()
        {
        }


        /// <summary>
        /// Base function.
        /// </summary>
        /// <param name="eventData">BxMenuEvent.</param>
        /// <param name="bubbleEvent">BxBubbleEvent.</param>
        public override void MenuEvent_Duplicate(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            // The base handler runs first, so a veto it sets is seen in bubbleEvent.Value below.
            base.MenuEvent_Duplicate(eventData, bubbleEvent);

            if (eventData.BeforeAction && bubbleEvent.Value) {
                // In any other mode, such as add or find, the record may not be saved yet, so the
                // request is refused with a message.
                if (FormMode != BxFormMode.fm_OK_MODE) {
                    App.ShowBlueText(L.DuplicationIsSupportedOnlyInOKModeSaveDataFirst);
                    bubbleEvent.Value = false;
                    return;
                }

                // OnDuplicate does the work, and the event is then dropped so the default
                // duplicate handling does not also run.
                OnDuplicate();
                bubbleEvent.Value = false;
                return;
            }
        }

        /// <summary>
        /// Custom method: retrieves new row referring to current data row.
        /// </summary>
        /// <param name="pkValue">Primary key value from current data row.</param>
        /// <param name="type">Navigation type.</param>
        /// <param name="resultType">Navigation type.</param>
        /// <returns>New data row to navigate. Null, if there is no new data.</returns>
        abstract protected DataRow NavigateRecord(Object pkValue, BxNavigationType type, out BxNavigationResultType resultType);

        /// <summary>
        /// Abstact property - has to be override.
        /// </summary>
        /// <value>value of primary key from current data row.</value>
        abstract protected object CurrentDataRowPKValue { get; }

        /// <summary>
        /// Sets the Navigation buttons status.
        /// </summary>
        protected override void OnLoadCompleted() {
            base.OnLoadCompleted();
            // The base class turns navigation off for forms not loaded from SRF, and this turns it
            // back on. System forms not loaded from SRF are also switched on here, although the
            // base left them alone.
            if (!LoadedFromSRF) {
                this.EnableNavigationButtons = true;
            }
        }

        /// <summary>
        /// New navigation.
        /// </summary>
        /// <param name="type">Navigation type.</param>
        protected virtual void Navigate(BxNavigationType type) {
            ChangeToOKOrViewMode();

            BxNavigationResultType resultType;
            // CurrentDataRowPKValue is read here, before myCurrentDataRow is replaced with the new
            // row.
            DataRow dataRow = NavigateRecord(CurrentDataRowPKValue, type, out resultType);
            if (dataRow != null) {
                myCurrentDataRow = dataRow;
                LoadDataForDataRow(myCurrentDataRow);

                // Cycling to the first or the last record marks that the end of the list was
                // reached, and the user is told so.
                if (resultType == BxNavigationResultType.nt_CycleToFirst) {
                    App.ShowBlueText(L.FirstRecord);
                } else if (resultType == BxNavigationResultType.nt_CycleToLast) {
                    App.ShowBlueText(L.LastRecord);
                }
            } else {
                // A null row means there is no record to show, so the form falls back to find mode
                // and the duplicate and remove menus are turned off.
                App.ShowBlueText(L.NoRecordsFound);
                FormMode = BxFormMode.fm_FIND_MODE;
                EnableDuplicateMenu = false;
                EnableRemoveMenu = false;
            }
        }

        /// <summary>
        /// Move next.
        /// </summary>
        /// <param name="eventData">BxMenuEvent</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        protected override void OnMoveNext(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            this.Freeze();
            base.OnMoveNext(eventData, bubbleEvent);
            // Acts only when the base handler did not veto and the form is not extended; otherwise
            // the event is left as the base handler set it.
            if (bubbleEvent.Value && !IsExtendedForm) {
                if (CanGoOnWithDataLoss()) {
                    // In find or add mode there is no current record to step from, so Next starts
                    // at the first record instead.
                    if (FormMode == BxFormMode.fm_FIND_MODE || FormMode == BxFormMode.fm_ADD_MODE) {
                        Navigate(BxNavigationType.nt_First);
                    } else {
                        Navigate(BxNavigationType.nt_Next);
                    }
                    RedrawScreen();
                }

                // The event is cancelled even when the user declined to lose changes, so no other
                // navigation runs.
                bubbleEvent.Value = false;
            }
            this.UnFreeze();
        }

        /// <summary>
        /// Move previos.
        /// </summary>
        /// <param name="eventData">BxMenuEvent</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        public override void OnMovePrevious(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            this.Freeze();
            base.OnMovePrevious(eventData, bubbleEvent);
            if (bubbleEvent.Value && !IsExtendedForm) {
                if (CanGoOnWithDataLoss()) {
                    if (FormMode == BxFormMode.fm_FIND_MODE || FormMode == BxFormMode.fm_ADD_MODE) {
                        // Mirrors OnMoveNext: from find or add mode, Previous starts at the last
                        // record.
                        Navigate(BxNavigationType.nt_Last);
                    } else {
                        Navigate(BxNavigationType.nt_Previous);
                    }
                    RedrawScreen();
                }

                bubbleEvent.Value = false;
            }
            this.UnFreeze();
        }

        /// <summary>
        /// Move first.
        /// </summary>
        /// <param name="eventData">BxMenuEvent</param>
        /// <param name="bubbleEvent">BubbleEvent</param>
        public override void OnMoveFirst(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            this.Freeze();
            base.OnMoveFirst(eventData, bubbleEvent);
            if (bubbleEvent.Value && !IsExtendedForm) {
                if (CanGoOnWithDataLoss()) {
                    if (FormMode == BxFormMode.fm_FIND_MODE || FormMode == BxFormMode.fm_ADD_MODE)
                    {
                        Navigate(BxNavigationType.nt_First);
                    }
                    else
                    {
                        BxNavigationResultType resultType;
                        // A null key is passed because First does not depend on the current
                        // record, and the result type is not used. Unlike Navigate, a null result
                        // leaves myCurrentDataRow null without switching to find mode or showing a
                        // message.
                        myCurrentDataRow = NavigateRecord(null, BxNavigationType.nt_First, out resultType);
                        if (myCurrentDataRow != null) {
                            LoadDataForDataRow(myCurrentDataRow);

                            // A form in view mode stays in view mode; any other mode is set to OK
                            // mode after the row is loaded.
                            if (FormMode != BxFormMode.fm_VIEW_MODE) {
                                FormMode = BxFormMode.fm_OK_MODE;
                            }
                        }
                    }
                    
                    RedrawScreen();
                }
                bubbleEvent.Value = false;
            }
            this.UnFreeze();
        }

        /// <summary>
        /// Move last.
        /// </summary>
        /// <param name="eventData">BxMenuEvent</param>
        /// <param name="bubbleEvent">BubbleEvenz</param>
        public override void OnMoveLast(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            this.Freeze();
            base.OnMoveLast(eventData, bubbleEvent);
            if (bubbleEvent.Value && !IsExtendedForm) {
                if (CanGoOnWithDataLoss()) {
                    if (FormMode == BxFormMode.fm_FIND_MODE || FormMode == BxFormMode.fm_ADD_MODE)
                    {
                        Navigate(BxNavigationType.nt_Last);
                    }
                    else
                    {
                        BxNavigationResultType resultType;
                        // Same path as OnMoveFirst with nt_Last: the key is ignored, and a null
                        // row clears myCurrentDataRow without any message.
                        myCurrentDataRow = NavigateRecord(null, BxNavigationType.nt_Last, out resultType);
                        if (myCurrentDataRow != null)
                        {
                            LoadDataForDataRow(myCurrentDataRow);

                            if (FormMode != BxFormMode.fm_VIEW_MODE)
                            {
                                // As in OnMoveFirst, only a form that is not in view mode is
                                // switched to OK mode.
                                FormMode = BxFormMode.fm_OK_MODE;
                            }
                        }
                    }

                    RedrawScreen();
                }
                bubbleEvent.Value = false;
            }
            this.UnFreeze();
        }
    }
}
