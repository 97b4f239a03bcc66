using System;
using BelvoTor;
using System.Data.SqlClient;
using TxDataSets;
using BxDALInterfaces;
using System.Data.Common;



namespace BxDALforADONET
{
    /// <summary>
    /// Hands out document numbers from a counter row kept as two int columns (low and high) in the
    /// sequence table. Numbers below 10^8 are 8 digits; higher ones become 8-character base-36
    /// codes.
    /// </summary>
    public class BxADONETSequenceService: BxISequenceService
    {
        public const Int32 SEQUENCE_LENGTH = 8;
        public const Int32 SEQUENCE_NAME_LENGTH = 30;
        public const string DEFAULT_SEQUENCENAME = "DefSeq"; 
        /// <summary>
        /// The last two characters come in the order "zy" instead of "yz", so codes are not
        /// alphabetic past "x"; changing the order would change the meaning of every stored code.
        /// </summary>
        private const string ALPHANUMERICDIGITS = "0123456789abcdefghijklmnopqrstuvwxzy";

        protected string mySeqTableName;
        protected BxDBConnectionParams myConnectionParams;
        private string myColLastNumName;
        private string myColLastNumNameHigh;

        public BxADONETSequenceService(BxDBConnectionParams connectionParams)
            : this(connectionParams, null)
        { }
        
        private string myDefaultSeqName = DEFAULT_SEQUENCENAME;
        public BxADONETSequenceService(BxDBConnectionParams connectionParams, string sequenceName)
        {
            if (sequenceName != null) this.myDefaultSeqName = sequenceName;

            mySeqTableName = BelvoTor.BxCoreUtility.QDBTableName(TxDataSet.Me.Sequence);
            myColLastNumName = BelvoTor.BxCoreUtility.DBColumnName(TxDataSet.Me.Sequence.LastNumberColumn);
            myColLastNumNameHigh = BelvoTor.BxCoreUtility.DBColumnName(TxDataSet.Me.Sequence.LastNumberHiColumn);
            myConnectionParams = connectionParams;
        }

        #region BxISequenceService Members

        /// <summary>
        /// Get the next sequence number
        /// </summary>
        /// <returns>Next document number to use</returns>
        public string GetNextNumber()
        {
            string firstUsableNumber;
            string lastUsableNumber;
            GetSequenceNumberBlock(this.myDefaultSeqName, 1, out firstUsableNumber, out lastUsableNumber);
            return firstUsableNumber;
        }

        public string GetNextNumber(BxIADONETTransaction tx)
        {
            string firstUsableNumber;
            string lastUsableNumber;
            GetSequenceNumberBlock(this.myDefaultSeqName, 1, out firstUsableNumber, out lastUsableNumber, tx);
            return firstUsableNumber;
        }

        public virtual string QueryCurrentNumber()
        {
            using (BxADONETTransaction tx = new BxADONETTransaction(myConnectionParams,
                    false,
                    "QueryCurrentNumber", System.Data.IsolationLevel.ReadCommitted))
            {
                try
                {
                    tx.AuditDisable();
                    string currentNumber = QueryCurrentNumber(tx);
                    tx.Commit();
                    return currentNumber;

                }
                catch (Exception ex)
                {
                    // rethrow the exception after performing transaction rollback
                    if (tx != null)
                        tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

        }

        public virtual string QueryCurrentNumber(BxIADONETTransaction tx)
        {
            return DoQueryCurrentNumber(this.myDefaultSeqName, tx);
        }

        public void GetBlock(long blockSize, out string firstUsableNumber, out string lastUsableNumber)
        {
            GetSequenceNumberBlock(myDefaultSeqName, blockSize, out firstUsableNumber, out lastUsableNumber);
        }

        public void GetSequenceNumberBlock(string seqName, long blockSize, out string firstUsableNumber, out string lastUsableNumber, BxIADONETTransaction tx)
        {

            if (seqName.Length > SEQUENCE_NAME_LENGTH)
                throw new Exception("Sequence name '" + seqName + "' is longer than " + SEQUENCE_NAME_LENGTH.ToString() + " characters!");

            // The dummy UPDATE writes the row first so it is locked until the transaction ends;
            // competing callers wait, and no two can read the same counter value.
            tx.AuditDisable();
            using (BxSqlCommand cmd = new BxSqlCommand(
                    "UPDATE " + this.mySeqTableName + " SET Code = " + BxCoreUtility.ToSQLString(seqName) + " WHERE Code = " + BxCoreUtility.ToSQLString(seqName), tx))
            {
                cmd.ExecuteNonQuery();
            }

            string sql = "SELECT " + myColLastNumName + ", " + myColLastNumNameHigh + " FROM " + this.mySeqTableName +
                " WHERE Code = " + BxCoreUtility.ToSQLString(seqName);
            long currentNumber = -1;
            using (BxSqlCommand cmd = new BxSqlCommand(sql, tx))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                reader.Read();
                // The stored value is low + high * int.MaxValue; for example low 5 and high 2 give
                // 5 + 2 * 2147483647 = 4294967299.
                currentNumber = reader.GetInt32(0) + reader.GetInt32(1) * ((long)int.MaxValue);
                reader.Close();
            }

            currentNumber += blockSize;
            // Splits the value back the same way; for example 4294967299 gives high 2 and low 5,
            // so low always stays below int.MaxValue.
            int UpperPart = (int)(currentNumber / (long)int.MaxValue);
            int LowerPart = (int)(currentNumber - (long)UpperPart * int.MaxValue);
            int rows = -1;
            using (BxSqlCommand cmd = new BxSqlCommand(
                    "UPDATE " + this.mySeqTableName + 
                    " SET " + myColLastNumName + " = " + BxCoreUtility.ToSQLString(LowerPart) +
                    ", " + myColLastNumNameHigh + " = " + BxCoreUtility.ToSQLString(UpperPart) + 
                    " WHERE Code = " + BxCoreUtility.ToSQLString(seqName), tx))
            {
                rows = cmd.ExecuteNonQuery();
            }

            // Any number of rows other than one rolls back the caller's transaction through the
            // exception; a missing row would already have failed at reader.Read above.
            if (rows != 1)
            {
                if (rows == 0)
                    throw new Exception("Sequence " + seqName + " does not exist in table " + this.mySeqTableName);
                else
                    throw new Exception("More than one (" + rows + ") Sequence " + seqName + " exists in table " + this.mySeqTableName);
            }

            // The value is read back after the write, so the block returned comes from what was
            // stored.
            using (BxSqlCommand cmd = new BxSqlCommand(
                    "SELECT " + myColLastNumName + ", " + myColLastNumNameHigh + " FROM " + this.mySeqTableName + " WHERE Code = " + BxCoreUtility.ToSQLString(seqName), tx))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                reader.Read();
                currentNumber = reader.GetInt32(0) + reader.GetInt32(1) * ((long)int.MaxValue);
                reader.Close();
            }

            // The block runs over the blockSize numbers after the old value; for example old 41
            // with block 3 stores 44 and returns 42 to 44.
            firstUsableNumber = LongToSequence(currentNumber - blockSize +1);
            lastUsableNumber = LongToSequence(currentNumber);
        }

        /// <summary>
        /// Runs the block request in a short transaction of its own that is committed straight
        /// away, so the lock is released quickly; on error it rolls back and wraps the exception.
        /// </summary>
        public void GetSequenceNumberBlock(string seqName, long blockSize, out string firstUsableNumber, out string lastUsableNumber)
        {

            using (BxADONETTransaction tx = new BxADONETTransaction(myConnectionParams,
                    false,
                    "GetSequenceNumber", System.Data.IsolationLevel.ReadCommitted))
            {
                try
                {
                    tx.AuditDisable();
                    
                    this.GetSequenceNumberBlock(seqName, blockSize, out firstUsableNumber, out lastUsableNumber, tx);
                    tx.Commit();
                    return;

                }
                catch (Exception ex)
                {
                    // rethrow the exception after performing transaction rollback
                    if (tx != null)
                        tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        protected string DoQueryCurrentNumber(string seqName, BxIADONETTransaction tx)
        {
            string sql = "SELECT " + myColLastNumName + ", " + myColLastNumNameHigh + " FROM " + this.mySeqTableName + " WHERE Code = " + BxCoreUtility.ToSQLString(seqName);
            long currentNumber = -1;
            using (BxSqlCommand cmd = new BxSqlCommand(sql, tx))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                reader.Read();
                currentNumber = reader.GetInt32(0) + reader.GetInt32(1) * ((long)int.MaxValue);
                reader.Close();
            }
            return LongToSequence(currentNumber);
        }

        /// <summary>
        /// Any non-empty scalar counts as a hit.
        /// </summary>
        protected bool TestIfSequenceExists(string seqName, BxADONETTransaction tx)
        {
            BxSqlCommand cmd = new BxSqlCommand("SELECT 1 FROM " + this.mySeqTableName + " WHERE Code = " + BxCoreUtility.ToSQLString(seqName), tx);
            return !BxCoreUtility.IsEmpty(cmd.ExecuteScalar());
        }
        protected void CreateSequence(string seqName, BxADONETTransaction tx)
        {
            // A new sequence starts at 0, so the first number given out is 1.
            BxSqlCommand cmd = new BxSqlCommand("INSERT INTO " + this.mySeqTableName + " (Code, Name, " + myColLastNumName + ", " + myColLastNumNameHigh + ") VALUES (" + BxCoreUtility.ToSQLString(seqName) + "," + BxCoreUtility.ToSQLString(seqName) + ", 0, 0)", tx);
            cmd.ExecuteNonQuery();
        }

        public void SetUpSequence()
        {

            using (BxADONETTransaction tx = new BxADONETTransaction(myConnectionParams,
                    false,
                    "SetUpSequence", System.Data.IsolationLevel.ReadCommitted))
            {
                try
                {
                    tx.AuditDisable();

                    if (!TestIfSequenceExists(myDefaultSeqName, tx))
                        CreateSequence(myDefaultSeqName, tx);

                    // Sets a null high part to 0 on every sequence row, since GetInt32 on a null
                    // would throw while reading the counter.
                    BxSqlCommand cmd = new BxSqlCommand("UPDATE " + this.mySeqTableName + " SET " + myColLastNumNameHigh + 
                        " = 0 WHERE " + myColLastNumNameHigh + " IS NULL", tx);
                    cmd.ExecuteNonQuery();

                    tx.Commit();
                    return;

                }
                catch (Exception ex)
                {
                    // rethrow the exception after performing transaction rollback
                    if (tx != null)
                        tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Increment sequence number by one, note: An immediate output parameter
        /// is kept for backward compatibility reasons only
        /// </summary>
        /// <param name="sequence">Input and output parameter</param>
        /// <returns>The input value incremented by one</returns>
        public string IncrementSequence(ref string sequence)
        {
            return IncrementSequenceStatic(ref sequence);
        }

        /// <summary>
        /// Increment sequence number by n, note: An immediate output parameter
        /// is kept for backward compatibility reasons only
        /// </summary>
        /// <param name="sequence">Input and output parameter</param>
        /// <param name="n">Increment</param>
        /// <returns>The input value incremented by n</returns>
        public string IncrementSequence(ref string sequence, long n)
        {
            return IncrementSequenceStatic(ref sequence, n);
        }

        /// <summary>
        /// Convert the SAP-style sequence number to a long integer
        /// </summary>
        /// <param name="sequence">Sequence number string</param>
        /// <returns>Integer corresponding to the sequence number</returns>
        public long SequenceToLong(string sequence)
        {
            return SequenceToLongStatic(sequence);
        }

        /// <summary>
        /// Convert a long integer to a SAP-style string sequence number
        /// </summary>
        /// <param name="n">Integer</param>
        /// <returns>SAP-style sequence number</returns>
        public string LongToSequence(long n)
        {
            return LongToSequenceStatic(n);
        }

        /// <summary>
        /// Convert a long integer to a SAP-style string sequence number.
        /// This method is for internal use only.
        /// Notes:   This method is a copy of the corresponding method of BxSequenceService;
        ///             the static implementation can also be used independently from the object instances.
        /// </summary>
        /// <param name="n">Integer number to convert</param>
        /// <returns>Character string representation</returns>
        public string NumericSequenceToString(long n)
        {
            return NumericSequenceToStringStatic(n);
        }

        /// <summary>
        /// Return numeric string (padded with 0 in the beginning) of given length. 
        /// This method is for internal use only.
        /// </summary>
        /// <param name="n">Number</param>
        /// <param name="length">Length of string</param>
        private string GetFormattedNumericString(long n, int length)
        {
            return GetFormattedNumericStringStatic(n, length);
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Increment input sequence number by one, note: An immediate output parameter
        /// is kept for backward compatibility reasons only
        /// </summary>
        /// <param name="sequence">Input and output parameter</param>
        /// <returns>The input value incremented by one</returns>
        public static string IncrementSequenceStatic(ref string sequence)
        {
            return IncrementSequenceStatic(ref sequence, 1);
        }

        /// <summary>
        /// Increment sequence number by n, note: An immediate output parameter
        /// is kept for backward compatibility reasons only
        /// </summary>
        /// <param name="sequence">Input and output parameter</param>
        /// <param name="n">Increment</param>
        /// <returns>The input value incremented by n</returns>
        public static string IncrementSequenceStatic(ref string sequence, long n)
        {
            sequence = BxADONETSequenceService.LongToSequenceStatic(BxADONETSequenceService.SequenceToLongStatic(sequence) + n);
            return sequence;
        }

        /// <summary>
        /// Convert the SAP-style sequence number to a long integer.
        /// Notes: This method is a copy of the corresponding method of BxSequenceService;
        ///		   the static implementation can also be used independently from the object instances
        /// </summary>
        /// <param name="sequence">Sequence number string</param>
        /// <returns>Integer corresponding to the sequence number</returns>
        public static long SequenceToLongStatic(string sequence)
        {
            long result;
            // Plain numeric strings, including signed ones, parse directly; anything else must be
            // an 8-character alphanumeric code.
            if (!long.TryParse(sequence, out result))
            {
                result = SequenceToLongStaticAlphanumeric(sequence, result);
            }
            return result;
        }

        private static long SequenceToLongStaticAlphanumeric(string sequence, long result)
        {
            if (sequence.Length != SEQUENCE_LENGTH)
                throw new Exception("Invalid format of alphanumeric sequence: " + sequence);
            result = 0;

            for (int i = 0; i < SEQUENCE_LENGTH; i++)
            {
                result *= ALPHANUMERICDIGITS.Length;
                if (i == 0)
                {
                    // The first character must be a lowercase letter; it takes the places of digit
                    // values 10 to 35.
                    if (sequence[i] - 'a' < 0 || sequence[i] - 'a' > 25)
                        throw new Exception("Invalid format of alphanumeric sequence: " + sequence);
                    result += ALPHANUMERICDIGITS.IndexOf(sequence[i]);
                }
                else
                {
                    int index = ALPHANUMERICDIGITS.IndexOf(sequence[i]);
                    if (index >= ALPHANUMERICDIGITS.Length || index < 0)
                        throw new Exception("Invalid format of alphanumeric sequence: " + sequence);
                    result += index;
                }
            }

            // Shifts back so that "a0000000" (10 * 36^7) maps to 10^8, the first value past the
            // numeric range; codes and numbers form one continuous count.
            result -= (long)(10 * Math.Pow(ALPHANUMERICDIGITS.Length, (SEQUENCE_LENGTH - 1))) - RISE_OF_THE_ALPHANUMERICS;
            return result;
        }

        /// <summary>
        /// Convert a long integer to a sap-style string sequence number.
        /// Notes:   This method is a copy of the corresponding method of BxSequenceService;
        ///             the static implementation can also be used independently from the object instances.
        /// </summary>
        /// <param name="n">Integer number to convert</param>
        /// <returns>Character string representation</returns>
        public static string LongToSequenceStatic(long n)
        {
            // Below 10^8 the value is shown in decimal; from 10^8 it becomes an alphanumeric code.
            if (n < RISE_OF_THE_ALPHANUMERICS)
                return NumericSequenceToStringStatic(n);
            else
                return LongToSequenceStaticAlphanumeric(ref n);
        }

        private static string LongToSequenceStaticAlphanumeric(ref long n)
        {
            n = n - RISE_OF_THE_ALPHANUMERICS;

            string result = "";
            for (int i = 0; i < SEQUENCE_LENGTH; i++)
            {
                long remainder;
                // Writes base-36 digits from the right; once n reaches 0 the result is padded with
                // '0' to 8 characters.
                if (n != 0)
                {
                    n = Math.DivRem(n, ALPHANUMERICDIGITS.Length, out remainder);
                    result = ALPHANUMERICDIGITS[(int)remainder] + result;
                }
                else
                {
                    result = result.PadLeft(SEQUENCE_LENGTH, '0');
                    break;
                }
            }

            // A leading zero digit is replaced with 'a', the inverse of the shift in
            // SequenceToLongStaticAlphanumeric; for example 10^8 gives "a0000000".
            if (ALPHANUMERICDIGITS.IndexOf(result[0]) == 0)
            {
                const int NUMERICLIMIT = 10;
                result = ALPHANUMERICDIGITS[NUMERICLIMIT] + result.Substring(1, result.Length - 1);
            }
            else
            {
                BxCoreUtility.DebugWriteLine("WARNING!!! Fensanix Sequence will be filled soon, please contact supportteam@support.example");
            }

            // Anything left over after 8 digits does not fit, so this throws.
            if (n > 0)
                throw new Exception("Number too big to fit in numeric sequence: " + n.ToString());
            return result;
        }

        /// <summary>
        /// Convert a long integer to a SAP-style string sequence number
        /// Notes: This method is a copy of the corresponding method of BxSequenceService;
        ///		   the static implementation can also be used independently from the object instances
        /// </summary>
        /// <param name="n">Integer number to convert</param>
        /// <returns>Character string representation</returns>
        public static string NumericSequenceToStringStatic(long n)
        {
            // Negative values get one fewer digit so that, with the minus sign, they still take 8
            // characters; for example -5 gives "-0000005".
            if (n < 0)
                return GetFormattedNumericStringStatic(n, SEQUENCE_LENGTH - 1);
            else
                return GetFormattedNumericStringStatic(n, SEQUENCE_LENGTH);
        }

        private static string GetFormattedNumericStringStatic(long n, int length)
        {
            return n.ToString("D" + length.ToString());
        }

        /// <summary>
        /// Start of the alphanumeric range, 10^8: the first value with no 8-digit decimal form.
        /// </summary>
        public static long RISE_OF_THE_ALPHANUMERICS = (long)Math.Pow(10, SEQUENCE_LENGTH);

        #endregion
    }
}
