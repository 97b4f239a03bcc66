// Completes BxFormUI's key checks: the modifier keys of an item event, as the client's
// BoModifiersEnum flags.
using SAPbouiCOM;

namespace AlbeTix
{
    public static class BxModifiers
    {
        /// <summary>
        /// Flags: test with bitwise AND, since several modifiers can be held.
        /// </summary>
        public const BoModifiersEnum mod_CTRL_KEY_DOWN = BoModifiersEnum.mt_CTRL;
        public const BoModifiersEnum mod_ALT_KEY_DOWN = BoModifiersEnum.mt_ALT;
    }
}
