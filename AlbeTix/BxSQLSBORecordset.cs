using System;
using System.Data;
using BelvoTor;
using BxDALforSBODIAPI;

namespace AlbeTix
{
    /// <summary>
    /// Field-definition overloads over the DI API recordset, reading and writing columns by
    /// field.DbName like BxSQLRecordset does.
    /// </summary>
    public class BxSQLSBORecordset : BxDALSQLRecordset
    {
        /// <summary>
        /// Értéket ad vissza a paraméterben szereplő mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma.</returns>
        public object GetFieldValue(BxUserTableField field)
        {
            return base.GetFieldValue(field.DbName);
        }

        /// <summary>
        /// Szövegként adja vissza a paraméterben megadott mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma szöveges formában.</returns>
        public string GetFieldString(BxUserTableField field)
        {
            return base.GetFieldString(field.DbName);
        }

        /// <summary>
        /// Egész számként adja vissza a paraméterben megadott mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma egész szám formában.</returns>
        public int GetFieldInt(BxUserTableField field)
        {
            return base.GetFieldInt(field.DbName);
        }
        /// <summary>
        /// Valós számként adja vissza a paraméterben megadott mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma valós szám formában.</returns>
        public double GetFieldDouble(BxUserTableField field)
        {
            return base.GetFieldDouble(field.DbName);
        }
        /// <summary>
        /// Dátumként adja vissza a paraméterben megadott mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma dátum formában.</returns>
        public DateTime GetFieldDate(BxUserTableField field)
        {
            return base.GetFieldDate(field.DbName);
        }
        /// <summary>
        /// Időként adja vissza a paraméterben megadott mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma idő formában.</returns>
        public BxTime GetFieldTime(BxUserTableField field)
        {
            return base.GetFieldTime(field.DbName);
        }
        /// <summary>
        /// Logikai értékként adja vissza a paraméterben megadott mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma logikai formában.</returns>
        public bool GetFieldBool(BxUserTableField field)
        {
            return base.GetFieldBool(field.DbName);
        }

        /// <summary>
        /// This is the only by-field write here; it writes the column named by field.DbName.
        /// </summary>
        public void SetFieldValue(BxUserTableField field, object newValue)
        {
            base.SetFieldValue(field.DbName, newValue);
        }

        /// <summary>
        /// The base receives app._DICompany._DICompany rather than connection parameters, so this
        /// recordset runs through the DI API company connection.
        /// </summary>
        public BxSQLSBORecordset(BxIDIApplication app, string sql)
            : base(app._DICompany._DICompany, sql)
        {
        }



    }
}
