/*
 * Routes log messages to per-event-type chains of handlers, each of which queues items and writes
 * them from its own background thread to either a daily file or the Windows event log.
 * BxLoggingFacility.Me holds one shared instance, and calls such as AddLoggerForEventLevels or the
 * Init methods register handlers, starting each handler once. Log stamps a BxLogItem with the
 * current time and hands it to every handler in the chain for its level, and it sets up default
 * file logging if nothing was registered before. ShutDown tells each cached handler to stop, and
 * that handler's thread then writes what is still queued before closing.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace BelvoTor
{

    /// <summary>
    /// Carries one entry's level, message and time from the facility to a handler, which reads them
    /// to format or write the entry.
    /// </summary>
    public class BxLogItem
    {
        private EventLogEntryType myLevel;
        private DateTime myTime;
        private string myMessage;

        public EventLogEntryType Level
        {
            get { return myLevel; }
            set { myLevel = value; }
        }
        public DateTime Time
        {
            get { return myTime; }
            set { myTime = value; }
        }
        public string Message
        {
            get { return myMessage; }
            set { myMessage = value; }
        }

        public BxLogItem(EventLogEntryType level, string message, DateTime time)
        {
            myLevel = level;
            myMessage = message;
            myTime = time;
        }
    }

    public class BxLoggingFacility
    {
        public enum LogLevelSettingsEnum
        {
            /// <summary>
            /// Each level below Debug stops adding event types; Debug adds all five.
            /// </summary>
            Debug, ErrorsAndWarnings, ErrorsOnly, ErrorsWarningsInformation
        };

        /// <summary>
        /// Backing field of Me; because it is protected, a subclass can assign its own instance
        /// before the first access and Me will return that instance.
        /// </summary>
        protected static BxLoggingFacility myInstance;

        /// <summary>
        /// Lazy singleton without locking; two threads calling first at the same moment can each
        /// create one.
        /// </summary>
        public static BxLoggingFacility Me
        {
            get
            {
                if (myInstance == null)
                {
                    myInstance = new BxLoggingFacility();
                }
                return myInstance;
            }
        }

        /// <summary>
        /// When true, Log returns at once, so the default setup never runs and no handler receives
        /// anything.
        /// </summary>
        protected bool myDoNotLog = false;

        public bool DoNotLog
        {
            get { return myDoNotLog; }
            set
            {
                myDoNotLog = value;
            }
        }

        /// <summary>
        /// Keyed by handler ID, so each registered handler is held once; this is the set that
        /// ShutDown stops.
        /// </summary>
        private BxDictionary<string, BxLogHandlerBase> myLoggerCache;
        /// <summary>
        /// A handler can sit in several lists, and a handler added twice for one type receives each
        /// item twice.
        /// </summary>
        private BxDictionary<EventLogEntryType, List<BxLogHandlerBase>> myLoggingChains;
        /// <summary>
        /// Set by the first AddLoggerForEvent and left set by ClearLoggingChains, so clearing the
        /// chains does not bring the default logging back.
        /// </summary>
        private bool myIsLoggerInitialized;

        public BxLoggingFacility()
        {
            myLoggerCache = new BxDictionary<string, BxLogHandlerBase>();
            myLoggingChains = new BxDictionary<EventLogEntryType, List<BxLogHandlerBase>>();

            // All five EventLogEntryType values get an empty chain up front, so the lookups in
            // Log, ClearLoggingChain and AddLoggerForEvent always find a list.
            myLoggingChains.Add(EventLogEntryType.Error, new List<BxLogHandlerBase>());
            myLoggingChains.Add(EventLogEntryType.FailureAudit, new List<BxLogHandlerBase>());
            myLoggingChains.Add(EventLogEntryType.Information, new List<BxLogHandlerBase>());
            myLoggingChains.Add(EventLogEntryType.SuccessAudit, new List<BxLogHandlerBase>());
            myLoggingChains.Add(EventLogEntryType.Warning, new List<BxLogHandlerBase>());

            myIsLoggerInitialized = false;
        }

        /// <summary>
        /// Empties one type's chain but keeps its handlers in the cache and running, so ShutDown
        /// still stops them.
        /// </summary>
        public void ClearLoggingChain(EventLogEntryType etype)
        {
            myLoggingChains[etype].Clear();
        }

        public void ClearLoggingChains()
        {
            foreach (List<BxLogHandlerBase> chain in myLoggingChains.Values) 
            {
                chain.Clear();
            }
            // After the cache is cleared, a handler that is added again is cached afresh; its
            // Start returns early if the handler is still alive.
            myLoggerCache.Clear();
        }

        public void AddLoggerForEvent(EventLogEntryType level, BxLogHandlerBase logger)
        {
            // This is set before anything else, so registering a handler for a single type is
            // enough to keep Log from installing the default.
            myIsLoggerInitialized = true;
            // A logger is cached and started once by ID, even when it is added to several event
            // chains.
            if (!myLoggerCache.ContainsKey(logger.ID))
            {
                myLoggerCache.Add(logger.ID, logger);
                logger.Start();
            }
            myLoggingChains[level].Add(logger);
        }

        /// <summary>
        /// Replaces all current chains with one new event-log handler registered for the levels
        /// chosen by logLevel.
        /// </summary>
        public void InitLoggerForWindowsEventLogging(string applicationName, LogLevelSettingsEnum logLevel)
        {
            ClearLoggingChains();
            BxWindowsEventLogger winLogger = new BxWindowsEventLogger(applicationName);
            AddLoggerForEventLevels(winLogger, logLevel);
        }

        /// <summary>
        /// Error always gets the handler, and each setting cuts the nesting at its own check:
        /// ErrorsWarningsInformation passes the first two checks and fails the third, so it gives
        /// Error, Warning and Information.
        /// </summary>
        public void AddLoggerForEventLevels(BxLogHandlerBase logger, LogLevelSettingsEnum logLevel)
        {
            AddLoggerForEvent(EventLogEntryType.Error, logger);
            if (logLevel != LogLevelSettingsEnum.ErrorsOnly)
            {
                AddLoggerForEvent(EventLogEntryType.Warning, logger);
                if (logLevel != LogLevelSettingsEnum.ErrorsAndWarnings)
                {
                    AddLoggerForEvent(EventLogEntryType.Information, logger);
                    if (logLevel != LogLevelSettingsEnum.ErrorsWarningsInformation)
                    {
                        AddLoggerForEvent(EventLogEntryType.SuccessAudit, logger);
                        AddLoggerForEvent(EventLogEntryType.FailureAudit, logger);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a file handler beside whatever handlers are already registered, whereas
        /// InitLoggerForFileLogging clears them first.
        /// </summary>
        public void InitAndAddLoggerForFileLogging(string path, string applicationName, string logFormat, LogLevelSettingsEnum logLevel)
        {
            BxFileLogger fileLogger = new BxFileLogger(path, applicationName, logFormat);
            AddLoggerForEventLevels(fileLogger, logLevel);
        }

        public void InitLoggerForFileLogging(string path, string applicationName, string logFormat, LogLevelSettingsEnum logLevel)
        {
            ClearLoggingChains();
            InitAndAddLoggerForFileLogging(path, applicationName, logFormat, logLevel);
        }

        protected void InitializeDefaultLogging()
        {
            // Writes to files named BXDEF-yyyyMMdd.log in the log folder, for errors and warnings
            // only.
            InitLoggerForFileLogging(BxCoreUtility.LogFolder, "BXDEF", "[{TIME}] {LEVEL} - {MESSAGE}", LogLevelSettingsEnum.ErrorsAndWarnings);
        }

        public void Log(EventLogEntryType level, string message)
        {
            if (!myDoNotLog)
            {
                // With no logger registered, the first Log call sets up file logging for errors
                // and warnings.
                if (!myIsLoggerInitialized)
                {
                    InitializeDefaultLogging();
                }
                // Each handler gets its own BxLogItem with its own timestamp; Log only enqueues
                // the item, and the write happens later on that handler's thread.
                foreach (BxLogHandlerBase logger in myLoggingChains[level])
                {
                    logger.Log(new BxLogItem(level, message, DateTime.Now));
                }
            }
        }

        public void LogWarning(string message)
        {
            Log(EventLogEntryType.Warning, message);
        }

        public void LogError(string message)
        {
            Log(EventLogEntryType.Error, message);
        }

        public void LogInformation(string message)
        {
            Log(EventLogEntryType.Information, message);
        }

        public virtual void ShutDown()
        {
            // Stops only cached loggers; ClearLoggingChains empties the cache without shutting any
            // down, so their threads keep running.
            foreach(KeyValuePair<string, BxLogHandlerBase> s in myLoggerCache)
            {
                s.Value.ShutDown();
            }
        }
    }

    /// <summary>
    /// Log items are queued from any thread and written by one background dispatch thread per
    /// handler.
    /// </summary>
    public abstract class BxLogHandlerBase
    {
        /// <summary>
        /// Shared between callers of Log and the dispatch thread; it is also the monitor object
        /// that both sides wait on and pulse.
        /// </summary>
        protected Queue<BxLogItem> myQueue;
        protected Thread myDispatch;

        /// <summary>
        /// True from Start until ShutDown; the dispatch loop and Log both read it to decide whether
        /// to keep running or to accept items.
        /// </summary>
        private bool myAlive;
        private string myID;

        /// <summary>
        /// Writes one item; the dispatch loop calls it while holding the queue lock.
        /// </summary>
        protected abstract void DispatchLog(BxLogItem logItem);
        /// <summary>
        /// Writes and empties whatever remains in the queue once the dispatch loop has ended.
        /// </summary>
        protected abstract void DispatchLog(Queue<BxLogItem> logItems);

        public bool Alive
        {
            get { return myAlive; }
        }
        public string ID
        {
            get { return myID; }
        }

        public BxLogHandlerBase()
        {
            myQueue = new Queue<BxLogItem>();
            // A lower-case GUID string gives each handler an ID, which the facility uses to cache
            // and start it only once.
            myID = Guid.NewGuid().ToString().ToLower();
        }

        public void Start()
        {
            // Calling Start again while the handler is running does nothing, so a second dispatch
            // thread is never created.
            if (myAlive)
            {
                return;
            }
            myAlive = true;
            myDispatch = new Thread(new ThreadStart(DispatchMessages));
            // A background thread keeps no process up, so it runs until ShutDown, however short the
            // life of the thread that called Start.
            myDispatch.IsBackground = true;
            // OnStart runs on the calling thread before the dispatch thread starts, so a subclass
            // can prepare what the first write needs.
            OnStart();
            myDispatch.Start();
        }

        public void ShutDown()
        {
            if (!myAlive)
            {
                return;
            }
            // Clearing the flag and pulsing wakes the dispatcher, which then writes the rest of
            // the queue in one batch; as a foreground thread again, the process waits for it.
            myDispatch.IsBackground = false;
            myAlive = false;
            Monitor.Enter(myQueue);
            Monitor.PulseAll(myQueue);
            Monitor.Exit(myQueue);
        }

        /// <summary>
        /// While alive, the loop drains the queue item by item; once the queue is empty, it waits
        /// up to one second for a pulse from Log or ShutDown and then checks again.
        /// </summary>
        protected void DispatchMessages()
        {
            while (myAlive)
            {
                lock (myQueue)
                {
                    // Items are written while the lock is held, so callers of Log wait during slow
                    // writes.
                    while (myQueue.Count > 0 && myAlive)
                    {
                        BxLogItem item = myQueue.Dequeue();
                        DispatchLog(item);
                    }
                }

                if (myQueue.Count == 0 && myAlive)
                {
                    Monitor.Enter(myQueue);
                    // The count is checked again under the monitor so the thread does not wait
                    // when an item arrived between the unlocked check and Enter; the one-second
                    // timeout bounds any wait that misses a pulse.
                    if (myQueue.Count == 0)
                    {
                        Monitor.Wait(myQueue, 1000);
                    }
                    Monitor.Exit(myQueue);
                }
            }
            // Items still queued at shutdown are written here; this runs without the lock.
            DispatchLog(myQueue);
            OnShutDown();
            myDispatch = null;
        }


        public void Log(BxLogItem logItem)
        {
            // Items logged before Start or after ShutDown are dropped without notice.
            if (!myAlive)
            {
                return;
            }

            // Enqueue and pulse happen in two separate lock sections; the pulse wakes the
            // dispatcher if it is waiting in Monitor.Wait.
            lock (myQueue)
            {
                myQueue.Enqueue(logItem);
            }
            Monitor.Enter(myQueue);
            Monitor.PulseAll(myQueue);
            Monitor.Exit(myQueue);
        }

        /// <summary>
        /// OnStart and OnShutDown are hooks for subclasses; OnShutDown runs on the dispatch thread
        /// after the final batch has been written.
        /// </summary>
        protected virtual void OnStart()
        {
        }

        protected virtual void OnShutDown()
        {
        }
    }

    public class BxFileLogger : BxLogHandlerBase
    {
        /// <summary>
        /// Reassigned for every write and closed right afterwards, so no file stays open between
        /// items.
        /// </summary>
        private StreamWriter myStream;
        private string myFileName;
        private string myLogFormat;

        /// <summary>
        /// Uses the same line format as the facility's default logging.
        /// </summary>
        public BxFileLogger(string path, string applicationName) : this(path, applicationName, "[{TIME}] {LEVEL} - {MESSAGE}")
        {
        }

        public BxFileLogger(string path, string applicationName, string logFormat)
        {
            // applicationName becomes the file-name prefix inside path; the date and extension are
            // added at write time.
            myFileName = Path.Combine(path, applicationName);
            myLogFormat = logFormat;
        }

        protected override void DispatchLog(BxLogItem logItem)
        {
            if (logItem == null)
            {
                return;
            }

            // A new file name per day rolls the log at midnight: app "X" writes X-20240131.log for
            // that day.
            string fileNameOfDay = myFileName + "-" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // If opening fails, the exception is swallowed and myStream keeps its earlier, already
            // closed writer, so the write below throws into its catch and this item is not
            // written.
            if (File.Exists(fileNameOfDay))
            {
                try
                {
                    // The file is opened per item and shared for reading and writing, so other
                    // processes can read it while it is being written.
                    myStream = new StreamWriter(new FileStream(fileNameOfDay, FileMode.Append, FileAccess.Write, FileShare.ReadWrite), Encoding.UTF8, 4096);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    myStream = new StreamWriter(new FileStream(fileNameOfDay, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.UTF8, 4096);
                }
                catch (Exception)
                {
                }
            }

            if (myStream != null)
            {
                try
                {
                    // Placeholders are replaced in turn: with the default format, an Error item
                    // with message "disk full" becomes "[time] Error - disk full", where the time
                    // uses the current culture's format; a null message leaves that placeholder
                    // empty.
                    myStream.WriteLine(myLogFormat.Replace("{TIME}", logItem.Time.ToString()).Replace("{LEVEL}", logItem.Level.ToString()).Replace("{MESSAGE}", logItem.Message));
                    myStream.Flush();
                    myStream.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        protected override void DispatchLog(System.Collections.Generic.Queue<BxLogItem> logItems)
        {
            // The date is taken when this batch runs at shutdown, so items queued before midnight
            // can land in the next day's file.
            string fileNameOfDay = myFileName + "-" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // If the file cannot be opened, the remaining items are not written.
            try
            {
                myStream = new StreamWriter(new FileStream(fileNameOfDay, File.Exists(fileNameOfDay) ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.UTF8, 4096);
            }
            catch (Exception)
            {
                return;
            }

            if (myStream != null)
            {
                while (logItems.Count > 0)
                {
                    BxLogItem logItem = logItems.Dequeue();
                    // Null items are skipped rather than written as blank lines.
                    if (logItem != null)
                    {
                        myStream.WriteLine(myLogFormat.Replace("{TIME}", logItem.Time.ToString()).Replace("{LEVEL}", logItem.Level.ToString()).Replace("{MESSAGE}", logItem.Message));
                    }
                }
                myStream.Flush();
                myStream.Close();
            }
        }

        protected override void OnStart()
        {
        }

        protected override void OnShutDown()
        {
        }
    }

    public class BxWindowsEventLogger : BxLogHandlerBase
    {
        private string mySource;
        private EventLog myEventLog;

        public BxWindowsEventLogger(string applicationName)
        {

            try
            {
                // Creating an event source needs administrator rights; a failure only shows a
                // message box and leaves myEventLog null.
                if (!EventLog.SourceExists(applicationName))
                {
                    EventLog.CreateEventSource(applicationName, "Application");
                }
                myEventLog = new EventLog {Source = applicationName};
                // Sets the log to overwrite older entries as needed once it is full.
                myEventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
 
                mySource = applicationName;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error during setting up EventLog (Message: {0})", e.Message));
            }
        }

        protected override void DispatchLog(BxLogItem logItem)
        {
            try
            {
                // If construction failed, myEventLog is null, so each write ends in a message box
                // showing the item's text, shown from the dispatch thread.
                myEventLog.WriteEntry(logItem.Message, logItem.Level);
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format("Error during writing to EventLog (Message: {0})", logItem.Message));
            }
        }

        protected override void DispatchLog(System.Collections.Generic.Queue<BxLogItem> logItems)
        {
            // item starts as the head of the queue so the catch has a message to show; on an empty
            // queue it stays null and the loop does not run.
            BxLogItem item = logItems.Count > 0 ? logItems.Peek() : null;
            try
            {

                while (logItems.Count > 0)
                {
                    item = logItems.Dequeue();
                    myEventLog.WriteEntry(item.Message, item.Level);
                }
            }
            catch (Exception)
            {
                // Reports the item that failed; items after it in the queue are not written.
                MessageBox.Show(string.Format("Error during writing to EventLog (Message: {0})", item.Message));
            }
        }

        /// <summary>
        /// Runs on the dispatch thread after the final batch; the null check covers the case where
        /// construction failed.
        /// </summary>
        protected override void OnShutDown()
        {
            if (myEventLog != null)
            {
                myEventLog.Close();
            }
        }
    }
}
