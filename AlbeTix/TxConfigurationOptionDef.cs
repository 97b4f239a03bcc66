/*
 * Describes one configuration option: its group, code, names, value type, non-null default value,
 * and flags for encoding, culture dependence and read-only, plus optional valid values, a filter
 * string and a query string. All values are fixed at construction through a chain of three
 * constructors, and the full one checks the arguments. Outside code can only read the values,
 * while subclasses can reach the protected fields.
 */
using TxLocalization;
using SAPbouiCOM;
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Windows.Forms;
using BelvoTor;
using SylaTia;
using BxDALInterfaces;
using TxDataSets;


namespace AlbeTix
{
    public class TxConfigurationOptionDef
    {
        /// <summary>
        /// Signature for callbacks that get the option, the configuration form, and the old and new
        /// values of a setting.
        /// </summary>
        public delegate void AfterSetValueHandler(TxConfigurationOptionDef setting, BXIConfigForm configForm, object oldValue, object newValue);
        /// <summary>
        /// Takes the same arguments as AfterSetValueHandler; the type name is kept as declared.
        /// </summary>
        public delegate void ValidateHander(TxConfigurationOptionDef setting, BXIConfigForm configForm, object oldValue, object newValue);

        /// <summary>
        /// Reads myFilterString, which is declared further down with the other fields.
        /// </summary>
        public string FilterString
        {
            get
            {
                return myFilterString;
            }
        }
        protected TxConfigurationGroupEnum myGroup;
        public TxConfigurationGroupEnum Group
        {
            get
            {
                return myGroup;
            }
        }

        protected string myCode;
        public string Code
        {
            get
            {
                return myCode;
            }
        }

        /// <summary>
        /// Holds the option code, not the name argument; see the constructor.
        /// </summary>
        protected string myName;
        public string Name
        {
            get
            {
                return myName;
            }
        }
 
        /// <summary>
        /// Holds the name argument that the constructor receives.
        /// </summary>
        protected string myFullName;
        public string FullName
        {
            get
            {
                return myFullName;
            }
        }

 
        protected string myDescription;
        public string Description
        {
            get
            {
                return myDescription;
            }
        }
 
        protected TxDataSets.TxDataSet.VVConfigurationValueTypesEnum myValueType;
        public TxDataSets.TxDataSet.VVConfigurationValueTypesEnum ValueType
        {
            get
            {
                return myValueType;
            }
        }
 
        /// <summary>
        /// Never null once construction finishes, because the constructor throws on a null default.
        /// </summary>
        protected object myDefaultValue;
        public object DefaultValue
        {
            get
            {
                return myDefaultValue;
            }
        }

        /// <summary>
        /// True only when ValueType is String, since the constructor rejects other combinations.
        /// </summary>
        protected bool myEncoded;
        public bool Encoded
        {
            get
            {
                return myEncoded;
            }
        }
 
        protected bool myIsCultureDependent;
        public bool IsCultureDependent
        {
            get
            {
                return myIsCultureDependent;
            }
        }

        protected bool myReadOnly;
        public bool ReadOnly
        {
            get
            {
                return myReadOnly;
            }
        }

        protected BelvoTor.BxValidValues myValidValues;
        public BelvoTor.BxValidValues ValidValues
        {
            get
            {
                return myValidValues;
            }
        }

        protected string myFilterString;
        /// <summary>
        /// Only the constructor can set this, and it stays null unless a query string is passed to
        /// the full constructor.
        /// </summary>
        public string QueryString { get; private set; }

        /// <summary>
        /// Chains with readOnly set to false, so an option built here is always writable.
        /// </summary>
        public TxConfigurationOptionDef(TxConfigurationGroupEnum group, string code, string name, string description, 
            TxDataSets.TxDataSet.VVConfigurationValueTypesEnum valType, object defaultValue, bool encoded = false, 
            bool isCultureDependent = false)
            : this(group, code, name, description, valType, defaultValue, encoded, isCultureDependent, false)
        {
        }

        /// <summary>
        /// Chains with no valid values, an empty filter string and a null query string.
        /// </summary>
        public TxConfigurationOptionDef(TxConfigurationGroupEnum group, string code, string name, string description, 
            TxDataSets.TxDataSet.VVConfigurationValueTypesEnum valType, object defaultValue, bool encoded, 
            bool isCultureDependent, bool readOnly) : 
            this(group, code, name, description, valType, defaultValue, encoded, isCultureDependent, readOnly, null, "", null)
        {
        }

        /// <summary>
        /// Checks run in this order: encoding against type, code length, then null default. The
        /// first rule that fails decides which localized message is thrown, and no object is
        /// created.
        /// </summary>
        public TxConfigurationOptionDef(TxConfigurationGroupEnum group, string code, string name, string description, 
            TxDataSets.TxDataSet.VVConfigurationValueTypesEnum valType, object defaultValue, bool encoded, 
            bool isCultureDependent, bool readOnly, BxValidValues validValues, string filterString, string queryString=null)
        {
            // Checked first: encoding is allowed only for String, so an encoded option of any other
            // type is rejected before the other arguments are looked at.
            if (! (valType == TxDataSet.VVConfigurationValueTypesEnum.String) && encoded)
            {
                throw new System.Exception(F.EncodingOnlyAllowedForStrings);
            }
            // A code of 8 characters such as "ABCDEFGH" passes, but a 9-character code throws. A
            // null code fails here with a NullReferenceException.
            if (code.Length > 8)
            {
                throw new System.Exception(F.CodeCannotBeLongerThan8Characters);
            }
            myFullName = name;
            if (defaultValue == null)
            {
                throw new System.Exception(F.DefaultValueCannotBeNull);
            }
            myCode = code;
            // Name and Code both get the code value, while the name argument goes only to
            // FullName.
            myName = code;
            myGroup = group;
            myDescription = description;
            myDefaultValue = defaultValue;
            myValueType = valType;
            myEncoded = encoded;
            myIsCultureDependent = isCultureDependent;
            myReadOnly = readOnly;
            myValidValues = validValues;
            myFilterString = filterString;
            QueryString = queryString;
        }
    }   
}
