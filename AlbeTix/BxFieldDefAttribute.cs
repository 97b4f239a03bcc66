/*
 * Describes how a public field or property of a class maps to a user-table field, and builds the
 * list of such fields by reflection. GetFields walks a type's public instance fields and then its
 * properties, reads each member's attribute, and passes it to AddNewBxUserTableField. That method
 * fills one BxUserTableField from the Get methods or, in all mode, from type-based defaults. Those
 * methods map the six supported member types (string, DateTime, bool, BxTime, int, double) to a
 * field type, size and subtype, and throw for any other type. SetFieldValue and GetFieldValue
 * write or read a member by name, trying a field before a property.
 */
using System;
using System.Reflection;
using AlbeTix;
using BelvoTor;
using SAPbobsCOM;

namespace AlbeTix {
	[AttributeUsage(AttributeTargets.All)]
	public class BxFieldDefAttribute : System.Attribute {
		public String PropertyName;
		public String TableName;
		public String FieldName;
		public int Size;
		public String Description;
		public bool Mandatory;
		public Object DefaultValue;
		public BxUserTableField.FieldSource FieldSource;
		/// <summary>
		/// Set only through VVClass; when present, it makes the field mandatory.
		/// </summary>
		private BxValidValues myValidValues;
		public BoFldSubTypes SubType;

		public BxFieldDefAttribute(String propertyName) {
			this.PropertyName = propertyName;
		}

		/// <summary>
		/// Write-only. The setter takes a BxValidValues subclass and stores the instance returned
		/// by its public static Me property; reading this property always throws.
		/// </summary>
		public System.Type VVClass {
			get {
				throw new System.Exception("VVClass is a set-only property");
			}
			set {
				if (!value.IsSubclassOf(typeof(BxValidValues))) {
					throw new System.Exception("Not a BelvoTor.BxValidValues class for VVClass:" + value);
				}

				// The static property is read with a null target; a missing Me and a null result
				// both throw.
				PropertyInfo pi = value.GetProperty("Me", BindingFlags.Static | BindingFlags.Public);

				if (pi == null) {
					throw new System.Exception(value + " class has no Me public static property");
				}

				this.myValidValues = (BxValidValues) pi.GetValue(null, null);

				if (this.myValidValues == null) {
					throw new System.Exception("Cannot get a BelvoTor.BxValidValues object by calling Me of " + value);
				}
			}
		}

		/// <summary>
		/// Returns null when the member has no attribute, otherwise the first one found, inherited
		/// ones included; PropertyName must equal the member name exactly or an exception is
		/// thrown.
		/// </summary>
		public static BxFieldDefAttribute GetFieldDefAttribute(FieldInfo fi) {
			Object[] customAttrs = fi.GetCustomAttributes(typeof(BxFieldDefAttribute), true);

			if (customAttrs == null || customAttrs.Length == 0) {
				// no def attribute
				return null;
			}

			BxFieldDefAttribute attr = (BxFieldDefAttribute) customAttrs[0];

			if (attr.PropertyName != fi.Name) {
				throw new System.Exception(
					"BxFieldDefAttribute property name ("
						+ attr.PropertyName + ")"
						+ "is different from field name "
						+ fi.Name);
			}

			return attr;
		}

		public static BxFieldDefAttribute GetFieldDefAttribute(PropertyInfo pi) {
			Object[] customAttrs = pi.GetCustomAttributes(typeof(BxFieldDefAttribute), true);

			if (customAttrs == null || customAttrs.Length == 0) {
				// no def attribute
				return null;
			}

			BxFieldDefAttribute attr = (BxFieldDefAttribute) customAttrs[0];

			if (attr.PropertyName != pi.Name) {
				throw new System.Exception(
					"BxFieldDefAttribute property name ("
						+ attr.PropertyName + ")"
						+ "is different from class property name "
						+ pi.Name);
			}

			return attr;
		}

		public String GetFieldName() {
			if (this.FieldName == null) {
				return this.PropertyName;
			} else {
				return this.FieldName;
			}
		}

		/// <summary>
		/// A string keeps Size, or 100 when Size is zero or negative; every other supported type
		/// ignores Size and gets a fixed width. For example, Size 0 on a string gives 100, while
		/// Size 5 on an int still gives 10.
		/// </summary>
		public int GetSize(System.Type fiFieldType) {
			int size = this.Size;

			if (fiFieldType == typeof(String)) {
				if (size <= 0) {
					size = 100;
				}
			} else if (fiFieldType == typeof(System.DateTime)) {
				size = 10;
			} else if (fiFieldType == typeof(bool)) {
				size = 1;
			} else if (fiFieldType == typeof(BxTime)) {
				size = 10;
			} else if (fiFieldType == typeof(int)) {
				size = 10;
			} else if (fiFieldType == typeof(double)) {
				size = 20;
			} else {
				throw new Exception("Unsupported type (" + fiFieldType + ") for " + this.PropertyName);
			}

			return size;
		}

		/// <summary>
		/// Used by the all path for members without an attribute; only BxTime gets a subtype,
		/// st_Time.
		/// </summary>
		public static BoFldSubTypes GetSAPDISubTypeForCSType(System.Type fiFieldType) {
			if (fiFieldType == typeof(String)) {
				return BoFldSubTypes.st_None;
			} else if (fiFieldType == typeof(System.DateTime)) {
				return BoFldSubTypes.st_None;
			} else if (fiFieldType == typeof(bool)) {
				return BoFldSubTypes.st_None;
			} else if (fiFieldType == typeof(BxTime)) {
				return BoFldSubTypes.st_Time;
			} else if (fiFieldType == typeof(int)) {
				return BoFldSubTypes.st_None;
			} else if (fiFieldType == typeof(double)) {
				return BoFldSubTypes.st_None;
			} else {
				throw new Exception("Unsupported type (" + fiFieldType + ")");
			}
		}

		/// <summary>
		/// BxTime is stored as a date field with the time subtype, and bool as an alpha field.
		/// </summary>
		public static BoFieldTypes GetSAPDITypeForCSType(System.Type fiFieldType) {
			if (fiFieldType == typeof(String)) {
				return BoFieldTypes.db_Alpha;
			} else if (fiFieldType == typeof(System.DateTime)) {
				return BoFieldTypes.db_Date;
			} else if (fiFieldType == typeof(bool)) {
				return BoFieldTypes.db_Alpha;
			} else if (fiFieldType == typeof(BxTime)) {
				return BoFieldTypes.db_Date;
			} else if (fiFieldType == typeof(int)) {
				return BoFieldTypes.db_Numeric;
			} else if (fiFieldType == typeof(double)) {
				return BoFieldTypes.db_Float;
			} else {
				throw new Exception("Unsupported type (" + fiFieldType + ")");
			}
		}

		/// <summary>
		/// These widths serve the all path and differ from GetSize for the same type: int 11
		/// against 10, DateTime 8 against 10, BxTime 5 against 10, double 19 against 20.
		/// </summary>
		public static int GetSAPDISizeForCSType(System.Type fiFieldType) {
			if (fiFieldType == typeof(String)) {
				return 100;
			} else if (fiFieldType == typeof(System.DateTime)) {
				return 8;
			} else if (fiFieldType == typeof(bool)) {
				return 1;
			} else if (fiFieldType == typeof(BxTime)) {
				return 5;
			} else if (fiFieldType == typeof(int)) {
				return 11;
			} else if (fiFieldType == typeof(double)) {
				return 19;
			} else {
				throw new Exception("Unsupported type (" + fiFieldType + ")");
			}
		}

		/// <summary>
		/// A string becomes a memo field only when the declared Size is above 250, so Size 251
		/// gives db_Memo while 0, 100 or 250 stay db_Alpha; this reads Size directly, not the
		/// GetSize default.
		/// </summary>
		public BoFieldTypes GetFieldType(System.Type fiFieldType) {
			BoFieldTypes ret = BoFieldTypes.db_Alpha;

			if (fiFieldType == typeof(String)) {
				if (this.Size > 250) {
					ret = BoFieldTypes.db_Memo;
				}
			} else if (fiFieldType == typeof(System.DateTime)) {
				ret = BoFieldTypes.db_Date;
			} else if (fiFieldType == typeof(bool)) {
				ret = BoFieldTypes.db_Alpha;
			} else if (fiFieldType == typeof(BxTime)) {
				ret = BoFieldTypes.db_Date;
			} else if (fiFieldType == typeof(int)) {
				ret = BoFieldTypes.db_Numeric;
			} else if (fiFieldType == typeof(double)) {
				ret = BoFieldTypes.db_Float;
			} else {
				throw new Exception("Unsupported type (" + fiFieldType + ") for " + this.PropertyName);
			}

			return ret;
		}

		public String GetDescription() {
			if (this.Description == null) {
				return this.PropertyName;
			} else {
				return this.Description;
			}
		}

		/// <summary>
		/// Members with valid values, and every bool member, are forced to mandatory regardless of
		/// the Mandatory setting.
		/// </summary>
		public bool GetMandatory(System.Type fiFieldType) {
			if (myValidValues != null) {
				return true;
			} else if (fiFieldType == typeof(bool)) {
				return true;
			} else {
				return this.Mandatory;
			}
		}

		/// <summary>
		/// Falls back to the passed type's name; GetFields passes the member's declaring type, so
		/// inherited members default to the base class's table.
		/// </summary>
		public String GetTableName(System.Type parentClass) {
			if (TableName == null) {
				return parentClass.Name;
			} else {
				return TableName;
			}
		}

		/// <summary>
		/// A bool member stores "Y" or "N" and defaults to "N" when no default is given; its
		/// DefaultValue must be a bool, since it is unboxed. Other types return DefaultValue
		/// unchanged.
		/// </summary>
		public Object GetDefaultValue(System.Type fiFieldType) {
			if (fiFieldType == typeof(bool)) {
				if (this.DefaultValue != null) {
					if ((bool) this.DefaultValue == false) {
						return "N";
					} else {
						return "Y";
					}
				}
				else {
					return "N"; // no
				}
			} else {
				return this.DefaultValue;
			}
		}

		/// <summary>
		/// A bool member always uses BxYesNo, overriding any VVClass setting.
		/// </summary>
		public BxValidValues GetValidValues(System.Type fiFieldType) {
			if (fiFieldType == typeof(bool)) {
				return BxYesNo.Me;
			} else {
				return myValidValues;
			}
		}

		public BoFldSubTypes GetSubType(System.Type fiFieldType) {
			if (fiFieldType == typeof(BxTime)) {
				return BoFldSubTypes.st_Time;
			}
			else {
				return this.SubType;
			}
		}

		/// <summary>
		/// With an attribute, every setting comes from the attribute's Get methods. Without one, a
		/// field is added only when all is true, using type-based defaults; otherwise the member is
		/// skipped.
		/// </summary>
		private static void AddNewBxUserTableField(
				BxUserFieldArray ufa,
				BxFieldDefAttribute attr,
				System.Type declaringType,
				System.Type fieldType,
				bool all,
				String fieldName) {
			if (attr != null) {
				BxUserTableField btf = new BxUserTableField(
					attr.GetTableName(declaringType),
					attr.GetFieldName(),
					null,
					null,
					attr.GetDescription(),
					attr.GetMandatory(fieldType),
					attr.GetSize(fieldType),
					attr.GetFieldType(fieldType),
					attr.GetDefaultValue(fieldType),
					attr.GetValidValues(fieldType),
					attr.GetSubType(fieldType),
					attr.FieldSource
				);

				ufa.Add(btf);
			} else if (all) {
				// In all mode, any public member of an unsupported type throws here through the
				// type mapping calls.
				BxUserTableField btf = new BxUserTableField(
					declaringType.Name,
					fieldName,
					null,
					null,
					fieldName,
					fieldType == typeof(bool),
					BxFieldDefAttribute.GetSAPDISizeForCSType(fieldType),
					BxFieldDefAttribute.GetSAPDITypeForCSType(fieldType),
					(fieldType == typeof(bool)) ? "N" : null, // no
					(fieldType == typeof(bool)) ? BxYesNo.Me : null,
					BxFieldDefAttribute.GetSAPDISubTypeForCSType(fieldType)
				);

				ufa.Add(btf);
			}
		}

		public static BxUserFieldArray GetFields(System.Type classType) {
			return GetFields(classType, false);
		}

		public static BxUserFieldArray GetFields(System.Type classType, bool all) {
			BxUserFieldArray ufa = new BxUserFieldArray();

			// check fields
			{
				// Public instance members include inherited ones, and fields are added before
				// properties.
				FieldInfo[] fis = classType.GetFields(BindingFlags.Instance | BindingFlags.Public);

				for (int i=0 ; i<fis.Length ; i++) {
					FieldInfo fi = fis[i];

					BxFieldDefAttribute attr = BxFieldDefAttribute.GetFieldDefAttribute(fi);
					AddNewBxUserTableField(ufa, attr, fi.DeclaringType, fi.FieldType, all, fi.Name);
				}
			}

			// check all properties
			{
				PropertyInfo[] pis = classType.GetProperties(BindingFlags.Instance | BindingFlags.Public);

				for (int i=0 ; i<pis.Length ; i++) {
					PropertyInfo pi = pis[i];

					BxFieldDefAttribute attr = BxFieldDefAttribute.GetFieldDefAttribute(pi);
					AddNewBxUserTableField(ufa, attr, pi.DeclaringType, pi.PropertyType, all, pi.Name);
				}
			}

			return ufa;
		}

		/// <summary>
		/// A public field wins over a property of the same name. A failing field write is rethrown
		/// with the value, name and object in the message, while a failing property write
		/// propagates unwrapped.
		/// </summary>
		public static void SetFieldValue(Object obj, String fname, Object data) {
			FieldInfo fi = obj.GetType().GetField(fname, BindingFlags.Instance | BindingFlags.Public);

			if (fi != null) {
				try {
					fi.SetValue(obj, data);
				} catch (Exception e) {
					throw new Exception(
						"Cannot set value " + data
						+ " to field " + fname
						+ " in object " + obj, e);
				}
			} else {
				PropertyInfo pi = obj.GetType().GetProperty(fname, BindingFlags.Instance | BindingFlags.Public);

				if (pi != null) {
					pi.SetValue(obj, data, null);
				} else {
					throw new Exception(
						"No public field nor property found for " + fname
						+ " in " + obj.GetType().Name);
				}
			}
		}

		/// <summary>
		/// Mirrors SetFieldValue: a field first, then a property, otherwise an exception naming the
		/// type.
		/// </summary>
		public static Object GetFieldValue(Object obj, String fname) {
			FieldInfo fi = obj.GetType().GetField(fname, BindingFlags.Instance | BindingFlags.Public);

			if (fi != null) {
				try {
					return fi.GetValue(obj);
				} catch (Exception e) {
					throw new Exception(
						"Cannot get value of field "
						+ fname
						+ " in object " + obj, e);
				}
			} else {
				PropertyInfo pi = obj.GetType().GetProperty(fname, BindingFlags.Instance | BindingFlags.Public);

				if (pi != null) {
					return pi.GetValue(obj, null);
				} else {
					throw new Exception(
						"No public field nor property found for " + fname
						+ " in " + obj.GetType().Name);
				}
			}
		}
	}
}
