/*
 * A choose-from-list form for QC test templates that shows code and name and returns the template
 * code. Its parameter object carries a filter text, given at construction, which is the only
 * criterion used when rows are loaded.
 */
using System;
using System.Data;

using AlbeTix;
using Fensanix.Quality.AddOnPlugin;

using Fensanix.Quality.Localization;
using SoldaRen = RennoVo.SoldaRen;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
  public class CFL_QCTestTemplatesParameters : BxCFLFormParamsBase
  {
    protected string myFilterText;
    public string FilterText { get { return myFilterText; } }

    public CFL_QCTestTemplatesParameters(String where, String orderBy, DataTable dataTable, string filterText)
      : base(where, orderBy, dataTable)
    {
      myFilterText = filterText;
    }

  }

  public class CFL_QCTestTemplates : BxCFLFormBase
  {
    public const string FORM_TYPE_CODE = "PMXQCCFLTT";

    public override DataColumn ReturnColumn { get { return SoldaRen.Me.TestTemplate.CodeSBOColumn;  } }

    protected override DataColumn[] myColumns
    {
      get
      {
        return new DataColumn[]{SoldaRen.Me.TestTemplate.CodeSBOColumn, 
                                SoldaRen.Me.TestTemplate.NameSBOColumn};
      }
    }

    protected CFL_QCTestTemplatesParameters CFLParams
    {
      get
      {
        return (CFL_QCTestTemplatesParameters)myCFLParams;
      }
    }

    public CFL_QCTestTemplates(BxApplication app, BxCFLContextBase context)
      : this (app, context, null)
    {
    }

    /// <summary>
    /// With a client attached, the caption asks the user to choose a template; otherwise it names a
    /// plain list.
    /// </summary>
    public CFL_QCTestTemplates(BxApplication app, BxCFLContextBase context, string filterText)
      : base(app, context, FORM_TYPE_CODE,
      context.Client != null ? L.ChooseATestTemplate : L.ListOfTestTemplates,
              null, new CFL_QCTestTemplatesParameters(null, null, null, filterText))
    { }

    protected override DataTable GetDataTable()
    {
      // Only FilterText reaches the query. CFLParams.Where is not passed, so a where clause set on
      // the parameters has no effect on the rows.
      return ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.TestTemplate_GetTestTemplatesLikeCode(App.DBConnectionParams, CFLParams.FilterText);
    }
  }
}
