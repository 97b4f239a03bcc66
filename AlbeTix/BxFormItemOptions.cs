// Completes BxLabeledItem's options: the flags, OR-ed into its uint options argument, that choose
// the parts a labeled item gets (0 for none).
namespace AlbeTix
{
    public static class BxFormItemOptions
    {
        /// <summary>
        /// Each flag is its own bit, 0x0001 to 0x0800, so any mix OR-ed together stays separable;
        /// for example 0x0041 sets FIO_VALUESELECTOR and FIO_CFLBUTTON.
        /// </summary>
        public const uint FIO_VALUESELECTOR = 0x0001;
        public const uint FIO_LINKEDBUTTON = 0x0002;
        public const uint FIO_LINKEDBUTTONHASNOITEM = 0x0004;
        public const uint FIO_OMIT_ALL_CFL_CONTROLS = 0x0008;
        public const uint FIO_NUMBERCHOOSER = 0x0010;
        public const uint FIO_TIMECHOOSER = 0x0020;
        public const uint FIO_CFLBUTTON = 0x0040;
        public const uint FIO_COMBO_BOX_HIDE_DESCRIPTION = 0x0080;
        public const uint FIO_SELECTABLEVALUE = 0x0100;
        public const uint FIO_VALUESELECTOR_AS_EDITTEXT = 0x0200;
        public const uint FIO_VALUESELECTOR_POS_AFTER = 0x0400;
        public const uint FIO_VALUESELECTOR_HIDE_DESCRIPTION = 0x0800;
    }
}
