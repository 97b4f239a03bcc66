/*
 * Maps a table layout defined in code onto a DI API user table, and moves rows between that table
 * and BxUTObject instances. GetStructure builds the layout once and caches it: the subclass's
 * fields, the predefined Code and Name columns and an optional row-version column for persisted
 * tables, then customer-added fields read from the DI catalog. Most other members read that cache.
 * CreateOrUpgrade, ValidatesFieldsInTable and AddIndexesToTable compare or create table, field,
 * index and archive metadata through DI metadata objects that are released right after use. Reads
 * build SQL against the shared Recordset and load rows into objects. Writes need a transaction,
 * check row versions, archive the old row, then use the DI UserTable object or SQL insert, update
 * and delete; Close releases the cached DI object before metadata changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SAPbobsCOM;
using TxLocalization;
using BelvoTor;
using BxDALInterfaces;
using BxDALforSBODIAPI;

namespace AlbeTix
{
	/// <summary>
	/// Subclasses supply the field layout through GetUserDefinedFields and the object factories.
	/// The storage mode passed to the constructor gates creation, naming and every data operation
	/// below: transient tables reject all data access, and extending tables must override the
	/// DI-based write and lookup methods, because the base versions throw for them.
	/// </summary>
	public abstract class BxUserTable : BxAbstractExtendedTable
	{
		/// <summary>
		/// Appended to a column name to form the companion string column that
		/// SetupDataSetTableForField adds for fields with valid values, e.g. "Status" gains
		/// "Status_VDescription".
		/// </summary>
		public const string DSTABLE_FIELD_VALIDVALUES_SUFFIX = "_VDescription";

		/// <summary>
		/// PersistedInUT tables are created here, get Code and Name columns and an "@"-prefixed
		/// database name. ExtendingSBOTable tables are never created or dropped, only validated.
		/// Transient tables have no backing table, so Exists reports true and every query or write
		/// throws.
		/// </summary>
		public enum UTType
		{
			PersistedInUT = 0,
			ExtendingSBOTable = 1,
			Transient = 2,
		}

		/// <summary>
		/// Set once by the constructor and never changed; the three Is* properties below only
		/// compare against it.
		/// </summary>
		private BxUserTable.UTType					myType;
		/// <summary>
		/// Null until the first GetStructure call; _ClearStructure sets it back to null so the next
		/// access rebuilds the layout from GetUserDefinedFields.
		/// </summary>
		protected BxUserTableStructure				myStructure;
		/// <summary>
		/// Set to true at the start of LoadCustomerAddedFieldsFromSBOUserTableCatalog, which makes
		/// GetStructure read the DI catalog at most once per instance.
		/// </summary>
		private bool								myCustomerAddedFieldsLoaded;

		/// <summary>
		/// Opened lazily by _DIUserTable and released by _CloseDITable, which Close calls; metadata
		/// changes and inserts close it first to unlock the table.
		/// </summary>
		private SAPbobsCOM.UserTable				myDIUserTable;
		/// <summary>
		/// Opened lazily by _DIUserArchiveTable on the "A"-prefixed archive table and used by
		/// ArchiveRecord.
		/// </summary>
		private SAPbobsCOM.UserTable				myDIUserArchiveTable;

		/// <summary>
		/// Passes the structure's table name and description to the resource manager, the same
		/// lookup CreateUserTable uses before truncating the result for the catalog.
		/// </summary>
		public string GetLocalizedDescription()
		{
			return BxResourceManagerSet.Me.GetTableDescription(TableName, Description);
		}
				

		public static bool IsEmpty(Object val)
		{
            return BxCoreUtility.IsEmpty(val);
        }

        /// <summary>
        /// Returns names that need no prefix unchanged: the standard Code and Name columns and any
        /// name already in the structure. Any other name gets the database manager's prefix, e.g.
        /// "Foo" becomes SAPDBFieldPrefix + "Foo". Names starting with "BxPPS" are rejected as
        /// already prefixed. The loop reads myStructure directly, which the constructor fills.
        /// </summary>
        public string AddFieldPrefixIfNeeded(string fieldName)
        {
            if (fieldName.StartsWith("BxPPS"))
                throw new Exception("Field " + fieldName + " is already prefixed.");

            // Standard UT SBO fields cannot be prefixed
            if (fieldName == COLNAME_Code || fieldName == COLNAME_Name)
                return fieldName;

            // Standard UDT application defined fields cannot be prefixed
            foreach (BxUserTableField f in myStructure.Fields)
            {
                if (fieldName == f.Name)
                    return fieldName;
            }

            // New field in UT table, must be prefixed
            return App.DatabaseManager.SAPDBFieldPrefix + fieldName;
        }

        #region User Table type-related methods
        public bool IsExtendingSBOTable
		{
			get { return myType == BxUserTable.UTType.ExtendingSBOTable; }
		}

		public bool IsTransient
		{
			get { return myType == BxUserTable.UTType.Transient; }
		}

		public bool IsPersistedInUT
		{
			get { return myType == BxUserTable.UTType.PersistedInUT; }
		}
		#endregion

		#region User Table Structural Management Methods
		
		/// <summary>
		/// Takes the table name without the "@" prefix. The metadata object is released before the
		/// result is returned, so no COM reference is kept whether or not the table was found.
		/// </summary>
		public static bool DoesUserTableExist(BxIDIApplication app, string tableName)
		{
			SAPbobsCOM.UserTablesMD md = app._DICompany.DIUserTablesMD;
			bool found = md.GetByKey(tableName);
			if (Marshal.IsComObject(md)) Marshal.ReleaseComObject(md);

			return found;
		}

		/// <summary>
		/// Goes through GetStructure(), which loads customer-added fields on first use, so a lookup
		/// can trigger a DI catalog read. HasCode and the catalog loader treat a null result as an
		/// unknown name.
		/// </summary>
		public BxUserTableField Def(string name)
		{
			return GetStructure().Fields[name];
		}

		public BxUserTableField GetFieldDef(string name)
		{
			return Def(name);
		}

		/// <summary>
		/// Sync time from the DI company wrapper; _Update stamps row versions with it and
		/// ArchiveRecord stamps archive rows with it.
		/// </summary>
		public DateTime CurrentTime
		{
			get { return App._DICompany.CurrentSyncTime; }
		}

		/// <summary>
		/// Extending and transient tables report true without a catalog lookup. Persisted tables
		/// are looked up by TableName without the "@" prefix.
		/// </summary>
		public bool Exists()
		{
			if (IsExtendingSBOTable || IsTransient)
                return true;

			return DoesUserTableExist(App, TableName);
		}

		protected bool VerifySBOUserTableField(BxUserTableField field)
		{
			if (field.IsTransient)
                return true;

			bool result = true;

			return result;
		}

		public void VerifySBOUserTableByDatabase()
		{
			// Only extending tables are checked. The TOP 1 query over all columns runs first, so a
			// wrong table name fails with a query error before the per-field loop.
			if (!IsExtendingSBOTable)
                return;

			_Query("*", null, null, 1);
			string errs = "";

			// Failing field names collect as ", A, B"; Substring(2) drops the leading separator,
			// so the message lists "A, B".
			foreach(BxUserTableField field in GetStructure().Fields)
			{
				if (!VerifySBOUserTableField(field))
					errs += ", " + field.Name;
			}
			if (errs.Length > 0)
				throw new Exception("Bad names/aliases for SBO fields: " + errs.Substring(2));
		}

        /// <summary>
        /// Removes the table, then its "A"-prefixed archive, if present; the archive is looked up
        /// only when the main table existed. Each metadata object is released before
        /// ThrowExceptionOnError can throw. A fresh metadata object is fetched for the archive
        /// because the first one has already been released.
        /// </summary>
        public static void DropUserTable(BxIDIApplication app, string tableName)
        {
            SAPbobsCOM.UserTablesMD md = app._DICompany.DIUserTablesMD;

            if (md.GetByKey(tableName))
            {
                int val = md.Remove();
                if (Marshal.IsComObject(md)) Marshal.ReleaseComObject(md);

                ThrowExceptionOnError(app, val, "Cannot remove user table " + tableName, null, null);
                System.Diagnostics.Debug.WriteLine(tableName + " User Table Removed");

                string archiveTableName = GetArchiveTableName(tableName);
                md = app._DICompany.DIUserTablesMD;

                if (md.GetByKey(archiveTableName))
                {
                    val = md.Remove();
                    if (Marshal.IsComObject(md)) Marshal.ReleaseComObject(md);
                    ThrowExceptionOnError(app, val, "Cannot remove user table " + archiveTableName, null, null);
                    System.Diagnostics.Debug.WriteLine(archiveTableName + " User Table Removed");
                }
                else
                {
                    if (Marshal.IsComObject(md)) Marshal.ReleaseComObject(md);
                }
            }
            else
            {
                if (Marshal.IsComObject(md)) Marshal.ReleaseComObject(md);
            }
        }

        /// <summary>
        /// Reads the structure without customer fields, so only fields defined in code are removed.
        /// The table is closed before each removal to release its DI lock. A field with no catalog
        /// entry is only logged. The finally block releases the metadata object even when Remove
        /// fails and ThrowExceptionOnError throws.
        /// </summary>
        public void RemoveUserFieldsAddedByTheApplication()
        {
            foreach (BxUserTableField field in GetStructure(false).Fields)
            {
                if (field.IsApplicationDefined)
                {
                    this.Close(); // Must close to unlock table
                    SAPbobsCOM.UserFieldsMD fld = FindUserFieldsMDByName(App, this.DbTableName, field.Name);
                    if (fld == null)
                    {
                        App.DebugWriteLine("Do not find UserFieldsMD object for " + this.DbTableName + "." + field.Name);
                    }
                    else
                        try
                        {
                            this.ThrowExceptionOnError(fld.Remove(),
                                                    "Cannot remove UserFieldsMD object for " + this.DbTableName + "." + field.Name, null);
                            App.DebugWriteLine("UserFieldsMD object for " + this.DbTableName + "." + field.Name + " removed");
                        }
                        finally
                        {
                            if (Marshal.IsComObject(fld)) Marshal.ReleaseComObject(fld);
                        }
                }
            }
        }

        /// <summary>
        /// Only persisted tables are dropped; for extending and transient tables this does nothing,
        /// and subclasses may override it.
        /// </summary>
        public virtual void Drop()
        {
            if (IsPersistedInUT)
                DropUserTable(App, TableName);
        }

        public bool ThrowExceptionOnError(int error, string comments, BxUTObject utObj)
        {
            return ThrowExceptionOnError(App, error, comments, utObj, this);
        }

        /// <summary>
        /// A zero DI return code returns true, so callers such as CreateUserTable can use the call
        /// as their result. A nonzero code reads the company's last error. A description containing
        /// the primary-key violation text produces PKViolation; any other error produces
        /// DBOperationException. Both carry the DI code and description.
        /// </summary>
        public static bool ThrowExceptionOnError(BxIDIApplication app, int error, string comments, BxUTObject utObj, BxUserTable ut)
        {
            if (error != 0)
            {
                SAPbobsCOM.Company com = app._DICompany._DICompany;
                int errcode = com.GetLastErrorCode();
                string errdescr = com.GetLastErrorDescription();

                BxUserTable.DBOperationException e = null;

                if (errdescr.IndexOf("Violation of PRIMARY KEY constraint") >= 0)
                {
                    e = new BxUserTable.PKViolation(comments, utObj, ut, errcode, errdescr, null);
                }
                else
                e = new BxUserTable.DBOperationException(comments, utObj, ut, errcode, errdescr, null);
                throw e;
            }

            return true;
        }

		/// <summary>
		/// The localized description is cut to 30 characters, e.g. a 35-character text keeps its
		/// first 30. The method returns true or throws, so callers' if-checks on it never see
		/// false.
		/// </summary>
		public static bool CreateUserTable(BxIDIApplication app, string tableName, string description, BoUTBTableType type)
		{
			SAPbobsCOM.UserTablesMD md = app._DICompany.DIUserTablesMD;
			
			md.TableName = tableName;
			description = BxResourceManagerSet.Me.GetTableDescription(tableName, description);
			md.TableDescription = (description.Length > 30 ? description.Substring(0, 30) : description);
			md.TableType = type;
            
			int val = md.Add();
			if (Marshal.IsComObject(md)) Marshal.ReleaseComObject(md);

			return ThrowExceptionOnError(app, val, "Cannot create user table " + tableName, null, null);
		}
		#endregion

		#region Structure Attributes

        /// <summary>
        /// If the structure is not loaded yet, loads it with customer fields and logs a warning;
        /// TableName below does the same.
        /// </summary>
        public string TableModelName
        {
            get
            {
                if (myStructure == null)
                {
                    GetStructure();
                    App.DebugWriteLine("Warning: table " + myStructure.TableModelName + " was not opened yet in TableName, auto-open");
                }
                return myStructure.TableModelName;
            }
        }
        
        public string TableName
		{
			get
            {
                if (myStructure == null)
                {
                    GetStructure();
                    App.DebugWriteLine("Warning: table " + myStructure.TableName + " was not opened yet in TableName, auto-open");
                }
                return myStructure.TableName;
			}
		}

		/// <summary>
		/// The archive table is named by prefixing "A", e.g. "X" becomes "AX". Both DropUserTable
		/// and CreateOrUpgrade rely on this rule.
		/// </summary>
		private static string GetArchiveTableName(string tableName)
		{
			return "A" + tableName;
		}

		public virtual string DbTableName
		{
			get
			{
				if (myStructure == null)
				{
					GetStructure();
					App.DebugWriteLine("Warning: table "+this.TableName+" was not opened yet in DbTableName, auto-open");
				}
				if (IsPersistedInUT)
					return "@" + myStructure.TableName;
				return myStructure.TableName;
			}
		}

		public virtual string QuotedDbTableName
		{
			get { return "[" + DbTableName + "]"; }
		}

		public virtual string AliasedName
		{
			get { return "[" + DbTableName + "] " + TableName; }
		}


		// ------------------
		// field manipulation
		// ------------------

		protected static void SaveAndValidateFieldDef(BxIDIApplication app, SAPbobsCOM.UserFieldsMD uf, BxUserTableField field, bool ri)
		{
			// Copies a field definition into a DI metadata object before Add. Size and EditSize
			// are set only when nonzero, so the metadata defaults remain otherwise. Each valid
			// value needs its own ValidValues.Add call to commit that line.
			uf.Name = field.Name;
			uf.Type = field.Type;
			if (field.Size != 0)
				uf.Size = field.Size;
			if (field.ValidValues != null)
				for (int i = 0; i< field.ValidValues.Count; i++)
				{
					uf.ValidValues.Value = (string) field.ValidValues.GetKey(i);
					string s = (string) field.ValidValues.GetByIndex(i);

					// Descriptions longer than 254 characters are cut only when valid values are
					// translated at creation time; otherwise they are passed through whole.
					if (app.DatabaseManager.TranslateValidValuesWhenDBCreated)
						if (s.Length > 254)							// The database does not validate this size, it just throws an exception during creation
							s = s.Substring(0, 254);

					uf.ValidValues.Description = s;
					uf.ValidValues.Add();
				}
			uf.Mandatory = field.Mandatory ? BoYesNoEnum.tYES: BoYesNoEnum.tNO;
			// The localized caption, not the raw description, is stored and cut to 30 characters.
			if (field.Description != null)
			{
				string lclName = field.GetLocalizedCaption(false);
				if (lclName.Length > 30)
					lclName = lclName.Substring(0,30);
				uf.Description = lclName;
			}
			// A linked table is written only when referential integrity is requested, so callers
			// passing false, such as the archive table, get no link.
			if (field.LinkedTable != null & ri)
				uf.LinkedTable = field.LinkedTable;
			uf.DefaultValue = field.DefaultValueStr;
			if (field.EditSize != 0)
				uf.EditSize = field.EditSize;
			uf.SubType = field.SubType;
		}

		/// <summary>
		/// Passed as the ri flag by AddFieldToTable callers, so LinkedTable is written to the
		/// catalog only when the database manager enables this setting.
		/// </summary>
		public bool SBOEnforcedReferentialIntegrity
		{
			get { return DatabaseManager.SBOEnforcedReferentialIntegrity; }
		}

		/// <summary>
		/// Only application-defined fields are created. Predefined Code and Name and customer-added
		/// fields are skipped without error. The metadata object is released before the error
		/// check, and the FieldAdded event fires only after a successful Add.
		/// </summary>
		protected void AddFieldToTable(string tableName, BxUserTableField field, bool ri)
		{

			if (field.IsApplicationDefined)
			{
				SAPbobsCOM.UserFieldsMD uf = App._DICompany.DIUserFieldsMD;
				uf.TableName = tableName;
				SaveAndValidateFieldDef(App, uf, field, ri);

				int val = uf.Add();
				if (Marshal.IsComObject(uf)) Marshal.ReleaseComObject(uf);

				ThrowExceptionOnError(App, val, "Cannot add field " + field.Name + " to user table " + tableName, null, null);

                DatabaseManager.OnDatabaseStructureUpdateEvent(BxDatabaseManager.DatabaseStructureUpdateEventType.FieldAdded, this, field, null);
	        }
		}

		/// <summary>
		/// Adds four bookkeeping columns: ArCode of 8 and ArName of 30, matching Code and Name;
		/// ArTime of 20, holding the 17-character timestamp; and ArAction of 1, holding "M" or "D".
		/// ArchiveRecord fills them. Then every structure field is copied with LinkedTable cleared
		/// and RI off.
		/// </summary>
		protected virtual void AddArchiveFieldsToTable(string tname)
		{
			BxUserTableField field;

			field = new BxUserTableField(TableName, COLNAME_ArcCode, TableModelName, "ArchiveCode", "Archive Code",false, 8,										// From SAP Business One Rev. 2004 S3 SDK - Programmers Guide
				BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None);
			AddFieldToTable(tname, field, SBOEnforcedReferentialIntegrity);

			field = new BxUserTableField(TableName, COLNAME_ArcName, TableModelName, "ArchiveName", "Archive Name", false, 30,
				BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None);
			AddFieldToTable(tname, field, SBOEnforcedReferentialIntegrity);

            field = new BxUserTableField(TableName, COLNAME_ArcTime, TableModelName, "ArchiveTime", "Archive Time", false, 20, BoFieldTypes.db_Alpha,  null, null, BoFldSubTypes.st_None);
        AddFieldToTable(tname, field, SBOEnforcedReferentialIntegrity);

            field = new BxUserTableField(TableName, COLNAME_ArcAction, TableModelName, "ArchiveAction", "Archive Action", false, 1, BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None);
			AddFieldToTable(tname, field, SBOEnforcedReferentialIntegrity);

			foreach (BxUserTableField fd in GetStructure().Fields)
			{
				fd.LinkedTable = null;						// No RI constraints in the archive table
				AddFieldToTable(tname, fd, /*DoRI*/ false);
			}
		}

		/// <summary>
		/// Reads the structure without customer fields and closes the table before each field,
		/// because an open DI table object locks the table against metadata changes.
		/// </summary>
		protected virtual void AddFieldsToTable()
		{
            foreach (BxUserTableField fd in GetStructure(false).Fields)
			{
                this.Close();       // Must close to unlock table
				AddFieldToTable(this.DbTableName, fd, SBOEnforcedReferentialIntegrity);
			}
		}

		/// <summary>
		/// Probes field ids 0 to 1023 with GetByKey and compares names. The table name must be the
		/// database name with "@". A match returns the live metadata object, which the caller must
		/// release. No match returns null.
		/// </summary>
		public static SAPbobsCOM.UserFieldsMD FindUserFieldsMDByName(BxIDIApplication app, string tableName, string fieldName)
		{
			SAPbobsCOM.UserFieldsMD uf = app._DICompany.DIUserFieldsMD;

			for (int i = 0; i < 1024; i++)
			{
				if (uf.GetByKey(tableName, i))
					if (uf.Name == fieldName)
						return uf;
			}			
			return null;
		}

		/// <summary>
		/// Treats null and empty as equal, e.g. (null, "") gives true and ("a", "a") gives true, so
		/// an unset catalog value does not count as a difference from an empty definition.
		/// </summary>
		public static bool AreEqual(string s1, string s2)
		{
            if (IsEmpty(s1) && IsEmpty(s2))
                return true;
            return s1 == s2;
		}

		/// <summary>
		/// Compares the catalog's valid values, ordered by IndexID, with the definition position by
		/// position. The same pairs in another order count as different. Each mismatch is logged
		/// with its index before returning false. A null definition matches only a field with no
		/// stored values.
		/// </summary>
		public static bool HasSameValidValues(BxIDIApplication app, string tableName, SAPbobsCOM.UserFieldsMD uf, BxValidValues vv2)
		{
			BxValidValues vv1 = GetValidValuesForUDF(app, tableName, uf.FieldID);

			if (vv2 == null)
			{
				if (vv1.Count == 0)
					return true;

				app.DebugWriteLine(tableName + "." + uf.Name + ":No new valid values but there are old values:" + vv1.Count);
				return false;
			}

			if (vv1.Count != vv2.Count)
			{
				app.DebugWriteLine(tableName + "." + uf.Name + ":Different number of elements. Old Value:" + vv1.Count + " New:" + vv2.Count);
				return false;
			}

			for (int i = 0; i < vv1.Count; i++)
			{
				string key1 = (string) vv1.GetKey(i);

				string key2 = (string) vv2.GetKey(i);
				if (!AreEqual(key1, key2))
				{
					app.DebugWriteLine(tableName + "." + uf.Name + ":ValidValue:" + i + " Old Value:" + key1 + " New:" + key2);
					return false;
				}

				key1 = (string) vv1.GetByIndex(i);
				key2 = (string) vv2.GetByIndex(i);
				if (!AreEqual(key1, key2))
				{
					app.DebugWriteLine(tableName + "." + uf.Name + ":ValidValue:" + i + " Old Description:" + key1 + " New:" + key2);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Reads the valid-value rows of one field from UFD1 in IndexID order. Single quotes in the
		/// table id are doubled, and the recordset is released before returning.
		/// </summary>
		protected static BxValidValues GetValidValuesForUDF(BxIDIApplication app, string tableID, int fieldID)
		{
			Recordset rs = app._DICompany.GetRecordset();
			string sql = "SELECT * FROM UFD1 WHERE TableID = '" + EscapeSQLValue(tableID) + "' AND FieldID = " + fieldID + " ORDER BY IndexID"; 
			rs.DoQuery(sql);

			BxValidValues vv = new BxValidValues();
			rs.MoveFirst();
			while (!rs.EoF)
			{
				vv.Add(rs.Fields.Item("FldValue").Value, rs.Fields.Item("Descr").Value);
				rs.MoveNext();
			}
			if (Marshal.IsComObject(rs)) Marshal.ReleaseComObject(rs);
			return vv;
		}

		/// <summary>
		/// Returns null when every application-defined field matches the catalog, otherwise the
		/// newline-separated differences; only a missing table gives a single message.
		/// </summary>
		public virtual string ValidateStructure()
		{
			if (Exists())
				return ValidatesFieldsInTable(false);

			return "User Table " + TableName + " does not exist for " + GetType().Name;
		}
		
		/// <summary>
		/// Joins the lines as "v=d" pairs, e.g. "{a=x,b=y}", and returns "{}" for a null or empty
		/// list.
		/// </summary>
		public static string ToString(SAPbobsCOM.ValidValuesMD vv)
		{
			string s = "";
			if (vv != null)
				for (int i = 0; i < vv.Count; i++)
				{
					vv.SetCurrentLine(i);
					s += ((s.Length > 0 ? "," : "") + vv.Value + "=" + vv.Description);
				}
			return "{" + s + "}";
		}

		internal static string ToString(SAPbobsCOM.UserFieldsMD f)
		{
            return BxUtility.UserFieldsMDToString(f);
		}

		/// <summary>
		/// Checks only application-defined fields, without loading customer fields. A missing field
		/// is added when autoUpdate is set, otherwise reported. Fields that exist are compared but
		/// never altered: with autoUpdate their differences are logged and the text is reset. With
		/// autoUpdate the result is therefore null unless an exception is thrown.
		/// </summary>
		public string ValidatesFieldsInTable(bool autoUpdate)
		{
			string msgs = "";

			foreach (BxUserTableField field in GetStructure(false).Fields)
			{
				if (field.IsApplicationDefined)
				{
					SAPbobsCOM.UserFieldsMD uf = FindUserFieldsMDByName(App, DbTableName, field.Name);
					if (uf == null)
					{
						string m = TableName + ":Field " + field.DbName + " to add.";
						if (autoUpdate)
							AddFieldToTable(DbTableName, field, SBOEnforcedReferentialIntegrity);
						else
							msgs += m + "\n";
					}
					else
					{
						BoFieldTypes type = uf.Type;
						BoFldSubTypes stype = uf.SubType;

						if (type != field.Type)
						{
							// Time fields are defined as date with time subtype but stored as
							// numeric, so that exact combination is not reported as a type change.
							if (!(field.Type == BoFieldTypes.db_Date && stype == BoFldSubTypes.st_Time && type == BoFieldTypes.db_Numeric))
								msgs += TableName + ":Type different for field " + field.DbName + " Old:" + uf.Type.ToString() + " New:" + field.Type + "\n";
						}
						// Size and EditSize are compared only for alphanumeric fields.
						if (field.Type == BoFieldTypes.db_Alpha && uf.Size != field.Size)
							msgs += TableName + ":Size different for field " + field.DbName + " Old:" + uf.Size.ToString() + " New:" + field.Size + "\n";
						if (field.Type == BoFieldTypes.db_Alpha && uf.EditSize != field.EditSize)
							msgs += TableName + ":EditSize different for field " + field.DbName + " Old:" + uf.EditSize.ToString() + " New:" + field.EditSize + "\n";

						// Memo fields skip the default, mandatory and valid-value comparisons.
						if (field.Type != BoFieldTypes.db_Memo && !AreEqual(uf.DefaultValue , field.DefaultValueStr))
							msgs += TableName + ":Default value different for field " + field.DbName + " Old:" + uf.DefaultValue + " New:" + field.DefaultValueStr + "\n";
						if (!AreEqual(uf.Description , field.Description))
							msgs += TableName + ":Description different for field " + field.DbName + " Old:" + uf.Description + " New:" + field.Description + "\n";
						if (!AreEqual(uf.LinkedTable , field.LinkedTable))
							msgs += TableName + ":LinkedTable different for field " + field.DbName + " Old:" + uf.LinkedTable + " New:" + field.LinkedTable + "\n";

						if ((field.Type != BoFieldTypes.db_Memo) && uf.Mandatory != field.MandatoryYN)
							msgs += TableName + ":Mandatory different for field " + field.DbName + " Old:" + uf.Mandatory + " New:" + field.Mandatory + "\n";

						if (uf.SubType != field.SubType)
							msgs += TableName + ":SubType different for field " + field.DbName + " Old:" + uf.SubType + " New:" + field.SubType + "\n";

						if (field.Type != BoFieldTypes.db_Memo && !HasSameValidValues(App, DbTableName, uf, field.ValidValues))
							msgs += TableName + ":ValidValues different for field " + field.DbName + "\n";


						// msgs accumulates over all fields, so any non-empty text here includes
						// earlier fields' differences; clearing it after logging is what keeps the
						// autoUpdate result null.
						if (!IsEmpty(msgs))			// There is at least a difference!
							if (autoUpdate)
							{
								App.DebugWriteLine(msgs);
								msgs = "";
							}
					}
				}
			}
			return msgs.Length <= 0 ? null : msgs;
		}

		#endregion

		/// <summary>
		/// Looks the key up in OUKD by the "@"-prefixed database name and key name; -1 means the
		/// index is not defined yet, which AddIndexesToTable uses to skip existing indexes.
		/// </summary>
		public int GetIndexKeyId(string indexName)
		{
			int keyId = -1;
			using (BxSQLSBORecordset rs =new BxSQLSBORecordset(App, "select KeyId from OUKD where TableName = " + BxCoreUtility.ToSQLString(DbTableName) + " and KeyName = " + BxCoreUtility.ToSQLString(indexName)))
			{
				rs.MoveFirst();
				if (!rs.EoF)
					keyId = rs.GetFieldInt("KeyId");
			}
			return keyId;
		}

        /// <summary>
        /// Measures the DbName length of each key column; one column over 8 characters makes
        /// AddIndexesToTable skip the whole index with a warning.
        /// </summary>
        private bool IndexHasSBOBug(BxUserTableIndex idx)
        {
            // SBO cannot add indexes with more than 8 bytes

            foreach(BxUserTableField fld in idx.Keys)
                if (fld.DbName.Length > 8)
                    return true;

            return false;
        }

		/// <summary>
		/// Existing indexes are only logged, never compared or altered. The database is closed
		/// before each new key is built.
		/// </summary>
		public void AddIndexesToTable()
		{
			foreach (BxUserTableIndex index in GetStructure(false).Indexes)
			{
                if (IndexHasSBOBug(index))
                {
                    BxCoreUtility.DebugWriteLine("WARNING: Index " + index.Name + " has a column with DBColName > 8 chars, cannot add due to SBO bug!");
                    continue;
                }

                if (GetIndexKeyId(index.Name) == -1)
                {
                    // DI API does not let us change key attributes, only add and delete,
                    // so the database is closed before the index is added.

                    DatabaseManager.CloseDatabase();

                    // The key is built on TableName without "@", unlike GetIndexKeyId, which
                    // queries OUKD by the "@"-prefixed database name.
                    UserKeysMD key = App._DICompany.DIUserKeysMD;
                    key.KeyName = index.Name;
                    key.TableName = TableName;
                    key.Unique = index.Unique ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;

                    // The Elements collection starts with one empty slot, so the first column
                    // fills it directly and each later column calls Add first; elementNames
                    // collects "A,B" for messages.
                    bool first = true;
                    string elementNames = "";
                    foreach (BxUserTableField field in index.Keys)
                    {
                        if (first) first = false;
                        else
                        {
                            elementNames += ",";
                            key.Elements.Add();
                        }

                        elementNames += field.Name;
                        try
                        {
                            key.Elements.ColumnAlias = field.Name;
                        }
                        catch (Exception e)
                        {
                            throw new Exception("Cannot add index element " + field.Name + " to index " + index.Name, e);
                        }
                    }


                    int val = key.Add();
                    if (Marshal.IsComObject(key)) Marshal.ReleaseComObject(key);

                    ThrowExceptionOnError(val, "Cannot add " + (index.Unique ? "unique" : "non-unique") + " index " + index.Name + "(" + elementNames + ") to table " + TableName, null);
                    BxCoreUtility.DebugWriteLine((index.Unique ? "Unique" : "Non-Unique") + " index " + index.Name + "(" + elementNames + ") added to table " + TableName);
                }
                else
                {
                    BxCoreUtility.DebugWriteLine((index.Unique ? "Unique" : "Non-Unique") + " index " + index.Name + " exists for table " + TableName);
                }
            }
        }

        /// <summary>
        /// Persisted tables are created when absent: the created event fires, then fields and
        /// indexes are added. Existing persisted tables and extending tables only have missing
        /// fields added. Indexes are added only at creation. Transient tables skip to the archive
        /// step, which needs a persisted table with DoArchive and creates the archive only when
        /// absent.
        /// </summary>
        public virtual void CreateOrUpgrade()
        {
            if (IsPersistedInUT)
            {
                if (!Exists())
                {
                    if (CreateUserTable(App, TableName, Description, BoUTBTableType.bott_NoObject))
                    {
                        this.DatabaseManager.OnDatabaseStructureUpdateEvent(BxDatabaseManager.DatabaseStructureUpdateEventType.UserTableCreated, this, null, null);

                        AddFieldsToTable();
                        AddIndexesToTable();
                    }
                }
                else // User table exists, updtade structure
                    ValidatesFieldsInTable(true);
            }
            else if (IsExtendingSBOTable)
            {
                // Just validate fields, SBO has these tables already
                ValidatesFieldsInTable(true);
            }

            if (IsPersistedInUT && GetStructure(false).DoArchive)
            {
                string archiveTableName = GetArchiveTableName(TableName);
                if (!DoesUserTableExist(App, archiveTableName))
                    if (CreateUserTable(App, archiveTableName, "Archive " + Description, BoUTBTableType.bott_NoObject))
                        AddArchiveFieldsToTable(archiveTableName);
            }
        }

        /// <summary>
        /// Runs the same auto-adding validation as CreateOrUpgrade without creating tables, indexes
        /// or archives.
        /// </summary>
        public virtual void Upgrade()
        {
            System.Diagnostics.Debug.WriteLine("Upgrading user table structure: " + this.TableName);
            ValidatesFieldsInTable(true);
        }

		/// <summary>
		/// Ignores the subtype, so time fields stored as date with time subtype map to DateTime
		/// here; unlisted types fall back to string.
		/// </summary>
		protected static Type GetDataSetTypeForSBOType(BoFieldTypes ftype, BoFldSubTypes fstype)
		{
			switch(ftype)
			{
				case BoFieldTypes.db_Alpha:
				case BoFieldTypes.db_Memo:
					return typeof(string);
				case BoFieldTypes.db_Numeric:
					return typeof(int);
				case BoFieldTypes.db_Float:
					return typeof(double);
				case BoFieldTypes.db_Date:
					return typeof(DateTime);
				case BoFieldTypes.db_Float_BLOB:
					return typeof(byte[]);
				default:
					return typeof(string);
			}
		}

        /// <summary>
        /// Please use dtable.Columns.Add to find out the chosen colName !!
        /// </summary>
        public static void SetupDataSetTableForField(BxIDIApplication app, DataTable dtable, BxUserTableField field, string colAlias)
        {
            // An empty alias uses the field's own name.
            string colName = IsEmpty(colAlias) ? field.Name: colAlias;

            DataColumn dc = dtable.Columns.Add(colName, GetDataSetTypeForSBOType(field.Type, field.SubType));

			// Only alphanumeric columns get MaxLength; fields with valid values gain a second
			// string column named with the description suffix.
			dc.Caption = field.GetLocalizedCaption(false);
			if (field.Type == BoFieldTypes.db_Alpha)
				dc.MaxLength = field.Size;

			if (field.ValidValues != null)
				dtable.Columns.Add(colName + DSTABLE_FIELD_VALIDVALUES_SUFFIX, typeof(string));
		}


		/// <summary>
		/// Adds columns for all structure fields under their own names, then maps each primary-key
		/// field to its column by name to set DataTable.PrimaryKey; no key is set when
		/// GetPrimaryKey is empty.
		/// </summary>
		public virtual void SetupDataSetTable(DataTable dtable)
		{
			Hashtable columns = new Hashtable();
			foreach (BxUserTableField field in GetStructure().Fields)
			{
				SetupDataSetTableForField(App, dtable, field, null);
				columns[field.Name] = dtable.Columns[field.Name];
			}
			// Primary key not being serialized in xml from dataset
			if (GetPrimaryKey().Count > 0)
			{
				DataColumn[] keys = new DataColumn[GetPrimaryKey().Count];
				int i = 0;
				foreach(BxUserTableField field in GetPrimaryKey())
				{
					keys[i++] = (DataColumn) columns[field.Name];
				}
				dtable.PrimaryKey = keys;
			}
		}

		#region constructor/destructor
		public string Description
		{
			get { return myStructure.Description; }
		}

        /// <summary>
        /// Defaults to a persisted user table.
        /// </summary>
        public BxUserTable(BxDatabaseManager dbm) : this(dbm, UTType.PersistedInUT)
        {
        }

        /// <summary>
        /// GetStructure(false) runs while the base constructor is still executing, so the subclass
        /// override of GetUserDefinedFields runs before the subclass constructor body. It must not
        /// depend on state set there.
        /// </summary>
        public BxUserTable(BxDatabaseManager dbm, UTType utType) : base(dbm)
        {
            if (DatabaseManager.Trace)
                DatabaseManager.App.DebugWriteLine(GetType().Name + " User Table Object Created with type " + utType);
            myType = utType;

            GetStructure(false);    // To make sure TableName is known
        }


		#endregion constructor/destructor

		#region fields manipulation
		/// <summary>
		/// Must return a structure with TableName and Description set, otherwise GetStructure
		/// throws.
		/// </summary>
		protected abstract BxUserTableStructure		GetUserDefinedFields();

		public abstract BxUTObject					_NewUTObject();

		public abstract BxUTObjectArray				_NewUTObjectArray();

		/// <summary>
		/// Code and Name are the standard user-table columns added only for persisted tables. RowVr
		/// is stored with the database manager's prefix. The four Ar columns exist only in archive
		/// tables.
		/// </summary>
		public const string COLNAME_Code			= "Code";
		public const string COLNAME_Name			= "Name";
		public const string COLNAME_RowVersion	    = "RowVr";
		public const string COLNAME_ArcCode	        = "ArCode";
		public const string COLNAME_ArcName		    = "ArName";
		public const string COLNAME_ArcTime		    = "ArTime";
		public const string COLNAME_ArcAction		= "ArAction";

		public BxUserTableField CodeDef
		{
			get { return GetFieldDef(COLNAME_Code); }
		}

		public BxUserTableField NameDef
		{
			get { return GetFieldDef(COLNAME_Name); }
		}

		/// <summary>
		/// Looks the column up under the prefixed name. It is null when the table does not use
		/// optimistic concurrency, which makes HasRowVersion false and disables the version checks.
		/// </summary>
		public BxUserTableField RowVersionDef
		{
			get { return GetFieldDef(DatabaseManager.SAPDBFieldPrefix + COLNAME_RowVersion); }
		}

		internal void _ClearStructure()
		{
			myStructure = null;
		}

		/// <summary>
		/// Overridable captions for the Code and Name field definitions that GetStructure adds to
		/// persisted tables.
		/// </summary>
		protected virtual string GetCodeFieldDescription()
		{
			return COLNAME_Code;
		}

		protected virtual string GetNameFieldDescription()
		{
			return COLNAME_Name;
		}

		public BxUserTableStructure GetStructure()
		{
			return GetStructure(true);
		}

		/// <summary>
		/// The first call builds the layout in order: subclass fields and sanity checks, then Code
		/// (8), Name (30) and the optional prefixed row version (20) for persisted tables, then the
		/// custom-field hook. Every field is then bound to this table and, for transient tables,
		/// marked transient. Customer fields are merged afterwards, at most once, and never for
		/// transient tables.
		/// </summary>
		public BxUserTableStructure GetStructure(bool loadCustomerAddedFields)
		{
			if (myStructure == null)
			{
				if (DatabaseManager.Trace)
					App.DebugWriteLine(GetType().Name + " structure is loading, CustomerAddedFieldsLoaded=" + loadCustomerAddedFields);

				// Load programming defined fields from source database
				myStructure = GetUserDefinedFields();

				if (myStructure == null)
					throw new Exception("No structure defined for User Table");
				if (myStructure.TableName == null) 
					throw new Exception("No table name defined for User Table");
				if (myStructure.Description == null) 
					throw new Exception("No description defined for User Table");


				if (IsPersistedInUT)
				{
					myStructure.Fields.Add(new BxUserTableField(myStructure.TableName, COLNAME_Code, myStructure.TableModelName, COLNAME_Code, GetCodeFieldDescription(), null, false, 8, BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None, null, BxUserTableField.FieldSource.PreDefined));
					myStructure.Fields.Add(new BxUserTableField(myStructure.TableName, COLNAME_Name, myStructure.TableModelName, COLNAME_Name, GetNameFieldDescription(), null, false, 30, BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None, null, BxUserTableField.FieldSource.PreDefined));

					if (myStructure.UseOptimisticCuncurrency)
						myStructure.Fields.Add(new BxUserTableField(myStructure.TableName, DatabaseManager.SAPDBFieldPrefix + COLNAME_RowVersion, myStructure.TableModelName, "LastModification", "Last Modification", null, false, 20, BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None, null, BxUserTableField.FieldSource.ApplicationDefined));
				}

				AppendCustomFieldsToUTStructure();

				foreach (BxUserTableField field in myStructure.Fields)
				{
					field._SetUserTable(this);
					if (IsTransient)
						field._SetTransient();
				}

                DatabaseManager.OnApplicationDefinedFieldsLoadedForUserTable(myStructure);
			}

			if (!IsTransient)
				if (loadCustomerAddedFields && !myCustomerAddedFieldsLoaded)
				{
					// Catalog validation is skipped when the database manager suppresses it while
					// opening tables, but DI values still overwrite the local definitions.
					bool validate = !DatabaseManager.SupressValidationWhenOpeningUserTable;
					LoadCustomerAddedFieldsFromSBOUserTableCatalog(validate);

                    DatabaseManager.OnCustomerDefinedFieldsLoadedForUserTable(myStructure);
				}

			return myStructure;
		}

		/// <summary>
		/// Formats as "{Count=2: a=x, b=y}"; a null list gives "{null}".
		/// </summary>
		public static string ToString(SAPbobsCOM.ValidValues vv)
		{
			string s = "";
			if (vv != null)
			{
				foreach(SAPbobsCOM.ValidValue v in vv)
				{
					if (!IsEmpty(s))
						s += ", ";
					s += v.Value + "=" + v.Description;
				}
				return "{Count=" + vv.Count + ": " + s + "}";
			}
			return "{null}";
		}

		/// <summary>
		/// Debug dump of one DI field's properties, including its valid values formatted by the
		/// overload above.
		/// </summary>
		public static string ToString(Field fld)
		{
			return "{" + "Name=" + fld.Name +
				", DefaultValue=" + fld.DefaultValue +
				", Description=" + fld.Description +
				", LinkedTable=" + fld.LinkedTable +
				", Mandatory=" + fld.Mandatory +
				", Size=" + fld.Size +
				", SubType=" + fld.SubType +
				", Type=" + fld.Type +
				", ValidValue=" + fld.ValidValue +
				", Value=" + fld.Value +
				", ValidValues=" + ToString(fld.ValidValues) +
				"}";
		}

		/// <summary>
		/// Extending tables must override this. Otherwise it opens the DI table lazily and returns
		/// its user fields.
		/// </summary>
		protected override UserFields GetUserFields()
		{
			ThrowExceptionIfExtended("GetUserFields");
			return _DIUserTable.UserFields;
		}

		/// <summary>
		/// For each DI user field, a name not in the structure becomes a new field added to both
		/// CustomFields and Fields. A known field takes its description, subtype, parsed default,
		/// size and mandatory flag from the database. With validation, a type change other than the
		/// numeric-versus-time case throws.
		/// </summary>
		protected void LoadCustomerAddedFieldsFromSBOUserTableCatalog(bool validate)
		{
			myCustomerAddedFieldsLoaded = true;

			if (Exists())
			{
				UserFields fields = GetUserFields();
				if (fields != null)
					foreach (Field fld in fields.Fields)
					{
						string fullName = fld.Name;

						BxUserTableField field = myStructure.Fields[fullName];
						if (field == null)
						{
							field = new BxUserTableField(this, fld);
							myStructure.CustomFields.Add(field);
							myStructure.Fields.Add(field);
						} 
						else
						{
							if (validate)
							{
								if (field.Type != fld.Type)
								{
									if (!(fld.Type == BoFieldTypes.db_Numeric && field.Type == BoFieldTypes.db_Date && field.SubType == BoFldSubTypes.st_Time))
										throw new Exception("Different field type for " + field.QualifiedName + " expected " + field.Type + " found " + fld.Type);
								}
								if (!AreEqual(fld.LinkedTable , fld.LinkedTable))
									throw new Exception("Different linked table value for " + fullName + " expected " + field.LinkedTable + " found " + fld.LinkedTable);
							}
							field.Description = fld.Description;
							field.SubType = fld.SubType;

						    string sobValue = fld.DefaultValue;
							field.DefaultValue = field.GetValueObjectFromString(sobValue);

							field.Size = fld.Size;
							field.Mandatory = fld.Mandatory == BoYesNoEnum.tYES;
						}
					}
			}
		}


		/// <summary>
		/// Called by GetStructure before fields are bound, so fields added here are bound to the
		/// table and marked transient like the others.
		/// </summary>
		protected virtual void AppendCustomFieldsToUTStructure()
		{
		}

		/// <summary>
		/// Formats as "T{A(type:size), B(type:size)}". With no user fields the list stays null and
		/// the result is "T{}".
		/// </summary>
		public string DumpDIUserFields()
		{
			string list = null;
			foreach (Field fld in GetUserFields().Fields)
			{
				if (list != null)
					list += ", ";
				list += fld.Name + "(" + fld.Type + ":" + fld.Size + ")";
			}
			return TableName + "{" + list + "}";
		}

        /// <summary>
        /// Extending and transient tables have no DI user table and throw. The first access opens
        /// it by TableName, and any failure surfaces as UserTableDoesNotExist with the cause
        /// attached.
        /// </summary>
        public SAPbobsCOM.UserTable _DIUserTable
        {
            get
            {
                if (IsExtendingSBOTable || IsTransient)
                    throw new Exception("User Table is undefined for an extended or transianet UT class");

                if (myDIUserTable == null)
                {
                    try
                    {
                        myDIUserTable = App._DICompany.DIUserTable(TableName);
                        if (DatabaseManager.Trace)
                            App.DebugWriteLine(myDIUserTable.TableName + " DI UserTable objet opened");
                    }
                    catch (Exception e)
                    {
                        throw new BxUserTable.UserTableDoesNotExist(this, TableName + " does not exist", e);
                    }
                }
                return myDIUserTable;
            }
        }

		/// <summary>
		/// Releasing and nulling the object means the next _DIUserTable access reopens it, so any
		/// DI positioning from an earlier GetByKey is lost.
		/// </summary>
		protected virtual void _CloseDITable()
		{
			if (myDIUserTable != null)
			{
				if (DatabaseManager.Trace)
					App.DebugWriteLine(myDIUserTable.TableName + " DI UserTable objet closed");


				if (Marshal.IsComObject(myDIUserTable)) Marshal.ReleaseComObject(myDIUserTable);

				myDIUserTable = null;

                // Must force collection because the garbage collector does not call the destructor
                // untill a huge amount of memory is allocated

                GC.Collect();
                GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Opens the archive DI table on first use with no type check, so it assumes
		/// CreateOrUpgrade has created the archive.
		/// </summary>
		internal SAPbobsCOM.UserTable _DIUserArchiveTable
		{
			get
			{
				if (myDIUserArchiveTable == null)
					myDIUserArchiveTable = App._DICompany.DIUserTable(GetArchiveTableName(TableName));
				return myDIUserArchiveTable;
			}
		}

		/// <summary>
		/// Releases the base resources and the cached DI table; _CloseDITable already collects when
		/// an object was open, and this collects again in every case.
		/// </summary>
		public override void Close()
		{
			base.Close();
			_CloseDITable();                                // GC.collect() is needed to unlock some cursors
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// With an open DI table, returns its current row as XML; otherwise the base text.
		/// </summary>
		public override string ToString()
		{
			if (myDIUserTable != null)
				return myDIUserTable.GetAsXML();
			return base.ToString();
		}
		#endregion fields manipulation

		#region Data and Object Manipulation Methods
		/// <summary>
		/// Subclasses that need dictionaries must override this; the base always throws.
		/// </summary>
		public virtual BxUTObjectDictionary _NewUTObjectDictionary()
		{
			throw new Exception("Must be overridden");
		}

		public int GetLastErrorCode()
		{
			return DatabaseManager.App._DICompany._DICompany.GetLastErrorCode();
		}

		public string GetLastErrorDescription()
		{
			return DatabaseManager.App._DICompany._DICompany.GetLastErrorDescription();
		}
		
		/// <summary>
		/// Needs a transaction, unless auto-commit is allowed, and a non-transient table. Extending
		/// tables write through SaveDataFromUTObject and Add, which their subclasses must override.
		/// Persisted tables insert every non-transient structure column, including Code and Name,
		/// by SQL. SQL failures are wrapped with the DI company's last error.
		/// </summary>
		internal virtual void _Add(BxUTObject obj)
		{
            ThrowExceptionIfNotInTransaction("_Add");
			ThrowExceptionIfTransient("_Add");
			Close();									// Must close to unlock table

            if (DatabaseManager.Trace)
				App.DebugWriteLine("Row being added to " + TableName);
            
            if (IsExtendingSBOTable) 
            {
				SaveDataFromUTObject(obj);
				ThrowExceptionOnError(Add(), "Cannot add new record to table " + TableName, obj);
			}
            else
            {
                try
                {
                    List<string> fieldNames;
                    ArrayList fieldValues;
                    CreateSQLArrayInsertOrUpdateFromUTObjectToUserFields(obj, out fieldNames, out fieldValues, false);
                    new BxSQLRecordset(App).InsertRecord(this.DbTableName, fieldNames, fieldValues);
                }
                catch (Exception e)
                {
                    throw new BxUserTable.DBOperationException("Cannot add new record to table " + TableName + ":" + e.Message + "", obj, this, GetLastErrorCode(), GetLastErrorDescription(), e);
                }
            }
		}

        /// <summary>
        /// Pads year to 4 digits, month, day, hour, minute and second to 2, and milliseconds to 3,
        /// e.g. 9 ms becomes "009". The result is a fixed 17-digit string, so string order equals
        /// time order, as row-version and archive comparisons need.
        /// </summary>
        public static string DateToTimestampString(DateTime now)
        {
            return now.Year.ToString().PadLeft(4,'0') + now.Month.ToString().PadLeft(2,'0') + now.Day.ToString().PadLeft(2,'0') +
             now.Hour.ToString().PadLeft(2,'0') + now.Minute.ToString().PadLeft(2,'0') +	now.Second.ToString().PadLeft(2,'0') + now.Millisecond.ToString().PadLeft(3,'0');
        }

        /// <summary>
        /// Needs at least 14 characters; a 14-character value gives zero milliseconds, and the
        /// 17-character output of DateToTimestampString round-trips with its milliseconds.
        /// </summary>
        public static DateTime TimestampStringToDate(string ts)
        {
            if (ts.Length < 14)
                throw new Exception(ts + " is not a timestamp string");


            int year  = int.Parse(ts.Substring(0, 4));
            int month = int.Parse(ts.Substring(4, 2));
            int day   = int.Parse(ts.Substring(6, 2));
            
            int hour  = int.Parse(ts.Substring(8, 2));
            int min   = int.Parse(ts.Substring(10, 2));
            int sec   = int.Parse(ts.Substring(12, 2));

            int milli = 0;
            if (ts.Length >= 16)
                milli = int.Parse(ts.Substring(14, 3));
                
            return new DateTime(year, month, day, hour, min, sec, milli);
        }

        /// <summary>
        /// Rereads the row by Code, so the archive keeps the database values from before the
        /// change. The archive row gets a new id as both Code and Name. The four Ar fields record
        /// source Code, Name, time and "M" or "D"; every other archive field is copied by stripping
        /// "U_" from its name.
        /// </summary>
        private void ArchiveRecord(string oCode, bool isModify)
        {
            BxUTObject obj = GetByKey(oCode);

            if (obj == null)
                throw new RowDoesNotExist(TxLocalization.F.RecordHasAlreadyBeenDeletedFromTableCannotArchive + TableName);

            string archCode = App._GetNewUniqueId8();

            _DIUserArchiveTable.Code = archCode;
            _DIUserArchiveTable.Name = archCode;
            string now = DateToTimestampString(CurrentTime);

            foreach (Field fld in _DIUserArchiveTable.UserFields.Fields)
			{
                if  (fld.Name == "U_ArCode")
                    fld.Value = obj.GetFieldData(COLNAME_Code).ToString();
                else if (fld.Name == "U_ArName")
                    fld.Value = obj.GetFieldData(COLNAME_Name).ToString();
                else if (fld.Name == "U_ArTime")
                    fld.Value = now;
                else if (fld.Name == "U_ArAction")
                    fld.Value = (isModify ? "M": "D");
                else
                    fld.Value = obj.GetFieldData(fld.Name.Substring("U_".Length));
            }
			ThrowExceptionOnError(_DIUserArchiveTable.Add(), "Cannot add new record to archive table " + GetArchiveTableName(TableName), obj);
        }

		/// <summary>
		/// Reloads the stored row first; a missing row throws RowDoesNotExist rather than
		/// inserting.
		/// </summary>
		internal void _Update(BxUTObject obj)
		{
            ThrowExceptionIfNotInTransaction("_Update");
			ThrowExceptionIfTransient("_Update");

			BxUTObject dbObj = FindObjectInDatabase(obj);
			if (dbObj == null)
				throw new RowDoesNotExist(TxLocalization.F.RecordHasAlreadyBeenDeletedFromTable + TableName);

			if (IsPersistedInUT)
				if (HasRowVersion)
				{
					string ourRV = obj.RowVersion;
					string dbRV  = dbObj.RowVersion;
					if (dbRV == null) dbRV = "";
					if (ourRV == null) ourRV = "";

					// Conflict rule: versions differ and the stored one is non-empty, unless the
					// object disables the check. E.g. ours "A", stored "B" throws; ours "A",
					// stored "" proceeds.
					if (ourRV != dbRV)
						if (!IsEmpty(dbRV))
							if (!obj.DisableRowVersionCheckBecauseDataRow)
								throw new RowVersionConflict(TxLocalization.F.AnotherUserModifiedTable + TableName, ourRV, dbRV);

					// The new version is stamped before the write, so the stored row and the
					// caller's object carry the same version afterwards.
					obj.RowVersion = DateToTimestampString(CurrentTime);
				}
			
			if (IsExtendingSBOTable)
			{
                // The old row is archived before it is overwritten, for both write paths.
                if (IsPersistedInUT && GetStructure().DoArchive)
                    ArchiveRecord(obj.Code, /*isModify*/ true);

                SaveDataFromUTObject(obj);
                ThrowExceptionOnError(Update(), "Cannot update record in table " + TableName, obj);
            }
			else
            {
                if (IsPersistedInUT && GetStructure().DoArchive)
                    ArchiveRecord(obj.Code, /*isModify*/ true);
                try
                {
                    List<string> fieldNames;
                    ArrayList fieldValues;
                    CreateSQLArrayInsertOrUpdateFromUTObjectToUserFields(obj, out fieldNames, out fieldValues, false);
                    new BxSQLRecordset(App).UpdateRecord(this.DbTableName, fieldNames, fieldValues);
                }
                catch (Exception e)
                {
                    throw new BxUserTable.DBOperationException("Cannot update record to table " + TableName + ":" + e.Message + "", obj, this, GetLastErrorCode(), GetLastErrorDescription(), e);
                }
            }
        }

        /// <summary>
        /// Update, Add and Remove act on whatever row and values the DI table object currently
        /// holds, as set by SaveDataFromUTObject or GetByKey. Extending subclasses must override
        /// them.
        /// </summary>
        protected override int Update()
        {
            ThrowExceptionIfTransient("Update");
            ThrowExceptionIfExtended("Update");
            return _DIUserTable.Update();
        }

        protected override int Add()
        {
            ThrowExceptionIfTransient("Add");
            ThrowExceptionIfExtended("Add");
            return _DIUserTable.Add();
        }

        protected override int Remove()
		{
            ThrowExceptionIfTransient("Remove");
            ThrowExceptionIfExtended("Remove");

            return _DIUserTable.Remove();
        }

        /// <summary>
        /// Returning false makes _Remove do nothing, without an exception.
        /// </summary>
        public virtual bool ConfirmRemoval(BxUTObject obj)
        {
            return true;
        }

		/// <summary>
		/// A null object, a refused removal or a row already gone returns without error, unlike
		/// _Update. The version check here has no DisableRowVersionCheckBecauseDataRow exemption.
		/// Persisted tables delete by Code through SQL after archiving with action "D".
		/// </summary>
		internal void _Remove(BxUTObject obj)
		{
            ThrowExceptionIfNotInTransaction("_Remove");
            ThrowExceptionIfTransient("_Remove");

			if (obj != null)
				if (ConfirmRemoval(obj))
				{
					if (obj.HasCode)
						if (obj.Code == null)
							throw new Exception("No Code value for Remove");
					
					BxUTObject dbObj = FindObjectInDatabase(obj);
					if (dbObj != null)
					{
						if (IsPersistedInUT)
							if (HasRowVersion)
							{
								string ourRV = obj.RowVersion;
								string dbRV  = dbObj.RowVersion;
								if (dbRV == null) dbRV = "";
								if (ourRV == null) ourRV = "";

								if (ourRV != dbRV)
									if (!IsEmpty(dbRV))
										throw new RowVersionConflict(TxLocalization.F.AnotherUserModifiedTable + TableName, ourRV, dbRV);
							}

						if (IsExtendingSBOTable)
                        {
                            if (IsPersistedInUT && GetStructure().DoArchive)
                                ArchiveRecord(obj.Code, /*isModify*/ false);

                            SaveDataFromUTObject(obj);
                            ThrowExceptionOnError(Remove(), "Cannot remove record from table " + TableName, obj);
                        }
						else
							{
								if (IsPersistedInUT && GetStructure().DoArchive)
									ArchiveRecord(obj.Code, /*isModify*/ false);
								string sql = "delete from " + QuotedDbTableName + " where " + CodeDef.GetWhereClauseEquals(obj.Code);
								try
								{
									new BxSQLRecordset(App, sql).Close();
								}
								catch(Exception e)
								{
									throw new DBOperationException("Cannot remove record from table " + TableName + ":" + e.Message + "", obj, this, GetLastErrorCode(), GetLastErrorDescription(), e);
								}
							}
					}
				}
        }

		/// <summary>
		/// Creates a fresh object through the subclass factory and fills it from the recordset's
		/// current row.
		/// </summary>
		public BxUTObject _GetUTObjectFromRecordset(BxSQLRecordset rs)
		{
			BxUTObject obj = _NewUTObject();
			LoadDataFromRecordsetToUTObject(rs, obj);
			return obj;
		}

		/// <summary>
		/// A field is skipped when the recordset has neither its DbName nor a "TableName_Name"
		/// column. DbName is tried first and the prefixed column read only if that fails. Date
		/// sentinels become NULL_Date: MIN_Date for IsDateFrom and MAX_Date for IsDateTo. Integer
		/// time values become BxTime.
		/// </summary>
		public void LoadFieldDataFromRecordsetToUTObject(BxSQLRecordset rs, BxUTObject obj, BxUserTableField f)
		{
			try
			{
                string preName = f.TableName + "_";

                int numInexist = 0;
                if (!rs.Fields.HasField(f.DbName))
                    numInexist++;
                if (!rs.Fields.HasField(f.TableName + "_" + f.Name))
                    numInexist++;

                if (numInexist >= 2)
                    return;

                object v = null;

                try
                {
                    v = rs.Fields.Item(f.DbName).Value;
                }
                catch (Exception) // e.g. exists only in second subquery
                {
                    v = rs.Fields.Item(preName + f.Name).Value;
                }
		    
				if (f.Type == BoFieldTypes.db_Date)
				{
					if (f.IsDateFrom && ((System.DateTime)v == BxCoreUtility.MIN_Date))
						v = BxCoreUtility.NULL_Date;
					if (f.IsDateTo && ((System.DateTime)v == BxCoreUtility.MAX_Date))
						v = BxCoreUtility.NULL_Date;

					if (f.SubType == BoFldSubTypes.st_Time)
					{
						if (v is Int32)
							v = new BxTime((int)v);
						if (v is Int16)
							v = new BxTime(Convert.ToInt32((Int16)v));
					}
				}

				obj.SetFieldData(f.Name, v);
                
			}
			catch (Exception e)
			{
				throw new Exception("Cannot get value from recordset for " + f.QualifiedName, e);
			}
		}

		/// <summary>
		/// Clearing old values after loading makes the object start with no pending changes before
		/// its load hook runs.
		/// </summary>
		public void LoadDataFromRecordsetToUTObject(BxSQLRecordset rs, BxUTObject obj)
		{
			obj.Clear();
			foreach (BxUserTableField f in GetStructure().Fields)
				if (!f.IsTransient)
					LoadFieldDataFromRecordsetToUTObject(rs, obj, f);
			obj._ClearOldValues();
			obj.OnLoadedFromDatabase();
		}


		/// <summary>
		/// Fills parallel lists of column names and values, in structure order, for BxSQLRecordset
		/// inserts and updates. A null object gives empty lists. onlyUserDefinedFields skips
		/// SBO-defined fields.
		/// </summary>
		public void CreateSQLArrayInsertOrUpdateFromUTObjectToUserFields(BxUTObject obj, out List<string> fieldNames, out ArrayList fieldValues, bool onlyUserDefinedFields)
        {
			fieldNames = new List<string>();
			fieldValues = new ArrayList();

			if (obj != null)
			{
				foreach (BxUserTableField f in GetStructure().Fields)
				{
					if (!onlyUserDefinedFields || !f.IsSBODefined)
					{
						if (!f.IsTransient)
						{
							string c = f.DbName;

							object v = obj.GetFieldData(f.Name);

							// Null dates, except time fields, are written as DBNull rather than
							// the sentinel date.
							if (f.Type == BoFieldTypes.db_Date && f.SubType != BoFldSubTypes.st_Time && v != null && BxCoreUtility.IsNullDate((DateTime) v))
								v = DBNull.Value;

							// Time values go to a numeric column as BxTime's integer form, or
							// DBNull when the time is null.
							if (f.SubType == BoFldSubTypes.st_Time)
							{
								if (v is BxTime)
								{
									if (v != null && !((BxTime) v).IsNull())
										v = ((BxTime) v).SBOInternalFormatInteger;				// Database value expected on numerical column
									else
										v = DBNull.Value;
								}
							}

							fieldNames.Add(c);
							fieldValues.Add(v);
						}
					}
				}

			}
		}

        public string CreateSQLInsertOrUpdateFromUTObjectToUserFields(BxUTObject obj, bool update)
		{
			if (obj != null)
			{
				string fldUpd = "";
				string fldIns = "";
				string values = "";
				
				foreach (BxUserTableField f in GetStructure().Fields)
				{
					if (!f.IsTransient)
					{
						string c = f.DbName;

						string v = obj.GetValueForSQL(f.Name);

						if (fldIns.Length > 0)
							fldIns += (",");
						fldIns += (c);

						if (values.Length > 0)
							values += (",");
						values += (v);

						if (c != COLNAME_Code)
						{
							if (fldUpd.Length > 0)
								fldUpd += (",");
							fldUpd = fldUpd + c + " = " + v;
						}
					}
				}
				if (update)
					return "update " + QuotedDbTableName + " set " + fldUpd;
				else
					return "insert into " + QuotedDbTableName + "(" + fldIns + ") values (" + values + ")";
			}
			return null;
		}

		/// <summary>
		/// Walks the DI user fields and finds each object value by stripping "U_". Null values take
		/// the field's DB default. Time values become BxTime's DB format. Null dates become
		/// MIN_Date for IsDateFrom and MAX_Date for IsDateTo. Decimals become doubles before
		/// assignment.
		/// </summary>
		public void SaveDataFromUTObjectToUserFields(BxUTObject obj, UserFields userFields)
		{
			if (obj != null)
				if (userFields != null)
					for(int i=0; i < userFields.Fields.Count; i++)
					{
						Field field = userFields.Fields.Item(i);
						string fieldName = field.Name.Substring("U_".Length);
						object val = obj.GetFieldData(fieldName);
						try
						{
							if (val == null || field.Type == BoFieldTypes.db_Date)
							{
								BxUserTableField tableField = obj.UserTable.GetFieldDef(fieldName);
								if (val == null)
								{
									val = tableField.GetDefaultValueForDBOperations();
								}
								else
								{
									if (tableField.SubType == BoFldSubTypes.st_Time)
									{
										if (val is BxTime)
											val = ((BxTime) val).SBODBFormat;
										else
											val = new BxTime(Convert.ToInt32(val.ToString())).SBODBFormat;
									}
										
									if (tableField.IsDateFrom && BxCoreUtility.IsNullDate(obj.GetUserFieldDate(fieldName)))
										val = BxCoreUtility.MIN_Date;
									if (tableField.IsDateTo && BxCoreUtility.IsNullDate(obj.GetUserFieldDate(fieldName)))
										val = BxCoreUtility.MAX_Date;
								}
							}
							if (val is decimal)
								val = decimal.ToDouble ((decimal) val);

							field.Value = val;
                        }
						catch (Exception e)
						{
							throw new Exception("Cannot set value " + val + " to " + TableName + "." + field.Name, e);
						}
					}
		}

		/// <summary>
		/// String values are trimmed, and a "U_U_" name is rejected before stripping one "U_"
		/// prefix.
		/// </summary>
		protected void LoadDataFromUserFieldsToUTObject(ref BxUTObject obj, UserFields userFields)
		{
			if (userFields != null)
				foreach (Field field in userFields.Fields)
				{
                    object val =  field.Value;
                    if (val != null && val is string)
                        val = val.ToString().Trim();

                    if (field.Name.ToUpper().StartsWith("U_U_") )
                        throw new Exception("User field " + field.Name + " in table " + obj.UserTable.TableName + " starts with double 'U_' prefix. Please rename this field.");

					string fieldName = field.Name.Substring("U_".Length);
					try
					{
						// Reverses the sentinel dates written by SaveDataFromUTObjectToUserFields
						// back to NULL_Date. Time fields keep only hour and minute in the
						// resulting BxTime.
						if (field.Type == BoFieldTypes.db_Date || (field.SubType == BoFldSubTypes.st_Time))
						{
							BxUserTableField tableField = obj.UserTable.GetFieldDef(fieldName);
							if (tableField.IsDateFrom && ((DateTime)val == BxCoreUtility.MIN_Date))
								val = BxCoreUtility.NULL_Date;
							if (tableField.IsDateTo && ((DateTime) val == BxCoreUtility.MAX_Date))
								val = BxCoreUtility.NULL_Date;
							if (field.SubType == BoFldSubTypes.st_Time)
								val = new BxTime(((DateTime) val).Hour, ((DateTime) val).Minute);
						}

						obj.SetFieldData(fieldName, val);
					}
					catch (Exception e)
					{
						throw new Exception("Cannot get value  from " + TableName + "." + field.Name, e);
					}
				}
		}

		#region Helper methods
 
		protected void ThrowExceptionIfTransient(string method)
		{
			if (IsTransient)
				throw new Exception("Meaningless operation for a transient UT " + method + " in class " + GetType().Name);
		}

		protected void ThrowExceptionIfExtended(string method)
		{
			if (IsExtendingSBOTable)
				throw new Exception("Extended UT classes must override method " + method + " in class " + GetType().Name);
		}

        /// <summary>
        /// Outside a transaction this only warns when the application allows auto-commit; otherwise
        /// the write is refused.
        /// </summary>
        protected void ThrowExceptionIfNotInTransaction(string method)
        {
            if (!App._DICompany.InTransaction)
                if (App.AllowAutoCommitTransaction)
                    App.DebugWriteLine("Not in transaction, but allow auto commit enabled, just warning.");
                else
                    throw new Exception("Database manipulation must be in transaction: " + method + " in class " + GetType().Name);
        }

        /// <summary>
        /// Doubles single quotes so a value like "it's" becomes "it''s" inside a quoted SQL
        /// literal; null stays null.
        /// </summary>
        private static string EscapeSQLValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
		#endregion Helper methods

		/// <summary>
		/// Code must be 1 to 8 characters and Name at most 30. Both are set on the DI table before
		/// its user fields. Extending tables throw, so their subclasses must override this.
		/// </summary>
		protected override void SaveDataFromUTObject(BxUTObject obj)
		{
			if (obj != null)
			{
				ThrowExceptionIfExtended("SaveDataFromUTObject");

				string code = obj.GetFieldData(COLNAME_Code).ToString();
				if (code == null)
					throw new Exception("Code value is null");
				if (code.Length == 0)
					throw new Exception("Code value is empty");
				if (code.Length > 8)
					throw new Exception("Code value is longer than 8:" + code);
				try
				{
					_DIUserTable.Code = code;
				}
				catch (Exception e)
				{
					throw new Exception("Cannot set Code to value " + code, e);
				}

				string name = obj.GetFieldData(COLNAME_Name).ToString();
				if (name != null)
					if (name.Length > 30)
						throw new Exception("Name value is longer than 30:" + name);
				try
				{
					_DIUserTable.Name = name;
				}
				catch (Exception e)
				{
					throw new Exception("Cannot set Name to value " + name, e);
				}

		SaveDataFromUTObjectToUserFields(obj, _DIUserTable.UserFields);
			}
		}

        /// <summary>
        /// When the database manager reports the lost-user-fields behaviour after a failed
        /// GetByKey, existence is checked by SQL first, so DI GetByKey is called only for codes
        /// that exist.
        /// </summary>
        public virtual bool _TestKeyExistsToCircumventSBOBug(string code)
        {
            if (!DatabaseManager.HasTheBug_UserFieldsLostAfterGetByKeyReturnsNotFound)
                return true;

            ThrowExceptionIfExtended("_TestKeyExistsToCircumventSBOBug");

            return QueryExists(CodeDef.GetWhereClauseEquals(code));
        }
        
        /// <summary>
        /// For persisted tables the lookup is a SQL query on Code. The caller's object is replaced
        /// by a freshly created one, or by null when the code is not found.
        /// </summary>
        public override BxUTObject GetByKey(string code, ref BxUTObject obj)
        {
            ThrowExceptionIfExtended("GetByKey");

            if (DatabaseManager.Trace)
                App.DebugWriteLine("The code of object to get is " + code);


            if (IsExtendingSBOTable)
            {
                if (_TestKeyExistsToCircumventSBOBug(code) && _DIUserTable.GetByKey(code))
                {
                    LoadDataToUTObject(ref obj);
                    return obj;
                }
                else
                {
                    _CloseDITable();
                    return null;
                }
            }
            else
            {
                obj = QueryObject(CodeDef.GetWhereClauseEquals(code), null);
                return obj;
            }
        }

		/// <summary>
		/// Passes a new subclass object, which the query path above replaces with its own result.
		/// </summary>
		public BxUTObject GetByKey(string code)
		{
			BxUTObject obj = _NewUTObject();
			return GetByKey(code, ref obj);
		}

		/// <summary>
		/// Runs the key's own WHERE clause through QueryObject and returns the first row ordered by
		/// primary key, or null.
		/// </summary>
		public BxUTObject _GetByPK(BxPrimaryKey pk)
		{
            return QueryObject(pk.SQLWhereClause, null);
		}

		/// <summary>
		/// Reads from myDIUserTable directly, so the DI table must already be positioned, e.g. by
		/// _DIUserTable.GetByKey. Code and Name are trimmed after the user fields are loaded.
		/// </summary>
		protected override void LoadDataToUTObject(ref BxUTObject obj)
		{
			ThrowExceptionIfExtended("LoadDataToUTObject");

            obj.ClearAll();
			LoadDataFromUserFieldsToUTObject(ref obj, myDIUserTable.UserFields);

			obj.SetFieldData(COLNAME_Code, myDIUserTable.Code.Trim());
			obj.SetFieldData(COLNAME_Name, myDIUserTable.Name.Trim());
			obj.OnLoadedFromDatabase();
		}

		/// <summary>
		/// Positions the DI table on the object's Code; LoadDataToUTObject then reads that row.
		/// </summary>
		protected override bool LocateObjectInDatabase(BxUTObject objToFind)
		{
			ThrowExceptionIfTransient("LocateObjectInDatabase");
			ThrowExceptionIfExtended("LocateObjectInDatabase");

			return _DIUserTable.GetByKey(objToFind.Code);
		}

		/// <summary>
		/// Extending tables position and load through the DI object, with their own overrides;
		/// persisted tables reload by Code through SQL.
		/// </summary>
		protected virtual BxUTObject FindObjectInDatabase(BxUTObject objToFind)
		{
			ThrowExceptionIfTransient("FindObjectInDatabase");

			if (IsExtendingSBOTable)
			{
				if (LocateObjectInDatabase(objToFind))
				{
					BxUTObject dbObj = _NewUTObject();
					LoadDataToUTObject(ref dbObj);
					return dbObj;
				}
				else
					return null;
			}
			else
				return GetByKey(objToFind.Code);
		}

		/// <summary>
		/// Code and Name read and write the DI table's current row; extending tables must override
		/// them.
		/// </summary>
		public override string Code
		{
			get
			{
				ThrowExceptionIfExtended("Code(get)");
				return _DIUserTable.Code;
			}
			set
			{
				ThrowExceptionIfExtended("Code(set)");
				_DIUserTable.Code = value;
			}
		}

		public override string Name
		{
			get
			{
				ThrowExceptionIfExtended("Name(get)");
				return _DIUserTable.Name;
			}
			set
			{
				ThrowExceptionIfExtended("Name(set)");
				_DIUserTable.Name = value;
			}
		}
		#endregion

		#region Data Query methods

		/// <summary>
		/// Orders the whole column descending and returns the first value, or null for an empty
		/// table.
		/// </summary>
		public object QueryMaxValue(string col, string where)
		{
			ThrowExceptionIfTransient("QueryMaxValue");

			_Query(col, where, col + " desc");
			Recordset.MoveFirst();
			if (!EoF)
				return Recordset.Fields.Item(0).Value;
			return null;
		}

		/// <summary>
		/// Selecting the constant 1 keeps the result to a single column.
		/// </summary>
		public bool QueryExists(string where)
		{
			ThrowExceptionIfTransient("QueryExists");

			_Query("1", where, "");
			Recordset.MoveFirst();

			return !Recordset.EoF;
		}

		/// <summary>
		/// The count is cast straight to int from the recordset value.
		/// </summary>
		public int QueryRowCount(string where)
		{
			ThrowExceptionIfTransient("QueryRowCount");

			_Query("count(*)", where, "");
			Recordset.MoveFirst();
			return (int) Recordset.Fields.Item(0).Value;
		}

		internal void Query(string where, string orderBy)
        {
            Query(where, orderBy, 0);
        }

        /// <summary>
        /// Only a null orderBy triggers the primary-key default, e.g. key columns A and B give
        /// "A,B"; an empty string means no ORDER BY.
        /// </summary>
        internal void Query(string where, string orderBy, int limit)
		{
			ThrowExceptionIfTransient("Query");

			if (orderBy == null)
			{
                BxUserFieldArray pkFields = GetPrimaryKey();
                if (pkFields != null && pkFields.Count > 0)
                {
                    orderBy = pkFields[0].DbName;
                    for (int i = 1; i < pkFields.Count; i++)
                        orderBy += "," + pkFields[i].DbName;
                }
                else
                    orderBy = "";
			}
			_Query("*", where, orderBy, limit);
		}

        private void _Query(string cols, string where, string orderBy)
        {
            _Query(cols, where, orderBy, 0);
        }
			
		/// <summary>
		/// A WHERE clause containing "'*'" is dropped, so "Code = '*'" returns all rows. A clause
		/// with "*" after its first character becomes a LIKE pattern: "Name = 'Ab*'" turns into
		/// "Name LIKE 'Ab%'". A positive limit adds TOP n, and the result replaces the shared
		/// Recordset's contents.
		/// </summary>
		private void _Query(string cols, string where, string orderBy, int limit)
		{
			ThrowExceptionIfTransient("_Query");

			string wh = "";
			if (where != null)
				if (where.LastIndexOf("'*'") < 0)
				{
					if (where.LastIndexOf("*") > 0)
					{
						where = where.Replace("=", "LIKE");
						where = where.Replace("*", "%");
					}
					wh = where;
				}

            string cmd = "SELECT " + (limit > 0 ? (" TOP " + limit + " ") : "") + cols + " FROM [" + this.DbTableName + "] " + (IsEmpty(wh)? "" : " WHERE " + wh) + (IsEmpty(orderBy)? "" : " ORDER BY " + orderBy);
            Recordset.DoQuery(cmd);
		}

		public BxUTObject QueryObject(string where, string orderBy)
		{
			ThrowExceptionIfTransient("QueryObject");

			return _QueryObj(null, where, orderBy);
		}

        internal BxUTObject _QueryObj(BxUTObject obj, string where, string orderBy)
        {
            return _QueryObj(obj, where, orderBy, 0);
        }

		/// <summary>
		/// Loads the first row into the given object, or a new one, and returns null when there are
		/// no rows. The recordset is closed and myRecordset cleared afterwards, so the next query
		/// starts fresh.
		/// </summary>
		internal BxUTObject _QueryObj(BxUTObject obj, string where, string orderBy, int limit)
		{
			ThrowExceptionIfTransient("_QueryObj");

			Query(where, orderBy, limit);

            if (obj == null)
                obj = _NewUTObject();
			Recordset.MoveFirst();
			if (!EoF)
				LoadDataFromRecordsetToUTObject(Recordset, obj);
			else obj = null;

			Recordset.Close();
			myRecordset = null;

			return obj;
		}

		/// <summary>
		/// Loads one new object per row up to maxRowsToLoad. The row that exceeds the limit is read
		/// but not added, and allRowsLoaded becomes false. E.g. max 2 with 3 rows yields 2 objects
		/// and false. With max 0 and any row, the array is empty and the flag false.
		/// </summary>
		public BxUTObjectArray _QueryObjects(string where, string orderBy, int maxRowsToLoad, out bool allRowsLoaded)
		{
			ThrowExceptionIfTransient("_QueryObjects");

			BxUTObjectArray arr = _NewUTObjectArray();
			arr.Clear();

            Query(where, orderBy);

            BxUTObject obj = MoveFirstInRecordset(null);

			int rowsLoadedAndMoved = 0;
			allRowsLoaded = true;
			while (obj != null)
			{
				rowsLoadedAndMoved++;
				if (rowsLoadedAndMoved > maxRowsToLoad)
				{
					allRowsLoaded = false;
					break;
				}

				arr.Add(obj);
				obj = MoveNextInRecordset(null);
			}

			return arr;
		}

		/// <summary>
		/// Rereads the recordset's current row by its Code and reports whether it was found.
		/// </summary>
		protected bool GetDataOfMovedTo(bool loadDataIntoDS)
		{
			ThrowExceptionIfTransient("GetDataOfMovedTo");

			if (!Recordset.EoF)
			{
				BxUTObject v = GetByKey(Recordset.Fields.Item(COLNAME_Code).Value.ToString());
				return (v != null);
			}
			return false;
		}

		public BxUTObject MoveFirst(BxUTObject obj, string whereClause, string orderBy)
		{
			ThrowExceptionIfTransient("MoveFirst");

            return _QueryObj(obj, whereClause, orderBy);
		}

		/// <summary>
		/// Loads the first row of the last query into the given or a new object; null when there
		/// are no rows.
		/// </summary>
		public BxUTObject MoveFirstInRecordset(BxUTObject obj)
		{
			ThrowExceptionIfTransient("MoveFirstInRecordset");
			
			Recordset.MoveFirst();
			if (!Recordset.EoF)
			{
                if (obj == null)
                    obj = _NewUTObject();
				LoadDataFromRecordsetToUTObject(Recordset, obj);
                return obj;
			}
			return null;
		}

		/// <summary>
		/// The base only throws for transient and extending tables; MoveNext and MovePrevious call
		/// it only for extending tables, whose subclasses must override it.
		/// </summary>
		protected override void GetWhereClauseForMoving(bool next, BxUTObject obj, ref string where, ref string orderBy)
		{
			ThrowExceptionIfTransient("GetWhereClauseForMoving");
			ThrowExceptionIfExtended("GetWhereClauseForMoving");
		}

        /// <summary>
        /// Each key column gets " desc" when moving backwards, e.g. "A desc,B desc"; without a
        /// primary key it falls back to "Code" or "Code desc".
        /// </summary>
        public string GetOrderBy(bool moveNext)
        {
            string order = "";

            BxUserFieldArray pkFields = GetPrimaryKey();
            if (pkFields != null && pkFields.Count > 0)
            {

                for (int i = 0; i < pkFields.Count; i++)
                {
                    order += pkFields[i].DbName + (!moveNext ? " desc" : "") + ",";
                }
                order = order.Substring(0, order.Length - 1);
            }
            else
                order = COLNAME_Code + (!moveNext ? " desc" : "");
            
            return order;
        }

		/// <summary>
		/// Persisted tables ask for the first row whose Code is greater than the current one, TOP
		/// 1, ordered by key. If none exists, the query is repeated without any WHERE clause, which
		/// drops the caller's filter, to wrap to the first row, and isFirst is set. The result is
		/// loaded into obj, so obj is overwritten.
		/// </summary>
		public BxUTObject MoveNext(ref BxUTObject obj, string whereClause, out bool isFirst)
		{
			ThrowExceptionIfTransient("MoveNext");

			string orderBy = null;
			if (IsExtendingSBOTable)
				GetWhereClauseForMoving(/*next*/ true, obj, ref whereClause, ref orderBy);
			else
			{
                whereClause = whereClause + (IsEmpty(whereClause) ? "" : " AND ") + "Code > '" + EscapeSQLValue(obj.Code) + "'";
                orderBy = GetOrderBy(true);
			}


            BxUTObject nextObj = _QueryObj(obj, whereClause, orderBy, 1);

            if (nextObj == null)
            {
                nextObj = _QueryObj(obj, null, orderBy, 1);
                isFirst = true;
            }
            else
                isFirst = false;

            return nextObj;
		}

		/// <summary>
		/// Advances the last query's recordset one row and loads it. Null means the end was reached
		/// or had already been passed.
		/// </summary>
		public BxUTObject MoveNextInRecordset(BxUTObject obj)
		{
			ThrowExceptionIfTransient("MoveNextInRecordset");

			if (!Recordset.EoF)
			{
				Recordset.MoveNext();
				if (!Recordset.EoF)
				{
                    if (obj == null)
                        obj = _NewUTObject();
					LoadDataFromRecordsetToUTObject(Recordset, obj);
					return obj;
				}
			}
			return null;
		}

        /// <summary>
        /// Both ask the subclass's GetUserDefinedFields on every call instead of reading the cached
        /// myStructure.
        /// </summary>
        public BxForeignKeyArray GetForeignKeys()
        {
            return this.GetUserDefinedFields().ForeignKeys;
        }

		public BxUserFieldArray GetPrimaryKey()
		{
			return this.GetUserDefinedFields().PrimaryKey;
		}

		/// <summary>
		/// Returns the cached fields without loading them, so it fails before any GetStructure
		/// call.
		/// </summary>
		public BxUserFieldArray _GetFields()
		{
			return myStructure.Fields;
		}

        /// <summary>
        /// Keeps the foreign keys whose referenced table name matches exactly.
        /// </summary>
        public BxForeignKey[] GetForeignKeysToTable(string tableName)
        {
            List<BxForeignKey> fkArray = new List<BxForeignKey>();
            foreach (BxForeignKey fk in this.GetForeignKeys())
            {
                if (fk.ReferencedTable == tableName)
                    fkArray.Add(fk);
            }
            return fkArray.ToArray();
        }

        public static string GetSelectFromClauseFor(params BxUserTable[] uts)
        {
			string cols  = "";
            string froms = "";
			 
            foreach(BxUserTable ut in uts)
            {
		        foreach (BxUserTableField f in ut.GetStructure().Fields)
			        if (!f.IsTransient)
			        {
				        if (!IsEmpty(cols))
					        cols += ", ";
				        cols += f.QualifiedDbName + " as " + f.PrefixedName;
			        }
		        if (!IsEmpty(froms))
			        froms += ", ";
		        froms += ut.AliasedName;
            }
            return "select " + cols + " from " + froms;
        }

        public string GetJoinClauseForTable(BxUserTable primaryTable)
        {
            return GetJoinClauseForTable(primaryTable, false);
        }

        /// <summary>
        /// An explicit foreign key wins, otherwise a single field linked to the primary table's
        /// name. More than one candidate of either kind throws, and none returns null. An outer
        /// join uses the "*=" operator instead of "=".
        /// </summary>
        public string GetJoinClauseForTable(BxUserTable primaryTable, bool outerJoin)
        {
            if (primaryTable == null)
                return null;

            BxForeignKey[] fkArray = GetForeignKeysToTable(primaryTable.TableName);
            if (fkArray.Length > 1)
                throw new Exception("Ambigous FK-PK relation, please override!");
            if (fkArray.Length == 1)
                return fkArray[0].GetJoinClause(outerJoin);


            BxUserTableField[] linkFields = GetStructure().Fields.FindFieldsForLinkedTable(primaryTable.TableName);
            if (linkFields.Length > 1)
                throw new Exception("Ambigous FK-PK relation, please override!");
            if (linkFields.Length == 1)
                return linkFields[0].QualifiedDbName + (outerJoin ? " *= " : " = ") + primaryTable.CodeDef.QualifiedDbName;

            return null;
        }

        /// <summary>
        /// Keeps fields whose LinkedTable equals the given name exactly.
        /// </summary>
        public BxUserFieldArray GetLinkedFieldsToTable(string utName)
        {
            BxUserFieldArray linkedArray = new BxUserFieldArray();
				foreach(BxUserTableField field in this.GetStructure().Fields)
					if (field.LinkedTable == utName)
						linkedArray.Add(field);

            return linkedArray;
        }

		/// <summary>
		/// A single linked field gives "field = obj's Code". Otherwise a single foreign key is
		/// matched against the object's primary key. Several candidates throw, and null means no
		/// relation.
		/// </summary>
		public string  GetJoinClause(BxUTObject obj)
		{
			if (obj == null)
				return null;

			BxUserFieldArray fields = GetLinkedFieldsToTable(obj.UserTable.TableName);
			if (fields.Count > 0)
			{
				if (fields.Count > 1)
					throw new Exception("Ambigous FK-PK linkTable relation, please override!");
				
				return fields[0].GetWhereClause(BxSQLOperation.co_EQUAL, obj.GetFieldData(COLNAME_Code));
			}

			BxPrimaryKey pk = obj._PK;

			BxForeignKey[] fks = GetForeignKeysToTable(obj.UserTable.TableName);
			if (fks.Length == 0)
				return null;

			if (fks.Length > 1)
				throw new Exception("Ambigous FK-PK relation, please override!");
			
			return fks[0].GetWhereClause(pk);
		}

        #region SBO conditions helper methods

        // ONLY WORKS FOR SINGLE COLUMN PRIMARY-FOREIGN KEYS!!!

        public SAPbouiCOM.Conditions GetJoinCondition(BxUserTable referencedTable, string code)
        {
            // Always returns one condition, which is left unset when the database manager finds no
            // join columns. The first column's string form becomes the alias, and the condition
            // compares it to code.
            SAPbouiCOM.Conditions conds = new SAPbouiCOM.ConditionsClass();
            SAPbouiCOM.Condition  cond  = conds.Add();


            BxUserTableField[] columns = DatabaseManager.GetJoinColumns(this, referencedTable);

            if (columns.Length > 0)
            {
                cond.Alias  = columns[0].ToString();

                if (IsEmpty(cond.Alias))
                    throw new Exception("No referential integrity constraint from " + TableName + " to " + referencedTable.TableName);

                cond.Operation = SAPbouiCOM.BoConditionOperation.co_EQUAL;
                cond.CondVal = code;
            }
            return conds;
        }


        #endregion

        /// <summary>
        /// Mirrors MoveNext with "Code &lt;" and descending order. The first query has no row
        /// limit, so its first row is the closest smaller code. On wrap, the unfiltered TOP 1
        /// returns the highest key and sets isLast.
        /// </summary>
        public BxUTObject MovePrevious(ref BxUTObject obj, string whereClause, out bool isLast)
		{
			ThrowExceptionIfTransient("MovePrevious");

			string orderBy = null;
			if (IsExtendingSBOTable)
				GetWhereClauseForMoving(/*next*/ false, obj, ref whereClause, ref orderBy);
			else
			{
				whereClause = whereClause + (IsEmpty(whereClause) ? "" : " AND ") + "Code < '" + EscapeSQLValue(obj.Code) + "'";
                orderBy = GetOrderBy(false);
			}

            BxUTObject prevObj = _QueryObj(obj, whereClause, orderBy);

            if (prevObj == null)
            {
                prevObj = _QueryObj(obj, null, orderBy, 1);
                isLast = true;
            }
            else
                isLast = false;

            return prevObj;
		}

		/// <summary>
		/// Uses its own DI recordset rather than the shared one and parses the count from its
		/// string form.
		/// </summary>
		public int TableRowCount
		{
			get
			{
				ThrowExceptionIfTransient("TableRowCount");

                SAPbobsCOM.Recordset rs = App._DICompany.GetRecordset();
				rs.DoQuery("select count(*) from [" + this.DbTableName + "]");
				rs.MoveFirst();
				return int.Parse(((Field) rs.Fields.Item(0)).Value.ToString());
			}
		}

		#endregion data modification methods

		#region end-user data helper methods
		/// <summary>
		/// These helpers add the "U_" prefix themselves, so callers pass bare field names.
		/// </summary>
		public static string GetUserFieldValue(SAPbobsCOM.UserTable ut, string name)
		{
			return ut.UserFields.Fields.Item("U_" + name).Value.ToString();
		}

		/// <summary>
		/// Parses with a dot decimal separator regardless of the machine culture.
		/// </summary>
		public static double GetUserFieldDouble(SAPbobsCOM.UserTable ut, string name)
		{
			string s = GetUserFieldValue(ut, name);
			CultureInfo us = new CultureInfo("en-US");
			us.NumberFormat.NumberDecimalSeparator = ".";
			return double.Parse(s, us);
		}

		public static DateTime GetUserFieldTimestamp(SAPbobsCOM.UserTable ut, string name)
		{
			return TimestampStringToDate(GetUserFieldValue(ut, name));
		}

		/// <summary>
		/// The cast truncates, e.g. "12.9" gives 12.
		/// </summary>
		public static int GetUserFieldInt(SAPbobsCOM.UserTable ut, string name)
		{
			return (int) GetUserFieldDouble(ut, name);
		}

		public static string GetUserFieldValue(SAPbobsCOM.Recordset rs, string name)
		{
			return rs.Fields.Item("U_" + name).Value.ToString();
		}

		public static double GetUserFieldDouble(SAPbobsCOM.Recordset rs, string name)
		{
			return double.Parse(GetUserFieldValue(rs, name), new CultureInfo("en-US").NumberFormat);
		}

		public static int GetUserFieldInt(SAPbobsCOM.Recordset rs, string name)
		{
			return (int) GetUserFieldDouble(rs, name);
		}

		public static void PrintValuesInUserTable(SAPbobsCOM.UserTable ut, string why)
		{
			System.Diagnostics.Debug.WriteLine((why == null? "": why) + " UserTable:" + ut.TableName);
			System.Diagnostics.Debug.Write("Code=" + ut.Code.Trim() + ":");
            System.Diagnostics.Debug.Write("Name=" + ut.Name.Trim() + ":");
			foreach(Field ff in ut.UserFields.Fields)
			{
				System.Diagnostics.Debug.Write(ff.Name + "=" + ff.Value.ToString().Trim() + ":");
			}
			System.Diagnostics.Debug.WriteLine("");
		}
		
		public void DumpValuesInUserTable(string why)
		{
			PrintValuesInUserTable(_DIUserTable, why);
		}

        /// <summary>
        /// BxTime is tested before DateTime and formatted in its data-source form; other known
        /// types use BxCoreUtility's formatters, and anything else is trimmed text.
        /// </summary>
        public static string FieldValueToString(object v)
        {
            if (v == null)
                return "";
            else if (v is string)
                return v.ToString().Trim();
            else if (v is BxTime)
                return ((BxTime)v).SBODBDataSourceFormat;
            else if (v is DateTime)
                return BxCoreUtility.DateToString((DateTime)v);
            else if (v is double)
                return BxCoreUtility.DoubleToString((double)v);
            else if (v is decimal)
                return BxCoreUtility.DecimalToString((Decimal)v);
            else if (v is int)
                return BxCoreUtility.IntToString((int)v);
            else if (v is bool)
                return BxCoreUtility.BoolToString((bool)v);
            return v.ToString().Trim();
        }

        /// <summary>
        /// Same as FieldValueToString except that BxTime uses its data-table format.
        /// </summary>
        public static string FieldValueToDataTableString(object v)
        {
            if (v == null)
                return "";
            else if (v is string)						 
                return v.ToString().Trim();
            else if (v is BxTime)						 
                return ((BxTime) v).SBODBDataTableFormat;
            else if (v is DateTime)						 
                return BxCoreUtility.DateToString((DateTime) v);
            else if (v is decimal)						 
                return BxCoreUtility.DecimalToString((decimal) v);
            else if (v is double)						 
                return BxCoreUtility.DoubleToString((double) v);
            else if (v is int)							 
                return BxCoreUtility.IntToString((int) v);
            else if (v is bool)							 
                return BxCoreUtility.BoolToString((bool) v);
            return v.ToString().Trim();
        }

		#endregion

		#region User Defined Fields Helper Methods

		public int CustomFieldCount
		{
			get { return GetStructure().CustomFields.Count; }
		}

		/// <summary>
		/// Empty input gives null. "null", in any case, gives NULL_Date for dates and null for
		/// numbers. Alphanumeric and memo text passes through. Any other type, such as float BLOB,
		/// gives null.
		/// </summary>
		public static object GetValueObjectFromString(BoFieldTypes type, string valueStr)
		{
			if (IsEmpty(valueStr))
				return null;

			object val = null;
			switch(type)
			{
				case SAPbobsCOM.BoFieldTypes.db_Date:
					if (String.Compare(valueStr,"null",true) != 0)
						val = BxCoreUtility.DateParse(valueStr);
					else
						val = BxCoreUtility.NULL_Date;
                    break;

				case SAPbobsCOM.BoFieldTypes.db_Numeric:
					if (String.Compare(valueStr,"null",true) != 0)
						val = BxCoreUtility.IntParse(valueStr);
					else
						val = null;
					break;	

				case SAPbobsCOM.BoFieldTypes.db_Float:
					if (String.Compare(valueStr,"null",true) != 0)
						val = BxCoreUtility.DoubleParse(valueStr);
					else
						val = null;
					break;	

				case SAPbobsCOM.BoFieldTypes.db_Alpha:
				case SAPbobsCOM.BoFieldTypes.db_Memo:
					val = valueStr;
					break;
			}
			return val;
		}

		/// <summary>
		/// Each goes through GetFieldDef, so it can trigger the customer-field catalog load. Code
		/// and Name exist only for persisted tables unless a subclass defines them.
		/// </summary>
		public bool HasCode
		{
			get { return CodeDef != null; }
		}

		public bool HasName
		{
			get { return NameDef != null; }
		}

		public bool HasRowVersion
		{
			get { return RowVersionDef != null; }
		}
		#endregion UDF Helper Methods

		#region Property wrappers
		public BxUserFieldArray TransientFields
		{
			get { return GetStructure().TransientFields; }
		}
		#endregion

		#region Exceptions
		/// <summary>
		/// Thrown by _Update and _Remove with both versions, so callers can see which stored
		/// version won.
		/// </summary>
		public class RowVersionConflict : Exception
		{
			public string OurRowVersion;
			public string OtherRowVersion;

			public RowVersionConflict(string text, string ourRV, string otherRV) : base(text)
			{
				OurRowVersion   = ourRV;
				OtherRowVersion = otherRV;
			}
		}

		public class RowDoesNotExist : Exception
		{
			public RowDoesNotExist(string text) : base(text)
			{
			}
		}

		/// <summary>
		/// Wraps the failure to open the DI table, keeping the table instance for callers.
		/// </summary>
		public class UserTableDoesNotExist : Exception
		{
			private BxUserTable myUT;

			public UserTableDoesNotExist(BxUserTable ut, string text, Exception e) : base(text, e)
			{
				myUT = ut;
			}

			public BxUserTable UserTable
			{
				get { return  myUT; }
			}
		}

		/// <summary>
		/// Carries the DI company's last error code and text alongside the application message; the
		/// constructor also writes the exception to the debug output.
		/// </summary>
		public class DBOperationException : Exception
		{
			public int    DBErrorCode;
			public string DBErrorDescription;

			private BxUTObject myUTObject;
			private BxUserTable myUserTable;

			public DBOperationException(string appMsg, BxUTObject utObj, BxUserTable ut, int dbErrorCode, string dbErrorDescription, Exception e) : base(appMsg, e)
			{
				DBErrorCode = dbErrorCode;
				DBErrorDescription = dbErrorDescription;

				myUTObject = utObj;
				myUserTable = ut;

				System.Diagnostics.Debug.WriteLine (this, "BxDbOperationException");
			}

			/// <summary>
			/// Names the object's type when known, otherwise the table's type, before the DB error
			/// and the base text.
			/// </summary>
			public override string ToString()
			{
				string s = "";
				if (myUTObject != null)
					s = "UTObject=" + myUTObject.GetType().Name;
				else if (myUserTable != null)
					s = "UT=" + myUserTable.GetType().Name;
				return "{" + s + ":DBErrorCode=" + DBErrorCode + ":" + DBErrorDescription + ":" + base.ToString() + "}";
			}
		}

		/// <summary>
		/// Raised by ThrowExceptionOnError when the DI error text reports a primary-key violation.
		/// It derives from DBOperationException, so handlers must catch it first to tell duplicates
		/// apart.
		/// </summary>
		public class PKViolation : DBOperationException
		{
			#region Constructors
			public PKViolation(string appMsg, BxUTObject utObj, BxUserTable ut, int dbErrorCode, string dbErrorDescription, Exception e) : base(appMsg, utObj, ut, dbErrorCode, dbErrorDescription, e)
			{
			}
			#endregion
		}
		#endregion
	}
}
