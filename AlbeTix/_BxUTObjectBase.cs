/*
 * Holds one user-table row in memory as field name to value pairs in a SortedList, so enumeration,
 * ToString, DumpValues and GetValueAt follow key order. The typed getters and setters all go
 * through the virtual GetFieldData and SetFieldData. The SAP-format accessors look up the field
 * definition on the owning BxUserTable and convert loosely typed input to, and from, the stored
 * typed values. CloneTyped makes a copy whose keys and values are cloned item by item.
 */
using System;
using System.Collections.Generic;
using BelvoTor;

using System.Collections;
namespace AlbeTix
{
    /// <summary>
    /// class of a basis object of the BxUserTable. A BxUTtable is to store the user data temporarily.
    /// I use a sorted list to store data, so I can store the value of a field of a table.
    /// </summary>
    public class _BxUTObjectBase : ICloneable
    {
        /// <summary>
        /// Keys are field names as passed in; the SAP-format accessors store them with the table's
        /// field prefix added.
        /// </summary>
        protected SortedList myFieldData = new SortedList();
        /// <summary>
        /// Starts true and is set to true again on every SetFieldData; this class never sets it
        /// back to false.
        /// </summary>
        protected bool myInvalid = true;

        public static bool IsEmpty(object val)
        {
            return BxCoreUtility.IsEmpty(val);
        }
        #region overload GetFieldData, SetFieldData, .GetKeys()                                   
            public virtual object GetFieldData(string fieldName)
            {
                // The non-generic SortedList indexer returns null for a missing key, so an unknown
                // field reads as null.
                return myFieldData[fieldName];
            }
            public bool IsDataAvailable(string fieldName)
            {
                // A field that was never set counts as empty, the same as one holding an empty
                // value.
                return !IsEmpty(GetFieldData(fieldName));
            }
            /// <summary>
            /// set the FieldData
            /// </summary>
            /// <param name="fname">The name of the Data</param>
            /// <param name="data">The data</param>
        
        public virtual void SetFieldData(String fname, object data)
        {
            myInvalid = true;
            // Adds the key if new, otherwise overwrites it.
            myFieldData[fname] = data;
        }
        /// <summary>
        /// clears the cache
        /// </summary>
        public virtual void Clear()
        {
            myFieldData.Clear();
        }
        public virtual ICollection GetKeys()
        {
            return myFieldData.Keys;
        }
        #endregion    
        #region Misc Funcs

        public BxUserTable UserTable { get { return myUserTable; } }

        /// <summary>
        /// Resolves through UserTable, so it fails if the object was built with a null table.
        /// </summary>
        public BxDatabaseManager DatabaseManager { get { return this.UserTable.DatabaseManager; } }
        public BxIDIApplication App { get { return this.DatabaseManager.App; } }
        #endregion
        #region Init
        /// <summary>
        /// constructor
        /// </summary>
        public _BxUTObjectBase(BxUserTable ut)
        {
            myUserTable = ut;
        }
        protected BxUserTable myUserTable;
        #endregion
        #region properties
        public bool HasAnyValue()
        {
            return false;
        }
        /// <summary>
        /// get field as Time
        /// </summary>
        /// <param name="name">name of field</param>
        /// <returns>the time of the field</returns>
        public BxTime GetUserFieldTime(string name)
        {
            object val;
            val = this.GetUserFieldValue(name);

            if (val != null) {
                // Converts through the value's string form, e.g. int 1430 becomes "1430" and then
                // BxTime(1430); null gives a default BxTime.
                return new BxTime(Convert.ToInt32(val.ToString()));
            }
            return new BxTime();
        }
        public DateTime GetUserFieldDate(string name)
        {
            object val;
            val = this.GetUserFieldValue(name);
            if (val != null) {
                // Direct cast: a stored value that is not a DateTime throws InvalidCastException.
                return (DateTime)val;
            }
            return BxCoreUtility.NULL_Date;
        }
        public double GetUserFieldDouble(string name)
        {
            Object val;
            val = this.GetUserFieldValue(name);
            // Only null, double and decimal are accepted; an int or string value reaches the
            // exception.
            if (val == null) {
                return 0;
            } else if (val is double) {
                return (double)val;
            } else if (val is decimal) {
                return Decimal.ToDouble((decimal)val);
            } else {
                throw new Exception("Shouldn't occur");
            }
        }
        /// <summary>
        /// null becomes the SQL keyword NULL, double and int are written bare, and any other value
        /// is quoted with inner quotes doubled. Example: it's becomes 'it''s'.
        /// </summary>
        public string GetValueForSQL(string name)
        {
            object val;
            val = this.GetFieldData(name);
            if (val == null) {
                return "NULL";
            } else {
                string valstr;
                valstr = BxUserTable.FieldValueToString(val);
                if (val is double || val is int) {
                    return valstr;
                } else {
                    return "'" + valstr.Replace("'", "''") + "'"; // without quotes you get syntax errors in case of strings
                }
            }
        }

        public virtual string GetValueForDisplay(string name)
        {
            object val;
            val = this.GetFieldData(name);
            // A missing value shows as an empty string.
            if (val == null)
                return "";
            else
                return BxUserTable.FieldValueToString(val);
        }
        /// <summary>
        /// returns a an untyped int from the cache
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetUserFieldInt(string name)
        {
            object val;
            val = GetUserFieldValue(name);
            if (val == null) {
                return 0;
            }
            try {
                // The unboxing cast needs exactly an int; a long or a string fails and is rethrown
                // with the field name, value and type.
                return (int)val;
             } catch (Exception ex) {
                throw new Exception("Field " + name + " with value " + val + " is not an int, its type is " + val.GetType().Name, ex);
            }

        }
        /// <summary>
        /// Gets the cache as string
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetUserFieldString(string name)
        {
            // null stays null; a non-string value throws InvalidCastException.
            return (string)GetUserFieldValue(name);
        }

        public object GetUserFieldValue(string name)
        {
            return this.GetFieldData(name);
        }

        /// <summary>
        /// Gets the cache as bool ("Y" is true)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool GetUserFieldBool(string name)
        {
            // Only the exact string "Y" is true, matching what SetUserFieldBool stores; null or
            // "N" give false.
            return (String)GetUserFieldValue(name) == "Y";
        }
        #endregion
        #region Count

        /// <summary>
        /// returns count
        /// </summary>
        public int Count
        {
            get
            {
                return myFieldData.Count;
            }
        }
        public Object GetValueAt(int index)
        {
            // The index follows sorted key order, not insertion order.
            return myFieldData.GetByIndex(index);
        }
        #endregion
        #region get / set UserFieldValueSAP_Format
        public string GetUserFieldValueSAPFormat(string name)
        {
            // The prefix is added before the definition lookup, and the prefixed name is also the
            // cache key that is read.
            name = this.UserTable.AddFieldPrefixIfNeeded (name );

            SAPbobsCOM.BoFieldTypes fieldtype;
            fieldtype = this.UserTable.GetFieldDef(name).Type;
            SAPbobsCOM.BoFldSubTypes subtype;
            subtype = this.UserTable.GetFieldDef(name).SubType;
            switch (fieldtype) {
                case SAPbobsCOM.BoFieldTypes.db_Date:
                    if (subtype == SAPbobsCOM.BoFldSubTypes.st_Time) {
                        // Time subtype fields may hold an integer or a BxTime, so they are read
                        // through their numeric string form.
                        object tv = this.GetUserFieldValue(name);
                        // A null time becomes 0 before formatting.
                        return BxCoreUtility.IntToString(tv == null ? 0 : Convert.ToInt32(tv.ToString()));
                    } else {
                        if (GetUserFieldValue(name) == null) {
                            // A null date gives an empty string instead of formatting NULL_Date.
                            return "";
                        } else {
                            return BxCoreUtility.DateToString(this.GetUserFieldDate(name));
                        }
                    }
                case SAPbobsCOM.BoFieldTypes.db_Numeric :
                    // Goes through GetUserFieldInt, so a null value formats as 0.
                    return BxCoreUtility.IntToString(this.GetUserFieldInt(name));
                case SAPbobsCOM.BoFieldTypes.db_Float:
                    return BxCoreUtility.DoubleToString(this.GetUserFieldDouble(name));
                case SAPbobsCOM.BoFieldTypes .db_Alpha :
                case SAPbobsCOM.BoFieldTypes.db_Memo:
                    return this.GetUserFieldString(name);
                default :
                throw new Exception ("Unknown FieldType " + fieldtype + " for field " + name);
            }
        }

        /// <summary>
        /// Each field type accepts its native type, a string parsed by BxCoreUtility, or null,
        /// which maps to 0, BxTime(0) or NULL_Date. Any other type throws. Example: a Numeric field
        /// given "42" stores int 42, while a Float field given int 5 throws because it is not a
        /// double.
        /// </summary>
        public void SetUserFieldValueSAPFormat(String name, object newValue) {
            name = this.UserTable.AddFieldPrefixIfNeeded(name);
            BxUserTableField fieldDef = this.UserTable.GetFieldDef(name);
            if (fieldDef == null) {
                throw new Exception("No field " + name + " defined for " + this.UserTable.Name);
            }
            SAPbobsCOM.BoFieldTypes fieldtype;
            fieldtype = fieldDef.Type;
            SAPbobsCOM.BoFldSubTypes subtype;
            subtype = fieldDef.SubType;
            switch (fieldtype) {
                case SAPbobsCOM.BoFieldTypes.db_Date:
                    if (subtype == SAPbobsCOM.BoFldSubTypes.st_Time) {
                        BxTime se; //Setvalue
                        if (newValue is int) {
                            se = new BxTime((int)newValue);
                        } else if (newValue is string) {
                            se = BxCoreUtility.TimeParse((string)newValue);
                        } else if (newValue == null) {
                            se = new BxTime(0);
                        } else
                            throw new Exception("Invalid data type " + newValue.GetType().Name + " for Time field " + name + " with value " + newValue);
                        this.SetUserFieldTime(name, se);
                    } else {
                        DateTime ae; //Setvalue
                        if (newValue is DateTime) {
                            ae = (DateTime)newValue;
                        } else if (newValue is string) {
                            ae = BxCoreUtility.DateParse((string)newValue);
                        } else if (newValue == null) {
                            ae = BxCoreUtility.NULL_Date;
                        } else
                            throw new Exception("Invalid data type " + newValue.GetType().Name + " for Date field " + name + " with value " + newValue);
                        this.SetUserFieldDate(name, ae);
                    }
                    break;
                case SAPbobsCOM.BoFieldTypes.db_Numeric:
                    int nv; //setvalue
                    if (newValue is int) {
                        nv = (int)newValue;
                    } else if (newValue is string) {
                        nv = BxCoreUtility.IntParse((string)newValue);
                    } else if (newValue == null) {
                        nv = 0;
                    } else
                        throw new Exception("Invalid data type " + newValue.GetType().Name + " for Numeric field " + name + " with value " + newValue);
                    this.SetUserFieldInt(name, nv);


                    break;
                case SAPbobsCOM.BoFieldTypes.db_Float:
                    double sv; //setvalue
                    if (newValue is double) {
                        sv = (double)newValue;
                    } else if (newValue is string) {
                        sv = BxCoreUtility.DoubleParse((string)newValue);
                    } else if (newValue == null) {
                        sv = 0;
                    } else
                        throw new Exception("Invalid data type " + newValue.GetType().Name + " for Float field " + name + " with value " + newValue);
                    this.SetUserFieldDouble(name, sv);
                    break;
                case SAPbobsCOM.BoFieldTypes.db_Alpha:
                case SAPbobsCOM.BoFieldTypes.db_Memo:
                    // The cast throws if a non-string value is given for an Alpha or Memo field.
                    this.SetUserFieldString(name, (string)newValue);
                    break;
                default:
                    throw new Exception("Unknown FieldType " + fieldtype + " for field " + name);
            }
          

        }
        #endregion

        #region set user data
        public void SetUserFieldValue(string name, object newValue)
        {
            SetFieldData (name, newValue);
        }
        public void SetUserFieldDate(string name, DateTime newValue)
        {
            // Any date that IsNullDate accepts is stored as NULL_Date, so every empty date holds
            // one value.
            SetUserFieldValue(name, BxCoreUtility.IsNullDate(newValue) ? BxCoreUtility.NULL_Date : newValue);
        }
        public void SetUserFieldInt(string name, int newValue)
        {
            SetUserFieldValue(name, newValue);
        }
        public void SetUserFieldDouble(string name, double newValue)
        {
            SetUserFieldValue(name, newValue);
        }       
        public void SetUserFieldString(string name, string newValue)
        {
            SetUserFieldValue(name, newValue);
        }
        public void SetUserFieldBool(string name, bool newValue)
        {
            // Stored as "Y"/"N", the form GetUserFieldBool reads back.
            SetUserFieldValue(name, newValue ? "Y" : "N" );
        }
        public void SetUserFieldTime(string name, BxTime newValue)
        {
            SetUserFieldValue(name, newValue);
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Builds a string such as Name{A=1:B=x}, with pairs in key order joined by ":" and dates
        /// formatted as yyyy/MM/dd.
        /// </summary>
        public override String ToString()
        {            
            String str = "";
            foreach (String key in this.myFieldData.Keys) {
                object val;
                val = this.GetFieldData(key);
                if (val is DateTime) val = BxCoreUtility.DateToString((DateTime)val, "yyyy/MM/dd");
                if (str.Length > 0) str += ":";
                str += key + "=" + val;
            }
            return base.ToString() + "{" + str + "}";
        }
        /// <summary>
        /// debug routine to dump the values out
        /// </summary>
        public void DumpValues(string why)
        {
            // Debug.Write calls only take effect in builds that define DEBUG.
            System.Diagnostics.Debug.WriteLine(why + ":" + this.myUserTable.TableName + "{");
            foreach (String key in this.myFieldData.Keys) {
                object val;
                val = this.GetFieldData(key);
                if (val is DateTime) val = BxCoreUtility.DateToString((DateTime)val, "yyyy/MM/dd");
                System.Diagnostics.Debug.Write(key+ "=" + val+ ":");
            }
            System.Diagnostics.Debug.WriteLine("}");
            }

        /// <summary>
        /// Needed for ICloneable - so it can be used in an ArrayList : simply delegates to clone
        /// </summary>
        object ICloneable.Clone()
        {
            // An explicit interface implementation, so callers holding the concrete type use
            // CloneTyped.
            return CloneTyped();
        }
        public virtual _BxUTObjectBase CloneTyped()
        {
            //sorted list has already a clone function
            _BxUTObjectBase ptr;
            // MemberwiseClone shares myUserTable with the source; only the field list is replaced.
            ptr = MemberwiseClone() as _BxUTObjectBase;
            ptr.myFieldData = (SortedList)myFieldData.Clone ();
            // Cloning and then clearing keeps the same comparer, and the list is then refilled
            // with copies.
            ptr.myFieldData.Clear(); // start empty
            //now clone the sorted list values
            foreach (DictionaryEntry srcp in myFieldData) {

                // Both keys and values go through MakeCopyOf.
                ptr.myFieldData.Add(MakeCopyOf(srcp.Key), MakeCopyOf(srcp.Value));
            }
            return ptr;
        }
        /// <summary>
        /// null stays null, ICloneable values are copied through Clone, and boxed value types are
        /// returned as they are. Any other reference type throws NotSupportedException, so a row
        /// holding such a value cannot be cloned.
        /// </summary>
        private static object MakeCopyOf(object x) {
            if (x != null) {
                if (x is ICloneable) {
                    return ((ICloneable)x).Clone();
                } else if (x is System.ValueType) {
                    return (System.ValueType)x;
                } else {
                    throw new NotSupportedException("object of class " + x.GetType() + " not cloneable");
                }
            }
            return null;
        }


        #endregion
    }
}
