using System;
using System.Data;
using BelvoTor;
using BxDALforADONET;

namespace AlbeTix
{
    /// <summary>
    /// Adds overloads to the ADO.NET recordset that take a BxUserTableField and read the column
    /// named by its DbName, so callers pass the field definition instead of a column name string.
    /// </summary>
    public class BxSQLRecordset : BxADONETRecordSet, IDisposable
    {
        /// <summary>
        /// Értéket ad vissza a paraméterben szereplő mezőből.
        /// </summary>
        /// <param name="field">A mező neve.</param>
        /// <returns>A mező tartalma.</returns>
        public object GetFieldValue(BxUserTableField field)
        {
            // Every typed getter here resolves the column through field.DbName, so a null field
            // throws NullReferenceException before the base class is reached.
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


#region Constructors
       /// <summary>
       /// The connection comes from the application's DBConnectionParams, and the SQL text goes to
       /// the base unchanged.
       /// </summary>
       public BxSQLRecordset(BxIDIApplication app, string sql)
            : base(app.DBConnectionParams, sql)
        {
        }

        /// <summary>
        /// The BxApplication overloads delegate to the DIApplication overloads, so both paths open
        /// the recordset with the same connection parameters.
        /// </summary>
        public BxSQLRecordset(BxApplication app, string sql) : this(app.DIApplication, sql)
        {
        }

        public BxSQLRecordset(BxApplication app)
            : this(app.DIApplication)
        {
        }

        /// <summary>
        /// This overload passes null as the query, so the recordset starts with no SQL.
        /// </summary>
        public BxSQLRecordset(BxIDIApplication app) : base(app.DBConnectionParams, null)
        {
        }
        #endregion
    }
}
