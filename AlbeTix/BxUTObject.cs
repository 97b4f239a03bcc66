/*
 * Represents one row of a user table as an object that tracks its own edits and runs its own add,
 * update and remove. Every field write goes through SetFieldData, which records the first prior
 * value of each changed field. IsDirty reads that record, so Update writes nothing for an
 * untouched object. Add, Update and Remove each validate only while the inherited invalid flag is
 * set, then call a hook, hand the object to its user table and finish with an On... callback. New
 * objects start with field defaults and a temporary underscore-prefixed Code, which BeforeAdd
 * swaps for a unique id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using BxDALInterfaces;
using BelvoTor;
using SAPbobsCOM;
using SAPbouiCOM;

namespace AlbeTix
{
    #region BxUTObject

    public class BxUTObject : _BxUTObjectBase
    {
        /// <summary>
        /// Set true by ImportFromDataRow and never reset in this class, so once a row has been
        /// imported it stays true for the life of the object.
        /// </summary>
        public bool DisableRowVersionCheckBecauseDataRow = false;
        public int OffsetInDataSource;

        /// <summary>
        /// InitDefaultValues runs after the base constructor has received the table, since it reads
        /// the table's structure and field definitions.
        /// </summary>
        public BxUTObject(BxUserTable ut)
            : base(ut)
        {
            InitDefaultValues();
        }
        /// <summary>
        /// Builds a fresh key object on every read. With no declared primary key the Code alone
        /// identifies the row; otherwise each primary-key field value is copied in structure order.
        /// </summary>
        public BxPrimaryKey _PK
        {
            get
            {
                BxPrimaryKey pk = new BxPrimaryKey(myUserTable);
                if (myUserTable.GetStructure().PrimaryKey.Count == 0)
                {
                    pk.SetFieldData("Code", Code);
                }
                else
                {
                    foreach (BxUserTableField f in myUserTable.GetStructure().PrimaryKey)
                        pk.SetFieldData(f.Name, GetFieldData(f.Name));
                }
                return pk;
            }
        }

        public const string STR_ValueTagSeparator = "|";

        /// <summary>
        /// Joins the trimmed key values with the separator, in the order GetKeys returns them. For
        /// key values ' 12 ' and 'X' the result is '12|X', and a single-field key yields just its
        /// trimmed value.
        /// </summary>
        public virtual string ValueStringForValidValues
        {
            get
            {
                BxPrimaryKey pk = _PK;
                string result = "";
                foreach (string key in pk.GetKeys())
                {
                    string val = BxUserTable.FieldValueToString(pk.GetFieldData(key));
                    if (result.Length > 0)
                        result += STR_ValueTagSeparator;
                    result += val.Trim();
                }
                return result;
            }
        }

        public virtual string DescriptionStringForValidValues
        {
            get { return Name; }
        }

        /// <summary>
        /// Does nothing for tables not persisted in a user table; otherwise the existing Code is
        /// replaced by a fresh temporary one, which the Code setter will then let callers
        /// overwrite.
        /// </summary>
        public void ClearCode()
        {
            if (myUserTable.IsPersistedInUT)
                SetCodeToTemporary();
        }
        public const int MAXROWSTOLOAD_FOR_COLLECTION = 200;

        /// <summary>
        /// When the table has no Code field, reads return null and writes are silently ignored. A
        /// Code can be written only while it is empty or temporary, so a committed Code cannot be
        /// renamed here. SetCodeToTemporary and the rollback in Add depend on this: they empty or
        /// temporarise the Code before writing it.
        /// </summary>
        public virtual string Code
        {
            get
            {
                if (UserTable.HasCode)
                    return (string)GetFieldData("Code");
                return null;
            }
            set
            {
                if (UserTable.HasCode)
                {
                    if (!HasTemporaryCode && !IsEmpty(Code))
                        throw new Exception("Non-temporary Code cannot be changed to a new value");
                    SetFieldData("Code", value);
                }
            }
        }

        public string Name
        {
            get { return (string)GetFieldData("Name"); }
            set { SetFieldData("Name", value); }
        }
        
        /// <summary>
        /// Mandatory fields are checked before the primary key, so an empty key field that is also
        /// mandatory is reported by the mandatory check's message.
        /// </summary>
        public virtual void Validate()
        {
            _ValidateMandatoryFields();
            _ValidatePK();
        }

        public BxUserTableField Def(string name)
        {
            return myUserTable.Def(name);
        }

        /// <summary>
        /// Transient fields are never rejected: a null value is filled with the field default
        /// instead. Other fields fail on a value outside their valid values or, when no valid
        /// values are defined, on an empty value. The thrown exception carries this object and the
        /// field.
        /// </summary>
        protected virtual void ValidateField(BxUserTableField f)
        {
            string name = f.Name;
            object val = GetFieldData(name);
            if (f.IsTransient)
            {
                if (val == null)
                    SetFieldData(f.Name, f.DefaultValue);
            }
            else
            {
                if (f.ValidValues != null)
                {
                    if (!f.IsValidValue(val))
                        throw new BxValidationException(App, this, f, "'" + val + "' is not a valid value for " + f.Name +
                            ". Valid values are " + f.ValidValues);
                }
                else
                    if (IsEmpty(val))
                    throw new BxValidationException(App, this, f, f.Name + " not defined.");
            }
        }

        protected virtual void _ValidateMandatoryFields()
        {
            foreach (BxUserTableField f in myUserTable.GetStructure().Fields)
                if (f.Mandatory)
                    ValidateField(f);
        }

        /// <summary>
        /// Throws on the first empty primary-key field, in structure order. Tables without a
        /// declared primary key always pass.
        /// </summary>
        protected virtual void _ValidatePK()
        {
            foreach (BxUserTableField f in myUserTable.GetStructure().PrimaryKey)
            {
                if (IsEmpty(GetFieldData(f.Name)))
                    throw new BxValidationException(App, this, f, f.Name +
                        " is part of the primary key and is must be defined.");
            }
        }

        /// <summary>
        /// Validation runs only while the inherited invalid flag is set, and the flag is cleared
        /// only after success. Repeated calls therefore skip work until the flag is raised again,
        /// and a failed validation is retried on the next call.
        /// </summary>
        public void _ValidateForUpdate()
        {
            if (myInvalid)
            {
                ValidateForUpdate();
                myInvalid = false;
            }
        }

        /// <summary>
        /// Full field validation, then referential checks in update mode, then the rule that an
        /// object of a persisted table must carry a Code.
        /// </summary>
        public virtual void ValidateForUpdate()
        {
            Validate();
            CheckReferentialIntegrityForAddOrUpdate(true);
            if (myUserTable.IsPersistedInUT && IsEmpty(Code))
                throw new BxValidationException(App, this, UserTable.CodeDef, "Code is not allowed to be null or empty");
        }
        public virtual void CheckReferentialIntegrityForAddOrUpdate(bool updating)
        {
            DatabaseManager.CheckReferentialIntegrityForAddOrUpdate(this, updating);
        }
        /// <summary>
        /// Shared tail of OnAdded and OnUpdated, so transient values are recomputed after every
        /// successful write. OnLoadedFromDatabase does the same after a load.
        /// </summary>
        public virtual void OnAddedOrUpdated()
        {
            RecalculateTransientFields();
        }
        public virtual void OnUpdated()
        {
            OnAddedOrUpdated();
        }
        public virtual void OnAdded()
        {
            OnAddedOrUpdated();
        }
        public virtual void OnRemoved()
        {
        }
        public virtual void RecalculateTransientFields()
        {
        }
        public virtual void OnLoadedFromDatabase()
        {
            RecalculateTransientFields();
        }
        /// <summary>
        /// Skipped entirely when no field has changed. Validation comes first so that a failure
        /// stops the call before BeforeUpdate or the table write, and OnUpdated runs only after the
        /// table has accepted the write.
        /// </summary>
        public virtual void Update()
        {
            if (IsDirty)
            {
                _ValidateForUpdate();
                BeforeUpdate();
                myUserTable._Update(this);
                OnUpdated();
            }
        }

        public string GetCurrentTimestamp()
        {
            return BxUserTable.DateToTimestampString(UserTable.CurrentTime);
        }

        public void _ValidateForAddition()
        {
            if (myInvalid)
            {
                ValidateForAddition();
                myInvalid = false;
            }
        }
        public virtual void ValidateForAddition()
        {
            Validate();
            CheckReferentialIntegrityForAddOrUpdate(false);
        }

        /// <summary>
        /// Unlike UserTable.HasCode, this needs an actual value: a table with a Code column but an
        /// object whose Code is null gives false.
        /// </summary>
        public bool HasCode
        {
            get { return myUserTable.CodeDef != null && GetFieldData(myUserTable.CodeDef.Name) != null; }
        }
        public bool HasRowVersion
        {
            get { return myUserTable.RowVersionDef != null && GetFieldData(myUserTable.RowVersionDef.Name) != null; }
        }
        /// <summary>
        /// Replaces an empty or temporary Code with a new unique id, then defaults an empty Name to
        /// that Code. For example, a fresh object with Code '_3' and no Name leaves with the new id
        /// as both Code and Name.
        /// </summary>
        protected virtual void BeforeAdd()
        {
            if (UserTable.HasCode)
            {
                if (IsEmpty(Code) || HasTemporaryCode)
                    Code = App._GetNewUniqueId8();
            }
            if (HasCode && IsEmpty(Name))
                Name = Code; // default value
        }
        protected virtual void BeforeUpdate()
        {
        }

        /// <summary>
        /// Validation happens before the try, so a failed validation leaves the Code untouched. The
        /// original Code is saved before BeforeAdd assigns a new one. If BeforeAdd or the table
        /// write throws, ClearCode makes the Code temporary for persisted tables so the setter
        /// accepts the restore, and the failure is rethrown wrapped with the same message.
        /// </summary>
        public virtual void Add()
        {
            _ValidateForAddition();
            string origCode = null;
            try
            {
                origCode = Code;
                BeforeAdd();
                myUserTable._Add(this);
            }
            catch (Exception ex)
            {
                ClearCode();
                Code = origCode;
                throw new Exception(ex.Message, ex);
            }
            OnAdded();
        }

        /// <summary>
        /// After the base reset, any remaining Code value is replaced by a temporary one, so
        /// BeforeAdd later treats the cleared object as new.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            if (HasCode)
            {
                SetCodeToTemporary();
            }
        }
        /// <summary>
        /// Throws unless a subclass overrides it.
        /// </summary>
        public virtual void ClearBOCache()
        {
            throw new Exception("Must be overridden");
        }

        public void _ValidateForRemoval()
        {
            if (myInvalid)
            {
                ValidateForRemoval();
                myInvalid = false;
            }
        }
        public virtual void ValidateForRemoval()
        {
            CheckReferentialIntegrityForRemoval();
        }
        public virtual void CheckReferentialIntegrityForRemoval()
        {
            DatabaseManager.CheckReferentialIntegrityForRemoval(this);
        }

        private BxUserFieldArray mySkipReferentialCheckForFields = new BxUserFieldArray();
        public BxUserFieldArray SkipReferentialCheckForFields
        {
            get { return mySkipReferentialCheckForFields; }
        }

        /// <summary>
        /// Removal checks run only while the invalid flag is set; then the table deletes the row
        /// and OnRemoved is called.
        /// </summary>
        public virtual void Remove()
        {
            _ValidateForRemoval();
            myUserTable._Remove(this);
            OnRemoved();
        }

        /// <summary>
        /// The Code is nulled first because the Code setter refuses to overwrite a non-temporary
        /// value; once it is empty, the new temporary code is accepted. Both writes go through
        /// SetFieldData, so a real Code present before is recorded as the field's original value.
        /// </summary>
        public void SetCodeToTemporary()
        {
            SetFieldData("Code", null);
            Code = DatabaseManager.GetNextTemporaryCode(STR_TemporaryCodePrefix);
        }

        /// <summary>
        /// True only for a non-null Code that starts with the prefix: '_12' is temporary, '12' is
        /// not.
        /// </summary>
        public bool HasTemporaryCode
        {
            get
            {
                if (Code == null) return false;
                return Code.StartsWith(STR_TemporaryCodePrefix);
            }
        }

        public const string STR_TemporaryCodePrefix = "_";

        /// <summary>
        /// Order matters: Name is set empty, then field defaults are applied, and the Code is made
        /// temporary last, which replaces any Code default. These writes go through SetFieldData,
        /// so defaults that differ from the prior value are recorded as changes.
        /// </summary>
        protected virtual void InitDefaultValues()
        {
            if (UserTable.IsPersistedInUT)
                Name = string.Empty;

            foreach (BxUserTableField f in myUserTable.GetStructure().Fields)
            {
                if (f.DefaultValue != null)
                    SetFieldData(f.Name, f.DefaultValue);
            }
            if (UserTable.IsPersistedInUT)
                SetCodeToTemporary();
        }

        /// <summary>
        /// Stored under the database field prefix followed by RowVr, and accessed through the
        /// user-field accessors rather than GetFieldData.
        /// </summary>
        public string RowVersion
        {
            get { return (string)GetUserFieldValue(DatabaseManager.SAPDBFieldPrefix + "RowVr"); }
            set { SetUserFieldValue(DatabaseManager.SAPDBFieldPrefix + "RowVr", value); }
        }

        /// <summary>
        /// Treats an empty string and null as the same value, then defers to Equals on whichever
        /// side is non-null. For example, '' and null are equal, while a boxed int 5 and a long 5
        /// are not, because Equals also compares types. The preceding checks cover every null
        /// combination, so the final throw is not reached.
        /// </summary>
        protected bool AreEqual(object o1, object o2)
        {
            if (o1 is string && ((string)o1).Length == 0) o1 = null;
            if (o2 is string && ((string)o2).Length == 0) o2 = null;
            if (o1 == null && o2 == null) return true;
            if (o1 != null) return o1.Equals(o2);
            if (o2 != null) return o2.Equals(o1);
            throw new System.Exception("Assertion Exception: This is an impossible situation");
        }

        /// <summary>
        /// True once any field has changed since the original values were last cleared. Writing a
        /// field back to its first value does not remove its entry.
        /// </summary>
        public bool IsDirty
        {
            get { return myOriginalValues.Count > 0; }
        }
        internal void _ClearOldValues()
        {
            myOriginalValues.Clear();
        }
        /// <summary>
        /// Resets the field values, then forgets the recorded originals, so the object ends up not
        /// dirty.
        /// </summary>
        public void ClearAll()
        {
            Clear();
            _ClearOldValues();
        }

        /// <summary>
        /// Field names starting with U_ are rejected here and in SetFieldData.
        /// </summary>
        public override object GetFieldData(string fname)
        {
            if (fname.StartsWith("U_"))
                throw new System.Exception("Bad GetFieldData call: field name requested: " + fname);
            return base.GetFieldData(fname);
        }

        public bool Changed(string name)
        {
            return myOriginalValues.Contains(name);
        }

        /// <summary>
        /// Maps each field name to the value that field held before its first change.
        /// </summary>
        private IDictionary myOriginalValues = new Hashtable();

        /// <summary>
        /// Field names the table does not define are ignored without error. A non-null value must
        /// be one of the field's valid values unless the field is customer-defined. Only the first
        /// change of a field is recorded: for a field holding 'A' that is written 'B' and then 'C',
        /// the recorded original stays 'A'.
        /// </summary>
        public override void SetFieldData(string fname, object data)
        {
            if (fname.StartsWith("U_"))
                throw new System.Exception("Bad SetFieldData call: field name requested: " + fname);

            BxUserTableField def = UserTable.GetFieldDef(fname);
            if (def == null) return;
            BxValidValues vv = def.ValidValues;
            if (vv != null && data != null && !def.IsValidValue(data) && !def.IsCustomerDefined)
                throw new System.Exception("Invalid value " + data + " for " + 
                    def.QualifiedName + " with valid values " + vv);
            if (!myOriginalValues.Contains(fname) && !AreEqual(data, GetFieldData(fname)))
                myOriginalValues[fname] = base.GetFieldData(fname /*OLD VALUE!!!*/);
            base.SetFieldData(fname, data);
        }
        /// <summary>
        /// Checks only and never alters the field.
        /// </summary>
        public bool CheckFieldReferentialIntegrity(string fieldName)
        {
            bool dummy;
            return CheckFieldReferentialIntegrity(fieldName, out dummy, false);
        }
        /// <summary>
        /// May repair the field by prefix match; utModified reports whether it did.
        /// </summary>
        public bool CheckFieldReferentialIntegrity(string fieldName, out bool utModified)
        {
            return CheckFieldReferentialIntegrity(fieldName, out utModified, true);
        }
        /// <summary>
        /// The field must be defined on this table, and empty values pass in both paths. With a
        /// linked table, the value is looked up as a key; if it is absent and repair is allowed,
        /// the first row whose Code starts with the value replaces it. For example, 'C1' not found
        /// but 'C100' present sets the field to 'C100'. Otherwise the field needs a single-segment
        /// foreign key, and the same exact-then-prefix search runs on the referenced table's first
        /// primary-key field.
        /// </summary>
        private bool CheckFieldReferentialIntegrity(string fieldName, out bool utModified, bool tryToModify)
        {
            utModified = false;
            object val = GetFieldData(fieldName);
            BxUserTableField fdef = UserTable.GetFieldDef(fieldName);
            if (fdef.LinkedTable != null)
            {
                if (IsEmpty(val))
                    return true;
                BxUserTable ut = DatabaseManager.GetUserTable(fdef.LinkedTable);
                BxUTObject o = ut.GetByKey(val.ToString());
                if (o != null)
                    return true;
                if (!tryToModify)
                    return false;
                string where = ut.GetFieldDef("Code").GetWhereClause(BxSQLOperation.co_LIKE, val.ToString() + "%", false);
                o = ut.QueryObject(where, null);
                if (o != null)
                {
                    utModified = true;
                    SetFieldData(fieldName, o.Code);
                    return true;
                }
                return false;
            }
            else
            {
                if (fdef.ForeignKey == null)
                    throw new System.Exception("CheckFieldReferentialIntegrity doesn't work if no foreign key is defined, field: " + fieldName);
                if (fdef.ForeignKey.SegmentCount != 1)
                    throw new System.Exception("CheckFieldReferentialIntegrity doesn't work on composite foreign keys, field: " + fieldName);
                if (IsEmpty(val))
                    return true;
                string rtn = fdef.ForeignKey.ReferencedTable;
                BxUserTable ut = DatabaseManager.GetUserTable(rtn);
                BxUserFieldArray pks = ut.GetPrimaryKey();
                string where = pks[0].GetWhereClause(BxSQLOperation.co_EQUAL, val, false);
                BxUTObject o = ut.QueryObject(where, null);
                if (o != null)
                    return true;
                if (!tryToModify)
                    return false;
                where = pks[0].GetWhereClause(BxSQLOperation.co_LIKE, val + "%", false);
                o = ut.QueryObject(where, null);
                if (o != null)
                {
                    utModified = true;
                    SetFieldData(fieldName, o.GetFieldData(pks[0].Name));
                    return true;
                }
                return false;
            }
        }
        public virtual void OnDuplicated()
        {
        }
        /// <summary>
        /// Hides the base CloneTyped only to return the derived type.
        /// </summary>
        public BxUTObject CloneTyped()
        {
            return (BxUTObject)base.CloneTyped();
        }

        /// <summary>
        /// Each field goes to a column named after its Name, with valid-value descriptions and
        /// times as DateTime.
        /// </summary>
        public void FillDataRowForFields(DataRow rowToFill, params BxUserTableField[] fields)
        {
            foreach (BxUserTableField f in fields)
                FillDataRowForField(rowToFill, f);
        }
        public void FillDataRowForField(DataRow rowToFill, BxUserTableField field)
        {
            FillDataRowForField(rowToFill, field, field.Name, true, true);
        }

        /// <summary>
        /// Numeric or float time fields are normalised: a BxTime, Int16 or Int32 becomes a DateTime
        /// when bxTimeToDateTimeConvert is set, else the SBO internal integer; any other type
        /// throws. The column is the alias, or the DbName if the alias is empty, and null is
        /// written as DBNull. With fillValidValues, a column named with the _VDescription suffix
        /// receives the description of a non-null value. The row must already contain every column
        /// written.
        /// </summary>
        public void FillDataRowForField(DataRow rowToFill, BxUserTableField field, string aliasOverride, bool fillValidValues, bool bxTimeToDateTimeConvert)
        {
            object val = GetUserFieldValue(field.Name);
            if (field.Type == BoFieldTypes.db_Numeric || field.Type == BoFieldTypes.db_Float)
            {
                if (field.SubType == BoFldSubTypes.st_Time && val != null)
                {
                    if (bxTimeToDateTimeConvert)
                    {
                        if (val is BxTime)
                            val = ((BxTime)val).AsDateTime;
                        else if (val is Int16)
                            val = new BxTime((int)(Int16)val).AsDateTime;
                        else if (val is Int32)
                            val = new BxTime((int)val).AsDateTime;
                        else
                            throw new System.Exception("Unhandled type for time field: " + val.GetType().ToString());
                    }
                    else
                    {
                        if (val is BxTime)
                            val = ((BxTime)val).SBOInternalFormatInteger;
                        else if (val is Int16)
                            val = new BxTime((int)(Int16)val).SBOInternalFormatInteger;
                        else if (val is Int32)
                            val = new BxTime((int)val).SBOInternalFormatInteger;
                        else
                            throw new System.Exception("Unhandled type for time field: " + val.GetType().ToString());
                    }
                }
            }
            string name = IsEmpty(aliasOverride) ? field.DbName : aliasOverride;
            rowToFill[name] = val == null ? DBNull.Value : val;
            if (fillValidValues && field.ValidValues != null && GetUserFieldValue(field.Name) != null)
            {
                object validVal = field.ValidValues.DescriptionOf(GetUserFieldValue(field.Name));
                rowToFill[name + "_VDescription"] = validVal == null ? DBNull.Value : validVal;
            }
        }

        /// <summary>
        /// Writes stored columns only, by DbName, with times in SBO integer form and no
        /// descriptions. Transient, customer-defined and row-version fields are left out.
        /// </summary>
        public void ExportToDataRow(DataRow rowToFill)
        {
            foreach (BxUserTableField f in UserTable.GetStructure().Fields)
            {
                if (!f.IsTransient && !f.IsCustomerDefined && UserTable.RowVersionDef != f)
                    FillDataRowForField(rowToFill, f, null, false, false);
            }
        }

        /// <summary>
        /// Reads every non-transient field, customer-defined ones included, then flags the object
        /// as imported from a row.
        /// </summary>
        public void ImportFromDataRow(DataRow source)
        {
            foreach (BxUserTableField f in UserTable.GetStructure().Fields)
            {
                if (!f.IsTransient)
                    ImportFieldFromDataRow(source, f);
            }
            DisableRowVersionCheckBecauseDataRow = true;
        }

        /// <summary>
        /// A missing column leaves the field's current value unchanged; DBNull becomes null.
        /// </summary>
        public void ImportFieldFromDataRow(DataRow source, BxUserTableField field)
        {
            if (source == null || field == null || source.Table == null || source.Table.Columns == null || field.DbName == null)
            {
                throw new Exception("Invalid input parameters!");
            }

            if (!source.Table.Columns.Contains(field.DbName)) // the data source might not have all the fields!
                return;
            object val = source[field.DbName];
            if (val is DBNull) val = null;
            SetUserFieldValue(field.Name, val);
        }

        /// <summary>
        /// Unlike ExportToDataRow, this writes every field, transient ones too, named by Name, with
        /// descriptions and times as DateTime.
        /// </summary>
        public DataRow GetDataRowExpanded(DataRow rowToFill)
        {
            foreach (BxUserTableField field in UserTable.GetStructure().Fields)
            {
                FillDataRowForField(rowToFill, field);
            }
            return rowToFill;
        }

        #region Related collections, related objects

        /// <summary>
        /// Get the FK that connects this object to the table passed in
        /// </summary>
        protected BxForeignKey GetForeignKeyToTable(string tableName, BxUserTableField localField)
        {
            // Returns the first foreign key to that table that has localField among its segments,
            // or null if none does.
            foreach (BxForeignKey fk in UserTable.GetForeignKeysToTable(tableName))
            {
                for (int i = 0; i < fk.SegmentCount; i++)
                    if (fk.GetSegmentAt(i) == localField)
                        return fk;
            }
            return null;
        }

        public virtual BxUTObject GetRelatedObject(BxUserTable relatedTable, BxUserTableField localField)
        {
            BxForeignKey fk = GetForeignKeyToTable(relatedTable.TableName, localField);
            if (fk == null)
                throw new System.Exception("Cannot find foreign key");
            return GetRelatedObjectByForeignKey(relatedTable, fk);
        }

        public virtual BxUTObject GetRelatedObjectByForeignKey(BxUserTable relatedTable, BxForeignKey fkey)
        {
            // The key object comes from a fresh instance of the related table so that it has that
            // table's key fields. Foreign-key segment i fills related primary-key field i by
            // position, so segment order must match the key's field order.
            BxPrimaryKey pk = (BxPrimaryKey)relatedTable._NewUTObject()._PK;
            BxUserFieldArray relatedPks = relatedTable.GetPrimaryKey();
            // this is the actual reverse engineering based on FK-PK relationships that you'd like to avoid:
            for (int i = 0; i < relatedPks.Count; i++)
            {
                object fkeyval = GetUserFieldValue(fkey.GetSegmentAt(i).Name);
                pk.SetUserFieldValue(relatedPks[i].Name, fkeyval);
            }
            return relatedTable._GetByPK(pk);
        }

        public virtual void UpdateFKFieldsFromMasterObject(BxUTObject masterObject)
        {
            // A null master does nothing. The first field linked to the master's table gets the
            // master Code and ends the method. Otherwise exactly one foreign key to that table is
            // required, and its segments are filled positionally from the master's primary-key
            // values.
            if (masterObject == null)
                return;
            foreach (BxUserTableField f in UserTable.GetStructure().Fields)
            {
                if (f.LinkedTable == masterObject.UserTable.TableName)
                {
                    SetUserFieldValue(f.Name, masterObject.Code);
                    return;
                }
            }
            BxForeignKey[] fks = UserTable.GetForeignKeysToTable(masterObject.UserTable.TableName);
            if (fks == null || fks.Length == 0)
                throw new Exception("UpdateFromMasterObject has to be overridden (no FKey-PKey pair or linkedTable)");
            if (fks.Length > 1)
                throw new Exception("UpdateFromMasterObject has to be overridden (too many FKey-PKey pairs)");
            BxForeignKey fk = fks[0];
            BxUserFieldArray pks = masterObject.UserTable.GetPrimaryKey();
            for (int i = 0; i < fk.SegmentCount; i++)
            {
                SetUserFieldValue(fk.GetSegmentAt(i).Name, masterObject.GetUserFieldValue(pks[i].Name));
            }
        }

        // 'arr' can be null
        protected void SaveRelatedCollection(BxUTObjectArray oldArr, BxUTObjectArray arr)
        {
            // Objects are matched by Code. For old [A,B] and new [B,C], A is removed; then B and C
            // get this object's key values, C is added and B is updated, which writes only if B
            // has changed.
            if (oldArr != null) // we need to delete the elements that are no longer there
            {
                foreach (BxUTObject o in oldArr)
                    if (arr == null || arr.FindObjectByCode(o.Code) == null)
                        o.Remove();
            }
            if (arr != null)
            {
                foreach (BxUTObject d in arr)
                {
                    d.UpdateFKFieldsFromMasterObject(this);
                    if (oldArr == null || oldArr.FindObjectByCode(d.Code) == null)
                        d.Add();
                    else
                        d.Update();
                }
            }
        }

        // 'arr' can be null
        protected void DeleteRelatedCollection(BxUTObjectArray oldArr, BxUTObjectArray arr)
        {
            // Clearing the caller's array makes the save remove every old element.
            if (arr != null) // (delete means remove all elements)
                arr.Clear();
            SaveRelatedCollection(oldArr, arr);
        }

        public virtual void InitializeCollectionEmpty(string tableName)
        {
        }

        public virtual BxUTObjectArray GetRelatedCollection(string tableName)
        {
            return null;
        }

        #endregion

        public void LoadDataFromSBODataTableRow(SBODataTable dt, int row)
        {
            SaveSBODataTableRowToUTObject(dt, row, this);
        }

        /// <summary>
        /// Each cell's column id gets the field prefix if needed, and cells with no matching field
        /// are skipped. Empty strings become null, and other strings are parsed by the field
        /// definition. Values go through SetFieldData, so they count as changes.
        /// </summary>
        public static void SaveSBODataTableRowToUTObject(SBODataTable dt, int row, BxUTObject uo)
        {
            foreach (SBODataTableRowCell c in dt.Rows[row])
            {
                string name = uo.UserTable.AddFieldPrefixIfNeeded(c.ColumnUid);
                BxUserTableField def = uo.Def(name);
                if (def != null)
                {
                    string strVal = c.Value;
                    object val = null;
                    if (strVal.Length > 0)
                        val = def.GetValueObjectFromString(c.Value);
                    uo.SetFieldData(name, val);
                }
            }
        }
    }
    #endregion
}
