/*
 * Carries one parameter's settings for BxSqlCommand, which copies them onto a provider parameter;
 * DbType, IsNullable and Size are nullable, so null means unset and the provider's own setting is
 * kept.
 */
using System;
using System.Data;

namespace BxDALforADONET
{
    /// <summary>
    /// Summary description for BxSqlParameter.
    /// </summary>
    public class BxSqlParameter
    {
        public DbType? DbType;
        public Boolean? IsNullable;
        public String ParameterName;
        public int? Size;
        public Object Value;
        public ParameterDirection Direction;
        public BxSqlParameter()
        {
        }

        public BxSqlParameter(String parameterName, Object value)
        {
            this.ParameterName = parameterName;
            this.Value = value;
        }

        public BxSqlParameter(String parameterName, Object value, ParameterDirection direction)
        {
            this.ParameterName = parameterName;
            this.Value = value;
            this.Direction = direction;
        }
    }
}
