/*
 * Extends the transaction contract with an error-code check, an InUse flag, and an audit overload
 * that takes a message type and table, like TxAudit's four-argument AddAuditRowToInsert.
 */
using System;
using TxDataSets;

namespace BxDALInterfaces
{
	public interface BxISBODITransaction : BxIDALTransaction, IDisposable
	{
		void ThrowExceptionOnError(int errorCode, string text);
		bool InUse
		{
			get;
		}
		void AuditLogSQLStatement(string sqlStatement, TxDataSet.VVMessageTypeEnum messageType, string messageTable);
	}
}
