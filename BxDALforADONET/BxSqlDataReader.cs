/*
 * Wraps a DbDataReader and exposes typed getters by column name or by ordinal. Each getter reads
 * the raw value through a virtual ReadValue and passes it to a virtual ConvertTo method, so a
 * subclass can change fetching or conversion in one place. DBNull maps to a per-type default, and
 * any other value is unboxed with a direct cast, so the column's runtime type must match exactly.
 * The wrapper never advances or closes the reader; callers use DataReader for that.
 */
using System;
using System.Data.Common;
using BelvoTor;

namespace BxDALforADONET
{
    public class BxSQLDataReader
    {
        protected DbDataReader myDataReader;
        public DbDataReader DataReader { get { return myDataReader; } }

        public BxSQLDataReader(DbDataReader dataReader)
        {
            myDataReader = dataReader;
        }

        protected virtual object ReadValue(string columnName)
        {
            return myDataReader[columnName];
        }
        protected virtual object ReadValue(int index)
        {
            return myDataReader[index];
        }
        protected virtual string ConvertToString(object readValue)
        {
            if (readValue is DBNull)
                return "";
            // A value that is not a string throws InvalidCastException.
            return (string)readValue;
        }
        protected virtual int ConvertToInt(object readValue)
        {
            if (readValue is DBNull)
                return 0;
            // This is a direct unboxing rather than a conversion, so a column returned as long or
            // short throws; for example a boxed 5L fails here.
            return (int)readValue;
        }
        protected virtual short ConvertToShort(object readValue)
        {
            if (readValue is DBNull)
                return 0;
            return (short)readValue;
        }
        protected virtual decimal ConvertToDecimal(object readValue)
        {
            if (readValue is DBNull)
                return 0.0M;
            return (decimal)readValue;
        }
        protected virtual double ConvertToDouble(object readValue)
        {
            if (readValue is DBNull)
                return 0.0D;
            return (double)readValue;
        }
        protected virtual bool ConvertToBool(object readValue)
        {
            if (readValue is DBNull)
                return false;
            // Only the exact string "Y" is true; "N", "y" or any other string gives false, and a
            // value that is not a string throws.
            return (string)readValue == "Y";
        }
        protected virtual DateTime ConvertToDate(object readValue)
        {
            // DBNull maps to BxCoreUtility.NULL_Date, the same marker the recordset returns for
            // null dates.
            if (readValue is DBNull)
                return BxCoreUtility.NULL_Date;
            return (DateTime)readValue;
        }

        public virtual object GetValueObject(string columnName)
        {
            return ReadValue(columnName);
        }
        public virtual string GetValueString(string columnName)
        {
            return ConvertToString(ReadValue(columnName));
        }
        public virtual int GetValueInt(string columnName)
        {
            return ConvertToInt(ReadValue(columnName));
        }
        public virtual short GetValueShort(string columnName)
        {
            return ConvertToShort(ReadValue(columnName));
        }
        public virtual decimal GetValueDecimal(string columnName)
        {
            return ConvertToDecimal(ReadValue(columnName));
        }
        public virtual double GetValueDouble(string columnName)
        {
            return ConvertToDouble(ReadValue(columnName));
        }
        public virtual bool GetValueBool(string columnName)
        {
            return ConvertToBool(ReadValue(columnName));
        }
        public virtual DateTime GetValueDate(string columnName)
        {
            return ConvertToDate(ReadValue(columnName));
        }

        public virtual object GetValueObject(int index)
        {
            return ReadValue(index);
        }
        public virtual string GetValueString(int index)
        {
            return ConvertToString(ReadValue(index));
        }
        public virtual int GetValueInt(int index)
        {
            return ConvertToInt(ReadValue(index));
        }
        public virtual short GetValueShort(int index)
        {
            return ConvertToShort(ReadValue(index));
        }
        public virtual decimal GetValueDecimal(int index)
        {
            return ConvertToDecimal(ReadValue(index));
        }
        public virtual double GetValueDouble(int index)
        {
            return ConvertToDouble(ReadValue(index));
        }
        public virtual bool GetValueBool(int index)
        {
            return ConvertToBool(ReadValue(index));
        }
        public virtual DateTime GetValueDate(int index)
        {
            return ConvertToDate(ReadValue(index));
        }

    }
}
