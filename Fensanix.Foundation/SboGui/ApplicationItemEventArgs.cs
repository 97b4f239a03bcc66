namespace Fensanix.Foundation.SboGui
{
    using System.ComponentModel;

    /// <summary>
    /// An item event of a client form; Cancel stops the client's own handling.
    /// </summary>
    public class ApplicationItemEventArgs : CancelEventArgs
    {
        /// <summary>
        /// The client's event object is kept as passed. Cancel starts false, so the client handles
        /// the event unless a handler cancels it.
        /// </summary>
        public ApplicationItemEventArgs(string formUID, SAPbouiCOM.ItemEvent eventData)
        {
            FormUID = formUID;
            EventData = eventData;
        }

        public string FormUID { get; private set; }

        public SAPbouiCOM.ItemEvent EventData { get; private set; }
    }
}
