namespace Fensanix.Foundation.Diagnostics
{
    using System;

    /// <summary>
    /// A logger for one type, as handed out by LogProvider.GetLogger.
    /// </summary>
    public interface ILog
    {
        void Debug(string message);

        /// <summary>
        /// The trace logger formats with the invariant culture, so numbers do not follow the user's
        /// locale.
        /// </summary>
        void DebugFormat(string format, params object[] args);

        void Error(string message);

        void Error(string message, Exception exception);
    }
}
