/*
 * Watches from a background timer whether the hosting application is still alive, and shuts the
 * add-on down when it is not. Start records the current time and starts a 15-second timer. Each
 * tick returns early if the timer is disabled or the live time is under 15 seconds old; otherwise
 * it asks IsSBORunning and refreshes the live time when the answer is yes. When the answer is no
 * and the live time is over 100 seconds old, the application exits. Over 60 seconds, the user is
 * asked whether to exit or keep watching. A live time more than a day old only resets the
 * timestamp. Callers can use RefreshLastTime to postpone the checks.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.ComponentModel;

using TxLocalization;

namespace AlbeTix
{
    public class BxSBOWatchTimer
    {
        /// <summary>
        /// 60 seconds = 1 minute
        /// </summary>
        public const int SBOAPPLICATIONTIMEOUTSECONDS = 60;
        /// <summary>
        /// 100 seconds
        /// </summary>
        public const int SBOAPPLICATIONDEAD_TIMEOUTSECONDS = 100;
        /// <summary>
        /// 15 seconds
        /// </summary>
        public const int NOCHECKSECONDS = 15;
        public const double TIMERTICKSECONDS = 15;

        /// <summary>
        /// A live time older than this is not treated as a failure; it is reset instead.
        /// </summary>
        private const int DAYINSECS = 24 * 60 * 60; //sec*(60sec/min)*(60 min/hour)*(24 hours/day)

        protected BxApplication myApplication;
        private System.Timers.Timer myTimer;

        protected DateTime myLastLiveTime;

        public BxSBOWatchTimer(BxApplication app)
        {
            myApplication = app;
            myLastLiveTime = DateTime.Now;
        }

        public void Start()
        {
            RefreshLastTime();

            // Each Start builds a new timer with an interval of TIMERTICKSECONDS*1000 = 15000 ms,
            // and Stop only disables it.
            myTimer = new System.Timers.Timer(TIMERTICKSECONDS*1000);
            myTimer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            myTimer.Enabled = true;
        }

        public void Stop()
        {
            if (myTimer != null)
            {
                myTimer.Enabled = false;
            }
        }

        public void RefreshLastTime()
        {
            myLastLiveTime = DateTime.Now;
        }

        /// <summary>
        /// Returns whole seconds, truncated, so 59.9 seconds counts as 59.
        /// </summary>
        protected int TimeElapsedSeconds(DateTime checkTime)
        {
            return (int)(DateTime.Now - checkTime).TotalSeconds;
        }

        protected void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try 
            { 
                // Removes pending timer window messages from the UI API queue; any failure is
                // ignored so that the check still runs.
                myApplication.SBOApplication.RemoveWindowsMessage(SAPbouiCOM.BoWindowsMessageType.bo_WM_TIMER, true); 
            }
            catch { }

            // Elapsed is raised on thread-pool threads, so the lock keeps ticks from running at
            // the same time, including while the dialog below is open.
            lock (this)
            {
                try
                {
                    // Ticks that fire after Stop end here.
                    if (!myTimer.Enabled)
                    {
                        return;
                    }
                    if (TimeElapsedSeconds(myLastLiveTime) < NOCHECKSECONDS)
                    {
                        return;
                    }

                    bool giveAnotherOptionToContinue = false;
                    //if SBO isRunning we update the last date and time
                    if (myApplication.IsSBORunning)
                    {
                        myLastLiveTime = DateTime.Now;
                    }
                    else
                    {
                        if (TimeElapsedSeconds(myLastLiveTime) > SBOAPPLICATIONDEAD_TIMEOUTSECONDS)
                        {
                            if (TimeElapsedSeconds(myLastLiveTime) > DAYINSECS)
                            {
                                RefreshLastTime();
                            }
                            else
                            {
                                myApplication.DebugWriteLine(F.SBOCollapsedBxApplicationShutsDown);
                                myApplication.Exit();
                                return;
                            }
                        }
                    }
                    //Check if SBO is running
                    if (TimeElapsedSeconds(myLastLiveTime) > SBOAPPLICATIONTIMEOUTSECONDS)
                    {
                        if (TimeElapsedSeconds(myLastLiveTime) > DAYINSECS)
                        {
                            RefreshLastTime();
                        }
                        else
                        {
                            // Example: the live time is 70 seconds old and IsSBORunning returned
                            // false. That is not over 100, so there is no exit, but it is over 60,
                            // so the dialog is shown.
                            giveAnotherOptionToContinue = true;
                        }
                    }

                    //disable the timer and retry
                    if (giveAnotherOptionToContinue)
                    {
                        Stop();
                        // The timer stays stopped while the Yes/No box is open. Yes exits. No
                        // calls Start, which also refreshes the live time, so the next check waits
                        // at least 15 seconds.
                        if (MessageBox.Show(F.SBOCollapsedBxApplicationShutsDown, "Fensanix Application", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            myApplication.DebugWriteLine(F.SBOCollapsedBxApplicationShutsDown);
                            myApplication.Exit();
                        }
                        else
                        {
                            Start();
                        }
                    }
                }
                catch (Win32Exception ex)
                {
                    // Only the unspecified-error code is swallowed for this tick; any other Win32
                    // error propagates.
                    if (ex.NativeErrorCode == unchecked((int)(0x80004005)))  //unspecified error
                    {
                        // ignore for this instance
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
        }

    }
}
