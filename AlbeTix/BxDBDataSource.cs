/*
 * Wraps an SAP Business One UI DBDataSource bound to a user table and a form. It moves values
 * between data source rows, the form's UserDataSources and BxUTObject records. Persistent fields
 * go through the DBDataSource by their database name. Transient fields go through a UserDataSource
 * whose ID is the namespace followed by the field name. Most row methods take an offset: zero or
 * more first moves the data source cursor there, while a negative value keeps the current cursor.
 * The DBDataSource is never assigned in this class, so a derived class must set it before these
 * members are used.
 */
using System;
using System.Data;
using SAPbouiCOM;
using SylaTia;
using BelvoTor;
using SAPbobsCOM;

namespace AlbeTix
{
    public abstract class BxDBDataSource
    {
        /// <summary>
        /// Cursor-based source: GetValue and SetValue take an explicit offset, while Code, Name and
        /// DSOffset work on its current Offset.
        /// </summary>
        protected SAPbouiCOM.DBDataSource mySBODBDataSource;

        protected BxUserTable myUserTable;
        protected BxForm myForm;
        /// <summary>
        /// Prefix joined to field names to form UserDataSource IDs in _GetUDSForName; changing it
        /// through NameSpace changes which UDS are found.
        /// </summary>
        protected string myNameSpace;

        public const string STR_DSDateFormat = "yyyyMMdd";

        public BxUserTable UserTable
        {
            get
            {
                return myUserTable;
            }
        }

        public BxForm BoundForm
        {
            get
            {
                return myForm;
            }
        }

        public BxDBDataSource(BxUserTable ut, BxForm form, string nameSpace)
        {
            myUserTable = ut;
            myForm = form;
            myNameSpace = nameSpace;
        }

        public string NameSpace
        {
            get
            {
                return myNameSpace;
            }
            set
            {
                myNameSpace = value;
            }
        }

		public bool IsLastOffset(int offset)
		{
			// Compares offset+1 with Size, so in a 5-row source offset 4 is the last row; the
			// caller's variable is unchanged because offset is a copy.
			return (++offset) == mySBODBDataSource.Size;
		}

		public int RowOffset
		{
			get
			{
				// One-based view of the cursor: DSOffset 0 reads as RowOffset 1, and setting
				// RowOffset 3 moves the cursor to 2.
				return DSOffset+1;
			}

			set
			{
				DSOffset = value - 1;
			}
		}

        public string Code
        {
            get
            {
                // Reads at the current cursor rather than at a given offset and trims padding; the
                // setter writes the value untrimmed.
                return mySBODBDataSource.GetValue("Code", mySBODBDataSource.Offset).Trim();
            }
            set
            {
                mySBODBDataSource.SetValue("Code", mySBODBDataSource.Offset, value);
            }
        }

        public string Name
        {
            get
            {
                return mySBODBDataSource.GetValue("Name", mySBODBDataSource.Offset).Trim();
            }
            set
            {
                mySBODBDataSource.SetValue("Name", mySBODBDataSource.Offset, value);
            }
        }

        /// <summary>
        /// Removes U_{SAP Prefix} and Cxxxx leading character if necessary.
        /// </summary>
        /// <param name="n">physical name (as defined in user defined fields.</param>
        /// <param name="dbManager"></param>
        /// <returns></returns>
        public static string GetNormalizedFieldName(string n, BxDatabaseManager dbManager)
        {
            if (n == null) return null;
            // Names without the prefix come back unchanged; for example, with prefix XY, U_XYQty
            // becomes Qty while U_Qty stays as it is.
            if (!n.StartsWith("U_" + dbManager.SAPDBFieldPrefix)) return n;
            return (n.Substring(2 + dbManager.SAPDBFieldPrefix.Length));
        }

        public UserDataSource _GetUDSForName(string name)
        {
			try
			{
				// Item throws a COMException for an unknown ID; returning null lets callers skip
				// fields that have no UI counterpart.
				return myForm.SBOForm.DataSources.UserDataSources.Item(myNameSpace + name);
			}
			catch (System.Runtime.InteropServices.COMException)
			{
				return null;
			}
        }

		/// <summary>
		/// Copies one data source row into obj, creating a new object from the user table when obj
		/// is null; if the data source or the table is missing, obj is returned as passed, possibly
		/// null.
		/// </summary>
		protected BxUTObject _SaveValuesToUTObject(BxUTObject obj, int offset, BxMatrix dmatrix)
        {
            if (mySBODBDataSource != null && myUserTable != null)
            {
                if (obj == null)
                {
                    obj = myUserTable._NewUTObject();
                }
                // Zero or more moves the cursor to that row; a negative value adopts the current
                // cursor as the offset to read.
                if (offset >= 0)
                {
                    mySBODBDataSource.Offset = offset;
                }
                else
                {
                    offset = mySBODBDataSource.Offset;
                }
                if (myUserTable.HasCode)
                {
                    // if the user table has no primary key... we don't have a real record
                    obj.SetFieldData("Code", mySBODBDataSource.GetValue("Code", offset).Trim());
                    obj.SetFieldData("Name", mySBODBDataSource.GetValue("Name", offset).Trim());
                }
                foreach (BxUserTableField field in myUserTable.GetStructure().Fields)
                {
                    string fieldValue = null;
                    // Persistent fields read the trimmed DB value; transient ones read their UDS,
                    // and when no UDS exists fieldValue stays null and is still handed to
                    // SetValueForDSString.
                    if(!field.IsTransient)
                    {
                        fieldValue = GetFieldValue(field.DbName, offset);
					}
                    else
                    {
						UserDataSource uds = _GetUDSForName(field.Name);
						if (uds != null)
						{
							fieldValue = uds.ValueEx;
						}
                    }
					field.SetValueForDSString(obj, fieldValue);
                }
            }
            return obj;
        }

		/// <summary>
		/// Reports whether the row holds data beyond defaults: a field counts only when it is
		/// non-empty and differs from its default's string, so with default 0 a stored 0 is ignored
		/// but 5 counts. It reads at the given offset without moving the cursor.
		/// </summary>
		public bool HasAnyValue(int offset)
		{
		    bool anyNotEmpty = false;
			if (mySBODBDataSource != null && myUserTable != null)
			{
				foreach (BxUserTableField field in myUserTable.GetStructure().Fields)
				{
				    string fieldValue = GetFieldValue(field.DbName, offset);
				    if (!BxCoreUtility.IsEmpty(fieldValue))
				    {
				        if (field.DefaultValue==null)
				        {
				            anyNotEmpty = true;
				        }
                        else if (field.DefaultValue.ToString() != fieldValue)
				        {
				            anyNotEmpty = true;
				        }
				    }
				}
			}
            return anyNotEmpty;
		}

		/// <summary>
		/// Loads the values (including code and name) from the specified object
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="offset"></param>
		public virtual void LoadValuesFromUTObject(BxUTObject obj, int offset)
		{
			// Loads every field, persistent and transient.
			LoadValuesFromUTObject(obj, offset, false);
		}

        public virtual void LoadValuesFromUTObject(BxUTObject obj, int offset, bool loadOnlyTransient)
        {
			if (mySBODBDataSource != null && myUserTable != null)
            {
                if (offset >= 0)
                {
                    mySBODBDataSource.Offset = offset;
                }
                else
                {
                    offset = mySBODBDataSource.Offset;
                }
                foreach (BxUserTableField field in myUserTable.GetStructure().Fields)
                {
                    // obj must not be null; GetFieldData runs for every field even when
                    // loadOnlyTransient skips the persistent write.
                    object fieldData = obj.GetFieldData(field.Name);
                    if (!field.IsTransient)
                    {
                        if (!loadOnlyTransient)
                        {
                            SetFieldValue(field.DbName, offset, fieldData);
                        }
                    }
                    else
                    {
                        UserDataSource uds = _GetUDSForName(field.Name);
                        // in case the match item has no corresponding UI item we may not get a UDS for the given field
                        if (uds != null)
                        {
                            uds.ValueEx = field.GetStringFromValueObject(fieldData);
                        }
                    }
                }
            }
        }

		public void SetFieldValue(string name, int offset, object newValue)
		{
			// Converts through BxUserTable.FieldValueToString; any SetValue failure is rethrown
			// with field name, offset and converted value attached.
			string val = BxUserTable.FieldValueToString(newValue);
			try
			{
                mySBODBDataSource.SetValue(name, offset, val);
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Cannot set DBDataSource value sourcename={0} offset={1} value={2}", name, offset, val), ex);
			}
		}

		public void Clear()
		{
            mySBODBDataSource.Clear();
		}

        /// <summary>
        /// Resets each field of the row to its default's string, routing transient fields to their
        /// UDS; the first failing field stops the loop with its qualified name in the message.
        /// </summary>
        protected void _ClearValuesInDBDataSource(int offset)
		{
			if (offset >= 0)
			{
                mySBODBDataSource.Offset = offset;
			}
			else
			{
                offset = mySBODBDataSource.Offset;
			}
			foreach (BxUserTableField field in myUserTable.GetStructure().Fields)
			{
                string val = BxUserTable.FieldValueToString(field.DefaultValue);
				try
				{
                    if (!field.IsTransient)
                    {
                        mySBODBDataSource.SetValue(field.DbName, offset, val);
                    }
                    else
                    {
						UserDataSource uds = _GetUDSForName(field.Name);
						if (uds != null)
						{
							uds.ValueEx = val;
						}
                    }
				}
				catch (Exception ex)
				{
					throw new Exception("Cannot set value '" + val + "' to field " + field.QualifiedName, ex);
				}
			}
		}

	    public BxTime GetFieldTime(string name, int offset)
		{
            // Reads the field as an int through GetFieldInt and wraps it in BxTime.
            return new BxTime(GetFieldInt(name, offset));
        }
		
		public DateTime GetFieldDate(string name, int offset)
		{            
            return BxCoreUtility.DateParse(GetFieldValue(name, offset));
        }

		public int GetFieldInt(string name, int offset)
		{
			// The cast truncates toward zero, so a stored 12.9 yields 12 and -1.5 yields -1.
			return (int) GetFieldDouble(name, offset);
		}
		public double GetFieldDouble(string name, int offset)
		{
			return BxCoreUtility.DoubleParse(GetFieldValue(name, offset));
		}

		public string GetFieldValue(string name, int offset)
		{
			try
			{
                // Values are trimmed; failures are rethrown with field, offset and table name.
                return mySBODBDataSource.GetValue(name, offset).Trim();
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot get value for " + name + " at offset " + offset + " in DS " + mySBODBDataSource.TableName, ex);
			}
		}

		/// <summary>
		/// Linear search by database name; returns the first match's default as a string, or null
		/// when nothing matches, the field has no default, or the source or table is missing.
		/// </summary>
		public string GetFieldDefaultValue(string name)
		{
			if (mySBODBDataSource != null && myUserTable != null)
			{
				foreach (BxUserTableField field in myUserTable.GetStructure().Fields)
				{
					if (field.DbName == name)
					{
						if (field.DefaultValue == null) return null;
						return field.DefaultValue.ToString();
					}
				}
			}
			return null;
		}

		public void _SetUserFieldValue(string name, int offset, string newValue, BxDatabaseManager dbManager)
		{
			// Builds the physical name as U_ plus the SAP prefix plus name, the reverse of
			// GetNormalizedFieldName.
			mySBODBDataSource.SetValue("U_" + dbManager.SAPDBFieldPrefix + name, offset, newValue);
		}

		public int Size
		{
			get
			{
			    return mySBODBDataSource.Size;
			}
		}

		public int InsertRecord(int offset)
		{
			mySBODBDataSource.InsertRecord(offset);
			// Returns the offset it was given.
			return offset;
		}

		/// <summary>
		/// Removes record at the specified offset
		/// </summary>
		public void RemoveRecord(int offset)
		{
			mySBODBDataSource.RemoveRecord(offset);
		}

		/// <summary>
		/// Gets or sets the 0-based offset in the underlying dbds
		/// </summary>
		public int DSOffset
		{
			get
			{
			    return mySBODBDataSource.Offset;
			}
			set
			{
                mySBODBDataSource.Offset = value;
			}
		}

		/// <summary>
		/// The base version does nothing and returns false; derived classes can override it to
		/// prefill a new matrix row.
		/// </summary>
		public virtual bool InitiateDataSourceValuesForNewMatrixRow(int row)
		{
			return false;
		}

		public BxUTObjectArray QueryObjects(string where, string orderBy, int maxRowsToLoad, out bool allRowsLoaded)
		{
			// Delegates to the user table; the data source and its cursor are not touched.
			return myUserTable._QueryObjects(where, orderBy, maxRowsToLoad, out allRowsLoaded);
		}

		public BxUTObject QueryObj(string where, string orderBy)
		{
			return myUserTable.QueryObject(where, orderBy);
		}

		public static void PrintValues(SAPbouiCOM.DBDataSource dbDataSource, string why)
		{
			// Writes a header with table, size and cursor, then one line per row of name=value:
			// pairs with trimmed values; a null why prints as empty.
			System.Diagnostics.Debug.WriteLine((why==null ? "" : why) + "DBDataSource:" + dbDataSource.TableName + " Size=" + dbDataSource.Size + " Offset=" + dbDataSource.Offset);
			for (int i=0; i<dbDataSource.Size; i++)
			{
				System.Diagnostics.Debug.Write("  " + i + ":");
				foreach (SAPbouiCOM.Field field in dbDataSource.Fields)
				{
					System.Diagnostics.Debug.Write(field.Name + "=" + dbDataSource.GetValue(field.Name, i).Trim() + ":");
				}
				System.Diagnostics.Debug.WriteLine("");
			}
		}

		/// <summary>
		/// Prints to VisualStudio output all fields of current dbds
		/// </summary>
		/// <param name="why">prepended text in the output (may be null) </param>
		public void DumpValuesInDBDataSource(string why)
		{
			PrintValues(mySBODBDataSource, why);
		}

        /// <returns>added object</returns>
        protected BxUTObject _AddToUserTable(int offset)
        {
            // Fills a fresh object from the row at offset (negative keeps the cursor), persists it
            // with Add and returns it.
            BxUTObject obj = myUserTable._NewUTObject();
            _SaveValuesToUTObject(obj, offset, null);
            obj.Add();
            return obj;
        }
    }
}
