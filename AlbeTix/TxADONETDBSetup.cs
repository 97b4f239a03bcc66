using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data;
using System.Globalization;

using BelvoTor;
using BxDALforADONET;
using BxDALInterfaces;
using BxDALforSBODIAPI;

using SAPbobsCOM;
using TxLocalization;

namespace AlbeTix {
	/// <summary>
	/// Sets up user tables, user fields and UDOs. With fastDBSetup, user tables are written into a
	/// SQL script. Otherwise they are created through DI API objects. System tables always go
	/// through the DI API.
	/// </summary>
	public class TxADONETDBSetup {
		protected BxApplication myApp;

        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_CanCancel = 1;
        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_CanClose = 2;
        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_CanCreateDefaultForm = 4;
        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_CanDelete = 8;
        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_CanFind = 16;

        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_CanLog = 32;

        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_CanYearTransfer = 64;

        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_MenuItem = 128;

        /// <summary>
        /// UDO flags to specify building a UDO.
        /// </summary>
        public const int UDOS_EnableEnchancedForm = 256;

        /// <summary>
        /// Maximum length of table description
        /// </summary>
        public const int MAXLENGTH_TableDescription = 30;

        /// <summary>
        /// Maximum length of field description
        /// </summary>
        public const int MAXLENGTH_FieldDescription = 30;

        protected BelvoTor.BxDictionary<string, System.Data.DataRow> myUserKeys;
        /// <summary>
        /// List of fields making the userkey must be in same order as in UserKeys
        /// </summary>
        protected BelvoTor.BxDictionary<string, List<string>> myUserKeyFields;
        protected const string TABLE_ARCHIVEPREFIX = "A";
        /// <summary>
        /// Set once in the constructor. CreateOrUpgradeUserTable reads it for every table.
        /// </summary>
        private bool myFastDBSetup;

        /// <summary>
        /// The BxApplication that created the database connection and the existings tables
        /// </summary>
		public BxApplication App {
			get {
				return this.myApp;
			}
		}

        public TxADONETDBSetup(BxApplication application, bool fastDBSetup) {
            this.myApp = application;
            this.myFastDBSetup = fastDBSetup;
        }

        /// <summary>
        /// Given a boolean value return a equivalent BoYesNoEnum value
        /// </summary>
        /// <param name="b">Boolean value</param>
        /// <returns>BoYesNoEnum value, if parameter b is true returns BoYesNoEnum.tYES,
        /// if parameter b is false return BoYesNoEnum.tNO</returns>
        protected BoYesNoEnum BoolToBoYesEnum(bool b) {
            if (!b) {
                return BoYesNoEnum.tNO;
            } else {
                return BoYesNoEnum.tYES;
            }
        }

        /// <summary>
        /// This methods is a shortcut for create a simple UDO, simpler than UserObject_CreateOrUpdate.
        /// </summary>
        public void CreateOrUpdateUDO(BxADONETTransaction transaction, DataTable dataTable, string udoCode, string udoName, int flags, DataColumn[] columns, BoUDOObjType udoType, List<UDOChild> childTables, int fatherMenuID) {

            // The same columns become both form and find columns of the main table. The
            // constructor decodes the flags into the boolean settings.
            UDOCreationParams uparams = new UDOCreationParams(udoCode, udoName, udoType, flags);
            uparams.MainTable = dataTable;
            uparams.AddFormColumns(columns);
            uparams.AddFindColumns(columns);
            // Main-table columns count as non-child, so Code stays editable there. Child columns
            // go through the child rule, which locks Code.
            uparams.AddEditableFormColumns(false, columns);
            // FatherMenuID and Position are only sent to the DI API when the UDOS_MenuItem flag is
            // set.
            uparams.FatherMenuID = fatherMenuID;
            // Position 255 is the menu position passed to the DI API for the UDO menu entry.
            uparams.Position = 255;
            // A null list means no child tables. Child columns become form columns only, never
            // find columns.
            if (childTables != null) {
                foreach (UDOChild childTable in childTables) {
                    // Every table that owns child columns must be in ChildTables, or the column
                    // lookup in UserObject_CreateOrUpdate throws.
                    uparams.AddChildTable(childTable.childTable);
                    uparams.AddFormColumns(childTable.childColumns);
                    uparams.AddEditableFormColumns(true, childTable.childColumns);
                }
            }
            this.UserObject_CreateOrUpdate(uparams, transaction);
        }

		/// <summary>
		/// The result of GetByKey is not checked. A code that is not found only shows up as the
		/// Remove error below.
		/// </summary>
		public void UnregisterUDO(string udoCode) {
			using (COMObjRef<UserObjectsMD> oUDO = new COMObjRef<UserObjectsMD>(App._DICompany._DICompany, BoObjectTypes.oUserObjectsMD)) {
				oUDO.Obj.GetByKey(udoCode);
				if (oUDO.Obj.Remove() != 0) {
					string errorMessage = App._DICompany._DICompany.GetLastErrorDescription();
					throw (new Exception("Cannot remove UDO object " + udoCode + ": " + errorMessage));
				}
			}
		}

        /// <summary>
        /// This methods is a shortcut for create a simple UDO.
        /// </summary>
        public void CreateOrUpdateUDOMaster(BxADONETTransaction transaction, DataTable dataTable, string udoCode, string udoName, int flags, DataColumn[] columns) {
            // 8448 is the father menu id used for every UDO created through these shortcuts.
            this.CreateOrUpdateUDO(transaction, dataTable, udoCode, udoName, flags, columns, BoUDOObjType.boud_MasterData, null, 8448);
        }

        /// <summary>
        /// Same as CreateOrUpdateUDOMaster but with the document type. Because the type is set
        /// before the editable columns are added, DocEntry and DocNum stay read-only on the form.
        /// </summary>
        public void CreateOrUpdateUDODocument(BxADONETTransaction transaction,DataTable dataTable, string udoCode, string udoName, int flags, DataColumn[] columns) {
            this.CreateOrUpdateUDO(transaction, dataTable, udoCode, udoName, flags, columns, BoUDOObjType.boud_Document, null, 8448);
        }

        /// <summary>
        /// The child variants behave like the plain ones. Each UDOChild adds a child table and its
        /// form columns.
        /// </summary>
        public void CreateOrUpdateUDOMasterWithChild(BxADONETTransaction transaction, DataTable dataTable, string udoCode, string udoName, int flags, DataColumn[] columns, List<UDOChild> childTables) {
            this.CreateOrUpdateUDO(transaction, dataTable, udoCode, udoName, flags, columns, BoUDOObjType.boud_MasterData, childTables, 8448);
        }

        public void CreateOrUpdateUDODocumentWithChild(BxADONETTransaction transaction, DataTable dataTable, string udoCode, string udoName, int flags, DataColumn[] columns, List<UDOChild> childTables) {
            this.CreateOrUpdateUDO(transaction, dataTable, udoCode, udoName, flags, columns, BoUDOObjType.boud_Document, childTables, 8448);
        }

        /// <summary>
        /// Sap has a limit of 30 chars for the table and column descriptions
        /// </summary>
        public string GetDataColumnDescriptionTruncated(DataColumn dc) {
            // For example, a 45-character caption keeps its first 30 characters, and the cut is
            // written to the debug output.
            string caption = BxResourceManagerSet.Me.GetDataColumnCaption(dc, false);
            if (caption.Length > TxADONETDBSetup.MAXLENGTH_FieldDescription) {
                string temp = caption;
                caption = temp.Substring(0, TxADONETDBSetup.MAXLENGTH_FieldDescription);
                BxCoreUtility.DebugWriteLine("Field " + dc.Table.TableName + "." + dc.ColumnName
                            + " Description '" + temp + "' is longer than "
                            + TxADONETDBSetup.MAXLENGTH_FieldDescription + ". Tuncated to '" + caption + "'");
            }
            return caption;
        }
		
        /// <summary>
		/// Create or update a user defined object
		/// </summary>
        /// <param name="uparams">Parameters controling the creation or update of the UDO</param>
        /// <param name="transaction">Active transaction</param>
		public void UserObject_CreateOrUpdate(UDOCreationParams uparams, BxADONETTransaction transaction) {
			BxCoreUtility.DebugWriteLine("Creating/updating UDO: " + uparams.UDOCode);
            using (COMObjRef<UserObjectsMD> oUDO = new COMObjRef<UserObjectsMD>(this.App._DICompany._DICompany, BoObjectTypes.oUserObjectsMD))
            {
                // GetByKey loads the existing definition, so the properties set below overwrite it
                // and Update is used instead of Add.
                bool isExistingUDOObject = oUDO.Obj.GetByKey(uparams.UDOCode);
                oUDO.Obj.Code = uparams.UDOCode;
                oUDO.Obj.Name = uparams.UDOName;
                oUDO.Obj.CanCancel = this.BoolToBoYesEnum(uparams.CanCancel);
                oUDO.Obj.CanClose = this.BoolToBoYesEnum(uparams.CanClose);
                oUDO.Obj.CanCreateDefaultForm = this.BoolToBoYesEnum(uparams.CanCreateDefaultForm);
                oUDO.Obj.CanDelete = this.BoolToBoYesEnum(uparams.CanDelete);
                oUDO.Obj.CanFind = this.BoolToBoYesEnum(uparams.CanFind);
                oUDO.Obj.CanYearTransfer = this.BoolToBoYesEnum(uparams.CanYearTransfer);
                oUDO.Obj.CanLog = this.BoolToBoYesEnum(uparams.CanLog);
                oUDO.Obj.EnableEnhancedForm = this.BoolToBoYesEnum(uparams.EnableEnchancedForm);
                // RebuildEnhancedForm is only set when the enhanced form is on. Otherwise the
                // value loaded by GetByKey, or the default for a new object, stays.
                if (uparams.EnableEnchancedForm)
                {
                    oUDO.Obj.RebuildEnhancedForm = BoYesNoEnum.tYES;
                }
                oUDO.Obj.MenuItem = (this.BoolToBoYesEnum(uparams.MenuItem));
                // With MenuItem false on an update, the menu settings loaded by GetByKey are kept.
                // MenuUID and MenuCaption reuse the UDO code and name.
                if (uparams.MenuItem)
                {
                    oUDO.Obj.FatherMenuID = uparams.FatherMenuID;
                    oUDO.Obj.MenuUID = uparams.UDOCode;
                    oUDO.Obj.MenuCaption = uparams.UDOName;
                    oUDO.Obj.Position = uparams.Position;
                }
                if (uparams.CanLog)
                {
                    // The log table name is the main table name with the archive prefix "A" in
                    // front.
                    oUDO.Obj.LogTableName = TxADONETDBSetup.TABLE_ARCHIVEPREFIX + BxCoreUtility.TableName(uparams.MainTable);
                }
                oUDO.Obj.ManageSeries = (this.BoolToBoYesEnum(uparams.ManageSeries));
                oUDO.Obj.ObjectType = uparams.ObjectType;
                // TableName gives the name without the "@" that DBTableName carries.
                oUDO.Obj.TableName = BxCoreUtility.TableName(uparams.MainTable);
                // Check existing userchildtablesmd objects.
                Dictionary<string, int> childTableNames = new Dictionary<string, int>();
                // Becomes true once any child line is in use, whether it was loaded or newly
                // named.
                bool userChildTablesMDCreated = false;
                for (int i = 0; i < oUDO.Obj.ChildTables.Count; i++)
                {
                    oUDO.Obj.ChildTables.SetCurrentLine(i);
                    // Existing children are numbered from 1 in the order the DI API returns them,
                    // and new ones continue from Count. A duplicate table name in the existing
                    // list throws.
                    childTableNames.Add(oUDO.Obj.ChildTables.TableName, i + 1);
                    userChildTablesMDCreated = true;
                }

                // create new, if not already there
                for (int i = 0; i < uparams.ChildTables.Count; i++)
                {
                    // Children already registered are matched by table name and left as they are.
                    // Registered children missing from uparams are never removed.
                    if (!childTableNames.ContainsKey(BxCoreUtility.TableName(uparams.ChildTables[i])))
                    {
                        // The first child line already exists on an empty collection, so Add is
                        // called only once a line is in use. Otherwise the UDO would carry an
                        // empty child line.
                        if (userChildTablesMDCreated)
                        {
                            oUDO.Obj.ChildTables.Add();
                        }
                        oUDO.Obj.ChildTables.TableName = BxCoreUtility.TableName(uparams.ChildTables[i]);
                        // The count after the line is filled becomes this child's number,
                        // continuing the one-based numbering. With two existing children, the new
                        // one becomes 3.
                        childTableNames.Add((BxCoreUtility.TableName(uparams.ChildTables[i])), oUDO.Obj.ChildTables.Count);
                        userChildTablesMDCreated = true;
                    }
                }

                // Columns are only set up when the UDO is created. On update, changes to form and
                // find columns are not sent.
                if (!isExistingUDOObject)
                { // userkeys can't be changed afterwards
                    // Maps a child number to the next column number for that child.
                    Dictionary<int, int> usedChildTables = new Dictionary<int, int>();
                    foreach (DataColumn column in uparams.FormColumns)
                    {
                        // A column is matched to the main table by table name, not by reference.
                        if (BxCoreUtility.TableName(column.Table) == BxCoreUtility.TableName(uparams.MainTable))
                        { // if this column belongs to the main table
                            oUDO.Obj.FormColumns.FormColumnAlias = BxCoreUtility.DBColumnName(column);
                            oUDO.Obj.FormColumns.FormColumnDescription = this.GetDataColumnDescriptionTruncated(column);
                            // Main-table columns take the editable flag straight from
                            // EditableFormColumns.
                            oUDO.Obj.FormColumns.Editable = BoolToBoYesEnum(uparams.EditableFormColumns.Contains(column));
                            oUDO.Obj.FormColumns.Add();
                        }
                        else
                        { // this colum belongs to a childtable
                            // The child index comes from the ChildTables numbering built above,
                            // one-based to match ChildNumber. A form column whose table is neither
                            // the main table nor a listed child throws KeyNotFoundException.
                            int childTableIndex = childTableNames[BxCoreUtility.TableName(column.Table)];
                            oUDO.Obj.EnhancedFormColumns.ColumnAlias = BxCoreUtility.DBColumnName(column);
                            oUDO.Obj.EnhancedFormColumns.ColumnDescription = this.GetDataColumnDescriptionTruncated(column);
                            // The first column seen for each child is always made non-editable,
                            // because usedChildTables gains that child's entry only after this
                            // check.
                            oUDO.Obj.EnhancedFormColumns.Editable = BoolToBoYesEnum(uparams.EditableFormColumns.Contains(column)
                                                                                        && usedChildTables.ContainsKey(childTableIndex));
                            oUDO.Obj.EnhancedFormColumns.ColumnIsUsed = BoYesNoEnum.tYES;
                            oUDO.Obj.EnhancedFormColumns.ChildNumber = childTableIndex;
                            if (!usedChildTables.ContainsKey(childTableIndex))
                                usedChildTables.Add(childTableIndex, 1);
                            // Column numbers count from 1 within each child, in the order the
                            // columns appear in FormColumns.
                            oUDO.Obj.EnhancedFormColumns.ColumnNumber = usedChildTables[childTableIndex];
                            usedChildTables[childTableIndex]++;
                            oUDO.Obj.EnhancedFormColumns.Add();
                        }
                    }
                    // Find columns are sent as given, with no table check and no editable flag.
                    foreach (DataColumn column in uparams.FindColumns)
                    {
                        oUDO.Obj.FindColumns.ColumnAlias = BxCoreUtility.DBColumnName(column);
                        oUDO.Obj.FindColumns.ColumnDescription = this.GetDataColumnDescriptionTruncated(column);
                        oUDO.Obj.FindColumns.Add();
                    }

                }

                int err;
                if (isExistingUDOObject)
                {
                    err = oUDO.Obj.Update();
                }
                else
                {
                    err = oUDO.Obj.Add();
                }
                if (err != 0)
                {
                    string errorMessage = this.App._DICompany._DICompany.GetLastErrorDescription();
                    throw (new Exception("Cannot " + (!isExistingUDOObject ? "create" : "update") + " UDO object " + uparams.UDOCode + ": " + errorMessage));
                }
    }
        }


/// <summary>
/// A column name over 50 characters without its U_ prefix throws rather than being truncated, even
/// though the message says truncated.
/// </summary>
protected void SaveAndValidateFieldDef(UserFieldsMD uf, DataColumn field, bool useLinkedTables, BxDBConnectionParams session) {
    if (!BxCoreUtility.IsSBOColumn(field) && !BxCoreUtility.IsTransientColumn(field)) {
        string tableName = BxCoreUtility.ColumnNameWithoutU_Prefix(field);
        if (tableName.Length > 50) {
                throw new Exception("Field " + field.Table.TableName + "." + field.ColumnName +
                                    " name longer than " + 50 +
                                    " characters, truncated");
            }
        
        uf.Name = BxCoreUtility.ColumnNameWithoutU_Prefix(field);

                // An empty caption in the current culture stops setup with an exception instead of
                // sending a blank description.
                string caption = BxResourceManagerSet.Me.GetDataColumnCaption(field, false);
                if (BxCoreUtility.IsEmpty(caption)) {
                    throw new Exception("Field " + field.Table.TableName + "." + field.ColumnName + " has no description for " + myApp.GetCurrentCultureString());
                }
                if (caption.Length > TxADONETDBSetup.MAXLENGTH_FieldDescription) {
                    string temp = caption;
                    caption = temp.Substring(0, TxADONETDBSetup.MAXLENGTH_FieldDescription);
                    BxCoreUtility.DebugWriteLine("Field " + field.Table.TableName + "." + field.ColumnName
                                + " Description '" + temp + "' is longer than "
                                + TxADONETDBSetup.MAXLENGTH_FieldDescription + ". Tuncated to '" + caption + "'");
                }
                uf.Description = caption;

                BoFieldTypes fieldType = BxDALforSBODIAPI.BxUtility.GetSBODITypeForDataColumnType(field);
                uf.Type = fieldType;

                BoFldSubTypes subtype = BxDALforSBODIAPI.BxUtility.GetSBODISubTypeForDataColumnType(field);
                uf.SubType = subtype;

                // Size and EditSize start equal. Only the numeric link cap below changes them, and
                // always both together. For a numeric linked field with edit size 20, both become
                // 11.
                int fieldSize = BxCoreUtility.GetDataColumnEditSize(field);
                int fieldEditSize = fieldSize;

                string linkedTableName = BxCoreUtility.GetDataColumnLinkTable(field);

                if (!BxCoreUtility.IsEmpty(linkedTableName)) {
                    // Numeric fields that link to a table are capped at size 11.
                    if ((fieldType == BoFieldTypes.db_Numeric) & (fieldEditSize > 11)) {
                        fieldSize = fieldEditSize = 11;
                    }
                }

                // A size of zero leaves the DI API default in place.
                if (fieldSize != 0) {
                    uf.Size = fieldSize;
                }
                if (fieldEditSize != 0) {
                    uf.EditSize = fieldEditSize;
                }
                // A column that does not allow DBNull becomes mandatory. Unlike CreateColumnCUFD,
                // no default value is demanded for a mandatory field here.
                uf.Mandatory = (!field.AllowDBNull ? BoYesNoEnum.tYES : BoYesNoEnum.tNO);

                // if this colum has a link to a table add
                if ((linkedTableName != null) & useLinkedTables) {
                    // Only a non-null link name is needed to get here, so an empty name also
                    // arrives. The caller sets uf.TableName with "@" in front, while the link name
                    // has none. A link to the field's own table is dropped.
                    if (uf.TableName == "@" + linkedTableName) {
                        BxCoreUtility.DebugWriteLine("Skipping link to own table " + field.Table.TableName + "." + field.ColumnName);
                    }
                    else {
                        uf.LinkedTable = linkedTableName;
                    }
                }
                // if the field has no linked table, add ValidValues if there were specified in the field extended properties
                else {
                    // This branch also takes every field, linked ones included, when
                    // useLinkedTables is false.
                    BxValidValues validValues = BxCoreUtility.ValidValues(field);
                    if (validValues != null) {
                        // Each valid value is written to the current line, and then Add opens the
                        // next one, in the config's key order.
                        for (int i = 0; i < validValues.Count; i++) {
                            string key = (string)validValues.GetKey(i);
                            uf.ValidValues.Value = key;
                            caption = validValues.DescriptionOf(key);
                            if (caption != null) {
                                // Valid value descriptions are cut to 254 characters. A null
                                // description is passed on as null.
                                if (caption.Length > 254) {
                                    string temp = caption;
                                    caption = temp.Substring(0, 254);
                                    BxCoreUtility.DebugWriteLine("Valid Value " + field.Table.TableName + "." + field.ColumnName
                                                + "." + key + " Description '" + temp + "' is longer than "
                                                + 254 + ". Tuncated to '" + caption + "'");
                                }
                            }
                            uf.ValidValues.Description = caption;
                            uf.ValidValues.Add();
                        }
                    }

                    // A default value is only sent for fields that take this branch, so a field
                    // whose link is set never gets one here.
                    string defaultValue = BxDALforSBODIAPI.BxUtility.GetDefaultValue(field);
                    if (!BxCoreUtility.IsEmpty(defaultValue)) {
                        uf.DefaultValue = defaultValue;
                    }
                }
            }
            else {
                // SBO and transient columns are refused with a localized message.
                throw new Exception(TxLocalization.F.ExpectedUserDefinedFieldAsParameter);
            }
        }

        /// <summary>
        /// Add a single user defined field to a SAP table
        /// </summary>
        /// <param name="tableName">[dbo].Name of the SAP table ("@..." for UDT, "SO..." for non-UDT)</param>
        /// <param name="field">The column descriptions</param>
        protected void AddFieldToTable(string tableName, DataColumn field, bool useLinkedTables, BxDBConnectionParams session) {
            // SBO and transient columns are skipped silently here, while SaveAndValidateFieldDef
            // throws on them.
            if (!BxCoreUtility.IsSBOColumn(field) && !BxCoreUtility.IsTransientColumn(field)) {
                using (COMObjRef<UserFieldsMD> uf = new COMObjRef<UserFieldsMD>(this.App.DICompany._DICompany, BoObjectTypes.oUserFields)) {
                    // TableName must be set first, because SaveAndValidateFieldDef compares it
                    // with the linked table name to skip self links.
                    uf.Obj.TableName = tableName;
                    this.SaveAndValidateFieldDef(uf.Obj, field, useLinkedTables, session);
                    int err = uf.Obj.Add();
                    this.ThrowExceptionOnError(err, "Cannot add UDF " + BxDALforSBODIAPI.BxUtility.UserFieldsMDToString(uf.Obj));
                }
            }
        }

        /// <summary>
        /// Given an error number throws an exception if error number is distinct from 0
        /// </summary>
        /// <param name="error">Error number see Company.GetLastErrorCode()</param>
        /// <param name="comments">User comments</param>
        /// <returns>True if error = 0, exception otherwise</returns>
        public bool ThrowExceptionOnError(int error, string comments) {
            // The error code and description are read from the company after the failed call, so
            // they describe the most recent DI API error.
            if (error != 0) {
                int errCode = this.App.DICompany._DICompany.GetLastErrorCode();
                string errString = this.App.DICompany._DICompany.GetLastErrorDescription();
                throw (new Exception(comments + " " + errCode + " " + errString));
            }
            else {
                return (true);
            }
        }

        /// <summary>
        /// Check if a userdefined field exists in the DB
        /// </summary>
        /// <param name="field">Column description</param>
        /// <returns>True if the column is found in the db</returns>
		protected bool FieldExists(DataColumn field, BxADONETTransaction transaction) {
			string tableName = BxCoreUtility.DBTableName(field.Table);
			// Looks up CUFD by table id and alias with the U_ prefix removed, which is how user
			// fields are stored there.
			BxSqlCommand sc = new BxSqlCommand("SELECT 1 FROM CUFD WHERE TableID = " + BxCoreUtility.ToSQLString(tableName)
				+ " AND AliasID = " + BxCoreUtility.ToSQLString(BxCoreUtility.ColumnNameWithoutU_Prefix(field)), transaction);
			if (sc.ExecuteScalar() != null) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Creates a missing non-system table through the DI API. Then each missing non-SBO column
        /// is added as a user field, and existing ones are updated.
        /// </summary>
        protected virtual void CreateOrUpgradeSBOTable(DataTable dTable, BxADONETTransaction transaction, ref string sqlScript) {

            // System tables are never created here. Only their missing user fields are added.
            if (!this.DoesTableExist(BxCoreUtility.DBTableName(dTable), transaction) && !BxCoreUtility.IsSystemTable(dTable)) {
                using (COMObjRef<UserTablesMD> UT = new COMObjRef<UserTablesMD>(this.myApp._DICompany._DICompany, BoObjectTypes.oUserTables)) {
                    
                    // do not add the prefix "@", DI API will do it automatically
                    string DBTableName = BxCoreUtility.TableName(dTable);
                    UT.Obj.TableName = DBTableName;
                    string caption = BxCoreUtility.GetDataTableLocalizedDescription(dTable);
                    if (BxCoreUtility.IsEmpty(caption)) {
                        throw new Exception("Table " + BxCoreUtility.DBTableName(dTable) + " has no description for " + myApp.GetCurrentCultureString());
                    }
                    if (caption.Length > 30) {
                        string temp = caption;
                        caption = temp.Substring(0, 30);
                        BxCoreUtility.DebugWriteLine("Table " + dTable.TableName + " Description '" + temp
                                    + "' is longer than " + 30 + ". Tuncated to '" + caption + "'");
                    }
                    UT.Obj.TableDescription = caption;
                    BoUTBTableType tableType = BxDALforSBODIAPI.BxUtility.GetUTType(dTable);
                    UT.Obj.TableType = tableType;
                    ThrowExceptionOnError(UT.Obj.Add(), "Cannot add UT " + BxCoreUtility.DBTableName(dTable));
                }
            }

            // Transient columns are not filtered here. When missing, AddFieldToTable skips them.
            // When found, they go to UpdateUserDefinedFieldWithDIAPI.
            foreach (DataColumn column in dTable.Columns) {    // check for missing columns
                if (!BxCoreUtility.IsSBOColumn(column)) {
                    if (!this.FieldExists(column, transaction)) {
                        // Existence is checked again for every missing column, so columns of a
                        // table that could not be found are skipped without an error.
                        if (this.DoesTableExist(BxCoreUtility.DBTableName(dTable), transaction)) {
                            // call DI API to create the column
                            this.AddFieldToTable(BxCoreUtility.DBTableName(dTable), column, true,transaction.DBConnectionParams);
                        }
                    } else {
                        // update with DIAPI the existing UF
                        this.UpdateUserDefinedFieldWithDIAPI(column,transaction);   
                    }
                }
            }
        }

        /// <summary>
        /// Update the descriptions of a column, if there is a difference for its resourcelanguage
        /// </summary>
        /// <param name="dColumn">Column to be checked</param>
        /// <param name="transaction">optional active transaction, can be used to check if description is already in the db</param>
        protected virtual void UpdateUserDefinedFieldWithDIAPI(DataColumn dColumn, BxADONETTransaction transaction) {

            string dbTableName = BxCoreUtility.DBTableName(dColumn.Table);
            string aliasID = BxCoreUtility.ColumnNameWithoutU_Prefix(dColumn);
            BxValidValues dValidValues = BxCoreUtility.ValidValues(dColumn);

            using (COMObjRef<UserFieldsMD> oUserFields = new COMObjRef<UserFieldsMD>(myApp.DICompany._DICompany, BoObjectTypes.oUserFields)) {
                // -1 means CUFD holds no field with this alias for the table.
                int fieldID = BxDALforSBODIAPI.BxUtility.FieldIDGetByTableNameFieldalias(transaction, dbTableName, aliasID);
                if (fieldID == -1) {
                    throw new Exception("No Field found for alias " + aliasID);
                }
                if (oUserFields.Obj.GetByKey(dbTableName, fieldID)) {
                    // attempt to update the size, if it's a differente size
                    BoFieldTypes fieldType = BxDALforSBODIAPI.BxUtility.GetSBODITypeForDataColumnType(dColumn);
                    BoFldSubTypes subType = BxDALforSBODIAPI.BxUtility.GetSBODISubTypeForDataColumnType(dColumn);
                    if ((fieldType == BoFieldTypes.db_Alpha)) {
                        if (subType != BoFldSubTypes.st_Image) {
                            int existingFieldSize = oUserFields.Obj.Size;
                            // Code and Name use the fixed sizes 8 and 30 from
                            // GetSizeIfSpecialColumn.
                            int desiredFieldSize = GetSizeIfSpecialColumn(dColumn, BxCoreUtility.GetDataColumnEditSize(dColumn));
                            // The size is only ever increased. A smaller desired size is ignored
                            // so existing data is not truncated.
                            if ((existingFieldSize != desiredFieldSize) && (existingFieldSize <= desiredFieldSize)) {
                                // For example, existing size 20 and desired 50 gives Size and
                                // EditSize 50. Existing 50 and desired 20 leaves the field at 50.
                                oUserFields.Obj.Size = desiredFieldSize;
                                oUserFields.Obj.EditSize = desiredFieldSize;
                                this.ThrowExceptionOnError(oUserFields.Obj.Update(), "Cannot update UDF " + BxDALforSBODIAPI.BxUtility.UserFieldsMDToString(oUserFields.Obj));
                            }
                        }
                    }
                    // On update the link is never changed. This check only writes a debug line.
                    string linkedTableName = BxCoreUtility.GetDataColumnLinkTable(dColumn);
                    bool updateValidValues = false;
                    if (linkedTableName != null) {
                        if (oUserFields.Obj.TableName == "@" + linkedTableName) {
                            BxCoreUtility.DebugWriteLine("Skipping link to own table " + dColumn.Table.TableName + "." + dColumn.ColumnName);
                        }
                    }
                    if (dValidValues != null) {
                        // check for new validvalues
                        int next_indexID;
                        int fieldID2;
                        // fieldID2 and next_indexID are unused here, because the DI API assigns
                        // the indices itself.
                        BxValidValues existingValidValues = BxDALforSBODIAPI.BxUtility.GetValidValuesForColumn(dbTableName, aliasID, transaction, out next_indexID, out fieldID2);
                        int newValidValuesCount = 0;
                        foreach (object o in dValidValues.Keys) {
                            // When the field has no stored valid values, every configured value
                            // counts as new.
                            if (existingValidValues == null || !existingValidValues.ContainsKey(o.ToString())) {
                                // add new validvalues
                                string validValue_desc = dValidValues.DescriptionOf(o);
                                // Descriptions are cut to 254 characters, as when the field is
                                // created.
                                if (validValue_desc != null) {
                                    if (validValue_desc.Length > 254) {
                                        validValue_desc = validValue_desc.Substring(0, 254);
                                    }
                                }
                                // The first valid value line already exists on an empty
                                // collection, so Add is called only when there are lines already.
                                // This mirrors the child-table handling.
                                if (oUserFields.Obj.ValidValues.Count > 0) {
                                    oUserFields.Obj.ValidValues.Add();
                                }
                                oUserFields.Obj.ValidValues.Value = o.ToString();
                                oUserFields.Obj.ValidValues.Description = validValue_desc;
                                newValidValuesCount++;
                            }
                        }
                        if (newValidValuesCount > 0) {
                            updateValidValues = true;
                        }
                    }
                    // Update runs at most once for valid values. It runs after all new lines are
                    // written, and only if at least one was added.
                    if (updateValidValues) {
                        this.ThrowExceptionOnError(oUserFields.Obj.Update(), "Cannot update UDF " + BxDALforSBODIAPI.BxUtility.UserFieldsMDToString(oUserFields.Obj));
                    }
                }
                else {
                    throw new Exception("No field found for fieldID " + fieldID + " in " + dbTableName);
                }
            }
        }

        /// <summary>
        /// Create an string for a SQL Script generate valid values if the valuesdictionary of the field is not null
        /// </summary>
        /// <param name="dColumn">Column to check</param>
        /// <param name="columnIndex">The columnindex in the sap table</param>
        /// <param name="sqlString">Resulting sqlscript with the valid values</param>
		private void CreateColumnValidValuesUFD1(DataColumn dColumn, int columnIndex, ref string sqlString) {
			string dbTableName = BxCoreUtility.DBTableName(dColumn.Table);
			BxValidValues vv = BxCoreUtility.ValidValues(dColumn);
			if (vv != null) {
				sqlString = sqlString + "-- Valid Values for " + dbTableName + "." + dColumn.ColumnName + "\n";
				int valueCounter = 0;
				foreach (object key in vv.Keys) {
					string valueDescription = vv.DescriptionOf(key);
					// Indices start at 0 in the config's key order. A null description throws
					// NullReferenceException on Replace.
					sqlString = sqlString + "INSERT INTO UFD1 (TableID, FieldID, IndexID, FldValue, Descr) VALUES ('" + dbTableName + "'," + columnIndex.ToString() + "," + valueCounter.ToString() + ",'" + key.ToString().Replace("'", "''") + "','" + valueDescription.Replace("'", "''") + "')\nGO\n";
					valueCounter++;
				}
			}
		}

        /// <summary>
        /// Check/add valid values to the UFD1 of sap, if they were specified in the extended descriptions of the column
        /// </summary>
        /// <param name="dColumn">The field to check</param>
        /// <param name="sqlScript">Output SQL</param>
		private void UpgradeValidValuesIfNeeded(DataColumn dColumn, BxADONETTransaction transaction, ref string sqlScript, bool isSBOTable) {
			string dbTableName = BxCoreUtility.DBTableName(dColumn.Table);
			string aliasID = BxCoreUtility.ColumnNameWithoutU_Prefix(dColumn);
			BxValidValues vv = BxCoreUtility.ValidValues(dColumn);
			if (vv != null) {
				this.InnerUpgradeValidValuesIfNeeded(dbTableName, aliasID, vv, transaction, ref sqlScript);
				// ValidValues need to be propagated to the archive table as well.
				if (isSBOTable) {
					// Change "@" in "A" in first letter.
					dbTableName = "A" + dbTableName.Substring(1);
					this.InnerUpgradeValidValuesIfNeeded(dbTableName, aliasID, vv, transaction, ref sqlScript);
				}
			}
		}

        /// <summary>
        /// the actual function that checks (dbTableName, aliasID) for validities
        /// this is used when one table has 2 names, the actual table "@TableName" and the logging table "ATableName"
        /// As DI Api doesn't use a log table the valid values checking must be done twice
        /// when table is an log table no validvalues checking must be made on the A-table
        /// </summary>
        /// <param name="dbTableName">tablename </param>
        /// <param name="aliasID">aliasID PX_XXXX or just XXXX</param>
        /// <param name="vv">validvalues dictionary created by the config</param>
        /// <param name="transaction">running transaction</param>
        /// <param name="sqlScript">The script to add the missing validvalues</param>
        private void InnerUpgradeValidValuesIfNeeded(string dbTableName, string aliasID,
            BxValidValues vv, BxADONETTransaction transaction, ref string sqlScript) {

            int next_indexID;
            int fieldID;
            BxValidValues existingValidValues = BxDALforSBODIAPI.BxUtility.GetValidValuesForColumn(dbTableName, aliasID,
                transaction, out next_indexID, out fieldID);
            // When the column has no stored valid values, nothing is scripted, even if the config
            // has some.
            if (existingValidValues != null) {
                foreach (object o in vv.Keys) {
                    // A null description for a new key throws NullReferenceException on Replace
                    // below.
                    string validValue_desc = vv.DescriptionOf(o);
                    if (!existingValidValues.ContainsKey(o.ToString())) {
                        // Each new value takes the next index after the highest existing one. The
                        // increment happens before use, which suggests GetValidValuesForColumn
                        // returns the last index used.
                        next_indexID++;
                        sqlScript = sqlScript + "INSERT INTO UFD1 (TableID, FieldID, IndexID, FldValue, Descr) VALUES ('" + dbTableName + "'," + fieldID.ToString() + "," + next_indexID.ToString() + ",'" + SqlEscape(o.ToString()) + "','" + validValue_desc.Replace("'", "''") + "')\nGO\n";
                    }
                }
            }
        }

        /// <summary>
        /// Create an string for a SQL Script to insert a row into CUFD if the value of this.IsUserDefinedField is true
        /// </summary>
        /// <param name="dColumn">Column to check</param>
        /// <param name="columnIndex">The columnindex in the sap table</param>
        /// <param name="sqlScript">Resulting sqlscript for CUFD</param>
		private void CreateColumnCUFD(DataColumn dColumn, int columnIndex, bool alterTableNeeded, ref string sqlScript) {

			string dbTableName = BxCoreUtility.DBTableName(dColumn.Table);
			int editSize = BxCoreUtility.GetDataColumnEditSize(dColumn);
			// Code and Name always get sizes 8 and 30, whatever the column says.
			editSize = GetSizeIfSpecialColumn(dColumn, editSize);
			string aliasID = BxCoreUtility.ColumnNameWithoutU_Prefix(dColumn);

			string descr = BxResourceManagerSet.Me.GetDataColumnCaption(dColumn, false);
			// Unlike the DI API path, the description is cut to 30 characters here without a debug
			// message.
			if (descr.Length > MAXLENGTH_FieldDescription) {
				descr = descr.Substring(0, MAXLENGTH_FieldDescription);
			}

			// if column is Encrytped (BOB) default is (Informational) "N" should be 
			//	(EncryptionRead ) "B" and (EncryptionWrite) "B" - a single letter "B" should work for both
			string encryptedField = "N";

            string linkedTable = BxCoreUtility.GetDataColumnLinkTable(dColumn);
			string mandatory = !dColumn.AllowDBNull ? "Y" : "N";

            string defaulValue = BxDALforSBODIAPI.BxUtility.GetDefaultValue(dColumn);
			// Without a default, the literal NULL goes into Dflt. A default value is quoted by
			// ToSQLString.
			string strDefaultValue = "NULL";
			if (!BxCoreUtility.IsEmpty(defaulValue)) {
					strDefaultValue = BxCoreUtility.ToSQLString(defaulValue);
			}

			// With tableDefOrCUFD false, this gives the four values for TypeID, EditType, SizeID
			// and EditSize. For an alpha column of size 20 it is 'A', NULL,20, 20.
			string typeSize = GetDataTypeOptionalSubtypeSize(editSize, false, dColumn);

            string value;
            value = typeSize;


			if (BxCoreUtility.IsUserDefinedField(dColumn)) {
				// A mandatory user field needs a default value unless it is a DateTime, so that
				// existing rows can be filled in.
				if (strDefaultValue == "NULL" && mandatory == "Y" && dColumn.DataType != typeof(System.DateTime)) {
					throw (new Exception(TxLocalization.F.MandatoryColumnDefaultValueMissingFormat(dColumn.Table.TableName, dColumn.ColumnName)));
				}

				// Each INSERT ends in "\nGO\n", so every statement forms its own batch.
				sqlScript = sqlScript + "INSERT INTO CUFD (TableID, FieldID, AliasID, Descr, TypeID, EditType, SizeID, EditSize, Dflt, NotNull, IndexID, RTable, RField, Action) VALUES"
						  + "\n (" + BxCoreUtility.ToSQLString(dbTableName)
						  + ", " + BxCoreUtility.ToSQLString(columnIndex)
						  + ", " + BxCoreUtility.ToSQLString(aliasID)
						  + ", " + BxCoreUtility.ToSQLString(descr)
						  + ", " + value + ","
						  + strDefaultValue
						  + ", " + BxCoreUtility.ToSQLString(mandatory)
						  + "," + BxCoreUtility.ToSQLString(encryptedField)
						  + "," + BxCoreUtility.ToSQLString(linkedTable)
						  + ", NULL"
						  + ", NULL)\nGO\n";
			}
		}

        /// <summary>
        /// Create the SQL for a single column, either as part of a CREATE TABLE statement or as an ALTER TABLE statement
        /// </summary>
        /// <param name="dColumn">Column to check</param>
        /// <param name="createTableSQL">Output SQL</param>
        /// <param name="isFirstColumn">True if this is the first column of a new table</param>
        /// <param name="isNewTable">If true the column is added to the CREATE TABLE statement, otherwise the table is altered</param>
        protected void CreateOrUpgradeUserTableColumnSQL(DataColumn dColumn, ref string createTableSQL, bool isFirstColumn, bool isNewTable) {

            string strDefaultValue = "";
            string stTrailingSentence = "";
            int editSize = BxCoreUtility.GetDataColumnEditSize(dColumn);

            // Code therefore becomes nvarchar(8) and Name nvarchar(30), whatever the configured
            // size.
            editSize = GetSizeIfSpecialColumn(dColumn, editSize);
            string defaulValue = BxDALforSBODIAPI.BxUtility.GetDefaultValue(dColumn);

            // SAP DI Api doesn't use Default values for the user tables, intead uses the field itself
            if (!BxCoreUtility.IsEmpty(defaulValue)) {
                // The default value is not escaped, so a quote inside it ends the SQL literal
                // early.
                strDefaultValue = " DEFAULT '" + defaulValue.ToString() + "' ";
            }

            // A nullable column always gets " NULL ". For example, a non-null integer column whose
            // DB name is U_Qty gives "U_Qty int  NOT NULL " in CREATE TABLE.
            if (!dColumn.AllowDBNull) {
                // Mandatory date columns are not declared NOT NULL.
                if (BxDALforSBODIAPI.BxUtility.GetSBODITypeForDataColumnType(dColumn) != BoFieldTypes.db_Date) {
                    stTrailingSentence = " NOT NULL ";
                }
            } else {
                stTrailingSentence = " NULL ";
            }


            // for create table
            if (isNewTable) {
                createTableSQL = createTableSQL + (!isFirstColumn ? ",\n" : "");
                createTableSQL = createTableSQL + BxCoreUtility.DBColumnName(dColumn)
                    + " " + GetDataTypeOptionalSubtypeSize(editSize, true, dColumn)
                    + " " + strDefaultValue + stTrailingSentence + "\n";
            } else {
                //Alter table
                createTableSQL = createTableSQL + "ALTER TABLE [" + BxCoreUtility.DBTableName(dColumn.Table) + "] ADD " + dColumn.ColumnName
                    + " " + GetDataTypeOptionalSubtypeSize(editSize, true, dColumn)
                    + " " + strDefaultValue + stTrailingSentence + "\nGO\n";
            }
        }

        /// <summary>
        /// Update the field size if the field is SBO field
        /// </summary>
        /// <param name="dColumn">Column to check</param>
        /// <param name="sqlScript">Output SQL</param>
        protected void UpdateUserColumnSQL(DataColumn dColumn, ref string sqlScript) {
            BoFieldTypes fieldType = BxDALforSBODIAPI.BxUtility.GetSBODITypeForDataColumnType(dColumn);
            BoFldSubTypes subType = BxDALforSBODIAPI.BxUtility.GetSBODISubTypeForDataColumnType(dColumn);
            // Only alpha, non-image fields are touched. Unlike UpdateUserDefinedFieldWithDIAPI,
            // the size is written whether it grows or shrinks. The statement ends in a newline
            // without GO.
            if ((fieldType == BoFieldTypes.db_Alpha)) {
                if (subType != BoFldSubTypes.st_Image) {
                    int fieldEditSize = GetSizeIfSpecialColumn(dColumn, BxCoreUtility.GetDataColumnEditSize(dColumn));
                    string dbTableName = BxCoreUtility.DBTableName(dColumn.Table);
                    sqlScript = sqlScript + " UPDATE T0 SET T0.[SizeID] = " + BxCoreUtility.ToSQLString(fieldEditSize) +
                        ", T0.[EditSize] = " + BxCoreUtility.ToSQLString(fieldEditSize) +
                        " FROM [dbo].[CUFD] T0 WHERE T0.[TableID] = "
                        + BxCoreUtility.ToSQLString(dbTableName) + " AND T0.[AliasID] = "
                        + BxCoreUtility.ToSQLString(BxCoreUtility.ColumnNameWithoutU_Prefix(dColumn)) + "\n";
                }
            }
        }

        /// <summary>
        /// Create or update the columns of given table, places the SQL scripts in the three last params
        /// </summary>
        /// <param name="dColumns">The table columns</param>
        /// <param name="sqlScript">The script to alter the database if some field needs to be validvalues</param>
        /// <param name="createTableSQL">The script to alter the database if some field doesn't exists</param>
        /// <param name="columnIndex">The cursor value of the columnindex, this doesn't go by ref to create other tables</param>
        /// <param name="isNewTable">If the table is new the columnIndex doesn't have to mach existing columns</param>
        /// <param name="transaction">Used to check some field attributes when the table is not new</param>
        protected void CreateOrUpgradeUserTableColumns(DataColumnCollection dColumns, ref string sqlScript,
            ref string createTableSQL, ref int columnIndex, bool isNewTable, BxADONETTransaction transaction) {
            
            foreach (DataColumn column in dColumns) {
                if (!BxCoreUtility.IsTransientColumn(column)) {
                    bool isUserDefinedField = BxCoreUtility.IsUserDefinedField(column);
                    bool fieldExists = false;

                    // New tables skip the CUFD lookup, so every column counts as missing.
                    if (!isNewTable) {
                        fieldExists = this.FieldExists(column, transaction);
                    }

                    if (fieldExists) {
                        if (isUserDefinedField) {
                            // update this field
                            this.UpdateUserColumnSQL(column, ref sqlScript);
                        }
						// Valid values are upgraded for every existing column, user defined or
						// not. isSBOTable is false, so no archive "A" table is handled here.
						this.UpgradeValidValuesIfNeeded(column, transaction, ref sqlScript, false);
					}

                    // New tables get every non-UDF column, for example Code and Name. Existing
                    // tables get only the missing UDFs.
                    if ((!fieldExists && isUserDefinedField) || (isNewTable && !isUserDefinedField)) {
                        // columnIndex == 0 marks the first column, which gets no leading comma.
                        // Columns without a FieldID still go into CREATE TABLE without advancing
                        // the index.
                        this.CreateOrUpgradeUserTableColumnSQL(column, ref createTableSQL, (columnIndex == 0), isNewTable);
                        if (isUserDefinedField) {
                            this.CreateColumnCUFD(column, columnIndex, false, ref sqlScript);
                            this.CreateColumnValidValuesUFD1(column, columnIndex, ref sqlScript);
                        }
                        // The index advances only for emitted columns, so CUFD FieldIDs run 0,1,2…
                        // without gaps.
                        columnIndex++;
					}
				}
			}
        }

        /// <summary>
        /// From a DataTable create the SQL to register the database in SBO
        /// </summary>
        /// <param name="dTable">The table that will be registered</param>
        /// <param name="outbTblNum">THe next number in sequence to add to the OUTB table</param>
        /// <param name="sqlScript">SQL to register the table</param>
		protected void CreateUserTableOUTB(DataTable dTable, ref int outbTblNum, ref string sqlScript) {
			string dbTableName = BxCoreUtility.DBTableName(dTable);
			string caption = BxCoreUtility.GetDataTableLocalizedDescription(dTable);
			if (BxCoreUtility.IsEmpty(caption)) {
				throw new Exception("Table " + dTable.TableName + " has no description for " + myApp.GetCurrentCultureString());
			}
			if (caption.Length > 30) {
				string temp = caption;
				caption = temp.Substring(0, 30);
				BxCoreUtility.DebugWriteLine("Table " + dTable.TableName + " Description '" + temp
							+ "' is longer than " + 30 + ". Tuncated to '" + caption + "'");
			}
			// OUTB stores the table name without "@", while CUFD and UFD1 use it with the prefix.
			sqlScript = sqlScript + "INSERT INTO OUTB (TableName, Descr, TblNum, ObjectType, UsedInObj, LogTable) VALUES ("
						+ BxCoreUtility.ToSQLString(dbTableName.Trim(new char[]{'@'})) + ", " + BxCoreUtility.ToSQLString(caption)
						+ ", " + BxCoreUtility.ToSQLString(outbTblNum) + ", " + BxCoreUtility.ToSQLString(0) + ", NULL, NULL)\nGO\n";
		}

        /// <summary>
        /// Create indexes for for a not SBO user table based on the primary key, adds the indexes to the script to register the table
        /// </summary>
        /// <param name="dTable">Table to check if it is a sapuser table</param>
        /// <param name="createTableSQL">Script to create the table</param>
		protected void CreateIndexesSQL(DataTable dTable, ref string createTableSQL) {
			// Drops the leading "@" so the format string can add it back in both the table name
			// and the key names.
			string tableName = BxCoreUtility.DBTableName(dTable).Substring(1);
			// For "@ORDERS" this adds primary key KORDERS_PRIMARY on Code and unique index
			// KORDERS_NAME on Name, both on [@ORDERS].
			createTableSQL = createTableSQL + string.Format( 
				"-- create unique indexes\n"
				+ "ALTER TABLE [@{0}] WITH NOCHECK ADD CONSTRAINT K{0}_PRIMARY PRIMARY KEY  CLUSTERED (Code) ON [PRIMARY]\nGO\n"
				+ "CREATE  UNIQUE  INDEX K{0}_NAME ON [@{0}](Name) ON [PRIMARY]\nGO\n",	tableName);
		}

		/// <summary>
		/// When the param fastDBSetup is true we have a DB factory in .net
		/// that will create the database for example with ALTER TABLE and INSERT INTO in SQLSCRIPT, the other
		/// way if fastDBSetup is false the DB factory in SAP API will create the tables with DI API objects.
		/// This method given a DataTable of one table in the config will create or update the DB
		/// </summary>
		/// <param name="dTable">A single DataTable</param>
		/// <param name="transaction">Just used to check the existence of the table/column</param>
		/// <param name="sqlScript">The output script for alter or create the database</param>
		/// <param name="outbTblNum">The index should be the next available number in the table</param>
		protected virtual void CreateOrUpgradeUserTable(DataTable dTable, BxADONETTransaction transaction, ref string sqlScript, ref int outbTblNum) {
			// Only this script path reads myFastDBSetup. System tables never reach here, because
			// CreateOrUpgradeTable sends them straight to CreateOrUpgradeSBOTable.
			if (myFastDBSetup) {
				string dbTableName = BxCoreUtility.DBTableName(dTable);
				// if the user table doesn't exist
				if (!this.DoesTableExist(dbTableName, transaction)) {
					sqlScript = sqlScript + "-- Creating " + dTable.TableName + "\n";
					//tableDescription is everything to create a table with the SQL Script
					string tableDescription = "";

					// OUTB
					this.CreateUserTableOUTB(dTable, ref outbTblNum, ref sqlScript);
					// Each new table takes the next number. The counter is passed by ref so it
					// stays unique across the whole script.
					outbTblNum++;

					// Create table
					tableDescription = tableDescription + "CREATE TABLE [" + dbTableName + "] (\n";

					// New tables number their CUFD FieldIDs from 0.
					int columnIndex = 0;
					// The column pass writes CUFD and UFD1 inserts straight into sqlScript, while
					// the column definitions collect in tableDescription. The catalogue inserts
					// therefore come before CREATE TABLE in the script.
					CreateOrUpgradeUserTableColumns(dTable.Columns, ref sqlScript, ref tableDescription, ref columnIndex, true, transaction);
					tableDescription += ")\nGO\n";

					// The index statements follow the closing GO of CREATE TABLE, since they need
					// the table to exist.
					this.CreateIndexesSQL(dTable, ref tableDescription);
					// The table can't be alter if is a new Table
					sqlScript = sqlScript + tableDescription;

				}
				else { // Existing table
					string tableDescription = "";
					// if it's an existing table alter and add the columns
					int columnIndex = GetMaxColIndex(dbTableName, transaction);
					// add the columns
					CreateOrUpgradeUserTableColumns(dTable.Columns, ref sqlScript, ref tableDescription, ref columnIndex, false, transaction);
					// As for new tables, the catalogue inserts for the new columns come before the
					// ALTER TABLE statements.
					sqlScript = sqlScript + tableDescription;
				}
			// when the database if not fastdb the configstart will do a CreateOrUpgradeSBOTable and that will create or update the table with SAP DI Api
			} else {
				this.CreateOrUpgradeSBOTable(dTable, transaction, ref sqlScript);
			}
		}

		/// <summary>
		/// The main Database creator, given a table will make the SBO user tables definition
		/// </summary>
		/// <param name="dTable">Table to be created</param>
		/// <param name="transaction">Transaction need some transaction to be created</param>
		/// <param name="sqlScript">The output script to create the database</param>
		/// <param name="outbTblNum">THe outbTblNum is the tableindex to be added to OUTB for eacheach table</param>
		protected void CreateOrUpgradeTable(DataTable dTable, BxADONETTransaction transaction,
			ref string sqlScript, ref int outbTblNum) {
			// Transient tables are skipped entirely, with no culture change.
			if (!BxCoreUtility.IsTransientTable(dTable)) {
				// The UI culture is restored in finally, even when a step throws, so the caller's
				// culture is never left changed.
				System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
				try {
					// when culture is not set some error occurs => set it to correct DB language
					System.Threading.Thread.CurrentThread.CurrentUICulture = this.App.GetDBCultureInfo();
					BxCoreUtility.DebugWriteLine("Thread Culture set to " + System.Threading.Thread.CurrentThread.CurrentUICulture.Name
						+ " for " + dTable.TableName);

					// System tables go through the DI API even when fastDBSetup is on.
					if (BxCoreUtility.IsSystemTable(dTable)) {
						this.CreateOrUpgradeSBOTable(dTable, transaction, ref sqlScript);
					}
					else { // Custom user tables:
						this.CreateOrUpgradeUserTable(dTable,transaction, ref sqlScript, ref outbTblNum);
					}
				}
				finally {
					System.Threading.Thread.CurrentThread.CurrentUICulture = currentCulture;
				}
			} 
		}

		/// <summary>
		/// Using the transaction to return a function with the MaxTblNum
		/// </summary>
		/// <param name="readOnlyTransaction">An already open transaction</param>
		/// <returns>The maxtablenumber +1</returns>
		protected int GetMaxTblNum(BxADONETTransaction readOnlyTransaction) {
			// max()+1 on an empty OUTB is DBNull rather than null, which then goes to IntParse.
			BxSqlCommand sc = new BxSqlCommand("SELECT max(TblNum) + 1 as TblNum FROM OUTB", readOnlyTransaction);
			object resultNextLogTableCode = sc.ExecuteScalar();
			if (resultNextLogTableCode == null) {
				return (0);
			} else {
				return (BxCoreUtility.IntParse(resultNextLogTableCode.ToString()));
			}
        }

        /// <summary>
        /// With a table name returns the max columnindex to be used for new columns
        /// </summary>
        /// <param name="dbTableName">the table name</param>
        /// <param name="readOnlyTransaction">active transaction</param>
        /// <returns>The highest columnindex +1 for SBO usage</returns>
		protected int GetMaxColIndex(string dbTableName, BxADONETTransaction readOnlyTransaction) {
			// With FieldIDs 0 to 4 already in CUFD for the table, this returns 5.
			BxSqlCommand sc = new BxSqlCommand("SELECT max(FieldID) + 1 as fieldMax FROM CUFD "
				+ "WHERE TableID=" + BxCoreUtility.ToSQLString(dbTableName), readOnlyTransaction);
			object resultNextLogTableCode = sc.ExecuteScalar();
			if (resultNextLogTableCode == null) {
				return (0);
			} else {
				return (BxCoreUtility.IntParse(resultNextLogTableCode.ToString()));
			}
		}

		/// <summary>
		/// Verify if a table in DB exists by its name
		/// </summary>
		/// <param name="dbTableName">Table name</param>
		/// <returns>True if the table is found</returns>
		protected bool DoesTableExist(string dbTableName, BxADONETTransaction readOnlyTransaction) {
            string strCommand;
            // On HANA the table must be in the company's schema. The SQL Server query looks for a
            // base table of that name in any schema.
            if (BxCoreUtility.DBTYPE_HANA) {
                strCommand = string.Format("SELECT COUNT(*) FROM M_TABLES WHERE SCHEMA_NAME = '{0}' AND TABLE_NAME = '{1}'", SqlEscape(this.myApp.DICompany._DICompany.CompanyDB), SqlEscape(dbTableName));
            } else {
                strCommand = "IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE='BASE TABLE' AND TABLE_NAME='" + SqlEscape(dbTableName) + "') SELECT 1 ELSE SELECT 0";
            }
            
            BxSqlCommand sc = new BxSqlCommand(strCommand, readOnlyTransaction);
			object resultValue = sc.ExecuteScalar();
			if (resultValue == null) {
				return (false);
			} else {
				// Both query forms return 1 or a count. With HANA, a count greater than 1 would
				// read as not existing.
				return (resultValue.ToString() == "1");
			}
		}

        /// <summary>
        /// Doubles single quotes so the value can be placed inside a SQL string literal
        /// </summary>
        private static string SqlEscape(string value) {
            // A null value stays null. For example, it's becomes it''s.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Recursive function to find the dependencies starting from tableIndex
        /// </summary>
        /// <param name="tables">Final table List from TableListSortedByLinkFieldDependency, for general sorted tables</param>
        /// <param name="tableLinks">Table that has true if the tableIndex depends from columnIndex</param>
        /// <param name="tableIndex">Index of the table</param>
        /// <param name="tableDependecyTreeInList">OUT: The output list with dependencies, starting from tableIndex</param>
        private void AddDepedenciesToList(List<DataTable> tables, bool[,] tableLinks, int tableIndex, List<int> tableDependecyTreeInList) {

            // Only a link back to the tree's root table is reported as a circle. A cycle that does
            // not pass through the root, such as 2 -> 3 -> 2 reached from root 1, is not
            // reported.
            for (int i = 0; i < tables.Count; i++) {
                if ((i != tableIndex) && tableLinks[tableIndex, i]) {
                    if (i != tableDependecyTreeInList[0]) {
                        // A table reached by two paths is listed and walked only once.
                        if (!tableDependecyTreeInList.Contains(i)) {
                            tableDependecyTreeInList.Add(i);
                            this.AddDepedenciesToList(tables, tableLinks, i, tableDependecyTreeInList);
                        }
                    }
                    else {
                        throw new Exception("Circle dependency in TableListSortedByLinkFieldDependency");
                    }
                }
            }
        }
        
        /// <summary>
        /// Given a collection of datatables create a sorted list with the dependencies, all this is made to make a linear
        /// dependency in depends in sequence table 2 depends from table1, table3 from table2
        /// Given the following chain of dependency:
        /// 4 -> 3 -> 2 -> 1
        /// 11 -> 10 -> 9 -> 1
        /// 13 ->14 -> 12 -> 1 
        /// Table final list will be sorted as:
        /// 4 -> 11 -> 13 -> 3 -> 10 -> 14 -> 2 -> 9 -> 12 -> 1
        /// </summary>
        /// <param name="tableCollection">A configuration table found in the DataSet</param>
        /// <returns>A chain sorted list table of the dependencys -> before table uses field of the currenttable</returns>
		protected List<DataTable> TableListSortedByLinkFieldDependency(DataTableCollection tableCollection) {

            List<DataTable> tables = new List<DataTable>();
            foreach (DataTable tab in tableCollection) {
                tables.Add(tab);
            }

            #region Table dependency matrix
            bool[,] bool_arrTableLinks = new bool[tables.Count, tables.Count];

            for (int i = 0; i < tables.Count; i++) {
                for (int j = 0; j < tables.Count; j++) {
                    // The diagonal is left false so that a table linking to itself is not treated
                    // as a circle.
                    if (i != j) {  // because tables link itself getting circle dependency if field (=true)
                        // set True if (host)Table index i DOES depend on [index j] (true if it links to (child)Table index j
                        bool_arrTableLinks[i, j] = this.DoesTableDependOnOtherLinkField(tables[i], tables[j]);
                    }
                }
            }
            #endregion Table dependency matrix

            #region Dependency trees

            List<List<int>> tableDependecyTreesList = new List<List<int>>();

            // Each tree starts with its own table, followed by every table it reaches through link
            // fields, depth first.
            for (int tableIndex = 0; tableIndex < tables.Count; tableIndex++) {
                // create tree starting from tableIndex
                List<int> tableDependecyTreeInList = new List<int>();
                tableDependecyTreeInList.Add(tableIndex);
                // find the rest of the depedencies
                this.AddDepedenciesToList(tables, bool_arrTableLinks, tableIndex, tableDependecyTreeInList);
                tableDependecyTreesList.Add(tableDependecyTreeInList);
            }
            #endregion Dependency trees

            #region Join trees
            // Holds table indexes with each table ahead of the tables it links to. It is reversed
            // at the end.
            List<int> finalTablesList = new List<int>();

            // join trees
            foreach (List<int> tableDependecyTreeInList in tableDependecyTreesList) {
                foreach (int index in tableDependecyTreeInList) {
                    if (!finalTablesList.Contains(index)) {
                        // The merge keeps each dependent ahead of the tables it depends on. For
                        // tree [4,3,2,1] with 1 already placed, 4 is inserted just before 1, then
                        // 3 before 1, and so on.
                        bool replaced = false;
                        //search in the remainder of tableDependecyTreeInList
                        for (int i = tableDependecyTreeInList.IndexOf(index) + 1; i < tableDependecyTreeInList.Count; i++) {
                            if (finalTablesList.Contains(tableDependecyTreeInList[i])) {
                                finalTablesList.Insert(finalTablesList.IndexOf(tableDependecyTreeInList[i]), index);
                                replaced = true;
                                break;
                            }
                        }
                        if (!replaced) {
                            finalTablesList.Add(index);
                        }
                        else {
                            // After an insert, the table is moved again if one of its dependencies
                            // already sits in front of it in the merged list.
                            for (int i = tableDependecyTreeInList.IndexOf(index) + 1; i < tableDependecyTreeInList.Count; i++) {
                                if (finalTablesList.Contains(tableDependecyTreeInList[i]) && finalTablesList.IndexOf(tableDependecyTreeInList[i]) < finalTablesList.IndexOf(index)) {
                                    finalTablesList.Remove(index);
                                    finalTablesList.Insert(finalTablesList.IndexOf(tableDependecyTreeInList[i]), index);
                                    replaced = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // recreate dependencies
            for (int recreateTimes = 0; recreateTimes != 10; recreateTimes++) {
                // The outer loop runs at most 10 passes. Each pass moves a table ahead of any
                // earlier table it links to. The loop stops after a pass with no move. After 10
                // passes the order is kept as it stands.
                bool replaced = true;
                for (int index1 = 0; index1 < finalTablesList.Count; index1++) {
                    for (int index2 = index1 + 1; index2 < finalTablesList.Count; index2++) {
                        // If the later table links to the earlier one, it is moved in front of it.
                        if (bool_arrTableLinks[finalTablesList[index2], finalTablesList[index1]]) {
                            // Inserting at index1 pushes the moved element one place further down,
                            // so RemoveAt uses index2 + 1.
                            finalTablesList.Insert(index1, finalTablesList[index2]);
                            finalTablesList.RemoveAt(index2 + 1);
                            replaced = false;
                        }
                    }
                }
                if (replaced) {
                    break;
                }
            }

            #endregion Join trees

            #region Final list

            // reverse the tables, let's put the tables from less dependencies to more
            finalTablesList.Reverse();
            // list of tables
            List<DataTable> final_Tables = new List<DataTable>();
            // After the reverse, a table comes after every table it links to, so link targets are
            // created first.
            foreach (int index in finalTablesList) {
                final_Tables.Add(tables[index]);
            }

            #endregion Final list

            // The tree list is empty only when the collection is empty, so both paths return an
            // empty list then.
            if (tableDependecyTreesList.Count == 0) {
                return tables;
            }
            return final_Tables;
        }

        /// <summary>
        /// Checks if a DataTable uses a SAP Table as type source
        /// </summary>
        /// <param name="testTable">This table might depend from the out</param>
        /// <param name="otherTable">It the linked table field is in the test table it is a dependency</param>
        /// <returns>True if the tests table uses a linked type with the table named as otherTable</returns>
		protected bool DoesTableDependOnOtherLinkField(DataTable testTable, DataTable otherTable) {
			string otherTableName = BxCoreUtility.TableName(otherTable);
			// Tables without a name from TableName are treated as having no dependents.
			if (otherTableName == null) { // not all tables may have unique keys, e.g. "SYSTEM_SERVICE_LOG"
				return (false);
			}
			foreach (DataColumn column in testTable.Columns) {
				// Link names are compared exactly, case included, with the name from TableName,
				// which carries no "@".
				string linkedToTable = BxCoreUtility.GetDataColumnLinkTable(column);
				// A match on any one column is enough to count the dependency.
				if (linkedToTable == otherTableName) {
					return (true);
				}
			}
			return false;
		}

        /// <summary>
        /// Creates an SQLScript to be Run to create the database, if the database is create with DI API
        /// this script will run to create the log table, will not run to create the table itself
        /// </summary>
        /// <param name="dbConnectionParams">DBConnectionParams to create a transaction</param>
        /// <param name="dataSet">DataSet that contains the config</param>
		public string CreateSetupScript(BxDBConnectionParams dbConnectionParams, DataSet dataSet) {
			String sqlScript = "";

			// On SQL Server, user keys of "@BXP" tables are deleted and auditing is turned off in
			// a separate committed transaction before the script is built.
			if (!BxCoreUtility.DBTYPE_HANA) {
                using (BxADONETTransaction auditTransaction = new BxADONETTransaction(dbConnectionParams, false)) {
                    auditTransaction.ExecuteSQL(
                    "\r\ndelete UKD1 from OUKD, UKD1 where OUKD.TableName = UKD1.TableName and"
                    + "\r\nOUKD.KeyId = UKD1.KeyId and (OUKD.TableName like '@BXP%' or OUKD.KeyName like 'BXP%')"
                    + "\r\ndelete from OUKD where OUKD.TableName like '@BXP%' or OUKD.KeyName like 'BXP%'");
                    auditTransaction.AuditDisable();
                    auditTransaction.Commit();
                }
            }
            
            using (BxADONETTransaction transaction = new BxADONETTransaction(dbConnectionParams, true)) {
				// On HANA, table numbering starts at 0 instead of reading OUTB.
				int outbTblNum = BxCoreUtility.DBTYPE_HANA ? 0 : this.GetMaxTblNum(transaction);

				// Tables are processed in link order, so OUTB numbers and script sections follow
				// that order.
				List<DataTable> sortedTables = this.TableListSortedByLinkFieldDependency(dataSet.Tables);
				foreach (DataTable dTable in sortedTables) {
					// The progress bar stops advancing once it is stopped, but tables are still
					// processed.
					if (!myApp.IsProgressbarStopped) {
						myApp.IncrementProgressBar();
					}
					this.CreateOrUpgradeTable(dTable, transaction, ref sqlScript, ref outbTblNum);
				}
			}
			return (sqlScript);
		}

        private string DropTableAndCleanSBOCatalogue(DataTable dTable) {
            string dbTableName = BxCoreUtility.DBTableName(dTable);
            //drop @ prefix
            dbTableName = dbTableName.Substring(1);

            // Case-insensitive deletes clear every catalogue entry for the table. The table itself
            // is not dropped.
            return string.Format(
                "DELETE FROM CUFD WHERE UPPER(TableID)=UPPER('@{0}')\nGO\n"
                + "DELETE FROM OUTB WHERE UPPER(TableName)=UPPER('{0}')\nGO\n"
                + "DELETE FROM UFD1 WHERE UPPER(TableID)=UPPER('@{0}')\nGO\n"
                + "DELETE FROM OUKD WHERE UPPER(TableName)=UPPER('@{0}')\nGO\n"
                + "DELETE FROM UKD1 WHERE UPPER(TableName)=UPPER('@{0}')\nGO\n", dbTableName);
        }

        /// <summary>
        /// Pairs a child table with the columns shown on its form. All of them go through the child
        /// editable rule.
        /// </summary>
        public class UDOChild {
            public DataTable childTable;
            public DataColumn[] childColumns;

            public UDOChild(DataTable childTable, DataColumn[] childColumns) {
                this.childTable = childTable;
                this.childColumns = childColumns;
            }
        }

        /// <summary>
        /// Parameters controling the creation or update of a UDO
        /// </summary>
        public class UDOCreationParams {
            public string UDOCode;
            public string UDOName;
            public bool CanCancel;
            public bool CanClose;
            public bool CanCreateDefaultForm;
            public bool CanDelete;
            public bool CanFind;
            public bool CanLog;
            public bool CanYearTransfer;
            public bool ManageSeries;
            public BoUDOObjType ObjectType;
            public bool OverwriteDllFile;
            public string ExtensionDllName;
            public bool UseUniqueFormType;
            public bool MenuItem;
            public DataTable MainTable;
            public List<DataTable> ChildTables;
            public List<string> ChildObjectNames;
            public List<DataColumn> FindColumns;
            public List<DataColumn> FormColumns;
            public int FatherMenuID;
            public int Position;
            public bool EnableEnchancedForm;
            /// <summary>
            /// Columns listed here are sent as editable. All other form columns are read-only.
            /// </summary>
            public List<DataColumn> EditableFormColumns;

            public void SetMainTable(DataTable table) {
                this.MainTable = table;
            }

            public void AddChildTable(DataTable table) {
                this.ChildTables.Add(table);
            }

            public void AddFormColumns(params DataColumn[] columns) {
                foreach (DataColumn column in columns) {
                    this.FormColumns.Add(column);
                }
            }

            /// <summary>
            /// A column is editable unless it is DocEntry or DocNum on a document UDO, or Code on a
            /// child table. Names are compared case-sensitively.
            /// </summary>
            public void AddEditableFormColumns(bool isChild, params DataColumn[] columns) {
                foreach (DataColumn column in columns) {
                    bool isEditable = true;
                    if (this.ObjectType == BoUDOObjType.boud_Document) {
                        if (column.ColumnName == "DocEntry" || column.ColumnName == "DocNum") {
                            isEditable = false;
                        }
                    }
                    if ((column.ColumnName == "Code") & isChild) {
                        isEditable = false;
                    }
                    if (isEditable) {
                        this.EditableFormColumns.Add(column);
                    }
                }
            }

            public void AddFindColumns(params DataColumn[] columns) {
                foreach (DataColumn column in columns) {
                    this.FindColumns.Add(column);
                }
            }

            /// <summary>
            /// No flags are set, so every capability stays false.
            /// </summary>
            public UDOCreationParams(string udoCode)
                : this(udoCode, null, BoUDOObjType.boud_MasterData, 0) {
            }

            /// <summary>
            /// All lists are created here, so the Add methods can be used at once. ChildObjectNames
            /// stays null.
            /// </summary>
            public UDOCreationParams(string udoCode, string udoDescription, BoUDOObjType objectType, int flags) {
                this.UDOCode = udoCode;
                this.UDOName = udoDescription;
                this.ObjectType = objectType;
                this.ChildTables = new List<DataTable>();
                this.FormColumns = new List<DataColumn>();
                this.FindColumns = new List<DataColumn>();
                this.EditableFormColumns = new List<DataColumn>();
                // Each flag bit sets one boolean. For example, flags 24 (8 + 16) gives CanDelete
                // and CanFind.
                if ((flags & UDOS_CanCancel) > 0) {
                    this.CanCancel = true;
                }
                if ((flags & UDOS_CanClose) > 0) {
                    this.CanClose = true;
                }
                if ((flags & UDOS_CanCreateDefaultForm) > 0) {
                    this.CanCreateDefaultForm = true;
                }
                if ((flags & UDOS_CanDelete) > 0) {
                    this.CanDelete = true;
                }
                if ((flags & UDOS_CanFind) > 0) {
                    this.CanFind = true;
                }
                if ((flags & UDOS_CanLog) > 0) {
                    this.CanLog = true;
                }
                if ((flags & UDOS_CanYearTransfer) > 0) {
                    this.CanYearTransfer = true;
                }
                if ((flags & UDOS_MenuItem) > 0) {
                    this.MenuItem = true;
                }
                if ((flags & UDOS_EnableEnchancedForm) > 0) {
                    this.EnableEnchancedForm = true;
                }
            }
        }

        /// <summary>
        /// Matches the exact, case-sensitive names Code and Name. Any other column keeps the given
        /// size.
        /// </summary>
        private int GetSizeIfSpecialColumn(DataColumn dColumn, int size) {
            if (dColumn.ColumnName == "Code") {
                return 8;
            }
            if (dColumn.ColumnName == "Name") {
                return 30;
            }
            return size;
        }

        /// <summary>
        /// With tableDefOrCUFD true, this returns the SQL column type. With false, it returns the
        /// four CUFD values TypeID, EditType, SizeID and EditSize. For example, a numeric column
        /// gives "int" or "'N', NULL, 11, 8", and a float gives "numeric (19, 6)" or "'B', 'Q', 8,
        /// 8".
        /// </summary>
        private string GetDataTypeOptionalSubtypeSize(int size, bool tableDefOrCUFD, DataColumn dColumn) {
            string result = "";
            BoFieldTypes fieldType = BxDALforSBODIAPI.BxUtility.GetSBODITypeForDataColumnType(dColumn);
            BoFldSubTypes subType = BxDALforSBODIAPI.BxUtility.GetSBODISubTypeForDataColumnType(dColumn);
            // Alpha fields up to 254 characters map to fixed types. Larger ones fall through to
            // ntext/memo. Image subtype is forced to size 200.
            if ((fieldType == BoFieldTypes.db_Alpha) && (size <= 254)) {
                if (subType == BoFldSubTypes.st_Image) {
                    size = 200;
                }
                if (BxCoreUtility.ValidValues(dColumn) != null) {
                    // A one-character field with valid values becomes char(1) in the table, but
                    // its CUFD entry is the same as for nvarchar.
                    if (size == 1) {
                        result += tableDefOrCUFD ? ("char(" + size.ToString() + ")") : "'A', NULL," + size.ToString() + ", " + size.ToString();
                        return result;
                    } else {
                        result += tableDefOrCUFD ? ("nvarchar(" + size.ToString() + ")") : "'A', NULL," + size.ToString() + ", " + size.ToString();
                        return result;
                    }
                } else {
                    result += tableDefOrCUFD ? ("nvarchar(" + size.ToString() + ")") : "'A', NULL," + size.ToString() + ", " + size.ToString();
                    return result;
                }
            } else if ((fieldType == BoFieldTypes.db_Alpha) || (fieldType == BoFieldTypes.db_Memo)) {
                // long alpha or memo
                result += tableDefOrCUFD ? "ntext" : "'M', NULL, 8, 0";
                return result;
            } else if (fieldType == BoFieldTypes.db_Numeric) {
                result += tableDefOrCUFD ? "int" : "'N', NULL, 11, 8";
                return result;
            } else if (fieldType == BoFieldTypes.db_Float) {
                result += tableDefOrCUFD ? "numeric (19, 6)" : "'B', 'Q', 8, 8";
                return result;
            } else if (fieldType == BoFieldTypes.db_Date) {
                // Time values are stored as smallint, with CUFD type N and edit type T.
                if (subType == BoFldSubTypes.st_Time) {
                    result += tableDefOrCUFD ? "smallint" : "'N', 'T', 6, 6";
                    return result;
                } else {
                    result += tableDefOrCUFD ? "datetime" : "'D', NULL, 8, 8";
                    return result;
                }
            } else {
                if (subType == BoFldSubTypes.st_Image) {
                    result += tableDefOrCUFD ? "ntext" : "'M', NULL, 8, 0";
                    return result;
                }
                // Unmapped types return an empty string, which leaves gaps in the column
                // definition and the CUFD values.
                return result;
            }
        }
    }
}
