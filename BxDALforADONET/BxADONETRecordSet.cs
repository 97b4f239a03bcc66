using System;
using System.Data;
using System.Data.Odbc;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using BxDALInterfaces;
using TxDataSets;
using BelvoTor;

namespace BxDALforADONET
{
	/// <summary>
	/// A wrapper around Microsoft's Dataset and Query classes.
	/// </summary>
	public class BxADONETRecordSet : IDisposable
	{
		///  constructor
		/// <param name="dbparams"> Connection params</param>
		/// <param name="sql"> SQL statement or null</param>
		public BxADONETRecordSet(BxDBConnectionParams dbparams, string sql)
		{
			// With a null sql nothing runs, and no transaction is opened until DoQuery is called.
			try
			{
				myDatabaseParams = dbparams;
				if(sql != null)
				{
					this.DoQuery(sql);
					this.MoveFirst();
				}
			}
			catch (Exception x)
			{	
				// Releases the transaction and reader opened by DoQuery before rethrowing, so a
				// failed constructor leaves no open connection behind.
				this.Dispose();
				throw x;
			}
		}
		/// <summary>
		/// Returns true, if given field is part of recordset.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public bool HasField(string name)
		{
			// The Hashtable indexer returns null for an unknown key, so this is false for names
			// not in the last query's columns. Lookup is case-sensitive.
			return (myFields[name] != null);
		}
		/// <summary>
		/// Closed the active query
		/// </summary>
		public void Close()
		{
			if( myDataReader != null )
			{
				myDataReader.Close();
				// Set to null so the next DoQuery does not close it again.
				myDataReader = null;
			}
			if( myTransaction != null )
			{
				// On HANA the transaction is only dropped here, not disconnected; Dispose follows
				// the same rule.
				if( !BxCoreUtility.DBTYPE_HANA) myTransaction.Disconnect();
				// Dropping the reference makes the next DoQuery open a new transaction.
				myTransaction = null;
			}
		}

		/// <summary>
		/// true if the recordset is past the last record
		/// </summary>
		public bool EoF
		{
			get { return myEoF; }
		}
		/// <summary>
		/// Move to next row in recordset
		/// </summary>
		public void MoveNext()
		{
			// DbDataReader.Read returns false once past the last row, so EoF becomes true and
			// stays true on later calls.
			myEoF = ! myDataReader.Read();
		}
		/// <summary>
		/// Move to fisrt row in recordset
		/// </summary>
		public void MoveFirst()
		{
		}
		/// <summary>
		/// number of fields in a row
		/// </summary>
		public int FieldCount
		{
			// Throws NullReferenceException before the first query, since no reader exists yet.
			get { return myDataReader.FieldCount; }
		}
		/// <summary>
		/// Returns the field value for the current record.
		/// </summary>
		/// <param name="name"></param>
		///<returns>fields value</returns>
		public object GetFieldValue(string name)
		{
			try
			{
				// Throws for names not in myFields, since unboxing the null lookup result fails;
				// the failure is rewrapped below with the field name.
				object o = myDataReader.GetValue((int)myFields[name]);
				// DBNull is returned as null, so the typed getters can map it to their defaults.
				if (o is DBNull) return null;
				return o;
			}
			catch (Exception x)
			{
				throw (new Exception("Cannot get value for field " + name, x));
			}
		}
		/// <summary>
		/// Returns the field value for the given index in the current record.
		/// </summary>
		/// <param name="index">index of a record field (row). first = 0</param>
		/// <returns></returns>
		public object GetFieldValue(int index)
		{
			// Unlike the name overload, DBNull is returned as is here, not turned into null.
			return myDataReader[index];
		}
		/// <summary>
		/// Returns the given field's value as string
		/// </summary>
		public string GetFieldString(string name)
		{
			object o = GetFieldValue(name);
			if(o == null) return null;
			// A direct cast: non-string columns such as numbers throw InvalidCastException instead
			// of being converted.
			return (string)o;
		}
		/// <summary>
		/// Returns the field's value as int
		/// </summary>
		public int GetFieldInt(string name)
		{
			object o = GetFieldValue(name);
			// A database null and a stored 0 both give 0; IsNull tells them apart.
			if(o == null) return 0;
			try
			{
				if (o is int) return (int) o;
				// Non-int values go through their text form, so a decimal 12.0 parses only if its
				// text has no fraction part. A FormatException from Parse is not caught by the
				// handler below.
				return int.Parse(o.ToString());
			}
			catch (InvalidCastException ice)
			{
				throw new Exception("Cannot convert " + o.GetType().Name + " value " + this.GetFieldValue(name) + " in field " + name + " to int", ice);
			}
		}
		/// <summary>
		/// Returns the field's value as double
		/// </summary>
		public double GetFieldDouble(string name)
		{
			object o = GetFieldValue(name);
			// Null maps to 0, as in GetFieldInt.
			if(o == null) return 0;
			// Any numeric column type is converted to double.
			return Convert.ToDouble(o);
		}
		/// <summary>
		/// Returns the field's value as date
		/// </summary>
		public DateTime GetFieldDate(string name)
		{
			object o = GetFieldValue(name);
			// A database null gives the NULL_Date marker; a column of any other type throws
			// InvalidCastException on the cast below.
			if(o == null) return BxCoreUtility.NULL_Date;
			return (DateTime)o;
		}
		/// <summary>
		/// Returns the field's value as time
		/// </summary>
		public BxTime GetFieldTime(string name)
		{
			object o = GetFieldValue(name);
			if(o == null) return new BxTime(0);
			// Only Int16 columns are accepted. A null value gives BxTime(0), not a null time.
			return new BxTime(BxCoreUtility.IntParse(((Int16)o).ToString()));
		}
		/// <summary>
		/// Returns the field's value as bool
		/// </summary>
		public bool GetFieldBool(string name)
		{
			object o = GetFieldValue(name);
			if(o == null) return false;
			// Reading values that are not already bools is left to BoolParse.
			return BxCoreUtility.BoolParse(o);
		}
		
		/// <summary>
		/// Returns true if field has a db null value
		/// </summary>
		public bool IsNull(string name)
		{
			// Reads the value without the DBNull-to-null step, so it can tell a database null from
			// other values.
			return myDataReader.GetValue((int)myFields[name]) is DBNull ;
		}
		/// <summary>
		/// Wrapper giving access to the fields of the current record
		/// </summary>
		public FieldWrapperClass Fields
		{
			// Each access builds a new wrapper over this recordset. It reads live, so values
			// follow the current row.
			get { return new FieldWrapperClass(this); }
		}
		/// <summary>
		/// hashtable with all the available fields per record
		/// </summary>
		Hashtable myFields = new Hashtable();
		
		public string Name;

		/// <summary>
		/// the DataReader
		/// </summary>
		private DbDataReader myDataReader;

		/// <summary>
		/// Parameters needed for the DB connection
		/// </summary>
		private BxDBConnectionParams myDatabaseParams;

		/// <summary>
		/// the actual SQL statement
		/// </summary>
		private string mySQLStatement;

		/// <summary>
		/// true if the recordset is at its end.
		/// </summary>
		private bool myEoF;

		/// <summary>
		/// Executes the specified SQL statement.
		/// </summary>
		/// <param name="sql">SQL Statement to be executed</param>
		public void DoQuery(string sql)
		{
			// NULL_Int asks for the default timeout of the command.
			DoQuery(sql, BxCoreUtility.NULL_Int);
		}
		/// <summary>
		/// Executes the specified SQL statement.
		/// </summary>
		/// <param name="sql">SQL Statement to be executed</param>
		/// <param name="timeoutSeconds">Duration in seconds before terminating and error.</param>
		public void DoQuery(string sql, int timeoutSeconds)
		{
			// Only one reader is open at a time; a new query ends the previous result set.
			if (myDataReader != null) myDataReader.Close();

			if(myTransaction == null)             
			{
				// The transaction is created only when none is held, so repeated queries share it
				// until Close or a write drops it.
				myTransaction = new BxADONETTransaction(myDatabaseParams, true);
			}			
			// Stored before execution so that a failure can report the statement.
			mySQLStatement = sql;
			try
			{						
				BxSqlCommand cmd = new BxSqlCommand(sql, myTransaction);
				
				// The NULL_Int marker means "keep the command's default timeout".
				if(!BxCoreUtility.IsNullInt(timeoutSeconds))
				{
					cmd.CommandTimeout = timeoutSeconds;
				}
				this.myDataReader = cmd.ExecuteReader();

				// Column-name-to-ordinal map for the new result. With duplicate column names the
				// last ordinal wins.
				this.myFields.Clear();
				for (int i = 0; i < myDataReader.FieldCount; i++)
				{
					myFields[ myDataReader.GetName(i) ] = i;
				}
				// Moves to the first row at once. An empty result sets EoF right away, and
				// MoveFirst does nothing further.
				MoveNext();
			}
			catch(Exception ex)
			{									
				// Any failure, including the first read, is rethrown as BxDALException carrying
				// the SQL text.
				throw new BxDALException( 
					"DAL Exception occured", 
					ex, 
					mySQLStatement,
					null);
			}
		}			

		/// <summary>
		/// Called to update an existing record. Calls UpdateOrInsertRecord with the 'Code' field as the key field.
		/// </summary>
		/// <param name="dbTableName">Table in database that will be affected.</param>
		/// <param name="fieldNames">List of field names.</param>
		/// <param name="fieldValues">Flat list of field values that correspond to the field names in the previous parameter.</param>
		public void UpdateRecord(string dbTableName, List<string> fieldNames, ArrayList fieldValues)
		{
			// Updates are keyed on Code alone.
			UpdateOrInsertRecordWithCode(dbTableName, fieldNames, fieldValues, false);
		}
		//Deprecated - use the "List<string>" overload instead
		public void UpdateRecord(string dbTableName, ArrayList fieldNames, ArrayList fieldValues)
		{
			UpdateOrInsertRecordWithCode(dbTableName, fieldNames, fieldValues, false);
		}
		/// <summary>
		///  Called to insert new record. Calls UpdateOrInsertRecord with the 'Code' field as the key field.
		/// </summary>
		/// <param name="dbTableName">Table in database that will be affected.</param>
		/// <param name="fieldNames">List of field names.</param>
		/// <param name="fieldValues">Flat list of field values that correspond to the field names in the previous parameter.</param>
		public void InsertRecord(string dbTableName, List<string> fieldNames, ArrayList fieldValues)
		{
			// For an insert the Code key is not used; only the field list goes into the statement.
			UpdateOrInsertRecordWithCode(dbTableName, fieldNames, fieldValues, true);
		}
		//Deprecated - use the "List<string>" overload instead
		public void InsertRecord(string dbTableName, ArrayList fieldNames, ArrayList fieldValues)
		{
			UpdateOrInsertRecordWithCode(dbTableName, fieldNames, fieldValues, true);
		}
		protected void UpdateOrInsertRecordWithCode(string dbTableName, ICollection fieldNames, ArrayList fieldValues, bool isInsert)
		{
			if (fieldNames is List<string>)
			{
				// The List<string> overload handles the call; other collections are copied through
				// ToString first.
				UpdateOrInsertRecordWithCode(dbTableName, fieldNames as List<string>, fieldValues, isInsert);
			}
			else
			{
				//Convert from deprecated ArrayList to List<string>
				var newFieldNames = new List<string>();
				foreach (object o in fieldNames)
				{
					// A null entry throws NullReferenceException on ToString.
					newFieldNames.Add(o.ToString());
				}
				UpdateOrInsertRecordWithCode(dbTableName, newFieldNames, fieldValues, isInsert);
			}
		}
		/// <summary>
		/// A List&lt;string&gt; argument binds here at compile time, so the ICollection overload
		/// forwards here without calling itself again.
		/// </summary>
		protected void UpdateOrInsertRecordWithCode(string dbTableName, List<string> fieldNames, ArrayList fieldValues, bool isInsert)
		{			
			ArrayList other = new ArrayList();
			// The single-key path always uses "Code" as key, so the value list must include a Code
			// entry for its parameter.
			other.Add("Code");
			UpdateOrInsertRecord(dbTableName, fieldNames , fieldValues, isInsert, other);
		}
		/// <summary>
		/// Only when both are List&lt;string&gt; do they pass straight through; otherwise both are
		/// copied through ToString.
		/// </summary>
		public void UpdateOrInsertRecord(string dbTableName, ICollection fieldNames, ArrayList fieldValuesObjectArray, bool isInsert, ICollection pkFields)
		{
			//Handle deprecated methods.
			if (fieldNames is List<string> && pkFields is List<string>)
			{
				UpdateOrInsertRecord(dbTableName, fieldNames as List<string>, fieldValuesObjectArray, isInsert, pkFields as List<string>);
			}
			else
			{
				//Convert from deprecated ArrayList to List<string>
				var newFieldNames = new List<string>();
				var newPkFields = new List<string>();
				foreach (object o in fieldNames)
				{
					newFieldNames.Add(o.ToString());
				}
				foreach (object o in pkFields)
				{
					newPkFields.Add(o.ToString());
				}
				UpdateOrInsertRecord(dbTableName, newFieldNames, fieldValuesObjectArray, isInsert, newPkFields);
			}
		}
		public void UpdateOrInsertRecord(string dbTableName, List<string> fieldNames, ArrayList fieldValuesObjectArray, bool isInsert, List<string> pkFields)
		{
			// fieldsList is the UPDATE SET list, fieldsList2 the INSERT column list, valuesList
			// the INSERT parameters and debugList the text that is logged.
			string fieldsList = "";
			string fieldsList2 = "";
			string valuesList = "";
			string debugList = "";
			string sqlStmt;

			if (fieldNames.Count > 0)
			{
				// fieldValuesObjectArray is indexed in step with fieldNames, so it must hold at
				// least as many items. Example: names [Code, Qty] give "[Code] = @Code, [Qty] =
				// @Qty", "[Code], [Qty]" and "@Code, @Qty".
				fieldsList = fieldsList + "[" + fieldNames[0] + "] = @" + fieldNames[0];
				fieldsList2 = fieldsList2 + "[" + fieldNames[0] + "]";
				valuesList = valuesList + "@" + fieldNames[0];

				// Values are logged as ToString text, so an empty string shows as empty even
				// though it is bound as DBNull.
				debugList = debugList + fieldNames[0] + "=" + (fieldValuesObjectArray[0] == null ? "null" : fieldValuesObjectArray[0].ToString());

				for (int i = 1; i < fieldNames.Count; i++)
				{
					fieldsList += ", ";
					fieldsList2 += ", ";
					valuesList += ", ";
					debugList += "; ";
					fieldsList = fieldsList + "[" + fieldNames[i] + "] = @" + fieldNames[i];
					fieldsList2 = fieldsList2 + "[" + fieldNames[i] + "]";
					valuesList = valuesList + "@" + fieldNames[i];
					debugList = debugList + fieldNames[i] + "=" + (fieldValuesObjectArray[i] == null ? "null" : fieldValuesObjectArray[i].ToString());
				}
			}

			if ( isInsert )
			{
				// With no fields nothing is executed or committed.
				if(BxCoreUtility.IsEmpty(fieldsList2)) return;
				// E.g. table T with names [Code, Qty] gives INSERT INTO [T] ([Code], [Qty]) VALUES
				// (@Code, @Qty).
				sqlStmt = "INSERT INTO " + "[" + dbTableName + "] (" + 	fieldsList2 + ") VALUES (" + valuesList + ")";
				debugList = "Insert: {" + debugList + "}";
			}
			else
			{								
				if(BxCoreUtility.IsEmpty(fieldsList)) return;
				string pkList = "";
				// Key fields are not bound separately. Each key must also appear in fieldNames, so
				// its @name parameter has a value, and the key is also in the SET list.
				if (pkFields.Count > 0)
				{
					string val = pkFields[0];
					pkList = pkList + "[" + val + "] = @" + val;
					for (int i = 1; i < pkFields.Count; i++)
					{
						val = pkFields[i];
						pkList += " AND ";
						pkList = pkList + "[" + val + "] = @" + val;
					}
				}
				// E.g. table T, names [Code, Qty] and key [Code] give UPDATE [T] SET [Code] =
				// @Code, [Qty] = @Qty WHERE [Code] = @Code.
				sqlStmt = "UPDATE " + "[" + dbTableName + "] SET " + fieldsList + " WHERE " + pkList;
				debugList = "Update: {" + debugList + "}";
			}

			// This write uses its own transaction, so a reader opened by DoQuery stays usable.
			BxIADONETTransaction writeTransaction = new BxADONETTransaction(myDatabaseParams, false);
			try 
			{
				BxSqlCommand cmd = new BxSqlCommand(sqlStmt, writeTransaction);
				for(int x = 0; x < fieldNames.Count; x++)
				{
					object va = null;
					// Null and the empty string are both bound as DBNull, so an empty string
					// cannot be stored through this method.
					if(fieldValuesObjectArray[x] == null)
					{
						va = DBNull.Value;
					}
					else if((fieldValuesObjectArray[x] is string) && ((string)fieldValuesObjectArray[x] == ""))
					{
						va = DBNull.Value;
					}
					else
					{
						va = fieldValuesObjectArray[x];
					}
					// Parameter names follow fieldNames, so each placeholder built above finds its
					// value.
					cmd.Parameters.Add("@" + fieldNames[x], va );
				}
				cmd.ExecuteNonQuery();
				// Each insert or update commits on its own; a failure rolls back only this
				// statement.
				writeTransaction.Commit();
			}
			catch (Exception x)
			{				
				writeTransaction.Rollback();
				// Rethrows with the same message, keeping the original error as the inner
				// exception.
				throw new Exception(x.Message, x);
			}
			finally
			{
				// Logged on failure too, so the attempted values appear in the debug output.
				BxCoreUtility.DebugWriteLine(debugList);
				// Runs on success and failure alike, so each write uses a new transaction.
				writeTransaction.Disconnect();
			}
		}

		private BxIADONETTransaction myTransaction;
		#region IDisposable Members
		/// <summary>
		/// Unlike Close, the transaction is disconnected before the reader is closed, and neither
		/// reference is cleared.
		/// </summary>
		public void Dispose()
		{
			if(!BxCoreUtility.DBTYPE_HANA && myTransaction != null) myTransaction.Disconnect();
			if (myDataReader != null && !myDataReader.IsClosed)
			{
				myDataReader.Close();
			}
		}
		#endregion

		/// <summary>
		/// Gives access by position or by name; each Item call reads the current row once.
		/// </summary>
		public class FieldWrapperClass
		{
			private BxADONETRecordSet myRecordSet;
			public FieldWrapperClass(BxADONETRecordSet rset)
			{
				myRecordSet = rset;
			}
			/// <summary>
			/// The index path returns DBNull as it is, while the name path turns it into null.
			/// </summary>
			public FieldValueWrapperClass Item(int index)
			{
				// Only the upper bound is checked; a negative index falls through to the reader.
				if (index >= myRecordSet.FieldCount)
				{
					throw new Exception("No such field index: " + index);
				}
				return new FieldValueWrapperClass(myRecordSet.GetFieldValue(index));
			}
			public FieldValueWrapperClass Item(string name)
			{
				// Checked first so an unknown name gives a clear "No such field" message instead
				// of the wrapped cast failure.
				if (! myRecordSet.HasField(name))
				{
					throw new Exception("No such field: " + name);
				}
				return new FieldValueWrapperClass(myRecordSet.GetFieldValue(name));
			}
			public bool HasField(string name)
			{
				return myRecordSet.HasField(name);
			}
		}
		/// <summary>
		/// Holds the value read when it was created; it does not change when the recordset moves
		/// on.
		/// </summary>
		public class FieldValueWrapperClass
		{
			private object myValue;
			public FieldValueWrapperClass(object val)
			{
				myValue = val;
			}

			public object Value
			{
				get { return myValue;}
			}
		}
	} // end class
}
