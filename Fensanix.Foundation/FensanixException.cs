namespace Fensanix.Foundation
{
    using System;

    /// <summary>
    /// An error of the add-on framework, carrying its numbered error.
    /// </summary>
    public class FensanixException : Exception
    {
        public FensanixException(int errorCode, string message)
            : base(message)
        {
            // A new error object is made from the code. Message comes from the base Exception.
            Error = new FensanixError(errorCode);
        }

        public FensanixError Error { get; private set; }
    }
}
