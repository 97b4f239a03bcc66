/*
 * Writes each handled exception's full text to debug output and returns that same exception.
 */
using System;
using System.Diagnostics;

namespace AlbeTix
{
    public class BxDebugLogExceptionHandler
    {
        public Exception HandleException(Exception exception, string policyName, Guid handlingInstanceId)
        {
            Debug.WriteLine(exception.ToString());
            return exception;
        }
    }
}
