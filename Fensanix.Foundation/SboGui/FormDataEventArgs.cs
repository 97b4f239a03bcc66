namespace Fensanix.Foundation.SboGui
{
    using System.ComponentModel;

    /// <summary>
    /// A form data event of the client; Cancel stops the client's own handling.
    /// </summary>
    public class FormDataEventArgs : CancelEventArgs
    {
        public FormDataEventArgs(SAPbouiCOM.BusinessObjectInfo eventData)
        {
            // Cancel starts false, so the client handles the event unless a handler cancels it.
            EventData = eventData;
        }

        public SAPbouiCOM.BusinessObjectInfo EventData { get; private set; }
    }
}
