/*
 * Wraps an OleDb data reader in a cursor that is placed on the first row as soon as the query
 * runs, so EoF is valid right after construction. The usual loop reads fields while EoF is false,
 * calls MoveNext, and calls Close at the end. Close closes only the reader; the connection is
 * supplied by the caller and is never closed here. Lookups by name go through a name-to-ordinal
 * table built when the query runs. The typed getters cast the raw value directly.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using BelvoTor;



namespace BxDALforADONET
{
    public class BxDALADODataReader
    {
        private OleDbConnection myConnection;
        private OleDbCommand myCommand;
        private OleDbDataReader myDataReader;
        private bool myEoF = false;
        /// <summary>
        /// Maps each column name to its ordinal. Keys are case-sensitive, and with duplicate column
        /// names the later ordinal overwrites the earlier one.
        /// </summary>
        private Hashtable myFields = new Hashtable();

        public BxDALADODataReader(OleDbConnection connection, string sqlQuery)
        {
            myConnection = connection;

            // An empty or null query gives an empty result without running anything; myDataReader
            // stays null, so only EoF and Close may be used then.
            if (sqlQuery == null || sqlQuery.Length == 0)
            {
                myEoF = true;
                return;
            }

            ExecuteQuery(sqlQuery);
        }

        public void ExecuteQuery(string sqlQuery)
        {
            myCommand = new OleDbCommand(sqlQuery, myConnection);
            System.Diagnostics.Stopwatch readerTimer = System.Diagnostics.Stopwatch.StartNew();
            // Only the ExecuteReader call is timed.
            myDataReader = myCommand.ExecuteReader();

            readerTimer.Stop();

            // Cleared so that names from an earlier query run on this object do not stay mapped.
            myFields.Clear();

            for (int i = 0; i < myDataReader.FieldCount; i++)
                myFields[myDataReader.GetName(i)] = i;

            // Moves to the first row; on an empty result EoF becomes true at once.
            MoveNext();
        }

        public void Close()
        {
            if (myDataReader != null) myDataReader.Close();
        }

        public string GetFieldName(int index)
        {
            return myDataReader.GetName(index);
        }

        /// <summary>
        /// Move to the next record in the set and set the EoF flag
        /// </summary>
        public void MoveNext()
        {
            myEoF = !myDataReader.Read();
        }

        /// <summary>
        /// Does the current position mark the end of the set?
        /// </summary>
        public bool EoF
        {
            get
            {
                return myEoF;
            }
        }

        /// <summary>
        /// How many fields are in the record set
        /// </summary>
        public int FieldCount
        {
            get
            {
                return myDataReader.FieldCount;
            }
        }

        public object GetFieldValue(int index)
        {
            return myDataReader.GetValue(index);
        }

        public object this[int index]
        {
            get
            {
                return myDataReader.GetValue(index);
            }
        }

        public string GetFieldString(int index)
        {
            // Direct casts throw InvalidCastException when the value is DBNull or of another type,
            // for example a decimal column read with GetFieldDouble.
            return (string)GetFieldValue(index);
        }

        public int GetFieldInt(int index)
        {
            return (int)GetFieldValue(index);
        }

        public double GetFieldDouble(int index)
        {
            return (double)GetFieldValue(index);
        }

        public DateTime GetFieldDate(int index)
        {
            return (DateTime)GetFieldValue(index);
        }

        public BxTime GetFieldTime(int index)
        {
            // The column must hold a boxed int, which becomes the BxTime.
            return new BxTime((int)GetFieldValue(index));
        }

        public bool GetFieldBool(int index)
        {
            return BxCoreUtility.BoolParse(GetFieldValue(index));
        }

        public object GetFieldValue(string name)
        {
            // An unknown name yields null from the Hashtable, and unboxing it to int throws
            // NullReferenceException.
            return myDataReader.GetValue((int)myFields[name]);
        }

        public object this[string name]
        {
            get
            {
                return myDataReader.GetValue((int)myFields[name]);
            }
        }

        public string GetFieldString(string name)
        {
            // Name overloads resolve the ordinal first and then use the index overloads, so they
            // cast the same way.
            return (string)GetFieldValue((int)myFields[name]);
        }

        public int GetFieldInt(string name)
        {
            return (int)GetFieldValue((int)myFields[name]);
        }

        public double GetFieldDouble(string name)
        {
            return (double)GetFieldValue((int)myFields[name]);
        }

        public DateTime GetFieldDate(string name)
        {
            return (DateTime)GetFieldValue((int)myFields[name]);
        }

        public BxTime GetFieldTime(string name)
        {
            return new BxTime((int)GetFieldValue((int)myFields[name]));
        }

        public bool GetFieldBool(string name)
        {
            return BxCoreUtility.BoolParse(GetFieldValue((int)myFields[name]));
        }
        
    }
}
