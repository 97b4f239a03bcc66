/*
 * Holds one user-table row as a code plus a field-name-to-value map, and a string-keyed collection
 * of such rows.
 */
using System.Data.SqlClient;

namespace BelvoTor
{
    public class BxUserTableCustomRow
    {
        public string Code;
        public BxDictionary<string, object> FieldsValues;
        public BxUserTableCustomRow(string code)
        {
            Code = code;
            FieldsValues = new BxDictionary<string, object>();
        }

        public BxUserTableCustomRow() : this(null) { }
    }

    public class BxUserTableCustomRowCollection : BxDictionary<string, BxUserTableCustomRow>
    {
    }
}
