/*
 * Administration form for the generic queue processor. It shows the polling interval and a grid
 * with one row per queue project: server, database and the database and B1 credentials.
 * InitializeComponent builds the items after the base call. AfterLoadCompleted reads the projects
 * from TxGQPConfiguration, sizes the grid and fills it.
 */
namespace BxExtensionModules.TxGenericQueueProcessor {
	using System.Windows.Forms;

	using TxLocalization;

	using AlbeTix;

	public partial class TxGQPMainAdministrationForm : BxFormUI {
		public TxGQPMainAdministrationForm(BxApplication app) : base(app, BxFormBorderStyle.fbs_Fixed, "BXPLCADM", F.GenericBusinessEventQueueProcessorAdministrator, 800, 600, 2, null, null) {
		}
		public override void InitializeComponent() {
			base.InitializeComponent();
			BxItemBox itemBox0 = new BxItemBox(App, this, new BxLayoutConditions(1, true, 5, false));
			myIntervalItem = itemBox0.AddLabeledEditText(F.Interval, UID_Interval, 0);
			this.myProjectsGrid = new BxGrid(App, this, new BxLayoutConditions(2, true, 5, false), UID_GridAdmin, 30, false, null);
			this.myProjectsGrid.AddColumn(F.Server, COL_Server, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 250, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			this.myProjectsGrid.AddColumn(F.CompanyDB, COL_Database, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 250, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			this.myProjectsGrid.AddColumn(F.DBUser, COL_DBUser, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 250, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			this.myProjectsGrid.AddColumn(F.DBPassword, COL_DBPassword, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 250, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			this.myProjectsGrid.AddColumn(F.B1User, COL_B1User, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 250, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			this.myProjectsGrid.AddColumn(F.B1Password, COL_B1Password, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 250, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			
			AddOKButton();
			AddCancelButton();
			AddButton(F.CurrentProject, UID_CurrentProject);
		}
		
		protected override void AfterLoadCompleted()
		{
			base.AfterLoadCompleted();
			// The project list is kept so that grid row n stays tied to myProjects[n].
			this.myProjects = TxGQPConfiguration.GetQueueProjects();
			myIntervalItem.ValueAsInt = TxGQPConfiguration.GetInterval();
			// The grid is sized to the project count before any values are written, so each
			// SetValueString row index exists.
			myProjectsGrid.InitRows(myProjects.Count);
			for (int row = 0; row < myProjects.Count; row++) {
				myProjectsGrid.SetValueString(COL_Server, row, TxGQPConfiguration.GetServer(myProjects[row]));
				myProjectsGrid.SetValueString(COL_Database, row, TxGQPConfiguration.GetDatabase(myProjects[row]));
				myProjectsGrid.SetValueString(COL_DBUser, row, TxGQPConfiguration.GetDBUser(myProjects[row]));
				myProjectsGrid.SetValueString(COL_DBPassword, row, TxGQPConfiguration.GetDBPassword(myProjects[row]));
				myProjectsGrid.SetValueString(COL_B1User, row, TxGQPConfiguration.GetSBOUser(myProjects[row]));
				myProjectsGrid.SetValueString(COL_B1Password, row, TxGQPConfiguration.GetSBOPassword(myProjects[row]));
			}
		}
	}
}
