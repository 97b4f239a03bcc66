namespace Fensanix.Foundation.Diagnostics
{
    using System;
    using System.Diagnostics;
    using System.Globalization;

    /// <summary>
    /// Hands out loggers that write to System.Diagnostics.Trace, so the listeners in the program's
    /// configuration file (system.diagnostics) decide where the lines go.
    /// </summary>
    public static class LogProvider
    {
        public static ILog GetLogger(Type type)
        {
            // type must not be null. Its full name, with namespace, appears in every line this
            // logger writes.
            return new TraceLog(type.FullName);
        }

        private class TraceLog : ILog
        {
            private readonly string m_name;

            public TraceLog(string name)
            {
                m_name = name;
            }

            public void Debug(string message)
            {
                Write("DEBUG", message);
            }

            public void DebugFormat(string format, params object[] args)
            {
                Write("DEBUG", string.Format(CultureInfo.InvariantCulture, format, args));
            }

            public void Error(string message)
            {
                Write("ERROR", message);
            }

            public void Error(string message, Exception exception)
            {
                // The exception's ToString adds its type, message and stack trace on the lines
                // after the message.
                Write("ERROR", message + Environment.NewLine + exception);
            }

            private void Write(string level, string message)
            {
                // Each line holds the local time to the millisecond, then the level, the logger
                // name, " - " and the message.
                Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + level + " " + m_name + " - " + message);
            }
        }
    }
}
