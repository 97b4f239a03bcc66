/*
 * Kinds of notification rule, numbered 0 (None) to 4 (UniqueField).
 */
namespace SylaTia
{
    public enum TransactionDetailType
    {
        None,
        ForeignKey,
        Custom,
        CustomForDeletion,
        UniqueField
    }
}
