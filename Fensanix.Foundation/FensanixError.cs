namespace Fensanix.Foundation
{
    /// <summary>
    /// The numbered error a FensanixException carries.
    /// </summary>
    public class FensanixError
    {
        public FensanixError(int errorCode)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Only the constructor sets it. No range is checked.
        /// </summary>
        public int ErrorCode { get; private set; }
    }
}
