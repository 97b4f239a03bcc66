/*
 * Times one SQL statement and logs it as an error, a slow-query warning or a debug line; the slow
 * threshold is static and shared by all instances.
 */
using System;
using System.Diagnostics;
using BelvoTor;

namespace BxDALInterfaces
{
    public class BxSqlDiagnostics
    {
        /// <summary>
        /// Milliseconds; -1 turns slow detection off.
        /// </summary>
        private static long mySqlExecutionDurationAlert = 1000L;

        public static long SqlExecutionDurationAlert
        {
            get { return mySqlExecutionDurationAlert; }
            set { mySqlExecutionDurationAlert = value; }
        }

        public DateTimeOffset timestamp;
        public Stopwatch duration;

        public BxSqlDiagnostics()
        {
            duration = new Stopwatch();
        }

        public void Start()
        {
            timestamp = DateTimeOffset.Now;
            // The stopwatch is never reset, so calling Start again after Stop adds to the earlier
            // elapsed time.
            duration.Start();
        }

        public void Stop()
        {
            duration.Stop();
        }

        public bool Log(bool show, bool error, string statement)
        {
            // Error outranks slow and slow outranks show when picking the log level; slow is
            // returned even when nothing is written. Example: threshold 1000 and 1200 ms elapsed
            // give a warning and true.
            bool slow = (mySqlExecutionDurationAlert != -1) && (duration.ElapsedMilliseconds >= mySqlExecutionDurationAlert);
            if (show | slow | error)
            {
                string logLine = String.Format("[{0:yyyy.MM.dd HH:mm:ss}-{1:F6}s][#{2:D05}]{3}",
                    timestamp, duration.Elapsed.TotalSeconds, Process.GetCurrentProcess().Id, statement);

                if (error)
                {
                    BxCoreUtility.LogError(logLine);
                }
                else if (slow)
                {
                    BxCoreUtility.LogWarning(logLine);
                }
                else
                {
                    BxCoreUtility.DebugWriteLine(logLine);
                }
            }
            return slow;
        }
    }
}
