namespace Fensanix.Foundation.SboGui
{
    /// <summary>
    /// What plug-ins share.
    /// </summary>
    public static class SboAddOnPlugin
    {
        /// <summary>
        /// Who creates the add-on's menu.
        /// </summary>
        public enum MenuCreatorPriority
        {
            /// <summary>
            /// The only value: the plug-in creates the add-on's menu.
            /// </summary>
            Plugin
        }
    }
}
