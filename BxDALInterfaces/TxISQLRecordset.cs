/*
 * Declares a cursor-style recordset. DoQuery runs a query, MoveFirst and MoveNext step through
 * rows until EoF, and the GetField methods read the current row's columns by name, either untyped
 * or as a given type. ExecuteNonQuery returns an int, and Transaction exposes the owning
 * BxIDALTransaction.
 */
using System;

using BelvoTor;

namespace BxDALInterfaces
{
	public interface TxISQLRecordset : IDisposable
	{
		bool EoF
		{
			get;
		}

		void MoveFirst();

		void MoveNext();

		Object GetFieldValue(string name);

		String GetFieldString(string name);

		Int16 GetFieldShort(string name);

		Int32 GetFieldInt(string name);

		Int64 GetFieldLong(string name);

		Double GetFieldDouble(string name);

		Decimal GetFieldDecimal(string name);

		DateTime GetFieldDate(string name);

		BxTime GetFieldTime(string name);

		Boolean GetFieldBool(string name);

		void DoQuery(string sql);

		int ExecuteNonQuery(string sql);


		BxIDALTransaction Transaction
		{
			get;
		}
	}
}
