namespace Fensanix.Foundation.SboGui
{
    /// <summary>
    /// An add-on working with the client.
    /// </summary>
    public class SboAddOn
    {
        /// <summary>
        /// The client application; null until the add-on is connected to it.
        /// </summary>
        public SAPbouiCOM.Application InternalSboApplicationObject { get; protected set; }
    }
}
