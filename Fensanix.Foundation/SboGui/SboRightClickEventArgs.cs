namespace Fensanix.Foundation.SboGui
{
    using System.ComponentModel;

    /// <summary>
    /// A right click in a client form; Cancel stops the client's own handling.
    /// </summary>
    public class SboRightClickEventArgs : CancelEventArgs
    {
        public SboRightClickEventArgs(SAPbouiCOM.ContextMenuInfo eventData)
        {
            // Cancel starts false, so the client handles the click unless a handler cancels it.
            EventData = eventData;
        }

        public SAPbouiCOM.ContextMenuInfo EventData { get; private set; }
    }
}
