/*
 * Holds a command's parameters in a dictionary keyed by parameter name. Each Add overload builds
 * or takes a BxSqlParameter and validates its name with CheckParameter before storing it.
 * BxSqlCommand reads Pairs when binding and writes output values back into it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BxDALforADONET
{
    /// <summary>
    /// Summary description for BxSqlParameters.
    /// </summary>
    public class BxSqlParameters
    {
        Dictionary<string, BxSqlParameter> myParameters = new Dictionary<string, BxSqlParameter>();
        public bool CheckParameter(BxSqlParameter parameter)
        {
            if (!parameter.ParameterName.StartsWith("@"))
            {
                throw new Exception("Parameter should start with @:" + parameter.ParameterName);
            }
            if (parameter.ParameterName.Length <= 1)
            {
                throw new Exception("Parameter name can't be blank");
            }
            return true;
        }
        public void Add(string parameterName, object value, System.Data.ParameterDirection direction, DbType type, int size)
        {
            BxSqlParameter param = new BxSqlParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            param.Direction = direction;
            param.DbType = type;
            param.Size = size;

            // Dictionary.Add throws ArgumentException when the name is already present. Keys use
            // the default case-sensitive comparer, so "@Id" and "@id" are separate entries.
            if (CheckParameter(param))
                myParameters.Add(parameterName, param);
        }

        public void Add(string parameterName, object value, System.Data.ParameterDirection direction, DbType type)
        {
            BxSqlParameter param = new BxSqlParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            param.Direction = direction;
            param.DbType = type;

            if (CheckParameter(param))
                myParameters.Add(parameterName, param);
        }

        public void Add(string parameterName, object value, System.Data.ParameterDirection direction)
        {
            BxSqlParameter param = new BxSqlParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            param.Direction = direction;

            if (CheckParameter(param))
                myParameters.Add(parameterName, param);
        }

        public void Add(string parameterName, object value)
        {
            BxSqlParameter param = new BxSqlParameter();
            param.ParameterName = parameterName;
            param.Value = value;

            if (CheckParameter(param))
                myParameters.Add(parameterName, param);
        }
        public void Add(BxSqlParameter parameter)
        {
            if (CheckParameter(parameter))
                myParameters.Add(parameter.ParameterName, parameter);
        }

        /// <summary>
        /// Returns the live dictionary, so entries added through it skip CheckParameter.
        /// </summary>
        public Dictionary<String, BxSqlParameter> Pairs
        {
            get { return myParameters; }
        }

        /// <summary>
        /// Lets one collection be reused for another set of values.
        /// </summary>
        public void Clear()
        {
            myParameters.Clear();
        }
    }
}
