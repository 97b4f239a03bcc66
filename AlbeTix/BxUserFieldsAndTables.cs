/*
 * Moves values between SAP Business One form items, user tables and plain data objects through
 * form UserDataSources, one per field, keyed by an optional namespace prefix plus the field name.
 * A BxUserDataSourceSet binds a user table's fields to a form when it is built, then copies values
 * from the data sources into a BxUTObject (SaveValuesToUTObject, AddToUserTable, Update) or back
 * (LoadValuesFromUTObject). Static overloads do the same for any object whose fields come from
 * BxDataProvider.GetFields or from BxFieldDefAttribute. BxUserFieldArray holds field definitions
 * in order with lookup by name, and BxUserIndexArray holds index definitions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

using SAPbobsCOM;
using SAPbouiCOM;
using BelvoTor;

namespace AlbeTix
{
	/// <summary>
	/// All instance lookups go through myDataSources, which is filled once by the constructor's
	/// Bind call, so the instance methods see only fields found on the form at construction.
	/// </summary>
	public class BxUserDataSourceSet 
	{
		protected BxUserTable	 	myUserTable;
		public BxUserTable       UserTable 
		{ 
			get 
			{
				return myUserTable; 
			} 
		}
		protected BxForm			myForm;
		public BxForm            BoundForm
		{ 
			get 
			{
				return myForm; 
			} 
		}
		protected string			myNameSpace;
		public string            NameSpace
		{ 
			get 
			{ 
				return myNameSpace; 
			} 
		}
		/// <summary>
		/// Keys are the namespace followed by the field name; with namespace "ns_" and field "Qty"
		/// the key is "ns_Qty".
		/// </summary>
		protected IDictionary    myDataSources = new System.Collections.Hashtable();

		public BxUserDataSourceSet(BxUserTable ut, BxForm form, string nameSpace)
		{
			myUserTable = ut;
			myForm = form;
			myNameSpace = nameSpace;
			this.Bind(ut, form);
		}

		/// <summary>
		/// Binds from the stored table's field list and namespace and stores the created data
		/// sources in this instance's dictionary.
		/// </summary>
		protected void Bind(BxUserTable ut, BxForm form)
		{
			Bind(myUserTable.GetStructure().Fields, form, myNameSpace, myDataSources);
		}

		/// <summary>
		/// Creates a data source sized and typed from the field, records it, then attaches it to
		/// the item by item type. Edit, option button and combo box items are left alone when
		/// already bound, a check box is always bound, and any other item type gets a data source
		/// but no binding.
		/// </summary>
		public static void Bind(Item i, BxUserTableField utf, BxForm form, string boundName, IDictionary dataSources)
		{
			BoDataType t = utf.SBODataType;
			try
			{
				UserDataSource uds = form.CreateUserDataSource(boundName, t, utf.Size);
				if(dataSources != null)
					dataSources.Add(boundName, uds);
				switch(i.Type)
				{
					case BoFormItemTypes.it_EDIT:
					case BoFormItemTypes.it_EXTEDIT:
						EditText et = i.Specific as EditText;
						if(!et.DataBind.DataBound)
						{
							et.DataBind.SetBound(true, null, boundName);
						}
						break;
					case BoFormItemTypes.it_CHECK_BOX:
						// Check boxes require a short-text data source; any other field type is
						// rejected here.
						if(t != BoDataType.dt_SHORT_TEXT)
						{
							throw new Exception("A CheckBox item (" + i.UniqueID + ") may be bound to a dt_SHORT_TEXT user data source.");
						}
						CheckBox chk = i.Specific as CheckBox;
						chk.DataBind.SetBound(true, null, boundName);
						break;
					case BoFormItemTypes.it_OPTION_BUTTON:
						OptionBtn optbtn = i.Specific as OptionBtn;
						if(!optbtn.DataBind.DataBound)
						{
							optbtn.DataBind.SetBound(true, null, boundName);
						}
						break;
					case BoFormItemTypes.it_COMBO_BOX:
						ComboBox cb = i.Specific as ComboBox;
						if(!cb.DataBind.DataBound)
						{
							cb.DataBind.SetBound(true, null, boundName);
							// Valid values are copied into the combo only when this call did the
							// binding.
							if(utf.ValidValues != null)
							{
								BxValidValuesUI.SetValidValues(utf.ValidValues, form.App.DIApplication, cb.ValidValues, false);
							}
						}
						break;
					default:
						break;
				}
			}
			catch(Exception e)
			{
				// Every failure, including the check box type check, is rethrown with the bound
				// name and the original error as inner exception.
				throw new Exception("Cannot create UDS for "  + boundName, e);
			}
		}

		public static void Bind(BxDataProvider dataProvider, BxForm form)
		{
			Bind(dataProvider, form, null, null);
		}

		public static void Bind(BxDataProvider dataProvider, BxForm form, string nameSpace, IDictionary dataSources)
		{
			Bind(dataProvider.GetFields(), form, nameSpace, dataSources);
		}

		public static void Bind(Type dataProvider, BxForm form, string nameSpace, IDictionary dataSources)
		{
			Bind(BxFieldDefAttribute.GetFields(dataProvider, true), form, nameSpace, dataSources);
		}

		/// <summary>
		/// Walks every form item, asks the application for the item's DB data source alias and
		/// skips items with no alias or no matching field. FindFieldForName tries an exact name
		/// first, then lets each field claim the alias.
		/// </summary>
		public static void Bind(BxUserFieldArray fields, BxForm form, string nameSpace, IDictionary dataSources)
		{
			foreach (Item i in form.SBOFormItems)
			{
				string dsname = form.App.GetDBDataSourceAlias(i.UniqueID);
				if (dsname != null)
				{
					BxUserTableField f = fields.FindFieldForName(dsname);
					if (f != null)
					{
						// A null namespace concatenates as empty, so the bound name is just the
						// alias.
						string boundName = nameSpace + dsname;
						BxUserDataSourceSet.Bind(i, f, form, boundName, dataSources);
					}
				}
			}
		}

		public BxUTObject AddToUserTable()
		{
			BxUTObject obj = myUserTable._NewUTObject();
			SaveValuesToUTObject(obj);
			obj.Add();
			return obj;
		}

		public UserDataSource _GetUDSForName(string name)
		{
			return (UserDataSource)myDataSources[myNameSpace + name];
		}

        /// <summary>
        /// Returns obj untouched, possibly null, when no data sources exist or no table is set.
        /// Each field is looked up by name and then by AltName; the converted value is always
        /// stored under field.Name, even when found via the alternate name.
        /// </summary>
        public BxUTObject SaveValuesToUTObject(BxUTObject obj)
        {


            if (myDataSources.Count > 0 && myUserTable != null)
            {
                if (obj == null) obj = myUserTable._NewUTObject();
                foreach (BxUserTableField field in myUserTable.GetStructure().Fields)
                {
                    string fieldName = field.Name;
                    UserDataSource uds = this._GetUDSForName(fieldName);
                    if(uds == null && field.AltName != null)
                    {
                        fieldName = field.AltName;
                        uds = this._GetUDSForName(fieldName);
                    }

                    if (uds != null)
                    {
                        object val = null;
                        switch ((BxBoFieldTypes)field.Type)
                        {
                            case BxBoFieldTypes.db_Date:
                                if (field.SubType == BoFldSubTypes.st_Time)
                                {
                                    // Time fields are parsed into a BxTime and stored in its SBO
                                    // internal form rather than as a date.
                                    val = GetFieldTime(fieldName).SBOInternalFormat;
                                }
                                else
                                {
                                    val = GetFieldDate(fieldName);
                                }
                                break;
                            case BxBoFieldTypes.db_Numeric:
                                // Numeric values go through double and are truncated, so "12.7" is
                                // stored as 12.
                                val = GetFieldInt(fieldName);
                                break;
                            case BxBoFieldTypes.db_Float:
                                val = GetFieldDouble(fieldName);
                                break;
                            case BxBoFieldTypes.db_Memo:
                                val = GetFieldValue(fieldName);
                                break;
                            case BxBoFieldTypes.db_Alpha:
                                val = GetFieldValue(fieldName);
                                // An empty Yes/No field is stored as "N", so a never-checked box
                                // is saved as unchecked rather than empty.
                                if(BxCoreUtility.IsEmpty(val) && field.ValidValues != null && field.ValidValues is BxYesNo)
                                {
                                    val = "N";
                                    Debug.WriteLine("Checkbox value set to N for " + field.TableName + "." + fieldName + "(" + uds.UID + ")", "BxUserDataSourceSet.SaveValuesToUTObject");
                                }
                                break;
                            // Field types not handled above reach SetFieldData with a null value.
                            default:
                                break;
                        }
                        obj.SetFieldData(field.Name, val);
                    }
                }
            }
            return obj;
        }

		public static object SaveValuesToDataProvider(object obj, BxForm form)
		{
			return SaveValuesToDataProvider(obj, form, null, null);
		}

		/// <summary>
		/// obj must be non-null here because its type is read to find its fields when it is not a
		/// BxDataProvider.
		/// </summary>
		public static object SaveValuesToDataProvider(object obj, BxForm form, string nameSpace, IDictionary dataSources)
		{
			BxUserFieldArray fields = null;
			if(obj is BxDataProvider)
				fields = ((BxDataProvider)obj).GetFields();
			else
				fields = BxFieldDefAttribute.GetFields(obj.GetType(), true);
			return SaveValuesToDataProvider(obj, fields, form, nameSpace, dataSources);
		}

		/// <summary>
		/// Converts each data source string by field type and writes it into obj by field name;
		/// Yes/No text fields become booleans, numeric ones are truncated integers, and unlisted
		/// types are written as null. Fields without a data source keep their current value.
		/// </summary>
		public static object SaveValuesToDataProvider(object obj, BxUserFieldArray fields, BxForm form, string nameSpace, IDictionary dataSources)
		{
			if (obj != null)
			{
				foreach(BxUserTableField field in fields)
                {
					string fieldName = nameSpace + field.Name;
					// Without a dictionary the form is searched directly; the alternate-name retry
					// below is looked up with the namespace prefix as well.
					UserDataSource uds = dataSources != null ? (UserDataSource) dataSources[fieldName] : form.GetUDS(fieldName);
					if(uds == null && field.AltName != null)
					{
						fieldName = nameSpace + field.AltName;
						uds = dataSources != null ? (UserDataSource) dataSources[fieldName] : form.GetUDS(fieldName);
					}
					if(uds != null)
					{
						string val = uds.ValueEx;
						object nval = null;
						switch((BxBoFieldTypes)field.Type)
						{
							case BxBoFieldTypes.db_Date:
								if(field.SubType == BoFldSubTypes.st_Time)
									nval = BxCoreUtility.TimeParse(val);
								else
									nval = BxCoreUtility.DateParse(val);
								break;
							case BxBoFieldTypes.db_Numeric:
								nval = (int) BxCoreUtility.DoubleParse(val);
								break;
							case BxBoFieldTypes.db_Float:
								nval = BxCoreUtility.DoubleParse(val);
								break;
							case BxBoFieldTypes.db_Memo:
								nval = val;
								break;
							case BxBoFieldTypes.db_Alpha:
								if(field.ValidValues is BxYesNo)
									nval = BxCoreUtility.BoolParse(val);
								else
									nval = val;
								break;
						}
						BxFieldDefAttribute.SetFieldValue(obj, field.Name, nval);
					}
				}
			}
			return obj;
		}

		public BxTime GetFieldTime(string name)
		{
			return BxCoreUtility.TimeParse(GetFieldValue(name));
		}

		public DateTime GetFieldDate(string name)
		{
			return BxCoreUtility.DateParse(GetFieldValue(name));
		}

		public int GetFieldInt(string name)
		{
			// The cast truncates toward zero, so "-3.9" gives -3.
			return (int) GetFieldDouble(name);
		}

		public double GetFieldDouble(string name)
		{
			return BxCoreUtility.DoubleParse(GetFieldValue(name));
		}

		public string GetFieldValue(string name)
		{
			// A missing data source yields an empty string here, whereas the instance
			// SetFieldValue below throws for the same case.
			string dsname = myNameSpace + name;
			UserDataSource uds = (UserDataSource)myDataSources[dsname];
			if (uds != null)
			{
				return uds.ValueEx.Trim();
			}
			return "";
		}

		public void SetFieldValue(string name, string val)
		{
			string dsname = myNameSpace + name;
			UserDataSource uds = (UserDataSource)myDataSources[dsname];
			if (uds != null)
			{
				uds.ValueEx = val;
			}
			else
			{
				throw new Exception("Cannot find UDS field " + dsname);
			}
		}

		/// <summary>
		/// A null data source is ignored; the value is turned into text by
		/// BxUserTable.FieldValueToString, and a rejected assignment is rethrown with the source's
		/// UID, data type and length.
		/// </summary>
		public static void SetFieldValue(UserDataSource uds, object newValue)
		{
			if (uds != null)
			{
				string strVal = BxUserTable.FieldValueToString(newValue);
				try
				{
					uds.ValueEx = strVal;
				}
				catch(Exception e)
				{
					throw new Exception("Cannot set value '" + strVal + "' to UDS " + uds.UID + " of type " + uds.DataType + "(" + uds.Length + ")", e);
				}
			}
		}

		public static void LoadValuesFromDataProvider(object obj, BxForm form)
		{
			LoadValuesFromDataProvider(obj, form, null, null);
		}

		public static void LoadValuesFromDataProvider(object obj, BxForm form, string nameSpace, IDictionary dataSources)
		{
			BxUserFieldArray fields = null;
			if(obj is BxDataProvider)
				fields = ((BxDataProvider)obj).GetFields();
			else
				fields = BxFieldDefAttribute.GetFields(obj.GetType(), true);
			LoadValuesFromDataProvider(obj, fields, form, nameSpace, dataSources);
		}

		/// <summary>
		/// Mirror of SaveValuesToDataProvider: each field's value is read from obj by field name,
		/// formatted by the field definition and written to the matching data source; fields with
		/// no data source are skipped, and a null obj does nothing.
		/// </summary>
		public static void LoadValuesFromDataProvider(object obj, BxUserFieldArray fields, BxForm form, string nameSpace, IDictionary dataSources)
		{
			if(obj != null)
			{
				foreach(BxUserTableField field in fields)
				{
					string fieldName = nameSpace + field.Name;
					UserDataSource uds = dataSources != null ? (UserDataSource) dataSources[fieldName] : form.GetUDS(fieldName);
					if(uds == null && field.AltName != null)
					{
						fieldName = nameSpace + field.AltName;
						uds = dataSources != null ? (UserDataSource) dataSources[fieldName] : form.GetUDS(fieldName);
					}
					if(uds != null)
					{
						object val = BxFieldDefAttribute.GetFieldValue(obj, field.Name);
						string strVal = field.GetStringFromValueObject(val);
						SetFieldValue(uds, strVal);
					}
				}
			}
		}

		/// <summary>
		/// Same copy as LoadValuesFromDataProvider, but values come from the user-table object and
		/// lookups use this instance's dictionary; nothing happens without a table or an object.
		/// </summary>
		public void LoadValuesFromUTObject(BxUTObject obj)
		{ 
			if(myUserTable != null && obj != null)
			{
				foreach(BxUserTableField field in myUserTable.GetStructure().Fields)
				{
					UserDataSource uds = this._GetUDSForName(field.Name);
					if(uds == null && field.AltName != null)
					{
						uds = this._GetUDSForName(field.AltName);
					}

					if(uds != null)
					{
						object val = obj.GetFieldData(field.Name);
						string strVal = field.GetStringFromValueObject(val);
						SetFieldValue(uds, strVal);
					}
				}
			}
		}

		/// <summary>
		/// Needs at least one bound data source and a table, since otherwise SaveValuesToUTObject
		/// returns the null it was passed and Update is called on null.
		/// </summary>
		public BxUTObject Update()
		{
			BxUTObject obj = SaveValuesToUTObject(null);
			obj.Update();
			return obj;
		}
	}

	/// <summary>
	/// Keeps fields in insertion order for enumeration and indexing, plus a name dictionary for
	/// lookup; both must be changed together, as Add and Clear do.
	/// </summary>
	public class BxUserFieldArray 
	{
		private IDictionary myDictOfFields = new System.Collections.Hashtable();
		private List<BxUserTableField> myFieldArray = new List<BxUserTableField>();

		public BxUserTableField Add(BxUserTableField f)
		{
			// The first field with a given name wins; a later duplicate is returned to the caller
			// but not stored.
			if (!myDictOfFields.Contains(f.Name))
			{
				myFieldArray.Add(f);
				myDictOfFields.Add(f.Name, f);
			}
			return f;
		}

		/// <summary>
		/// Supplies the GetEnumerator pattern so foreach works without IEnumerable, yielding typed
		/// fields.
		/// </summary>
		public Enumerator GetEnumerator()
		{
			return new Enumerator(myFieldArray.GetEnumerator());
		}

		public int Count { get { return myFieldArray.Count; } }

		public void Clear()
		{ 
			myFieldArray.Clear(); 
			myDictOfFields.Clear();
		}

		public override string ToString()
		{ 
			return myFieldArray.ToString(); 
		}

		public BxUserTableField this[int i] 
		{ 
			get { return myFieldArray[i]; } 
		}

		public BxUserTableField this[string name]
		{
			get
			{
				object ret = null;
				// Strips the "U_" prefix used for user fields, so "U_Qty" and "Qty" find the same
				// field; an unknown name gives null.
				if(name.StartsWith("U_"))
					ret = myDictOfFields[name.Substring(2)];
				else
					ret = myDictOfFields[name];
				return ret as BxUserTableField;
			}
		}

		public object GetDefaultValue(string fieldName)
		{
			BxUserTableField fld = this[fieldName];
			if(fld != null)
				return fld.DefaultValue;
			// Unlike the indexer, an unknown name here throws rather than returning null.
			throw new Exception("Cannot find field " + fieldName);
		}

		public BxUserTableField Def(string name)
		{
			return this[name];
		}

		/// <summary>
		/// Finds a field in the array even if the name is different than the DBDataSource name. Slower than finding by name.
		/// </summary>
		/// <returns>The field.</returns>
		/// <param name="name">The data source name</param>
		public BxUserTableField FindFieldForName(string name)
		{
			// The exact-name lookup runs first; the linear scan afterward returns the first field
			// in insertion order whose DoYouWantToBindToThisUIElement accepts the name.
			BxUserTableField ret = this[name];
			if(ret == null)
			{
				foreach(BxUserTableField f in myFieldArray)
				{
					if(f.DoYouWantToBindToThisUIElement(name))
						return f;
				}
				return null;
			}
			return ret;
		}

		public void SetFieldSource(BxUserTableField.FieldSource fieldSource)
		{
			foreach(BxUserTableField f in myFieldArray)
			{
				f._SetFieldSource(fieldSource);
			}
		}

		public BxUserTableField[] FindFieldsForLinkedTable(string name)
		{
			List<BxUserTableField> fields = new List<BxUserTableField>();
			foreach (BxUserTableField f in myFieldArray)
			{
				// Uses an exact, case-sensitive comparison and returns an empty array when no
				// field matches.
				if (f.LinkedTable == name)
					fields.Add(f);
			}
			return fields.ToArray();
		}

		public BxUserTableField[] GetFieldsAsArray()
		{
			return myFieldArray.ToArray();
		}

		public class Enumerator 
		{
			private System.Collections.IEnumerator myEnum;
			public Enumerator(System.Collections.IEnumerator e)
			{
				myEnum = e;
			}
			public bool MoveNext()
			{
				return myEnum.MoveNext(); 
			}
			public BxUserTableField Current
			{
				get 
				{
					return (BxUserTableField) myEnum.Current;
				}
			}
		}
	}

	/// <summary>
	/// Unlike BxUserFieldArray, indexes are kept in a plain list with no duplicate check, and
	/// entries can be replaced by position.
	/// </summary>
	public class BxUserIndexArray 
	{
		private List<BxUserTableIndex> array = new List<BxUserTableIndex>();

		public BxUserTableIndex Add(string n, bool u, BxUserTableField[] keys)
		{
			return Add(new BxUserTableIndex(n, u, keys));
		}

		public BxUserTableIndex Add(BxUserTableIndex f)
		{
			array.Add(f);
			return f;
		}

		public Enumerator GetEnumerator()
		{
			return new Enumerator(array.GetEnumerator());
		}

		public int Count
		{ 
			get { return array.Count; } 
		}

		public override string ToString()
		{ 
			return array.ToString(); 
		}

		public BxUserTableIndex this[int i] 
		{ 
			get { return array[i]; }
			set { array[i] = value; }
		}

		public class Enumerator 
		{
			private System.Collections.IEnumerator myEnum;

			public Enumerator(System.Collections.IEnumerator e)
			{
				myEnum = e;
			}

			public bool MoveNext()
			{
				return myEnum.MoveNext(); 
			}

			public BxUserTableIndex Current
			{
				get 
				{
					return (BxUserTableIndex) myEnum.Current;
				}
			}
		}
	}
}
