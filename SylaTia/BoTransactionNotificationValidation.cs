/*
 * Generates SQL Server stored procedures that check document transactions, and hooks them into
 * SBO_SP_TransactionNotification. Setup stores the add-on prefix that starts every procedure name,
 * then either builds validators (from definition objects, or from DataTables carrying SQL in an
 * extended property) or puts a removal marker in place of the hook. Per-table procedures are built
 * from string templates whose @@@TOKEN@@@ placeholders are filled by Replace chains. A global
 * validator procedure dispatches on @object_type to those per-table procedures. Finally the
 * notification procedure's text is read back, the tagged call block is inserted or swapped, and
 * the text is run as ALTER.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using BxDALInterfaces;
using BelvoTor;
using TxLocalization;

namespace SylaTia
{
	public class BoTransactionNotificationValidation
	{
		protected const string VALIDATOR_GLOBALHEAD = @"
@object_type nvarchar(20), 				-- SBO Object Type 
@transaction_type nchar(1),			-- [A]dd, [U]pdate, [D]elete, [C]ancel, C[L]ose
@list_of_cols_val_tab_del nvarchar(255),
@error  int OUTPUT,
@error_message nvarchar (200) OUTPUT
AS
BEGIN
select @error = 0
select @error_message = 'OK' 
";

		protected const string VALIDATORPROC_HEAD = @"
@transaction_type nchar(1),			-- [A]dd, [U]pdate, [D]elete, [C]ancel, C[L]ose
@objectkey nvarchar(255),
@error  int OUTPUT,
@error_message nvarchar (200) OUTPUT
AS
BEGIN
declare @count int
select @error = 0
select @error_message = 'OK'
";

		protected const string VALIDATORPROC_QUERY_FK = @"
IF @transaction_type = 'D'
BEGIN
	select @count = COUNT(1) from @@@TARGETTABLE@@@ where @@@TARGETFKCOLUMN@@@ = @objectkey
	IF @count > 0
	BEGIN
		select @error = @@@ERRORCODE@@@
		select @error_message = @@@ERRORMESSAGE@@@
		select @error, @error_message
		return
	END
END
";

		/// <summary>
		/// Used instead of the template above when the detail is flagged IsUDFTable. It differs
		/// only in counting COUNT of the FK column rather than COUNT(1).
		/// </summary>
		protected const string VALIDATORPROC_QUERY_FK_UDF_TABLES = @"
IF @transaction_type = 'D'
BEGIN
	select @count = COUNT(@@@TARGETFKCOLUMN@@@) from @@@TARGETTABLE@@@ where @@@TARGETFKCOLUMN@@@ = @objectkey
	IF @count > 0
	BEGIN
		select @error = @@@ERRORCODE@@@
		select @error_message = @@@ERRORMESSAGE@@@
		select @error, @error_message
		return
	END
END
";

		public const string STATUS_FILTER_CLOSECANCEL = @"IF (select status from @@@TABLENAME@@@ where @@@PKCOLUMN@@@ = @objectkey) IN ('C', 'L')  ";

		public const string STATUS_FILTER_CLOSE = @"IF (select status from @@@TABLENAME@@@ where @@@PKCOLUMN@@@ = @objectkey) IN ('C', 'L')  ";

		protected static string VALIDATORPROC_QUERY_CUSTOM(string statusFilterQuery)
		{
			return @"
IF @transaction_type IN (@@@TRANSACTIONTYPE@@@)
BEGIN " + (string.IsNullOrEmpty(statusFilterQuery) ? "IF (1 = 1)" : statusFilterQuery) + " \n BEGIN " + @"
		select @count = COUNT(1) 
		from @@@TABLENAME@@@ 
		where @@@CUSTOMCONDITION@@@ AND @@@PKCOLUMN@@@ = @objectkey
		IF @count > 0
		BEGIN
			select @error = @@@ERRORCODE@@@
			select @error_message = @@@ERRORMESSAGE@@@
			select @error, @error_message
			return
		END
	END
END
";
		}

		protected static string VALIDATORPROC_QUERY_CUSTOM_FOR_DELETION(string statusFilterQuery)
		{
			return @"
IF @transaction_type IN (@@@TRANSACTIONTYPE@@@)
BEGIN " + (string.IsNullOrEmpty(statusFilterQuery) ? "IF (1 = 1)" : statusFilterQuery) + " \n BEGIN " + @"
		select @count = COUNT(1) 
		from @@@TARGETTABLE@@@ 
		where @@@CUSTOMCONDITION@@@ AND @@@PKCOLUMN@@@ = @objectkey
		IF @count > 0
		BEGIN
			select @error = @@@ERRORCODE@@@
			select @error_message = @@@ERRORMESSAGE@@@
			select @error, @error_message
			return
		END
	END
END
";
		}

		protected static string VALIDATORPROC_QUERY_UNIQUE_FIELD(string statusFilterQuery)
		{
			return @"
	IF @transaction_type IN (@@@TRANSACTIONTYPE@@@)
	BEGIN " + (string.IsNullOrEmpty(statusFilterQuery) ? "IF (1 = 1)" : statusFilterQuery) + " \n  BEGIN" + @"
			
			declare @uniqueValue nvarchar(255)
			declare @checkNull int = @@@CHECKNULL@@@
			select @uniqueValue = @@@UNIQUEFIELD@@@ 
				FROM @@@TABLENAME@@@ WHERE @@@PKCOLUMN@@@ = @objectkey

			IF @uniqueValue IS NULL
			BEGIN
				IF @checkNull > 0
				BEGIN
					select @error = @@@ERRORCODE@@@
					select @error_message = @@@ERRORNULLMESSAGE@@@
					select @error, @error_message
					return
				END
			END
			ELSE
			BEGIN
				select @count = COUNT(1) 
				from @@@TABLENAME@@@ 
				where @@@CUSTOMCONDITION@@@ AND @@@UNIQUEFIELD@@@ = @uniqueValue
			
				IF @count > 1
				BEGIN
					select @error = @@@ERRORCODE@@@
					select @error_message = @@@ERRORMESSAGE@@@
					select @error, @error_message
					return
				END
			END
		END
	END
	";
		}

		/// <summary>
		/// One message collected from a marker: the numeric ID used by the message procedure to
		/// choose a branch, and its format text.
		/// </summary>
		protected class MessageEntry
		{
			public int ID;
			public string Message;
			public MessageEntry(int id, string message)
			{
				ID = id;
				Message = message;
			}
		}

		/// <summary>
		/// Markers look like [MESSAGE-id|text|param0|param1...]. ExtractMessagesAndReplace turns
		/// each one into a call to the message procedure.
		/// </summary>
		protected const string MSGPREFIX = "[MESSAGE-";
		protected const string MSGEND = "]";
		protected const string VALIDATOR_FORMATSTRING = @"
	@Format nvarchar(4000),
	@Parameters nvarchar(4000),
	@Result nvarchar(4000) output
	AS
	BEGIN
		DECLARE @Message NVARCHAR(400), @Delimiter CHAR(1)
		DECLARE @ParamTable TABLE ( ID INT IDENTITY(0,1), Parameter VARCHAR(1000) )
		Declare @startPos int, @endPos int
		SELECT @Message = @Format, @Delimiter = '|'

		--handle first parameter
		 set @endPos=CHARINDEX(@Delimiter,@Parameters)
		if (@endPos=0 and @Parameters is not null) --there is only one parameter
			insert into @ParamTable (Parameter) values(@Parameters)
		else begin
			insert into @ParamTable (Parameter) select substring(@Parameters,0,@endPos)
		end

		while @endPos>0
		Begin
			--insert a row for each parameter in the 
			set @startPos = @endPos + LEN(@Delimiter)
			set @endPos = CHARINDEX(@Delimiter,@Parameters, @startPos)
			if (@endPos>0)
				insert into @ParamTable (Parameter) select substring(@Parameters,@startPos,@endPos-@startPos)
			else
				insert into @ParamTable (Parameter) select substring(@Parameters,@startPos,4000)            
		End

		UPDATE @ParamTable SET @Message = REPLACE ( @Message, '{'+CONVERT(VARCHAR,ID) + '}', Parameter )
		set @Result = @Message
	";

		protected const string VALIDATOR_MESSAGEHEAD = @"
	@errorCode nvarchar(4000),
	@params nvarchar(4000),
	@error  int OUTPUT,
	@error_message nvarchar (1000) OUTPUT
	AS
	BEGIN
	set @error = @errorCode
	set @error_message = '???'";


		/// <summary>
		/// Every DROP, CREATE, sp_helptext and ALTER statement goes through this transaction's
		/// GetRecordset.
		/// </summary>
		protected BxIDALTransaction myTransaction;
		/// <summary>
		/// Set by Setup before any procedure name is built. Every generated procedure name and tag
		/// starts with it.
		/// </summary>
		private string myAddOnPrefix;

		public BoTransactionNotificationValidation(BxIDALTransaction transaction)
		{
			this.myTransaction = transaction;
		}

		/// <summary>
		/// DataSet path. Install creates the table, helper and global procedures and then hooks
		/// them in. Uninstall only swaps the hook for a removal marker.
		/// </summary>
		public void Setup(DataSet dset, string addonPrefix, bool install)
		{
			myAddOnPrefix = addonPrefix;
			if (install)
				CreateGlobalValidator(dset);
			else
				RemoveValidators();
		}

		/// <summary>
		/// Definition-list path. It follows the same install or uninstall split as the DataSet
		/// overload.
		/// </summary>
		public void Setup(List<BOTransactionNotificationDefinition> transactionNotificationDefinitionSet, string addonPrefix, bool install)
		{
			myAddOnPrefix = addonPrefix;
			if (install)
				CreateGlobalValidator(transactionNotificationDefinitionSet);
			else
				RemoveAddOnValidator();
		}

		private void RemoveValidators()
		{
			// Procedure will not be removed, because it's used for TN (with UDF) which we currently don't remove
			UpdateSBOTransactionNotification(false);
		}

		private void RemoveAddOnValidator()
		{
			UpdateSBOTransactionNotification(false);
		}


		private void ExtractMessagesAndReplace(ref string sql, List<MessageEntry> messages)
		{
			int pos = 0;
			while (true)
			{
				int posStart = sql.IndexOf(MSGPREFIX, pos);
				if (posStart < 0)
					break;
				// Searching resumes one character after the marker start. A replaced marker no
				// longer contains the prefix, and an unparsed one is skipped.
				pos = posStart + 1;
				int startNum = posStart + MSGPREFIX.Length;
				int posEnd = sql.IndexOf(MSGEND, startNum + 1);
				string innerText = sql.Substring(startNum, (posEnd - startNum));
				string[] args = innerText.Split('|');
				if (args.Length >= 2)
				{
					int id = BelvoTor.BxCoreUtility.IntParse(args[0]);
					string message = args[1];
					// Parameters from the third part on are SQL expressions joined with a literal
					// '|'. This matches the delimiter that the format-string procedure splits on.
					string parameterString = "";
					if (args.Length >= 2)
					{
						for (int i = 2; i < args.Length; i++)
						{
							if (parameterString.Length > 0)
								parameterString += " + '|' + ";
							parameterString += args[i];
						}
					}
					// With no parameters the variable gets an empty string literal, which leaves
					// the assignment valid SQL.
					if (parameterString.Length == 0)
						parameterString = "''";

					messages.Add(new MessageEntry(id, message));

					// The marker becomes a comment, an assignment and a call to
					// the message procedure named with myAddOnPrefix.
					string replace = "-- Message: " + id + ": " + message + Environment.NewLine +
						"set @msgparam = " + parameterString + Environment.NewLine +
						"exec " + GetProcNameValidatorMessage() + " " + id + ", @msgparam, @error OUTPUT, @error_message output" + Environment.NewLine;
					// The text before the marker, the replacement and the text after the closing
					// bracket are joined, so later IndexOf calls see the updated string.
					sql = sql.Substring(0, posStart) + replace + sql.Substring(posEnd + MSGEND.Length);
				}
			}
		}

		/// <summary>
		/// Adds one IF branch per definition for which CreateTableValidator actually created a
		/// procedure. Each branch execs that table's validator by position.
		/// </summary>
		private void CreateGlobalValidator(List<BOTransactionNotificationDefinition> tnSet)
		{
			string sql = VALIDATOR_GLOBALHEAD;
			bool procedureCreated = false;

			foreach (BOTransactionNotificationDefinition tn in tnSet)
			{
				if (CreateTableValidator(tn))
				{
					sql += "IF @object_type = " + SqlQuote(tn.ObjectType.ToString()) + " BEGIN " + Environment.NewLine +
						"	exec " + GetProcNameTableValidator(tn.TableNameSource) + " @transaction_type, @list_of_cols_val_tab_del, @error OUTPUT, @error_message OUTPUT " + Environment.NewLine +
						"END" + Environment.NewLine;
					procedureCreated = true;
				}
			}

			// The global procedure is created only when some table procedure exists. With none,
			// the hook call below receives false and writes the removal marker.
			if (procedureCreated)
				CreateProcedure(GetProcNameValidator(), sql);

			UpdateSBOTransactionNotification(procedureCreated);
		}

		/// <summary>
		/// Only tables whose BXVALIDATESQL property is non-empty take part. Their markers are
		/// collected before the table procedures are created, so the message procedure can later
		/// hold all of them.
		/// </summary>
		private void CreateGlobalValidator(DataSet dset)
		{
			List<MessageEntry> messages = new List<MessageEntry>();

			string sql = VALIDATOR_GLOBALHEAD;
			bool procedureCreated = false;
			foreach (DataTable dt in dset.Tables)
			{
				string tableValidatorSQL = TableValidatorSQL(dt);

				if (!BxCoreUtility.IsEmpty(tableValidatorSQL))
				{
					string objectType = TableObjectType(dt);
					ExtractMessagesAndReplace(ref tableValidatorSQL, messages);
					if (CreateTableValidator(dt, tableValidatorSQL))
					{
						// The object type comes from the BXTABLEOBJECTTYPE property of the table
						// and is placed between single quotes as it is.
						sql += "IF @object_type = '" + objectType + "' begin " + Environment.NewLine +
							"	exec " + GetProcNameTableValidator(dt) + " @transaction_type, @list_of_cols_val_tab_del, @error OUTPUT, @error_message OUTPUT " + Environment.NewLine +
							" end" + Environment.NewLine;
						procedureCreated = true;
					}
				}
			}

			// The helper procedures are created on every install, even when no table produced a
			// message. In that case the message procedure has only its head.
			CreateHelperProcedures(messages);
			if (procedureCreated)
				CreateProcedure(GetProcNameValidator(), sql);

			UpdateSBOTransactionNotification(procedureCreated);
		}


		/// <summary>
		/// The existing procedure is dropped first because CREATE PROCEDURE on an existing name
		/// fails. The END appended here closes the BEGIN that every head template opens.
		/// </summary>
		private void CreateProcedure(string procName, string body)
		{
			// Drop procedure if it's already there
			string sql = "if exists(select 1 from sysobjects where name = " + SqlQuote(procName) + " and xtype = 'P') DROP PROCEDURE " + procName;
			// The recordset is disposed at once, because only the side effect of the statement is
			// needed.
			using (myTransaction.GetRecordset(sql))
			{
			}

			sql = "CREATE PROCEDURE " + procName + Environment.NewLine + body + Environment.NewLine + "END";
			using (myTransaction.GetRecordset(sql))
			{
			}
		}

		/// <summary>
		/// IsUDFTable selects the template. The error message is quoted through SqlQuote, and the
		/// error code comes from the detail for the given object type.
		/// </summary>
		private string GetReplacedValidatorQueryFK(string tableName, string objectType, BOTransactionNotificationDefinitionDetailFK tnDefDetail)
		{
			string result = tnDefDetail.IsUDFTable ? VALIDATORPROC_QUERY_FK_UDF_TABLES : VALIDATORPROC_QUERY_FK;
			return result.Replace("@@@SOURCETABLE@@@", tableName).
					Replace("@@@SOURCEFKCOLUMN@@@", tnDefDetail.ForeignKeyColumnSource).
					Replace("@@@TARGETTABLE@@@", tnDefDetail.TableNameTarget).
					Replace("@@@TARGETFKCOLUMN@@@", tnDefDetail.ForeignKeyColumnTarget).
					Replace("@@@ERRORCODE@@@", tnDefDetail.ErrorCode(objectType).ToString()).
					Replace("@@@ERRORMESSAGE@@@", SqlQuote(tnDefDetail.ErrorMessage));
		}

		/// <summary>
		/// The status filter is put into the template before the Replace chain, so its tokens are
		/// filled here as well. TransactionType is placed raw inside IN ( ), so it must already be
		/// SQL literal text such as 'D'.
		/// </summary>
		private string GetReplacedValidatorQueryCustomForDeletion(string tableName, string objectType, BOTransactionNotificationDefinitionDetailCustomForDeletion tnDefDetail)
		{
			return VALIDATORPROC_QUERY_CUSTOM_FOR_DELETION(tnDefDetail.StatusQueryString).
					Replace("@@@TABLENAME@@@", tableName).
					Replace("@@@CUSTOMCONDITION@@@", tnDefDetail.Condition).
					Replace("@@@TARGETTABLE@@@", tnDefDetail.TableNameTarget).
					Replace("@@@PKCOLUMN@@@", tnDefDetail.PKColumnName).
					Replace("@@@ERRORCODE@@@", tnDefDetail.ErrorCode(objectType).ToString()).
					Replace("@@@ERRORMESSAGE@@@", SqlQuote(tnDefDetail.ErrorMessage)).
					Replace("@@@TRANSACTIONTYPE@@@", tnDefDetail.TransactionType);
		}

		/// <summary>
		/// Same substitution as the deletion variant, without a target table. The condition and the
		/// count both use the source table.
		/// </summary>
		private string GetReplacedValidatorQueryCustomOWORCloseCancel(string tableName, string objectType, BOTransactionNotificationDefinitionDetailCustom tnDefDetail)
		{
			return VALIDATORPROC_QUERY_CUSTOM(tnDefDetail.StatusQueryString).
					Replace("@@@TABLENAME@@@", tableName).
					Replace("@@@CUSTOMCONDITION@@@", tnDefDetail.Condition).
					Replace("@@@PKCOLUMN@@@", tnDefDetail.PKColumnName).
					Replace("@@@ERRORCODE@@@", tnDefDetail.ErrorCode(objectType).ToString()).
					Replace("@@@ERRORMESSAGE@@@", SqlQuote(tnDefDetail.ErrorMessage)).
					Replace("@@@TRANSACTIONTYPE@@@", tnDefDetail.TransactionType);
		}

		/// <summary>
		/// CheckNull goes through SqlQuote(int?), so a missing value becomes 0 and turns the null
		/// check off. The null message is quoted like the other message.
		/// </summary>
		private string GetReplacedValidatorQueryUniqueField(string tableName, string objectType, BOTransactionNotificationDefinitionDetailUniqueField tnDefDetail)
		{
			return VALIDATORPROC_QUERY_UNIQUE_FIELD(tnDefDetail.StatusQueryString).
					Replace("@@@TABLENAME@@@", tableName).
					Replace("@@@CUSTOMCONDITION@@@", tnDefDetail.Condition).
					Replace("@@@PKCOLUMN@@@", tnDefDetail.PKColumnName).
					Replace("@@@UNIQUEFIELD@@@", tnDefDetail.UniqueFieldName).
					Replace("@@@ERRORCODE@@@", tnDefDetail.ErrorCode(objectType).ToString()).
					Replace("@@@ERRORMESSAGE@@@", SqlQuote(tnDefDetail.ErrorMessage)).
					Replace("@@@ERRORNULLMESSAGE@@@", SqlQuote(tnDefDetail.ErrorNullMessage)).
					Replace("@@@CHECKNULL@@@", SqlQuote(tnDefDetail.CheckNull)).
					Replace("@@@TRANSACTIONTYPE@@@", tnDefDetail.TransactionType);
		}

		/// <summary>
		/// Reads the notification procedure body line by line through sp_helptext. The install
		/// block or the removal marker goes between start and end tags built from the validator
		/// name, and the whole text is then executed again.
		/// </summary>
		private void UpdateSBOTransactionNotification(bool install)
		{
			string sql = "exec sp_helptext 'SBO_SP_TransactionNotification'";
			string sbo_sp_Transaction;

			// Get body of SBO_SP_TransactionNotification
			sbo_sp_Transaction = "";
			using (BxDALInterfaces.TxISQLRecordset recSet = myTransaction.GetRecordset(sql))
			{
				while (!recSet.EoF)
				{
					sbo_sp_Transaction = sbo_sp_Transaction + recSet.GetFieldString("Text");
					recSet.MoveNext();
				}
			}
			// An empty body means the procedure could not be read. Altering it with only the tag
			// block would replace its logic, so the method stops here.
			if (BelvoTor.BxCoreUtility.IsEmpty(sbo_sp_Transaction))
				throw new Exception("Cannot get SBO_SP_TransactionNotification SQL procedure body");

			// The tags contain the add-on prefix, so each add-on keeps its own block, and running
			// Setup again finds and replaces the same block.
			string tagStart = "-- " + GetProcNameValidator() + "START --";
			string tagEnd = "-- " + GetProcNameValidator() + "END --";
			string replaced;
			if (install)
			{
				// The first check returns errors already set by earlier code in the notification
				// procedure before the add-on validator runs. The second check returns the
				// validator's own error.
				replaced = tagStart + Environment.NewLine + "if @error <> 0 begin select @error, @error_message return end " + Environment.NewLine +
					"exec " + GetProcNameValidator() + " @object_type, @transaction_type, @list_of_cols_val_tab_del, @error OUTPUT, @error_message OUTPUT  " + Environment.NewLine +
					"if @error <> 0 begin select @error, @error_message return end " + Environment.NewLine +
					tagEnd + Environment.NewLine;
			}
			else
			{
				// Uninstall keeps both tags and only comments out the call, so a later install
				// finds the tags and replaces the block between them.
				replaced = tagStart + Environment.NewLine + "-- " + GetProcNameValidator() + " REMOVED --" + Environment.NewLine + tagEnd + Environment.NewLine;
			}

			int posStart = sbo_sp_Transaction.IndexOf(tagStart);
			// LastIndexOf takes the last end tag, so everything from the first start tag to that
			// point is replaced as one block.
			int posEnd = sbo_sp_Transaction.LastIndexOf(tagEnd);
			if (posStart >= 0)
			{
				if (posEnd < 0)
					throw new Exception(string.Format("Start tag ({0}) found, but no end tag ({1}) in SBO_SP_TransactionNotification.", tagStart, tagEnd));
				if (posStart > posEnd)
					throw new Exception(string.Format("Start tag ({0}) found, is after end tag ({1}) in SBO_SP_TransactionNotification.", tagStart, tagEnd));
				// When a newline already follows the end tag, the newline at the end of the new
				// block is dropped. This stops blank lines from piling up over repeated runs.
				if (sbo_sp_Transaction.Substring(posEnd + tagEnd.Length, Environment.NewLine.Length) == Environment.NewLine)
					replaced = replaced.Substring(0, replaced.Length - Environment.NewLine.Length);

				sbo_sp_Transaction = sbo_sp_Transaction.Substring(0, posStart) + replaced + sbo_sp_Transaction.Substring(posEnd + tagEnd.Length);
			}
			else
			{
				// Without tags, the block goes just before the first select @error,
				// @error_message. That way it runs before the procedure returns its result.
				int posInsert = sbo_sp_Transaction.IndexOf("select @error, @error_message");
				if (posInsert < 0)
					throw new Exception("SBO_SP_TransactionNotification doesn't contain 'select @error, @error_message', insert point not found");

				sbo_sp_Transaction = sbo_sp_Transaction.Substring(0, posInsert) + replaced + sbo_sp_Transaction.Substring(posInsert);
			}

			// Replace 'CREATE proc' to 'ALTER proc'
			sbo_sp_Transaction = sbo_sp_Transaction.Replace("CREATE proc", "ALTER proc");


			// Runs the rewritten text. Because of the CREATE to ALTER replacement above, this
			// redefines the existing procedure.
			using (myTransaction.GetRecordset(sbo_sp_Transaction))
			{
			}
		}


		private string GetTableNameForProcedure(DataTable table)
		{
			string name = BxCoreUtility.TableName(table);
			if (name.Contains("["))
				name = name.Replace("[", "");
			if (name.Contains("]"))
				name = name.Replace("]", "");
			if (name.Contains("@"))
				name = name.Replace("@", "_");

			return name;
		}

		private string GetTableNameForProcedure(string table)
		{
			string name = table;
			if (name.Contains("["))
				name = name.Replace("[", "");
			if (name.Contains("]"))
				name = name.Replace("]", "");
			if (name.Contains("@"))
				name = name.Replace("@", "");

			return name;
		}

		/// <summary>
		/// Name of the global validator. It is also the text inside the hook tags.
		/// </summary>
		private string GetProcNameValidator()
		{
			return myAddOnPrefix + "Validator";
		}
		private string GetProcNameTableValidatorFK(DataTable table)
		{
			return myAddOnPrefix + "Validator_" + GetTableNameForProcedure(table) + "_FK";
		}
		private string GetProcNameTableValidatorConstraints(DataTable table)
		{
			return myAddOnPrefix + "Validator_" + GetTableNameForProcedure(table) + "_Constraints";
		}
		private string GetProcNameTableValidatorOther(DataTable table)
		{
			return myAddOnPrefix + "Validator_" + GetTableNameForProcedure(table) + "_Other";
		}
		private string GetProcNameTableValidator(DataTable table)
		{
			return myAddOnPrefix + "Validator_" + GetTableNameForProcedure(table);
		}
		private string GetProcNameTableValidator(string tableName)
		{
			return myAddOnPrefix + "Validator_" + GetTableNameForProcedure(tableName);
		}
		/// <summary>
		/// Appends one commented section per non-empty detail list, in this order: FK, custom,
		/// custom for deletion, unique field. Within each section the checks keep the order of the
		/// list.
		/// </summary>
		private bool CreateTableValidator(BOTransactionNotificationDefinition tnDefinition)
		{

			string sql = VALIDATORPROC_HEAD;

			// FK Test
			if (tnDefinition.TNDefinitionDetailFK != null && tnDefinition.TNDefinitionDetailFK.Count > 0)
			{
				sql += Environment.NewLine + "-- FOREIGN KEY CHECK START --";
				foreach (BOTransactionNotificationDefinitionDetailFK detailItem in tnDefinition.TNDefinitionDetailFK)
				{
					sql += GetReplacedValidatorQueryFK(tnDefinition.TableNameSource, tnDefinition.ObjectType, detailItem);
				}
				sql += Environment.NewLine + "-- FOREIGN KEY CHECK END --";
			}

			// Custom Test
			if (tnDefinition.TNDefinitionDetailCustom != null && tnDefinition.TNDefinitionDetailCustom.Count > 0)
			{
				sql += Environment.NewLine + "-- CUSTOM CHECK START --";
				foreach (BOTransactionNotificationDefinitionDetailCustom detailItem in tnDefinition.TNDefinitionDetailCustom)
				{
					sql += GetReplacedValidatorQueryCustomOWORCloseCancel(tnDefinition.TableNameSource, tnDefinition.ObjectType, detailItem);
				}
				sql += Environment.NewLine + "-- CUSTOM CHECK END --";
			}

			// Custom (for deletion) Test
			if (tnDefinition.TNDefinitionDetailCustomForDeletion != null && tnDefinition.TNDefinitionDetailCustomForDeletion.Count > 0)
			{
				sql += Environment.NewLine + "-- CUSTOM (for deletion) CHECK START --";
				foreach (BOTransactionNotificationDefinitionDetailCustomForDeletion detailItem in tnDefinition.TNDefinitionDetailCustomForDeletion)
				{
					sql += GetReplacedValidatorQueryCustomForDeletion(tnDefinition.TableNameSource, tnDefinition.ObjectType, detailItem);
				}
				sql += Environment.NewLine + "-- CUSTOM (for deletion) CHECK END --";
			}

			// Unique Field Test
			if (tnDefinition.TNDefinitionDetailUniqueField != null && tnDefinition.TNDefinitionDetailUniqueField.Count > 0)
			{
				sql += Environment.NewLine + "-- UNIQUE FIELD CHECK START --";
				foreach (BOTransactionNotificationDefinitionDetailUniqueField detailItem in tnDefinition.TNDefinitionDetailUniqueField)
				{
					sql += GetReplacedValidatorQueryUniqueField(tnDefinition.TableNameSource, tnDefinition.ObjectType, detailItem);
				}
				sql += Environment.NewLine + "-- UNIQUE FIELD CHECK END --";
			}

			// A procedure is only created when some check was added, and only then is true returned,
			// so the caller wires up an exec for it.
			if (sql != VALIDATORPROC_HEAD)
				CreateProcedure(GetProcNameTableValidator(tnDefinition.TableNameSource), sql);

			return sql != VALIDATORPROC_HEAD;
		}

		/// <summary>
		/// Doubles single quotes and splits out tab characters as CHAR(9). Example:
		/// it's&lt;TAB&gt;ok becomes 'it''s' + CHAR(9) + 'ok'. Null becomes ''.
		/// </summary>
		private string SqlQuote(string text)
		{
			if (text != null)
			{
				return "'" + text.Replace("'", "''").Replace("\t", "' + CHAR(9) + '") + "'";
			}
			return "''";
		}

		/// <summary>
		/// Null becomes 0. Otherwise the plain decimal form is used, so 5 gives 5 and -3 gives -3.
		/// </summary>
		private string SqlQuote(int? value)
		{
			if (!value.HasValue)
				return "0";
			return value.Value.ToString("D");
		}

		private bool CreateTableValidator(DataTable table, string tableValidatorSQL)
		{
			bool procedureCreated = false;
			string sql = VALIDATORPROC_HEAD;
			if (CreateTableValidator_ForeignKeys(table))
			{
				sql += "exec " + GetProcNameTableValidatorFK(table) + " @transaction_type, @objectkey, @error OUTPUT, @error_message OUTPUT " + Environment.NewLine +
					"if @error <> 0 return " + Environment.NewLine;
				procedureCreated = true;
			}
			if (CreateTableValidator_Constraints(table))
			{
				sql += "exec " + GetProcNameTableValidatorConstraints(table) + " @transaction_type, @objectkey, @error OUTPUT, @error_message OUTPUT " + Environment.NewLine +
					"if @error <> 0 return " + Environment.NewLine;
				procedureCreated = true;
			}
			if (CreateTableValidator_Other(table, tableValidatorSQL))
			{
				sql += "exec " + GetProcNameTableValidatorOther(table) + " @transaction_type, @objectkey, @error OUTPUT, @error_message OUTPUT " + Environment.NewLine +
					"if @error <> 0 return " + Environment.NewLine;
				procedureCreated = true;
			}

			if (!procedureCreated)
				return false;

			// The sub-procedures are created first, then this dispatcher that execs them.
			CreateProcedure(GetProcNameTableValidator(table), sql);

			return true;
		}

		/// <summary>
		/// Get Validator SQL from SDK DataTable
		/// </summary>
		/// <param name="dt">SDK DataTable</param>
		/// <returns>SQL Code or null</returns>
		public static string TableValidatorSQL(DataTable dt)
		{
			return dt.ExtendedProperties["BXVALIDATESQL"] as string;
		}

		/// <summary>
		/// Get BO type (SBO_IT_XXX) from SDK DataTable
		/// </summary>
		/// <param name="dt">SDK DataTable</param>
		/// <returns>Object type (e.g. "SBO_IT_Item") or null</returns>
		public static string TableObjectType(DataTable dt)
		{
			return dt.ExtendedProperties["BXTABLEOBJECTTYPE"] as string;
		}


		private string GetProcNameValidatorMessage()
		{
			return myAddOnPrefix + "ValidatorMessage";
		}
		private string GetProcNameValidatorFormatString()
		{
			return myAddOnPrefix + "ValidatorFormatString";
		}
		/// <summary>
		/// The format-string procedure is created before the message procedure, because the message
		/// procedure's branches exec it by name.
		/// </summary>
		private void CreateHelperProcedures(List<MessageEntry> messages)
		{
			string sql = VALIDATOR_FORMATSTRING;
			CreateProcedure(GetProcNameValidatorFormatString(), sql);

			sql = VALIDATOR_MESSAGEHEAD;
			foreach (MessageEntry messageEntry in messages)
			{
				// The message text is put into quotes with embedded quotes doubled, without SqlQuote,
				// and the add-on prefix is added in parentheses.
				sql += "IF @errorCode = " + messageEntry.ID + " BEGIN " + Environment.NewLine +
					"	exec " + GetProcNameValidatorFormatString() + " '" + (messageEntry.Message + " (" + myAddOnPrefix + ")").Replace("'", "''") + "', @params, @error_message output" + Environment.NewLine +
					"RETURN" + Environment.NewLine +
					"END" + Environment.NewLine;
			}

			// One IF branch per collected message, and IDs that repeat produce repeated branches.
			// Each branch formats the message text with the add-on prefix in parentheses, fills
			// @error_message and returns.
			CreateProcedure(GetProcNameValidatorMessage(), sql);
		}

		/// <summary>
		/// The marker-expanded SQL from the DataTable is appended after the head. Empty SQL creates
		/// nothing and returns false.
		/// </summary>
		private bool CreateTableValidator_Other(DataTable table, string tableValidatorSQL)
		{
			// tableValidatorSQL -> procedure extracted from Header 

			string sql = VALIDATORPROC_HEAD;

			if (BxCoreUtility.IsEmpty(tableValidatorSQL))
				return false;

			sql += tableValidatorSQL;

			CreateProcedure(GetProcNameTableValidatorOther(table), sql);
			return true;

		}

		private bool CreateTableValidator_Constraints(DataTable table)
		{
			string sql = VALIDATORPROC_HEAD;

			CreateProcedure(GetProcNameTableValidatorConstraints(table), sql);
			return true;
		}

		/// <summary>
		/// Like the constraints builder, this creates a head-only procedure and returns true, so
		/// the dispatcher's exec of it always passes.
		/// </summary>
		private bool CreateTableValidator_ForeignKeys(DataTable table)
		{
			string sql = VALIDATORPROC_HEAD;

			CreateProcedure(GetProcNameTableValidatorFK(table), sql);
			return true;
		}

	}

}
