/*
 * A choose-from-list form for the valid value library, listing code, name and translation-key
 * columns and returning the library code. Rows come from the active valid values, narrowed by a
 * wildcard code filter built from the stored where clause and filter text. With a client form
 * attached, a New button opens a creation form. ReturnNewRowCreatedToClientForm closes this list
 * and passes the freshly saved row to the client by querying again on its code.
 */
using System;
using System.Linq;
using System.Data;
using SoldaRen = RennoVo.SoldaRen;
using AlbeTix;
using BelvoTor;
using Fensanix.Quality.Localization;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
    public class CFL_QCValidValueLibraryParams : BxCFLFormParamsBase
    {
        protected string myFilterText;
        public string FilterText { get { return myFilterText; } }

        public CFL_QCValidValueLibraryParams(String where, String orderBy, DataTable dataTable, string filterText)
            : base(where, orderBy, dataTable)
        {
            myFilterText = filterText;
        }

    }

    public class CFL_QCValidValueLibrary : BxCFLFormBase
    {
        public const string FORM_TYPE_CODE = "PMXQCCFLVV";

        /// <summary>
        /// Visszaadja a modultól visszaadott oszlopot.
        /// </summary>
        public override DataColumn ReturnColumn
        {
            get
            {
                return SoldaRen.Me.ValidValueLibrary.CodeSBOColumn;
            }
        }

        protected override DataColumn[] myColumns
        {
            get
            {
                return new DataColumn[]{SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, 
                                SoldaRen.Me.ValidValueLibrary.NameSBOColumn, SoldaRen.Me.ValidValueLibrary.ValueNameTransKeyColumn };
            }
        }

        protected CFL_QCValidValueLibraryParams CFLParams
        {
            get
            {
                // The constructor and ReturnNewRowCreatedToClientForm both store this parameter
                // type in myCFLParams, so the cast holds for them.
                return (CFL_QCValidValueLibraryParams)myCFLParams;
            }
        }

        /// <summary>
        /// The only constructor takes a filter text, which may be null. The caption depends on
        /// whether a client is attached.
        /// </summary>
        public CFL_QCValidValueLibrary(BxApplication app, BxCFLContextBase context, string filterText)
            : base(app, context, FORM_TYPE_CODE,
            context.Client != null ? L.ChooseValidValue : L.ListOfValidValueLibrary,
                    null, new CFL_QCValidValueLibraryParams(null, null, null, filterText))
        {
        }

        /// <summary>
        /// A DataTable-t tölti be a modul számára.
        /// </summary>
        protected override DataTable GetDataTable()
        {
            return ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.ValidValueLibrary_GetActiveValidValues(App.DBConnectionParams,CreateWhereWithWilcardCodeFilterIfNeeded(CFLParams.Where, CFLParams.FilterText, SoldaRen.Me.ValidValueLibrary.CodeSBOColumn));
        }

        protected override bool IsNewButtonVisible
        {
            get
            {
                // Without a client there is nowhere to return a new row to, so the button stays
                // hidden.
                return myContext.Client != null;
            }
        }



        /// <summary>
        /// Hands this list to the creation form opened by the UI factory.
        /// </summary>
        public override void OnNewButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            ((TordeniaQualityAddOnPlugin)App).ServiceManager.UIFactory.NewFrm_QCValidValueLibraryCFL(this);

        }

        public virtual void ReturnNewRowCreatedToClientForm(string code)
        {
            // For an empty code nothing happens and the list stays open.
            if (!BxCoreUtility.IsEmpty(code))
            {
                Close();
                // After Close, the parameters are replaced by an equality clause on the new code
                // with no filter text. The GetDataTable call below then yields only that row; for
                // code VV01, for example, the query is limited to the row whose code equals VV01.
                myCFLParams = new CFL_QCValidValueLibraryParams(BxCoreUtility.ClauseEQ(SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, code), null, null, null);
                myContext.Client.OnCFLElementsPicked(GetDataTable(), myContext);
            }
        }
    }


}
