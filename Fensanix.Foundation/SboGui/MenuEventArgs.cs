namespace Fensanix.Foundation.SboGui
{
    using System.ComponentModel;

    /// <summary>
    /// A menu event of the client; Cancel stops the client's own handling.
    /// </summary>
    public class MenuEventArgs : CancelEventArgs
    {
        public MenuEventArgs(SAPbouiCOM.MenuEvent eventData)
        {
            // Cancel starts false, so the client handles the event unless a handler cancels it.
            EventData = eventData;
        }

        public SAPbouiCOM.MenuEvent EventData { get; private set; }
    }
}
