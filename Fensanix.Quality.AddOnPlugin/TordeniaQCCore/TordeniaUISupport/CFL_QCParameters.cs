/*
 * A choose-from-list form for QC parameters, with a parameter object that adds a filter text to
 * the base where, order-by and table settings. Rows come from the active parameters, narrowed by a
 * wildcard code filter built from the stored where clause and filter text. When a client form is
 * attached, the caption asks the user to choose and a New button appears. Pressing New opens a
 * creation form, and ReturnNewRowCreatedToClientForm then hands the saved row to the client.
 */
using System;
using System.Linq;
using System.Data;

using AlbeTix;
using Fensanix.Quality.AddOnPlugin;

using Fensanix.Quality.Localization;
using SoldaRen = RennoVo.SoldaRen;
using BelvoTor;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
  public class CFL_QCParametersParameters : BxCFLFormParamsBase
  {
    protected string myFilterText;
    public string FilterText { get { return myFilterText; } }

    public CFL_QCParametersParameters(String where, String orderBy, DataTable dataTable, string filterText)
        : base(where, orderBy, dataTable)
    {
        myFilterText = filterText;
    }

  }

  public class CFL_QCParameters : BxCFLFormBase
  {
    public const string FORM_TYPE_CODE = "PMXQCCFLTP";

      public override DataColumn ReturnColumn { get { return SoldaRen.Me.TestTemplateParameter.CodeSBOColumn; } }

    protected override DataColumn[] myColumns
    {
      get
      {
        return new DataColumn[]{SoldaRen.Me.Parameters.CodeSBOColumn, 
                                SoldaRen.Me.Parameters.NameSBOColumn, SoldaRen.Me.Parameters.ParamNameTransKeyColumn };
      }
    }

    /// <summary>
    /// Both places shown that set myCFLParams store this type, so the cast holds for them.
    /// </summary>
    protected CFL_QCParametersParameters CFLParams
    {
      get
      {
        return (CFL_QCParametersParameters)myCFLParams;
      }
    }

    /// <summary>
    /// Opens the list with no filter text.
    /// </summary>
    public CFL_QCParameters(BxApplication app, BxCFLContextBase context)
        : this(app, context, null)
    {
    }

    public CFL_QCParameters(BxApplication app, BxCFLContextBase context, string filterText)
        : base(app, context, FORM_TYPE_CODE,
        context.Client != null ? L.ChooseParameter : L.ListOfParameter,
                null, new CFL_QCParametersParameters(null, null, null, filterText))
    {
    }

    protected override DataTable GetDataTable()
    {
        return ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.Parameters_GetActiveParameters(App.DBConnectionParams, CreateWhereWithWilcardCodeFilterIfNeeded(CFLParams.Where, CFLParams.FilterText, SoldaRen.Me.Parameters.CodeSBOColumn));
    }

    protected override bool IsNewButtonVisible
    {
          get
          {
              // Shown only with a client, since a newly created row is delivered to
              // myContext.Client.
              return myContext.Client != null;
          }
    }

    public override void OnNewButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
    {
        ((TordeniaQualityAddOnPlugin)App).ServiceManager.UIFactory.NewFrm_QCParametersCFL(this);
                
    }

    public virtual void ReturnNewRowCreatedToClientForm(string code)
    {
        // An empty code leaves this list open and the client untouched.
        if (!BxCoreUtility.IsEmpty(code))
        {
            Close();
            // The list is closed first. An equality filter on the new code, with null filter text,
            // then makes GetDataTable return just that row for the client.
            myCFLParams = new CFL_QCParametersParameters(BxCoreUtility.ClauseEQ(SoldaRen.Me.Parameters.CodeSBOColumn, code), null, null, null);
            myContext.Client.OnCFLElementsPicked(GetDataTable(), myContext);
        }
    }
  }
}
