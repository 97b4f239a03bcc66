/*
 * Ties an SAP Business One form to the database table of a user table: it binds the form's items
 * to that table and moves values between the form and user-table objects. The constructor
 * registers the instance as the form's main DB data source. For a form loaded from SRF it only
 * looks up the existing data source by table name; otherwise it creates the data source and binds
 * each matching item. Update and Remove first copy the current form values into a new object and
 * then act on it. The parameterless helpers pass -1 (0 for SetFieldValue) to the underlying
 * base-class methods.
 */
namespace AlbeTix {
    public class BxFormDBDataSource : BxDBDataSource {
        /// <summary>
        /// Builds a new object from the form values by passing null to SaveValuesToUTObject, calls
        /// Update on it and returns it to the caller.
        /// </summary>
        public BxUTObject Update() {
            BxUTObject obj = SaveValuesToUTObject(null);
            obj.Update();
            return obj;
        }

        /// <summary>
        /// Works like Update but calls Remove and does not return the object.
        /// </summary>
        public void Remove() {
            BxUTObject obj = SaveValuesToUTObject(null);
            obj.Remove();
        }

        public virtual void LoadValuesFromUTObject(BxUTObject obj) {
            // Forwards to the base overload with -1 and false.
            base.LoadValuesFromUTObject(obj, -1, false);
        }

        public BxFormDBDataSource(BxUserTable ut, BxForm form) : this(ut, form, null) { }

        public BxFormDBDataSource(BxUserTable ut, BxForm form, string nameSpace) : base(ut, form, nameSpace) {
            myForm.MainDBDataSource = this;
            if (myForm.LoadedFromSRF) {
                // An SRF form is expected to already declare the data source, so it is fetched by
                // table name and no item binding happens on this path.
                mySBODBDataSource = (form.SBOFormDBDataSources as SAPbouiCOM.DBDataSources).Item(myUserTable.DbTableName);
            } else {

                mySBODBDataSource = form.CreateDBDataSource(myUserTable.DbTableName);

                foreach (SAPbouiCOM.Item i in form.SBOFormItems) {

                    // An item is skipped if it has no alias or if its alias names no field of the
                    // table structure.
                    string alias = myForm.App.GetDBDataSourceAlias(i.UniqueID);
                    if (alias == null)
                        continue;
                    BxUserTableField field = myUserTable.GetStructure().Fields.FindFieldForName(alias);
                    if (field == null)
                        continue;

                    bool alreadyBound = false;

                    string tableName = myUserTable.DbTableName;
                    string boundName = field.DbName;

                    // A transient field has no table column, so the item is bound to a user data
                    // source whose table name is null and whose name is the namespace plus the
                    // alias; for example, namespace "X_" and alias "Code" give "X_Code".
                    if (field.IsTransient) {
                        tableName = null;
                        boundName = myNameSpace + alias;

                        SAPbouiCOM.BoDataType type = field.SBODataType;

                        try {
                            myForm.CreateUserDataSource(boundName, type, field.Size);
                        } catch (System.Exception ex) {

                            // Creation failure is tolerated only if a user data source of that
                            // name already exists and this item is already bound to it; in every
                            // other case a wrapping exception is thrown.
                            var uid = myForm.FindUserDataSource(boundName);

                            if (uid != null) {
                                if (!IsItemBoundToDataSource(i, null, boundName))
                                    throw new System.Exception($"Item {i.UniqueID} is already bound to a different data source than {boundName}", ex);
                                alreadyBound = true; //The user data source column is already there, fine
                            } else {
                                throw new System.Exception($"Cannot create UserDataSource for {boundName}", ex);
                            }
                        }
                    }
                    // An item already bound to the existing user data source is not bound again.
                    if (!alreadyBound)
                        BindItemToDataSource(i, tableName, boundName);
                }
            }
        }

        public bool IsItemBoundToDataSource(SAPbouiCOM.Item i, string tableName, string boundName) {
            // Both parts must match; a user-data-source binding reports a null table name, so
            // callers pass null for it.
            return GetItemDataSourceBindingInfo(i, out string t, out string b) && (t == tableName && b == boundName);
        }

        /// <summary>
        /// Reads the DataBind of edit, extended edit, checkbox, option button and combo box items;
        /// any other type, or an unbound item, leaves both outputs null. Success is judged only by
        /// boundName being non-null.
        /// </summary>
        public bool GetItemDataSourceBindingInfo(SAPbouiCOM.Item i, out string tableName, out string boundName) {
            tableName = null;
            boundName = null;
            switch (i.Type) {
                case SAPbouiCOM.BoFormItemTypes.it_EDIT:
                case SAPbouiCOM.BoFormItemTypes.it_EXTEDIT: {
                        SAPbouiCOM.EditText oItem = i.Specific as SAPbouiCOM.EditText;
                        if (oItem.DataBind.DataBound) {
                            tableName = oItem.DataBind.TableName;
                            boundName = oItem.DataBind.Alias;
                        }
                    }
                    break;
                case SAPbouiCOM.BoFormItemTypes.it_CHECK_BOX: {
                        SAPbouiCOM.CheckBox oItem = i.Specific as SAPbouiCOM.CheckBox;
                        if (oItem.DataBind.DataBound) {
                            tableName = oItem.DataBind.TableName;
                            boundName = oItem.DataBind.Alias;
                        }
                    }
                    break;
                case SAPbouiCOM.BoFormItemTypes.it_OPTION_BUTTON: {
                        SAPbouiCOM.OptionBtn oItem = i.Specific as SAPbouiCOM.OptionBtn;
                        if (oItem.DataBind.DataBound) {
                            tableName = oItem.DataBind.TableName;
                            boundName = oItem.DataBind.Alias;
                        }
                    }
                    break;
                case SAPbouiCOM.BoFormItemTypes.it_COMBO_BOX: {
                        SAPbouiCOM.ComboBox oItem = i.Specific as SAPbouiCOM.ComboBox;
                        if (oItem.DataBind.DataBound) {
                            tableName = oItem.DataBind.TableName;
                            boundName = oItem.DataBind.Alias;
                        }
                    }
                    break;
                default:
                    break;
            }
            return boundName != null;
        }
        /// <summary>
        /// Only the same five item types are bound, and other types are ignored. Edit, option
        /// button and combo box items keep an existing binding; a checkbox is rebound
        /// unconditionally. Only edit failures are wrapped with the item and target names.
        /// </summary>
        public void BindItemToDataSource(SAPbouiCOM.Item i, string tableName, string boundName) {
            switch (i.Type) {
                case SAPbouiCOM.BoFormItemTypes.it_EDIT:
                case SAPbouiCOM.BoFormItemTypes.it_EXTEDIT:
                    SAPbouiCOM.EditText oItem = i.Specific as SAPbouiCOM.EditText;
                    if (!oItem.DataBind.DataBound) {
                        try {
                            oItem.DataBind.SetBound(true, tableName, boundName);
                        } catch (System.Exception ex) {
                            throw new System.Exception($"Cannot bind {i.UniqueID} to {tableName}.{boundName}", ex);
                        }
                    }
                    break;
                case SAPbouiCOM.BoFormItemTypes.it_CHECK_BOX:
                    SAPbouiCOM.CheckBox oCheckBox = i.Specific as SAPbouiCOM.CheckBox;
                    oCheckBox.DataBind.SetBound(true, tableName, boundName);
                    break;
                case SAPbouiCOM.BoFormItemTypes.it_OPTION_BUTTON:
                    SAPbouiCOM.OptionBtn oOptionBtn = i.Specific as SAPbouiCOM.OptionBtn;
                    if (!oOptionBtn.DataBind.DataBound)
                        oOptionBtn.DataBind.SetBound(true, tableName, boundName);
                    break;
                case SAPbouiCOM.BoFormItemTypes.it_COMBO_BOX:
                    SAPbouiCOM.ComboBox oCombo = i.Specific as SAPbouiCOM.ComboBox;
                    if (!oCombo.DataBind.DataBound)
                        oCombo.DataBind.SetBound(true, tableName, boundName);
                    break;
                default:
                    break;
            }
        }
        public void SetFieldValue(string name, object newValue) {
            // Uses row 0 of the data source.
            SetFieldValue(name, 0, newValue);
        }
        public BxUTObject SaveValuesToUTObject(BxUTObject obj) {
            // The object is passed through unchanged, null included; Update and Remove call
            // methods directly on the result.
            return _SaveValuesToUTObject(obj, -1, null);
        }

        public BxUTObject AddToUserTable() {
            // Forwards to the base implementation with -1.
            return _AddToUserTable(-1);
        }
    
        public void ClearValuesInDBDataSource() {
            // Forwards to the base implementation with -1.
            _ClearValuesInDBDataSource(-1);
        }

    }
}
