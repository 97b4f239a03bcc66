// Stands in for EnterpriseDT.Net.Ftp.FTPException of the edtFTPnet library, which is not served:
// what FTPConnection throws when the server refuses the connection or the login.
namespace EnterpriseDT.Net.Ftp
{
    using System;

    public class FTPException : Exception
    {
        public FTPException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
