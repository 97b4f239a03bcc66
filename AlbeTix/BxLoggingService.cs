/*
 * Routes the application's logging through BelvoTor.BxLoggingFacility.Me, converting this
 * program's log-level enum to the facility's own enum where needed. The setup methods only forward
 * to that facility. Each message from Log and its three level wrappers goes first to the facility
 * and then to the logger held in the application's connection parameters. ShutDown closes only the
 * facility side and leaves the connection-parameter logger alone.
 */
using System;
using System.Diagnostics;

namespace AlbeTix
{
    public class BxLoggingService : BxService
    {
        public const string SERVICE_NAME = "BxLoggingService";

        /// <summary>
        /// Set once by the constructor and never replaced. Log reads DBConnectionParams.Logger
        /// through it on every call.
        /// </summary>
        private BxApplication myApplication;

        public string ServiceName
        {
            get { return BxLoggingService.SERVICE_NAME; }
        }

        public BxApplication App
        {
            get { return myApplication; }
        }

        /// <summary>
        /// The application is stored without a null check, so a null argument only fails later,
        /// when Log dereferences it.
        /// </summary>
        public BxLoggingService(BxApplication application)
        {
            myApplication = application;
        }

        public void AddLoggerForEvent(EventLogEntryType level, BelvoTor.BxLogHandlerBase logger)
        {
            BelvoTor.BxLoggingFacility.Me.AddLoggerForEvent(level, logger);
        }

        /// <summary>
        /// This overload and the three-argument file overload pin the level to ErrorsOnly, so only
        /// errors are kept unless a caller passes a level.
        /// </summary>
        public void InitLoggerForWindowsEventLogging(string applicationName)
        {
            BelvoTor.BxLoggingFacility.Me.InitLoggerForWindowsEventLogging(applicationName,
                BelvoTor.BxLoggingFacility.LogLevelSettingsEnum.ErrorsOnly);
        }

        /// <summary>
        /// The level goes through ConvertLogLevelToTx first, so any value outside the four mapped
        /// ones throws before the facility is touched.
        /// </summary>
        public void InitLoggerForWindowsEventLogging(string applicationName, TxDataSets.TxDataSet.VVLogLevelSettingsEnum logLevel)
        {
            BelvoTor.BxLoggingFacility.Me.InitLoggerForWindowsEventLogging(applicationName,
                ConvertLogLevelToTx(logLevel));
        }

        public void InitLoggerForFileLogging(string path, string applicationName, string logFormat)
        {
            BelvoTor.BxLoggingFacility.Me.InitLoggerForFileLogging(path, applicationName, logFormat,
                BelvoTor.BxLoggingFacility.LogLevelSettingsEnum.ErrorsOnly);
        }

        public void InitLoggerForFileLogging(string path, string applicationName, string logFormat, TxDataSets.TxDataSet.VVLogLevelSettingsEnum logLevel)
        {
            BelvoTor.BxLoggingFacility.Me.InitLoggerForFileLogging(path, applicationName, logFormat,
                ConvertLogLevelToTx(logLevel));
        }

        public void InitAndAddLoggerForFileLogging(string path, string applicationName, string logFormat, TxDataSets.TxDataSet.VVLogLevelSettingsEnum logLevel)
        {
            BelvoTor.BxLoggingFacility.Me.InitAndAddLoggerForFileLogging(path, applicationName, logFormat,
                ConvertLogLevelToTx(logLevel));
        }

        /// <summary>
        /// Logs the specified level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        public void Log(EventLogEntryType level, string message)
        {
            BelvoTor.BxLoggingFacility.Me.Log(level, message);
            // Runs after the facility call, so if the facility throws, this second logger never
            // receives the message.
            myApplication.DBConnectionParams.Logger.Log(level, message);
        }

        /// <summary>
        /// Logs the warning.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogWarning(string message)
        {
            // LogWarning, LogError and LogInformation only fix the level and share Log's path to
            // both loggers.
            Log(EventLogEntryType.Warning, message);
        }

        /// <summary>
        /// Logs the error.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogError(string message)
        {
            Log(EventLogEntryType.Error, message);
        }

        public void LogInformation(string message)
        {
            Log(EventLogEntryType.Information, message);
        }

        /// <summary>
        /// Shuts the down.
        /// </summary>
        public virtual void ShutDown()
        {
            // The connection-parameter logger used by Log is not shut down here. Because the
            // method is virtual, a subclass can extend it.
            BelvoTor.BxLoggingFacility.Me.ShutDown();
        }

        /// <summary>
        /// Converts the log level to tx.
        /// </summary>
        /// <param name="logLevel">The log level.</param>
        /// <returns>BelvoTor.BxLoggingFacility.LogLevelSettingsEnum.</returns>
        private BelvoTor.BxLoggingFacility.LogLevelSettingsEnum ConvertLogLevelToTx(TxDataSets.TxDataSet.VVLogLevelSettingsEnum logLevel)
        {
            // Maps names one to one, so VVLogLevelSettingsEnum.ErrorsAndWarnings becomes
            // LogLevelSettingsEnum.ErrorsAndWarnings. Only these four values are supported.
            switch (logLevel)
            {
                case TxDataSets.TxDataSet.VVLogLevelSettingsEnum.ErrorsWarningsInformation:
                    return BelvoTor.BxLoggingFacility.LogLevelSettingsEnum.ErrorsWarningsInformation;
                case TxDataSets.TxDataSet.VVLogLevelSettingsEnum.ErrorsOnly:
                    return BelvoTor.BxLoggingFacility.LogLevelSettingsEnum.ErrorsOnly;
                case TxDataSets.TxDataSet.VVLogLevelSettingsEnum.ErrorsAndWarnings:
                    return BelvoTor.BxLoggingFacility.LogLevelSettingsEnum.ErrorsAndWarnings;
                case TxDataSets.TxDataSet.VVLogLevelSettingsEnum.Debug:
                    return BelvoTor.BxLoggingFacility.LogLevelSettingsEnum.Debug;
                // Any other value, including an undefined integer cast to the enum, raises a plain
                // Exception whose message contains the value's ToString text.
                default:
                    throw new Exception("Unsupported TxVVLogLevel: " + logLevel.ToString());
            }
        }
    }
}
