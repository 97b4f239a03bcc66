using System;

using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using SAPbobsCOM;

using BelvoTor;

using BxDALforADONET;
using BxDALforSBODIAPI;
using BxDALInterfaces;

using AlbeTix;

using TxDataSets;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;

using SylaTia;

using SAPbouiCOM;
using Field = SAPbobsCOM.Field;
using System.Drawing;

namespace AlbeTix
{
	/// <summary>
	/// An object of this class defines a user table field, along with its attributes
	/// </summary>
	public class BxUserTableField : MiniHashtableWithStringKeys
	{
		/// <summary>
		/// The value is stored in myFieldSource. IsPreDefined also treats SBODefined as predefined.
		/// </summary>
		public enum FieldSource
		{
			/// <summary>
			/// The default value, used only when the application is supposed to be collecting
			/// and defining fields itself, and declare them to the UDT manager
			/// </summary>
			ApplicationDefined								= 0,
			/// <summary>
			/// A built-in field, like Code, Name, or LineId. 
			/// </summary>
			PreDefined										= 1,
			/// <summary>
			/// A field that is created in the UDT definition screen as a field directly on a UDT
			/// </summary>
			CustomerDefined									= 2,
			/// <summary>
			/// A field that is defined by a non-UDT table in SAP SBO, e.g. DocNum
			/// </summary>
			SBODefined										= 3,
			/// <summary>
			/// So far, unused
			/// </summary>
			Transient										= 4
		}	//	public enum FieldSource

		/// <summary>
		/// GetDefaultValueForType, GetSqlValue and SBODataType have no case for this type, so it
		/// goes through their default branches: "?", quoted text and short text.
		/// </summary>
		public const BoFieldTypes db_Image = (BoFieldTypes)5;
		/// <summary>
		/// These are local marker subtypes, accepted only as constructor input for date fields. The
		/// constructor turns them into IsDateFrom or IsDateTo and stores st_None, so SubType never
		/// returns them for dates.
		/// </summary>
		public const BoFldSubTypes st_DateFrom	 = (BoFldSubTypes)90;
		public const BoFldSubTypes st_DateTo	 = (BoFldSubTypes)91;
		
		protected string myTableModelName;
		protected string myFieldModelName;
		protected string myAltName;
		
		/// <summary>
		/// 0 == Application defined field, 1 == Built-in field, 2 == user define field,
		/// 3 == SBO defined field, 4 == transient field
		/// </summary>
		private FieldSource myFieldSource;

		/// <summary>
		/// These are keys into the inherited string-keyed table. TAG_Name also serves as the
		/// literal "Name" column in GetColumnDBName, so changing its text changes that rule too.
		/// </summary>
		protected const string TAG_Name					="Name";
		protected const string TAG_Description			="Description";
		protected const string TAG_Mandatory			="Mandatory";
		protected const string TAG_Size					="Size";
		protected const string TAG_EditSize				="EditSize";
		protected const string TAG_Type					="Type";
		protected const string TAG_DefaultValue			="DefaultValue";
		protected const string TAG_SubType				="SubType";
		protected const string TAG_ValidValues			="ValidValues";
		protected const string TAG_LinkedTable			="LinkedTable";
		protected const string TAG_ColumnHeaderDescription	="ColHeaderDescription";

		/// <summary>
		/// This stays null until _SetUserTable runs; UserTable throws while it is null.
		/// </summary>
		protected BxUserTable myUserTable;

		/// <summary>
		/// For date ranges - GetWhereClauseEquals returns just the "from" side
		/// </summary>
		private bool myIsDateFrom;

		/// <summary>
		/// For date ranges - GetWhereClauseEquals returns just the "to" side
		/// </summary>
		private bool myIsDateTo;

		/// <summary>
		/// Unlike most attributes, SubType and the table name live in plain members rather than in
		/// the hashtable.
		/// </summary>
		private BoFldSubTypes mySubType;
		
		private string myTableName;
		
		/// <summary>
		/// Returns the id by which the resx string representing this field is stored
		/// in some resx resource manager object, like BxResourceManagerUtility
		/// </summary>
		/// <param name="shortVersion"></param>
		/// <returns></returns>
		public string GetResxID(bool shortVersion)
		{
			// Example: table "Orders" and field "Qty" give "Orders_Qty", or "Orders_Qty_C" for the
			// short column-header text.
			return (TableName == null ? "" : TableName) + "_" + Name 
				+ (shortVersion ? "_C" : "");	// For short version of the text for column headers
		}
		
		public string GetLocalizedCaption(bool shortDescriptionWhenAvailable)
		{
			// Both IDs are passed along with both stored texts. ColumnHeaderDescription already
			// falls back to Description when it is empty.
			return BxResourceManagerSet.Me.GetColumnCaption(
				GetResxID(false), GetResxID(true), Description, ColumnHeaderDescription,
				shortDescriptionWhenAvailable);
		}

		/// <summary>
		/// Constructor for BxLookupPopUpCancelUpdateForm and others that just need to 
		/// define a TameField but are not an APPLICATION DEFINED field
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="dbColName"></param>
		/// <param name="tableModelName"></param>
		/// <param name="fieldModelName"></param>
		/// <param name="description"></param>
		public BxUserTableField(string tableName, string dbColName, string tableModelName, string fieldModelName, 
			string description, string linkedTable)
			: this(tableName, dbColName, tableModelName, fieldModelName, description, null, 
				false, 8, BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None, linkedTable, 
				FieldSource.ApplicationDefined)
		{
		}

		/// <summary>
		/// Constructor for APPLICATION DEFINED (on-the-fly) fields
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="dbColName">Could include the "U_" prefix part, or not</param>
		/// <param name="tableModelName"></param>
		/// <param name="fieldModelName"></param>
		/// <param name="description"></param>
		/// <param name="mandatory"></param>
		/// <param name="size"></param>
		/// <param name="type"></param>
		/// <param name="subType"></param>
		public BxUserTableField(string tableName, string dbColName, string tableModelName, string fieldModelName, 
			string description, bool mandatory, int size, BoFieldTypes type, object defaultValue,
			BxValidValues validValues, BoFldSubTypes subType)
			: this (tableName, dbColName, tableModelName, fieldModelName, 
				description, null, mandatory, size, type, defaultValue, validValues, subType, null,
				FieldSource.ApplicationDefined)
		{
		}
		/// <summary>
		/// Constructor for DYNAMIC (on-the-fly) fields
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="dbColName"></param>
		/// <param name="tableModelName"></param>
		/// <param name="fieldModelName"></param>
		/// <param name="description"></param>
		/// <param name="mandatory"></param>
		/// <param name="size"></param>
		/// <param name="type"></param>
		/// <param name="defaultValue"></param>
		/// <param name="validValues"></param>
		/// <param name="subType"></param>
		/// <param name="fieldSource"></param>
		public BxUserTableField(string tableName, string dbColName, string tableModelName, string fieldModelName, 
			string description, bool mandatory, int size, BoFieldTypes type, object defaultValue,
			BxValidValues validValues, BoFldSubTypes subType,
			FieldSource fieldSource)
			: this (tableName, dbColName, tableModelName, fieldModelName, 
				description, null, mandatory, size, type, defaultValue, validValues, subType, null,
				fieldSource)
		{
		}

		/// <summary>
		/// Constructor for BxLookupPopUpCancelUpdateForm and others that just need to 
		/// define a TameField but are not an APPLICATION DEFINED field
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="dbColName"></param>
		/// <param name="tableModelName"></param>
		/// <param name="fieldModelName"></param>
		/// <param name="description"></param>
		/// <param name="colHeaderDescription"></param>
		public BxUserTableField(string tableName, string dbColName, string tableModelName, string fieldModelName, 
			string description, string colHeaderDescription, string linkedTable)
			: this(tableName, dbColName, tableModelName, fieldModelName, description, colHeaderDescription, 
				false, 8, BoFieldTypes.db_Alpha, null, null, BoFldSubTypes.st_None, linkedTable, 
				FieldSource.ApplicationDefined)
		{
		}

		/// <summary>
		/// Constructor for APPLICATION DEFINED (on-the-fly) fields
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="dbColName">Could include the "U_" prefix part, or not</param>
		/// <param name="tableModelName"></param>
		/// <param name="fieldModelName"></param>
		/// <param name="description"></param>
		/// <param name="colHeaderDescription"></param>
		/// <param name="mandatory"></param>
		/// <param name="size"></param>
		/// <param name="type"></param>
		/// <param name="subType"></param>
		public BxUserTableField(string tableName, string dbColName, string tableModelName, string fieldModelName, 
			string description, string colHeaderDescription, bool mandatory, int size, BoFieldTypes type, 
			object defaultValue, BxValidValues validValues, BoFldSubTypes subType)
			: this (tableName, dbColName, tableModelName, fieldModelName, 
				description, colHeaderDescription, mandatory, size, type, defaultValue, validValues, subType, 
				null, FieldSource.ApplicationDefined)
		{
		}
		/// <summary>
		/// Constructor for DYNAMIC (on-the-fly) fields
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="dbColName"></param>
		/// <param name="tableModelName"></param>
		/// <param name="fieldModelName"></param>
		/// <param name="description"></param>
		/// <param name="colHeaderDescription"></param>
		/// <param name="mandatory"></param>
		/// <param name="size"></param>
		/// <param name="type"></param>
		/// <param name="validValues"></param>
		/// <param name="subType"></param>
		/// <param name="fieldSource"></param>
		public BxUserTableField(string tableName, string dbColName, string tableModelName, string fieldModelName, 
			string description, string colHeaderDescription, bool mandatory, int size, BoFieldTypes type, 
			object defaultValue, BxValidValues validValues, BoFldSubTypes subType, FieldSource fieldSource)
			: this (tableName, dbColName, tableModelName, fieldModelName, 
				description, colHeaderDescription, mandatory, size, type, defaultValue, validValues, subType, 
				null, fieldSource)
		{
		}		

		/// <summary>
		/// Constructor for CUSTOMER DEFINED fields, read from an SBO field definition
		/// </summary>
		/// <param name="ut"></param>
		/// <param name="f"></param>
		internal BxUserTableField(BxUserTable ut, Field f)
			: this(ut.TableName, f.Name.Substring(2), ut.TableModelName, 
						f.Name, f.Description, null,
						f.Mandatory == BoYesNoEnum.tYES, f.Size, f.Type, f.DefaultValue, 
						f.ValidValues.Count > 0 ? BxDALValidValues.NewBxValidValues(f.ValidValues) : 
							null, f.SubType, f.LinkedTable, FieldSource.CustomerDefined)
		{
			// Only this constructor binds the table; fields built through the other constructors
			// throw from UserTable until _SetUserTable is called.
			_SetUserTable(ut);
		}

		/// <summary>
		/// Private since it's not supposed to be used across class lines.
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="dbColName"></param>
		/// <param name="tableModelName"></param>
		/// <param name="fieldModelName"></param>
		/// <param name="description"></param>
		/// <param name="colHeaderDescription"></param>
		internal BxUserTableField(string tableName, string dbColName, string tableModelName, string fieldModelName, 
			string description, string colHeaderDescription, bool mandatory, int size, BoFieldTypes type, 
			object defaultValue, BxValidValues validValues, BoFldSubTypes subType, string linkedTable,
			FieldSource fldSource)
		{
			// The table name and the source are stored first, because the Is... flags used below
			// depend on the source, and the exception messages below use tableName and Name.
			myTableName = tableName;
			myFieldSource = fldSource;
			this.myTableModelName = tableModelName;
			this.myFieldModelName = fieldModelName;
			
			// dbColName is stored exactly as given. For application-defined fields the 8-character
			// cap therefore counts any "U_" the caller included: "Quantity" (8) passes, while
			// "U_Quantity" (10) throws.
			Name = dbColName;
			
			// Only application-defined names are capped at 8 characters. Name is truncated before
			// the throw, but the exception still aborts construction, so callers see no field.
			if (IsApplicationDefined && Name.Length > 8)
			{
				Name = Name.Substring(0, 8);
				throw new Exception(tableName + ":Name is longer than " + 8 + "; " + dbColName + " truncated to " + Name);
			}
			
			ColumnHeaderDescription = colHeaderDescription;
			
			// ColumnHeaderDescription is resolved when read, so setting it before Description
			// still falls back correctly when it is empty.
			Description = description;
			
			// Predefined and SBO-defined captions keep their full length; other descriptions are
			// cut to 30 characters, so "Customer delivery instructions text" becomes "Customer
			// delivery instructions".
			if (!IsPreDefined && Description != null  && Description.Length > 30)
			{
				Description = Description.Substring(0, 30);
			}

			// This first value may be overridden below, since a field with valid values always
			// ends up mandatory.
			Mandatory = mandatory;
			// A field with valid values but no default takes "N" for yes/no lists, otherwise the
			// first key, so the default always passes IsValidValue later.
			if (defaultValue == null && validValues != null)
			{
				if (validValues is BxYesNo)
				{
					defaultValue = "N";
				}
				else
				{
					// GetKey(0) takes the first entry, so the order of the valid-values list
					// decides the default.
					defaultValue = validValues.GetKey(0);
				}
			}
			// Uses the non-short-circuit '&', so IsPreDefined is always evaluated; the result is
			// the same as '&&' here since both sides are bool.
			if (!IsPreDefined & mandatory && defaultValue == null)
			{
				// The type default is a string, so a mandatory numeric field with no default
				// stores "0" rather than an int. The DefaultValue getter returns this stored
				// string, not the 0 or 0.0 it substitutes for a stored null.
				defaultValue			= GetDefaultValueForType(type);
			}
			
			// Date fields always get size 8, whatever size was passed.
			if (type == BoFieldTypes.db_Date)
			{
				Size = 8;
			}
			else if (type == BoFieldTypes.db_Numeric)
			{
				// Numeric sizes outside 1-11 throw; 0 or 12 are rejected before anything is
				// stored.
				if (size < 1 || size > 11)
				{
					throw new Exception("Numeric size must be in the range 1-11:" + tableName + "." + Name);
				}
				Size					= size;
			}
			else
			{
				Size					= size;
			}
			
			// EditSize starts equal to Size, so for dates it is 8 regardless of the size argument.
			EditSize					= Size;
			Type						= type;
			
			// Any field with valid values is forced to be mandatory, even when the caller passed
			// false.
			if (validValues != null)
			{
				if (validValues is BxYesNo)
				{
					// Every yes/no list is replaced by the shared BxYesNo.Me instance.
					validValues		= BxYesNo.Me;
				}
					
				// This list is stored before the default is validated at the end. Because a yes/no
				// list was swapped for BxYesNo.Me just above, the "N" default chosen earlier is
				// checked against that shared instance.
				SetValidValues(validValues);
				if (!mandatory)
				{
					mandatory = true;
					Mandatory = true;
				}
			}
			
			// Floats without a subtype become quantities, which SBODataType then maps to
			// dt_QUANTITY.
			if (type == BoFieldTypes.db_Float && subType == BoFldSubTypes.st_None)
			{
				subType = BoFldSubTypes.st_Quantity;
			}

			// st_DateFrom and st_DateTo are local markers, not real SBO subtypes; they are turned
			// into the IsDateFrom/IsDateTo flags and the stored subtype is reset to st_None.
			if (type == BoFieldTypes.db_Date)
			{
				if (subType == st_DateFrom || subType == st_DateTo)
				{
					if (subType == st_DateFrom)
						myIsDateFrom = true;
					if (subType == st_DateTo)
						myIsDateTo = true;
					subType	= BoFldSubTypes.st_None;
				}
			}
			
			// SubType holds the adjusted value: st_Quantity for floats given st_None, and st_None
			// for dates given a range marker. SBODataType and ToString see only this adjusted
			// value.
			SubType						= subType;
			
			// An empty linked table name is stored as null, so later checks only need to test for
			// null.
			if (linkedTable != null && linkedTable.Length == 0)
			{
				linkedTable				= null;
			}

			LinkedTable					= linkedTable;
			// Customer-defined fields read from SBO with an empty default skip validation and keep
			// no default; all other fields are validated and assigned one.
			if (myFieldSource != FieldSource.CustomerDefined || !BxCoreUtility.IsEmpty(defaultValue))
			{
				// Apart from customer-defined fields with an empty default, the default is
				// validated even when it is null. Without valid values null passes. With valid
				// values a non-null default was already chosen above.
				if (!IsValidValue(defaultValue))
				{
					throw new Exception("Invalid default value:" + defaultValue + " for field " + Name 
						+ " ValidValues are " + validValues);
				}
				// An empty but non-null default, such as "", is replaced by the type default: "0"
				// for numbers, the null date for dates, "?" otherwise.
				if (BxCoreUtility.IsEmpty(defaultValue) && defaultValue != null)
				{
					defaultValue = GetDefaultValueForType(type);
				}
				DefaultValue			= defaultValue;
			}
		}

		//	=======================================================================================
		public string TableModelName
		{
			get
			{
				return this.myTableModelName;
			}
		}

		public string FieldModelName
		{
			get
			{
				return this.myFieldModelName;
			}
		}
		
		public string TableID 
		{
			get 
			{
				return this.TableModelName;
			}
		}
		
		public string AttributeID
		{
			get 
			{
				return this.FieldModelName;
			}		
		}

		/// <summary>
		/// This allows this field to be known as something else. Typically
		/// it was used to resolve UDF conflicts across
		/// tables when the same field name is used in two different tables,
		/// expecting two different BxUserTableField to represent the two fields.
		/// The developer may still give the name that collides, but then it should
		/// assign AltName to an alternative.
		/// </summary>
		public string AltName
		{
			get
			{
				return myAltName;
			}
			set
			{
				myAltName = value;
			}
		}
		
		/// <summary>
		/// For fields that have neither app defined name, return the regular name.
		/// </summary>
		public string NameIfAltNotDefined
		{
			get
			{
				// An empty AltName counts as unset, so "" falls back to Name.
				if (!BxCoreUtility.IsEmpty(myAltName))
					return myAltName;
				else 
					return Name;
			}
		}

		/// <summary>
		/// "Code" and "Name" don't get any "U_" prefix. The rest do.
		/// </summary>
		/// <param name="st"></param>
		/// <returns></returns>
		public static string GetColumnDBName(string st)
		{
			// Only "Code" and "Name" are left bare; for example "Qty" becomes "U_Qty".
			if (st == "Code" || st == TAG_Name)
			{
				return st;
			}
			else 
			{
				return "U_" + st;
			}
		}

		/// <summary>
		/// These defaults are strings even for numbers, unlike DefaultValue's getter, which yields
		/// 0 or 0.0 for a stored null.
		/// </summary>
		public string GetDefaultValueForType(BoFieldTypes type)
		{
			switch (type)
			{
				case BoFieldTypes.db_Numeric:
				case BoFieldTypes.db_Float:
				{
					return "0";
				}
				case BoFieldTypes.db_Date:
				{
					// Dates get the null date as a string. GetSqlValue accepts only a DateTime for
					// plain date fields, so this value cannot be passed to it as it is.
					return BxCoreUtility.DateToString(BxCoreUtility.NULL_Date);
				}
				default:
				{
					return "?";
				}
			}
		}

		/// <summary>
		/// Tells whether a given string value is a legal "valid value"
		/// for this field. If there are no ValidValues (ValidValues == null) for
		/// this field, then anything which isn't null must be OK...
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public bool IsValidValue(object v)
		{
			// Without valid values every input is accepted, null included; with them, null is
			// rejected and other values are compared by their ToString form.
			if (ValidValues != null)
			{
				if (v == null)
				{
					return false;
				}
				// The comparison uses ToString, so an int 1 and a string "1" are checked the same
				// way.
				return ValidValues.IsValidValue(v.ToString());
			}
			return true;
		}
		
		public bool IsNumber
		{
			get
			{
				// Date fields are never counted as numbers, not even time-subtyped ones.
				return Type == BoFieldTypes.db_Float || Type == BoFieldTypes.db_Numeric;
			}
		}
		/// <summary>
		/// Sets the valid values of the given combo box from the ValidValues of this field.
		/// Also selects the DefaultValue, if defined, and if setDefault == true
		/// </summary>
		/// <param name="cb"></param>
		/// <param name="setDefault"></param>
		public void SetValidValuesForComboBox(ComboBox cb, bool setDefault)
		{
			if (cb != null && ValidValues != null)
			{
				// This goes through UserTable.App, so a field with valid values but no bound table
				// throws here.
				BxValidValuesUI.SetValidValues(ValidValues, UserTable.App, cb.ValidValues,
					false);
				if (setDefault && DefaultValue != null)
				{
					cb.Select(DefaultValue);
				}
			}
		}

		public string DbName
		{
			get
			{
				// Transient fields keep their bare name even though they are not predefined.
				if (!IsPreDefined && !IsTransient)
				{
					return "U_" + Name;
				}
				else 
				{
					return Name;
				}
			}
		}

		/// <summary>
		/// Transforms non-predefined field names into what's needed by SAP SBO,
		/// which is to strip the field prefix.
		/// </summary>
		public string UIName
		{
			get
			{
				// Strips as many leading characters as the static prefix length without checking
				// that the prefix is actually there.
				if (!IsPreDefined && !IsSBODefined)
				{
					return Name.Substring(BxDatabaseManager.SAPDBFieldPrefixStatic.Length);
				}
				else 
				{
					return Name;
				}
			}
		}

		/// <summary>
		/// Could include the "U_" prefix part.
		/// </summary>
		public string Name
		{
			get
			{
				return (string)this[TAG_Name];
			}
			set
			{
				this[TAG_Name] = value;
			}
		}

		public virtual string Description
		{
			get
			{
				return (string)this[TAG_Description];
			}
			set
			{
				this[TAG_Description] = value;
			}
		}

		public virtual string ColumnHeaderDescription
		{
			get
			{
				// An empty column header falls back to the full description.
				if (!BxCoreUtility.IsEmpty(this[TAG_ColumnHeaderDescription]))
				{
					return (string)this[TAG_ColumnHeaderDescription];
				}
				else 
				{
					return Description;
				}
			}
			set
			{
				this[TAG_ColumnHeaderDescription] = value;
			}
		}

		public virtual string CaptionText
		{
			get
			{
				return Description;
			}
		}

		public bool Mandatory
		{
			get
			{
				// Unboxes directly, so the getter throws if Mandatory was never set; the main
				// constructor always sets it.
				return (bool)this[TAG_Mandatory];
			}
			set
			{
				this[TAG_Mandatory] = value;
			}
		}
		
		public BoYesNoEnum MandatoryYN
		{
			get
			{
				if (Mandatory)
				{
					return BoYesNoEnum.tYES;
				}
				else
				{
					return BoYesNoEnum.tNO;
				}
			}
		}

		public int Size
		{
			get
			{
				// The value is unboxed directly, so the getter throws if Size was never set. The
				// main constructor always sets Size and EditSize.
				return (int)this[TAG_Size];
			}
			set
			{
				this[TAG_Size] = value;
			}
		}

		public int EditSize
		{
			get
			{
				return (int)this[TAG_EditSize];
			}
			set
			{
				this[TAG_EditSize] = value;
			}
		}

		public BoFieldTypes Type
		{
			get
			{
				return (BoFieldTypes)this[TAG_Type];
			}
			set
			{
				this[TAG_Type] = value;
			}
		}

		/// <summary>
		/// Returns the qualification with the underlying table name
		/// that corresponds to the semantics of this Field
		/// </summary>
		public string QualifiedName
		{
			get
			{
				// Example: "Orders.Qty". Name is used as stored, so it carries "U_" only if the
				// caller included it.
				return TableName + "." + Name;
			}
		}
		
		public string QualifiedDbName
		{
			get
			{
				// Unlike QualifiedName, this needs a bound UserTable and uses DbName, so it
				// carries the "U_" that DbName adds.
				return UserTable.QuotedDbTableName + "." + DbName;
			}
		}

		public string PrefixedName
		{
			get
			{
				// This is the same text as GetResxID(false), for example "Orders_Qty".
				return TableName + "_" + Name;
			}
		}

		/// <summary>
		/// For date ranges - GetWhereClauseEquals returns just the "from" side
		/// </summary>
		public bool IsDateFrom
		{
			get
			{
				return myIsDateFrom;
			}
		}

		/// <summary>
		/// For date ranges - GetWhereClauseEquals returns just the "to" side
		/// </summary>
		public bool IsDateTo
		{
			get
			{
				return myIsDateTo;
			}
		}
		
		public object DefaultValue
		{
			get
			{
				// A stored null is reported as 0 for numeric and 0.0 for float; other types return
				// null.
				object o = this[TAG_DefaultValue];
				if (o == null) 
				{
					switch (Type) 
					{
						case BoFieldTypes.db_Numeric:
						{
							o = 0;
							break;
						}
						case BoFieldTypes.db_Float:
						{
							o = 0.0;
							break;
						}
					}
				}
				return o;
			}
			set
			{
				// Assignments are checked against the current ValidValues, so SetValidValues must
				// run before a default is stored.
				if (!IsValidValue(value))
				{
					throw new Exception("Invalid default value " + value + " for field " + QualifiedName);
				}
				this[TAG_DefaultValue] = value;
			}
		}	//	DefaultValue
		
		public string DefaultValueStr
		{
			get
			{
				// This reads the raw stored value. A numeric field with no stored default
				// therefore gives null here but 0 from DefaultValue.
				object o = this[TAG_DefaultValue];
				if (o != null)
				{
					return o.ToString();
				}
				else 
				{
					return null;
				}
			}
		}

		/// <summary>
		///	Gets the default value of the field formatted the way it may be used when it has to be
		///	set on a DBDataSource, which requires some specialized handling of types
		///	to accomplish what a dynamic programming language could get away without doing well
		/// </summary>
		/// <returns></returns>
		public object GetDefaultValueForDBOperations()
		{
			// Unlike DefaultValue, returns int 0 for floats as well as numerics, and "" for every
			// other type including dates.
			object o = DefaultValue;
			if (o == null)
			{
				switch (Type)
				{
					case BoFieldTypes.db_Numeric:
					case BoFieldTypes.db_Float:
						o = 0;
						break;
					case BoFieldTypes.db_Alpha:
					case BoFieldTypes.db_Memo:
					default:
						o = "";
						break;
				}
			}	// if o == null
			return o;
		}

		public BxValidValues ValidValues
		{
			get
			{
				return (BxValidValues)this[TAG_ValidValues];
			}
		}
		
		internal void SetValidValues(BxValidValues newValue)
		{
			// An empty list is stored as null, so a field never has zero valid values;
			// IsValidValue then accepts everything.
			if (newValue != null && newValue.Count == 0)
			{
				newValue = null;
			}
			this[TAG_ValidValues] = newValue;
		}

		public BoFldSubTypes SubType
		{
			get
			{
				return this.mySubType;
			}
			set
			{
				this.mySubType = value;
			}
		}

		public string LinkedTable
		{
			get
			{
				return (string)this[TAG_LinkedTable];
			}
			set
			{
				this[TAG_LinkedTable] = value;
			}
		}

		/// <summary>
		/// There's one way to indicate that something is an On-the-fly field, and so, it may not
		/// exist in the DB - that's if it is fully defined at run-time, i.e. everywhere in the code
		/// the the field is used it is never created by the user through the standard SBO UDF creation
		/// process.
		/// 
		/// Note that the underlying representation is FieldSource.ApplicationDefined, independent of
		/// whether the field should start with U_ or not.
		/// </summary>
		public bool IsApplicationDefined
		{
			get
			{
				// The constructors that take only a description and a linked table also pass
				// ApplicationDefined. Their names face the same 8-character cap.
				return myFieldSource == FieldSource.ApplicationDefined;
			}
		}
		public bool IsPreDefined
		{
			get
			{
				// SBO-defined fields count as predefined, so they also get no "U_" prefix and no
				// 30-character caption cap.
				return myFieldSource == FieldSource.PreDefined || IsSBODefined;
			}
		}
		public bool IsSBODefined
		{
			get
			{
				return myFieldSource == FieldSource.SBODefined;
			}
		}
		public bool IsCustomerDefined
		{
			get
			{
				return myFieldSource == FieldSource.CustomerDefined;
			}
		}
		public bool IsTransient
		{
			get
			{
				return myFieldSource == FieldSource.Transient;
			}
		}
		

		public override string ToString()
		{
			// ToString reads DbName, Size, EditSize and Mandatory, so it throws if those were
			// never set. It does not touch TableName or UserTable, so a field with no bound table
			// still prints.
			return "{" 
				+ "Name=" 			+ Name 
				+ ", ApplicationDefined="	+ IsApplicationDefined
				+ ", CustomerDefined="	+ IsCustomerDefined
				+ ", Transient="	+ IsTransient
				+ ", DbName=" 		+ DbName 
				+ ", DefaultValue="	+ DefaultValueStr
				+ ", Description=" 	+ Description
				+ ", EditSize=" 	+ EditSize
				+ ", IsNumber=" 	+ IsNumber
				+ ", LinkedTable=" 	+ LinkedTable
				+ ", Mandatory=" 	+ Mandatory
				+ ", MandatoryYN=" 	+ MandatoryYN
				+ ", myFieldSource=" + myFieldSource
				+ ", PreDefined="	+ IsPreDefined
				+ ", Size=" 		+ Size
				+ ", SubType=" 		+ SubType
				+ ", Type=" 		+ Type
				+ ", ValidValues=" 	+ (ValidValues == null ? "{null}" : ValidValues.ToString())
				+ "}";
		}
		
		public BxUserTable UserTable
		{
			get
			{
				// Every member that goes through here throws until a table is bound. That includes
				// QualifiedDbName, App, ForeignKey, SetValidValuesForComboBox and, for time
				// fields, SBODataType.
				if (this.myUserTable == null)
				{
					throw new Exception("Table not opened yet!");
				}
				return this.myUserTable;
			}
		}		//	UserTable
		
		public string TableName
		{
			get
			{
				// The constructors accept a null table name. The failure shows only when TableName
				// is read, for instance through QualifiedName, PrefixedName or GetResxID.
				if (myTableName == null)
				{
					throw new Exception("Table name not defined for field " + Name);
				}
				return myTableName;
			}
		}
		
		internal void _SetUserTable(BxUserTable ut)
		{
			this.myUserTable = ut;
		}
		
		internal void _SetTransient()
		{
			// Changing the source after construction changes DbName, UIName and the Is... flags.
			// It does not undo what the constructor already decided from the old source: the
			// 8-character name check, the 30-character caption cut and the handling of the
			// default.
			this.myFieldSource = FieldSource.Transient;
		}
		
		internal void _SetFieldSource(FieldSource fieldSource)
		{
			// The same applies here as for _SetTransient: only the source-dependent properties
			// follow the new value.
			this.myFieldSource = fieldSource;
		}

		/// <summary>
		/// Find which foreign keys key uses this field
		/// </summary>
		public BxForeignKey ForeignKey
		{
			get 
			{
				// Matches segments by Name only and returns the first foreign key found, or null
				// when none uses this field.
				foreach(BxForeignKey fk in this.UserTable.GetStructure().ForeignKeys)
				{
					for (int i = 0; i < fk.SegmentCount; i++)
					{
						if (fk.GetSegmentAt(i).Name == this.Name)
						{
							return fk;
						}
					}
				}
				return null;
			}	//	get
		}	//	foreignKey

		public object GetValueObjectFromString(string valueStr)
		{
			return BxUserTable.GetValueObjectFromString(Type, valueStr);
		}
		
		/// <summary>
		/// Handles a number of potential exceptions so that setting and string value is protected
		/// </summary>
		/// <param name="dsString">String to be evaluated and set on the data structure</param>
		/// <seealso cref="BxUserTable.SetFieldValueFromStringAC"/>
		public void SetValueForDSString(BxUTObject obj, string dsString)
		{
			switch (Type)
			{
				case BoFieldTypes.db_Date:
				{
					// Time-subtyped date fields are stored as doubles, not DateTime.
					if (this.SubType == BoFldSubTypes.st_Time)
					{
						obj.SetFieldData(this.Name, BxCoreUtility.DoubleParse(dsString));
					}
					else
					{
						obj.SetFieldData(this.Name, BxCoreUtility.DateParse(dsString));
					}
					break;
				}
				case BoFieldTypes.db_Numeric:
				{
					obj.SetFieldData(this.Name, BxCoreUtility.IntParse(dsString));
					break;
				}
				case BoFieldTypes.db_Float:
				{
					obj.SetFieldData(this.Name, BxCoreUtility.DoubleParse(dsString));
					break;
				}
				case BoFieldTypes.db_Alpha:
				case BoFieldTypes.db_Memo:
				{
					BxValidValues vv = this.ValidValues;
					if (vv != null)
					{
						// For fields with valid values an empty input becomes the default; a
						// non-empty invalid input throws.
						if (BxUIComponentBase.IsEmpty(dsString))
						{
							// An empty input takes DefaultValue, which must be a string for alpha
							// and memo fields or the cast throws.
							dsString = (string)DefaultValue;
						}
						else if (!IsValidValue(dsString))
						{
							throw new Exception("Invalid value '" + dsString 
								+ " for field " + this.QualifiedName + ", expects " + vv);
						}
					}
					obj.SetFieldData(this.Name, dsString);
					break;
				}
			}
		}	//	SetValueForDSString

		public string GetStringFromValueObject(object valueObj)
		{
			// A null value gives "0" for numbers, matching GetDefaultValueForType. Every other
			// type gives "", dates included, rather than the null-date string.
			if (valueObj == null)
			{
				switch (this.Type)
				{
					case BoFieldTypes.db_Numeric:
					case BoFieldTypes.db_Float:
					{
						return "0";
					}
					default:
					{
						return "";
					}
				}
			}
			else 
			{
				return BxUserTable.FieldValueToString(valueObj);
			}
		}	//	GetStringFromValueObject

		/// <summary>
		/// Return the second half of a clause to test whether a value is between the two given.
		/// Comes in the form "a between b and c". It may also be used to prepare a "greater
		/// than =" condition if either val is null, but not both null.
		/// </summary>
		/// <param name="fromVal"></param>
		/// <param name="toVal"></param>
		/// <param name="useQualifiedName"></param>
		/// <returns></returns>
		public string GetWhereClauseRangeInclusive(object fromVal, object toVal, bool useQualifiedName)
		{
			// Both ends empty gives an empty string, so callers must handle an empty clause. Equal
			// ends collapse to a single equality test.
			if (BxCoreUtility.IsEmpty(fromVal) && BxCoreUtility.IsEmpty(toVal))
			{
				return "";
			}
			// Equals compares the boxed values by their own type. An int 5 and a double 5.0 do not
			// collapse into one test and still produce a range; only equal ends of the same type
			// give a single equality test.
			if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal) && fromVal.Equals(toVal))
			{
				return GetWhereClauseEquals(fromVal, useQualifiedName);
			}

			// Starting from null is harmless, because C# concatenation treats null as empty; a
			// lone "from" bound gives just its own clause.
			string s = null;
			if (!BxCoreUtility.IsEmpty(fromVal))
			{
				s = s + GetWhereClause(BxSQLOperation.co_GREATER_EQUAL, fromVal, useQualifiedName);
			}
			
			if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal))
			{
				s = s + " AND ";
			}
			if (!BxCoreUtility.IsEmpty(toVal))
			{
				s = s + GetWhereClause(BxSQLOperation.co_LESS_EQUAL, toVal, useQualifiedName);
			}
			// A single bound gives e.g. " (U_Qty >= 5)"; both give " (U_Qty >= 5 AND U_Qty <= 9)".
			return  " (" + s + ")";
		}

		public string GetWhereClauseEquals(object val)
		{
			return GetWhereClause(BxSQLOperation.co_EQUAL, val, false);
		}
		
		public string GetWhereClauseEquals(object val, bool useQualifiedName)
		{
			return GetWhereClause(BxSQLOperation.co_EQUAL, val, useQualifiedName);
		}
		
		public string GetWhereClause(BxSQLOperation operation, object val)
		{
			return GetWhereClause(operation, val, false);
		}
		
		public string GetWhereClause(BxSQLOperation operation, object val, bool useQualifiedName)
		{
			// The qualified form goes through QualifiedDbName and so needs a bound UserTable; the
			// plain form needs only Name.
			string s = useQualifiedName ? QualifiedDbName : DbName;

			//
			// s is known not to be null in the only remaining situation that the value of the
			// field (val) is null; in this situation SAP doesn't allow simple binary operators 
			// on the value of the field, so we use a special SAP allowed syntax.
			//
			if (val == null)
			{
				// With a null value only equality and inequality can be written, as IS NULL and IS
				// NOT NULL; any other operator yields "".
				if (operation == BxSQLOperation.co_EQUAL)
				{
					// For a non-predefined field named Qty this yields "U_Qty IS NULL".
					return s + " IS NULL";
				}
				else if (operation == BxSQLOperation.co_NOT_EQUAL)
				{
					return s + " IS NOT NULL";
				}
				return "";
			}
			
			string o = "";
			switch (operation)
			{
				case  BxSQLOperation.co_EQUAL:
					o = " = ";
					break;
				case  BxSQLOperation.co_NOT_EQUAL:
					o = " != ";
					break;
				case  BxSQLOperation.co_GREATER_THAN:
					o = " > ";
					break;
				case  BxSQLOperation.co_LESS_THAN:
					o = " < ";
					break;
				case  BxSQLOperation.co_GREATER_EQUAL:
					o = " >= ";
					break;
				case  BxSQLOperation.co_LESS_EQUAL:
					o = " <= ";
					break;
				case  BxSQLOperation.co_LIKE:
					o = " LIKE ";
					break;
				case  BxSQLOperation.co_NOT_LIKE:
					o = " NOT LIKE ";
					break;
			}
			
			// Example for a text field named Ref, using co_EQUAL with the value "AB*". GetSqlValue
			// gives 'AB*', the replace below turns it into 'AB%', and the operator check then
			// produces "U_Ref LIKE 'AB%'".
			string v = GetSqlValue(val);
            // Replace all * wildcards with % wildcard
			if (v.IndexOf("*", 0) > 0)
			{
				// A text value has its opening quote at index 0, so the "> 0" test still finds any
				// '*' inside the quotes.
				v = v.Replace("*", "%");
			}
			// Handle like with substitution
			if (operation == BxSQLOperation.co_LIKE) 
			{
				// Inserts '%' before the closing quote: 'AB' becomes 'AB%'. This assumes the value
				// ends in a quote, as text values do.
				v = v.Insert(v.Length - 1, "%");
			}
			// Check again for string is changed
			if (v.IndexOf("%", 0) > 0)
			{
				// Any '%' left in the final value changes the operator, including a '%' the caller
				// typed. co_EQUAL on 'A%B' becomes LIKE, and co_NOT_EQUAL or co_NOT_LIKE become
				// NOT LIKE. Every other operator, co_GREATER_THAN included, also becomes LIKE.
				if (operation == BxSQLOperation.co_NOT_EQUAL || operation == BxSQLOperation.co_NOT_LIKE)
				{
					o = " NOT LIKE ";
				}
				else
				{
					o = " LIKE ";
				}
			} 

			return  s + o + v;
		}
		
		public string GetUpdateClause(object val)
		{
			return GetUpdateClause(val, false);
		}
		
		public string GetUpdateClause(object val, bool useQualifiedName)
		{
			string s = useQualifiedName ? QualifiedDbName : DbName;
			if (val == null)
			{
				// In an update, NULL is assigned with "=", unlike the IS NULL form the WHERE
				// clause must use. Example: "U_Qty = NULL".
				return s + " = NULL";
			}
			string o = " = ";
			string v = GetSqlValue(val);
			// Quoting and the DateTime requirement for dates come from GetSqlValue, so updates
			// follow the same type rules as WHERE clauses.
			return s + o + v;
		}

		/// <summary>
		/// Returns a string representation of the sqlValue, formated in accordance with
		/// what's appropriate for an SQL statement
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		public string GetSqlValue(object val)
		{
			string v = null;

			switch (Type)
			{
				case BoFieldTypes.db_Date:
					// Time subtypes cast val to BxTime and throw an InvalidCastException for other
					// types; plain dates demand a DateTime.
					if (this.SubType == BoFldSubTypes.st_Time)
					{
						v = BxCoreUtility.ToSQLString((BxTime)val);
					}
					else if (val is DateTime)
					{
						v = BxCoreUtility.DateToSQLString((DateTime)val);
					}
					else
					{
						throw new Exception("Expected a DateTime parameter, but didn't get it!");
					}
					break;
				case BoFieldTypes.db_Numeric:
				case BoFieldTypes.db_Float:
					v = BxCoreUtility.ToSQLString(val);
					break;
				default:
					if (val == null)
					{
						val = "";
					}
					// Text is quoted with embedded single quotes doubled: O'Neil becomes
					// 'O''Neil'; null becomes ''.
					v = "'" + val.ToString().Replace("'", "''") + "'";
					break;
			}
			return v;
		}

		/// <summary>
		/// Needed for conflict resolution, as when two tables (symmetrically or asymmetrically)
		/// have the same field name and the same abbreviated name (in many to many with a third
		/// table when one field is a foreign key to the table which has the same field name for
		/// itself. GetBxUserTablesForTables implements these conflict resolution features.
		/// </summary>
		public virtual bool DoYouWantToBindToThisUIElement(string name)
		{
			// A UI element binds if it matches the alternate name, the UI name or the raw name, in
			// that order.
			return name == AltName || name == UIName || name == Name;
		}
		
		public BxIDIApplication App
		{
			get
			{
				// This needs a bound UserTable and throws otherwise.
				return UserTable.App;
			}
		}
		
		/// <summary>
		/// Mediates from BoFieldTypes to (BoDataType)
		/// </summary>
		public BoDataType SBODataType
		{
			get
			{
				BoDataType dt = BoDataType.dt_SHORT_TEXT;
				switch (this.Type)
				{
					case BoFieldTypes.db_Date:
					{
						// UserDataSources cannot hold times, so time fields are exposed as short
						// text.
						if (this.SubType == BoFldSubTypes.st_Time)
						{
							// Reading this property for a time field writes a debug line on every
							// read. It also needs a bound table, because App goes through
							// UserTable.
							this.App.DebugWriteLine("SBO has no support for st_Time in UserDataSources: " + this.QualifiedName);
							dt = BoDataType.dt_SHORT_TEXT;
						}
						else
						{
							dt = BoDataType.dt_DATE;
						}
						break;
					}
					case BoFieldTypes.db_Float:
					{
						switch (this.SubType)
						{
							case BoFldSubTypes.st_Quantity:
							{
								dt = BoDataType.dt_QUANTITY;
								break;
							}
							case BoFldSubTypes.st_Measurement:
							{
								dt = BoDataType.dt_MEASURE;
								break;
							}
							case BoFldSubTypes.st_Percentage:
							{
								dt = BoDataType.dt_PERCENT;
								break;
							}
							case BoFldSubTypes.st_Price:
							{
								dt = BoDataType.dt_PRICE;
								break;
							}
							case BoFldSubTypes.st_Rate:
							{
								dt = BoDataType.dt_RATE;
								break;
							}
							case BoFldSubTypes.st_Sum:
							{
								dt = BoDataType.dt_SUM;
								break;
							}
							default:
							{
								// Unlisted subtypes fall back to quantity, the same choice the
								// constructor makes for floats given st_None.
								dt = BoDataType.dt_QUANTITY;
								break;
							}
						}
						break;
					}
					case BoFieldTypes.db_Memo:
					{
						dt = BoDataType.dt_LONG_TEXT;
						break;
					}
					case BoFieldTypes.db_Numeric:
					{
						// Numeric fields of size 1-2 map to short numbers; 3-11 map to long
						// numbers.
						if (Size > 2)
						{
							dt = BoDataType.dt_LONG_NUMBER;
						}
						else 
						{
							dt = BoDataType.dt_SHORT_NUMBER;
						}
						break;
					}
					default:
					{
						dt = BoDataType.dt_SHORT_TEXT;
						break;
					}
				}
				return dt;
			}
		}
	}	//	Class BxUserTableField
	
	/// <summary>
	/// An implementation of some behaviors specific to SBODI, for fields defined by SBO tables.
	/// </summary>
	public class BxSBOTableField : BxUserTableField
	{
		/// <summary>
		/// All constructors here mark fields as SBO-defined, so names get no "U_" prefix and
		/// captions are not truncated.
		/// </summary>
		public BxSBOTableField(string tableName, string dbColNameBase, string tableModelName, string fieldModelName, 
			string description, bool mandatory, int size, BoFieldTypes type, object defaultValue,
			BxValidValues validValues, BoFldSubTypes subType)
			: base (tableName, dbColNameBase, tableModelName, fieldModelName, 
				description, null, mandatory, size, type, defaultValue, validValues, subType, 
				null, FieldSource.SBODefined)
		{}
		public BxSBOTableField(string tableName, string dbColNameBase, string tableModelName, string fieldModelName, 
			string description, bool mandatory, string altName, int size, BoFieldTypes type, object defaultValue,
			BxValidValues validValues, BoFldSubTypes subType)
			: this(tableName, dbColNameBase, tableModelName, fieldModelName, description, mandatory, size, type,
				defaultValue, validValues, subType)
		{
			// AltName is set after the base constructor finishes, so it is not yet available
			// during base validation.
			this.AltName = altName;
		}
		public BxSBOTableField(string tableName, string dbColNameBase, string tableModelName, string fieldModelName, 
			string description, string colHeaderDescription, bool mandatory, int size, BoFieldTypes type, object defaultValue,
			BxValidValues validValues, BoFldSubTypes subType)
			: base (tableName, dbColNameBase, tableModelName, fieldModelName, 
				description, colHeaderDescription, mandatory, size, type, defaultValue, validValues, subType, 
				null, FieldSource.SBODefined)
		{}
		
		public BxSBOTableField(string tableName, string dbColNameBase, string tableModelName, string fieldModelName, 
			string description, string colHeaderDescription, bool mandatory, string altName, int size, 
			BoFieldTypes type, object defaultValue, BxValidValues validValues, BoFldSubTypes subType)
			: this(tableName, dbColNameBase, tableModelName, fieldModelName, 
					description, colHeaderDescription, mandatory, size, type, defaultValue, validValues, subType)
		{
			this.AltName = altName;
		}
	}	//	BxSBOTableField
}	//	namespace AlbeTix
