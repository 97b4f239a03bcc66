/*
 * Exception for data-access failures that carries the SQL text and the transaction in use,
 * alongside message and inner exception.
 */
using System;

namespace BxDALInterfaces
{
	public class BxDALException : Exception
	{
		private string mySQL;
		private BxIDALTransaction myTx;		

		public string SQL
		{
			get
			{
				return mySQL;
			}
		}

		public BxIDALTransaction Transaction
		{
			get
			{
				return myTx;
			}
		}

		public BxDALException(string message, Exception e, string sql, BxIDALTransaction tx) : base(message, e)
		{
			mySQL = sql;
			myTx = tx;
		}
    }
}
