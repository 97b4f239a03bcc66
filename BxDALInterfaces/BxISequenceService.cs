/*
 * Declares the string-valued sequence used by TxAudit and TxLog. Both reserve a range with
 * GetBlock, compare numbers through SequenceToLong and advance a number in place with
 * IncrementSequence. Because numbers are strings, SequenceToLong and LongToSequence convert
 * between the stored form and a comparable integer.
 */
using BxDALInterfaces;

namespace BxDALInterfaces
{
	public interface BxISequenceService
	{
		string GetNextNumber();

		string GetNextNumber(BxIADONETTransaction tx);

		string QueryCurrentNumber();

		string QueryCurrentNumber(BxIADONETTransaction tx);

		void GetBlock(long blockSize, out string firstUsableNumber, out string lastUsableNumber);

		string IncrementSequence(ref string sequence);

		string IncrementSequence(ref string sequence, long n);

		long SequenceToLong(string sequence);

		string LongToSequence(long n);

		string NumericSequenceToString(long n);
	}
}
