using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BxDALInterfaces
{
	/// <summary>
	/// ADO.NET transaction that can also run SQL text directly.
	/// </summary>
	public interface BxIADONETTransaction : BxIDALTransaction, IDisposable
	{
		int ExecuteSQL(string sqlText);
		/// <summary>
		/// Returns the messages collected during the run (SqlError, or OdbcError on HANA);
		/// rollbackOnErrorMessageOutput tells the implementation whether those messages should roll
		/// back the transaction.
		/// </summary>
		IList<dynamic> ExecuteSQL(int timeOut, bool rollbackOnErrorMessageOutput, string[] args, string sqlText);

	}
}
