/*
 * Describes transaction-notification validation rules as plain data objects. A definition links an
 * object type and source table to four lists of rule details, one list per detail kind. Each
 * detail subclass constructor sets its own TransactionDetailType after the base constructor has
 * run. The base ErrorCode method then appends that kind's number to the object type, so rules of
 * different kinds for the same short object type get different codes.
 */
using System;
using System.Collections.Generic;

using BxDALInterfaces;
using TxDataSets;
using BelvoTor;

namespace SylaTia
{
    public class BOTransactionNotificationDefinition
    {
        public string ObjectType { get; set; }
        public string TableNameSource { get; set; }

        public List<BOTransactionNotificationDefinitionDetailFK> TNDefinitionDetailFK { get; set; }
        public List<BOTransactionNotificationDefinitionDetailCustom> TNDefinitionDetailCustom { get; set; }
        public List<BOTransactionNotificationDefinitionDetailCustomForDeletion> TNDefinitionDetailCustomForDeletion { get; set; }
        public List<BOTransactionNotificationDefinitionDetailUniqueField> TNDefinitionDetailUniqueField { get; set; }
    }

    public class BOTransactionNotificationDefinitionDetail
    {
        /// <summary>
        /// ErrorCode appends this value's enum number to the object type to form the code.
        /// </summary>
        public TransactionDetailType TransactionDetailType;

        protected int ErrorCodeBase;

        /// <summary>
        /// Joins the object type's text with the kind's number and parses the result. For example,
        /// object type "17" with ForeignKey (1) gives 171. Non-numeric text is replaced by "-3", so
        /// a UniqueField rule gives -34. A joined string longer than 10 characters keeps only its
        /// first 10.
        /// </summary>
        public int ErrorCode(string objectType)
        {
            int i;
            if (!Int32.TryParse(objectType, out i))
            {
                objectType = "-3";
            }
            string errCode = objectType + ((int)TransactionDetailType).ToString();
            if (errCode.Length > 10) errCode = errCode.Substring(0, 10);
            return Int32.Parse(errCode);
        }

        public string ErrorMessage { get; set; }
    
        public BOTransactionNotificationDefinitionDetail()
        {
            TransactionDetailType = TransactionDetailType.None;
        }
    }

    public class BOTransactionNotificationDefinitionDetailFK : BOTransactionNotificationDefinitionDetail
    {
        public string ForeignKeyColumnSource { get; set; }
        public string TableNameTarget { get; set; }
        public string ForeignKeyColumnTarget { get; set; }

        private bool myIsUDFTable = false;
        public bool IsUDFTable
        {
            get { return myIsUDFTable; }
            set { myIsUDFTable = value; }
        }

        public BOTransactionNotificationDefinitionDetailFK() : base()
        {
            TransactionDetailType = TransactionDetailType.ForeignKey;
        }
    }

    public class BOTransactionNotificationDefinitionDetailCustom : BOTransactionNotificationDefinitionDetail
    {
        public string TransactionType { get; set; }
        public string PKColumnName { get; set; }
        public string Condition { get; set; }
        public string StatusQueryString { get; set; }
    
        public BOTransactionNotificationDefinitionDetailCustom() : base()
        {
            TransactionDetailType = TransactionDetailType.Custom;
        }
    }

    /// <summary>
    /// Inherits every Custom field and adds a target table. The constructor chain sets None, then
    /// Custom, then CustomForDeletion.
    /// </summary>
    public class BOTransactionNotificationDefinitionDetailCustomForDeletion : BOTransactionNotificationDefinitionDetailCustom
    {
        public string TableNameTarget { get; set; }

        public BOTransactionNotificationDefinitionDetailCustomForDeletion() : base()
        {
            // Sets CustomForDeletion, so deletion rules get their own error code.
            TransactionDetailType = TransactionDetailType.CustomForDeletion;
        }
    }

    /// <summary>
    /// Inherits the Custom condition and query fields. Its constructor replaces the Custom kind
    /// with UniqueField, which changes the last digit of ErrorCode.
    /// </summary>
    public class BOTransactionNotificationDefinitionDetailUniqueField : BOTransactionNotificationDefinitionDetailCustom
    {
        public string UniqueFieldName { get; set; }  
        public string ErrorNullMessage { get; set; }
        public int? CheckNull { get; set; }

        public BOTransactionNotificationDefinitionDetailUniqueField() : base()
        {
            TransactionDetailType = TransactionDetailType.UniqueField;
        }
    }
}
