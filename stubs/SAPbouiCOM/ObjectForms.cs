// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the client's own
// part for a form made for a user-defined object (the form's ObjectType): the DB data sources of
// the object's main and child tables (as OUDO and UDO1 register them in the company database), and
// the OK button's add, find and update of the record in those data sources through the DI API
// (the general service of the object), the Remove menu's (1283) removal of the record shown, and
// the Cancel (1284) and Restore (1285) menus' marking it cancelled or live again.
// The client browses records (menus 1288-1291) only for a form with a data browser, which these
// forms do not set: those menus only raise their events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>The user-defined object a form is made for, with the data sources of its tables.</summary>
    internal class FormObject
    {
        private readonly Form myForm;
        private readonly string myMainTable;
        private readonly List<string> myChildTables = new List<string>();
        private readonly bool myIsDocument;
        private string myLoadedKey;

        private FormObject(Form form, string code, string mainTable, bool isDocument)
        {
            myForm = form;
            Code = code;
            myMainTable = "@" + mainTable;
            myIsDocument = isDocument;
        }

        internal string Code { get; private set; }

        /// <summary>The object of the type with its tables' data sources on the form; null when no user-defined object has the code.</summary>
        internal static FormObject For(Form form, string objectType)
        {
            System.Data.DataTable found = CompanyDb.Read("SELECT \"TableName\", \"TYPE\" FROM \"OUDO\" WHERE \"Code\" = ?", new object[] { objectType });
            if (found.Rows.Count == 0)
            {
                return null;
            }
            var udo = new FormObject(form, objectType, (string)found.Rows[0][0], Convert.ToInt32(found.Rows[0][1]) == (int)SAPbobsCOM.BoUDOObjType.boud_Document);
            foreach (System.Data.DataRow child in CompanyDb.Read("SELECT \"TableName\" FROM \"UDO1\" WHERE \"Code\" = ? ORDER BY \"SonNum\"", new object[] { objectType }).Rows)
            {
                udo.myChildTables.Add("@" + child[0]);
            }
            form.DataSources.DBDataSources.Add(udo.myMainTable);
            foreach (string child in udo.myChildTables)
            {
                form.DataSources.DBDataSources.Add(child);
            }
            udo.Clear();
            return udo;
        }

        private string KeyColumn
        {
            get { return myIsDocument ? "DocEntry" : "Code"; }
        }

        private DBDataSource Main
        {
            get { return myForm.DataSources.DBDataSources.Item(myMainTable); }
        }

        private IEnumerable<DBDataSource> Children
        {
            get { return myChildTables.Select(t => myForm.DataSources.DBDataSources.Item(t)); }
        }

        /// <summary>A new record: one empty record of the main table (in add mode with its user fields' default values), and one empty line of each child table, the first row of its matrix.</summary>
        internal void Clear()
        {
            Main.Clear();
            Main.InsertRecord(0);
            if (myForm.Mode == BoFormMode.fm_ADD_MODE)
            {
                foreach (System.Data.DataRow field in CompanyDb.Read("SELECT \"AliasID\", \"Dflt\" FROM \"CUFD\" WHERE \"TableID\" = ? AND \"Dflt\" <> ''", new object[] { myMainTable }).Rows)
                {
                    Main.SetValue("U_" + field[0], 0, (string)field[1]);
                }
            }
            foreach (DBDataSource child in Children)
            {
                child.Clear();
                child.InsertRecord(0);
            }
            myLoadedKey = null;
            LoadMatrices();
        }

        /// <summary>The OK button of the form in the mode; false when the action did not succeed.</summary>
        internal bool PressOk(BoFormMode mode)
        {
            switch (mode)
            {
                case BoFormMode.fm_ADD_MODE: return Save(BoEventTypes.et_FORM_DATA_ADD);
                case BoFormMode.fm_UPDATE_MODE: return Save(BoEventTypes.et_FORM_DATA_UPDATE);
                case BoFormMode.fm_FIND_MODE: return Find();
            }
            return true;
        }

        /// <summary>Adds the record of the data sources, or updates the loaded one, telling the add-ons before and after.</summary>
        private bool Save(BoEventTypes type)
        {
            FlushMatrices();
            string key = type == BoEventTypes.et_FORM_DATA_ADD ? Main.GetValue(KeyColumn, Main.Offset) : myLoadedKey;
            if (!Raise(type, true, true, key))
            {
                return false;
            }
            try
            {
                var service = ((SAPbobsCOM.Company)myForm.App.Company.GetDICompany()).GetCompanyService().GetGeneralService(Code);
                var data = (SAPbobsCOM.GeneralData)service.GetDataInterface(SAPbobsCOM.GeneralServiceDataInterfaces.gsGeneralData);
                bool adding = type == BoEventTypes.et_FORM_DATA_ADD;
                foreach (Field field in Main.Fields)
                {
                    string value = Main.GetValue(field.Name, Main.Offset);
                    if (!adding || value != "")
                    {
                        data.SetProperty(field.Name, value);
                    }
                }
                foreach (DBDataSource child in Children)
                {
                    SAPbobsCOM.GeneralDataCollection lines = data.Child(child.TableName.Substring(1));
                    for (int record = 0; record < child.Size; record++)
                    {
                        SAPbobsCOM.GeneralData line = lines.Add();
                        foreach (Field field in child.Fields)
                        {
                            string value = child.GetValue(field.Name, record);
                            if (value != "" && field.Name != KeyColumn && field.Name != "Object")
                            {
                                line.SetProperty(field.Name, value);
                            }
                        }
                    }
                }
                if (adding)
                {
                    key = Convert.ToString(service.Add(data).Properties[KeyColumn], System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    data.SetProperty(KeyColumn, myLoadedKey);
                    service.Update(data);
                }
            }
            catch (COMException e)
            {
                myForm.App.SetStatusBarMessage(e.Message);
                Raise(type, false, false, key);
                return false;
            }
            Raise(type, false, true, key);
            if (type == BoEventTypes.et_FORM_DATA_ADD)
            {
                Clear();
            }
            else
            {
                myForm.Mode = BoFormMode.fm_OK_MODE;
            }
            return true;
        }

        /// <summary>
        /// The client's Remove: once the person confirms, the record shown is deleted through the
        /// object, telling the add-ons before and after; with no data browser to move on, the form
        /// then starts a new record in find mode. False when nothing was removed.
        /// </summary>
        internal bool Remove()
        {
            return ChangeThroughObject(BoEventTypes.et_FORM_DATA_DELETE, "Removal of this record cannot be undone. Continue?", (service, key) =>
            {
                var keyParams = (SAPbobsCOM.GeneralDataParams)service.GetDataInterface(SAPbobsCOM.GeneralServiceDataInterfaces.gsGeneralDataParams);
                keyParams.SetProperty(KeyColumn, key);
                service.Delete(keyParams);
            });
        }

        /// <summary>
        /// The client's Cancel (once the person confirms) and Restore: the record shown is marked
        /// cancelled (Canceled Y) or live again (N) through the object's update, telling the add-ons
        /// before and after as of an update; the form then turns to find mode with the record's key,
        /// to be found again. False when nothing was changed.
        /// </summary>
        internal bool Cancel(bool cancel)
        {
            string key = myLoadedKey;
            if (!ChangeThroughObject(BoEventTypes.et_FORM_DATA_UPDATE, cancel ? "Cancelling this record cannot be undone. Continue?" : null, (service, shown) =>
            {
                var data = (SAPbobsCOM.GeneralData)service.GetDataInterface(SAPbobsCOM.GeneralServiceDataInterfaces.gsGeneralData);
                data.SetProperty(KeyColumn, shown);
                data.SetProperty("Canceled", cancel ? "Y" : "N");
                service.Update(data);
            }))
            {
                return false;
            }
            Main.SetValue(KeyColumn, Main.Offset, key);
            return true;
        }

        /// <summary>
        /// Changes the record shown in OK mode through the object, once the person answers the
        /// question (if any) with Yes, between the form data events of the type; the form then
        /// turns to find mode. False when nothing was changed.
        /// </summary>
        private bool ChangeThroughObject(BoEventTypes type, string question, Action<SAPbobsCOM.GeneralService, string> change)
        {
            string key = myLoadedKey;
            if (myForm.Mode != BoFormMode.fm_OK_MODE || key == null
                || question != null && myForm.App.MessageBox(question, 1, "Yes", "No") != 1
                || !Raise(type, true, true, key))
            {
                return false;
            }
            try
            {
                change(((SAPbobsCOM.Company)myForm.App.Company.GetDICompany()).GetCompanyService().GetGeneralService(Code), key);
            }
            catch (COMException e)
            {
                myForm.App.SetStatusBarMessage(e.Message);
                Raise(type, false, false, key);
                return false;
            }
            Raise(type, false, true, key);
            myForm.Mode = BoFormMode.fm_FIND_MODE;
            return true;
        }

        /// <summary>The first record (by its key) whose fields hold the values typed into the form, loaded; else the form stays in find mode.</summary>
        private bool Find()
        {
            var conditions = new List<string>();
            var values = new List<object>();
            foreach (Field field in Main.Fields)
            {
                string value = Main.GetValue(field.Name, Main.Offset);
                if (value != "")
                {
                    conditions.Add("\"" + field.Name + "\" = ?");
                    values.Add(CompanyDb.FromClientValue(value, Main.ColumnType(field.Name)));
                }
            }
            System.Data.DataTable found = CompanyDb.Read("SELECT \"" + KeyColumn + "\" FROM \"" + myMainTable + "\""
                + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "") + " ORDER BY \"" + KeyColumn + "\"", values);
            if (found.Rows.Count == 0)
            {
                myForm.App.SetStatusBarMessage("No matching records found");
                return false;
            }
            Load(CompanyDb.ToClientValue(found.Rows[0][0]));
            return true;
        }

        /// <summary>Loads the record with the key and its lines into the data sources, in OK mode, telling the add-ons before and after.</summary>
        private void Load(string key)
        {
            if (!Raise(BoEventTypes.et_FORM_DATA_LOAD, true, true, key))
            {
                return;
            }
            object typedKey = CompanyDb.FromClientValue(key, Main.ColumnType(KeyColumn));
            Main.Fill(CompanyDb.Read("SELECT * FROM \"" + myMainTable + "\" WHERE \"" + KeyColumn + "\" = ?", new[] { typedKey }));
            foreach (DBDataSource child in Children)
            {
                child.Fill(CompanyDb.Read("SELECT * FROM \"" + child.TableName + "\" WHERE \"" + KeyColumn + "\" = ? ORDER BY \"LineId\"", new[] { typedKey }));
            }
            myLoadedKey = key;
            myForm.Mode = BoFormMode.fm_OK_MODE;
            LoadMatrices();
            Raise(BoEventTypes.et_FORM_DATA_LOAD, false, true, key);
        }

        /// <summary>The form data event of the type; its object key names the record as the client's XML does.</summary>
        private bool Raise(BoEventTypes type, bool before, bool success, string key)
        {
            return myForm.App.RaiseFormDataEvent(myForm, type, before, success, Code, "<?xml version=\"1.0\" encoding=\"UTF-16\" ?><" + Code + "Params><"
                + KeyColumn + ">" + System.Security.SecurityElement.Escape(key ?? "") + "</" + KeyColumn + "></" + Code + "Params>");
        }

        /// <summary>The lines of the matrices bound to the child tables, as the client takes them from a person.</summary>
        private void FlushMatrices()
        {
            foreach (Matrix matrix in ChildMatrices())
            {
                matrix.FlushToDataSource();
            }
        }

        private void LoadMatrices()
        {
            foreach (Matrix matrix in ChildMatrices())
            {
                matrix.LoadFromDataSource();
            }
        }

        private IEnumerable<Matrix> ChildMatrices()
        {
            return myForm.Items.Cast<Item>().Select(i => i.Specific as Matrix)
                .Where(m => m != null && m.Columns.Cast<Column>().Any(c => c.DataBind.DataBound && myChildTables.Contains(c.DataBind.TableName)))
                .ToList();
        }
    }
}
