// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the client's own
// resource master data form (form type 90000, opened by its menu 4372), in its plainest form: the
// resource code (item 1470000013, bound to the company's resources, ORSC) and the find button
// (1470000001), which finds the resource with the code typed in.
namespace SAPbouiCOM
{
    internal static class ResourceMasterData
    {
        internal const string MenuUID = "4372";
        internal const string FormType = "90000";
        internal const string CodeItemUID = "1470000013";
        internal const string FindButtonUID = "1470000001";

        /// <summary>Opens the form in find mode, telling the add-ons it is loaded.</summary>
        internal static void Open(ApplicationClass app)
        {
            Form form = app.Forms.Create(null, FormType, BoFormBorderStyle.fbs_Sizable, null);
            form.Title = "Resource Master Data";
            form.DataSources.DBDataSources.Add("ORSC");
            ((EditText)form.Items.Add(CodeItemUID, BoFormItemTypes.it_EDIT).Specific).DataBind.SetBound(true, "ORSC", "ResCode");
            ((Button)form.Items.Add(FindButtonUID, BoFormItemTypes.it_BUTTON).Specific).Caption = "Find";
            form.Mode = BoFormMode.fm_FIND_MODE;
            app.RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, false, "");
            form.Visible = true;
        }

        /// <summary>The find button: the resource of the code typed in is shown, in OK mode; none found, the form stays in find mode.</summary>
        internal static bool Find(Form form)
        {
            DBDataSource resources = form.DataSources.DBDataSources.Item("ORSC");
            var conditions = new ConditionsClass();
            Condition code = conditions.Add();
            code.Alias = "ResCode";
            // Matches exactly, so "*" is no wildcard here, unlike the client's own find.
            code.Operation = BoConditionOperation.co_EQUAL;
            code.CondVal = form.Items.Item(CodeItemUID).Value;
            resources.Query(conditions);
            if (resources.Size == 0)
            {
                form.Items.Item(CodeItemUID).Value = code.CondVal;
                form.App.SetStatusBarMessage("No matching records found");
                return false;
            }
            form.Mode = BoFormMode.fm_OK_MODE;
            return true;
        }
    }
}
