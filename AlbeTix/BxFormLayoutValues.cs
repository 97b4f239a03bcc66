// Completes the int arguments that forms give by name: ItemPosition as BxLayoutConditions' column span,
// BxFormRestoreMode as BxForm's box stacks.
namespace AlbeTix
{
    public static class ItemPosition
    {
        // A box beside or below the others spans one column; FillWithoutLabel spans the three
        // columns of the form that uses it (TxTranslationCustomizationForm's grid).
        public const int Left = 1;
        /// <summary>
        /// Top has the same value as Left, so the two cannot be told apart once passed as an int.
        /// </summary>
        public const int Top = 1;
        public const int FillWithoutLabel = 3;
    }

    public static class BxFormRestoreMode
    {
        // The forms that pass it lay their boxes out over two columns (column span 2).
        public const int DontRestore = 2;
    }
}
