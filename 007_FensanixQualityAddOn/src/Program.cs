/*
 * Starts the add-on either as a standalone process through Main or from a host that passes in its
 * own UI application and company objects. Main and ExecuteAddOn fill the missing arguments with
 * null and hand off to ExecuteAddOn2, which does all the work. ExecuteAddOn2 hooks the global
 * exception handlers and builds a TordeniaAddOn. If the direct database check fails, it connects
 * through the UI API, then runs the message loop until exit. Failures are logged, and they are
 * rethrown only when a host application was supplied.
 */
using Fensanix.Foundation;
using Fensanix.Foundation.Data.Sbo;
using Fensanix.Foundation.Diagnostics;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

namespace Fensanix.Quality.AddOn
{
    static class Program
    {
        private static readonly ILog s_log = LogProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Program.ExecuteAddOn(args, null);
        }

        public static void ExecuteAddOn(string[] args, SAPbouiCOM.Application application)
        {
            Program.ExecuteAddOn2(args, application, null);
        }

        public static void ExecuteAddOn2(string[] args, SAPbouiCOM.Application application, SAPbobsCOM.Company company)
        {
            // These handlers are added on every call, and both show the full exception text in a
            // message box rather than logging it.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
  
            try
            {
                // The flag is set before TordeniaAddOn is constructed, so it is already in effect
                // while the base constructor runs.
                TordeniaDbConnectionMgr.GI.IsAddOnStartingMode = true;

                using (var qualityAddOn = new TordeniaAddOn("Fensanix Quality", application, company))
                {
                    if (!TordeniaDbConnectionMgr.GI.IsDirectConnectionWorking())
                    {
                        String connStr = "0030002C0030002C00530041005000420044005F00440061007400650076002C0050004C006F006D0056004900490056";
                    
                        SAPbouiCOM.ISboGuiApi api = new SAPbouiCOM.SboGuiApiClass();
                        // The connection string is fixed in code and is used only when the direct
                        // database connection check reports failure.
                        api.Connect(connStr);
                    }

                    // With no form passed, Run blocks until Application.Exit is called elsewhere;
                    // the using block then disposes the add-on.
                    Application.Run();
                }
            }
            catch (FensanixException pex)
            {
                // FensanixException codes from 52000 through 52999 are not logged; all other codes
                // are.
                if ((pex.Error.ErrorCode < 52000) || (pex.Error.ErrorCode > 52999))
                {
                    s_log.Error("Error in Garratec AddOn.", pex);
                }
                // When hosted, the exception goes back to the caller; when standalone, it ends
                // here after logging and Main returns normally.
                if (application != null)
                {
                    throw;
                }
            }

            catch (Exception ex)
            {
                s_log.Error("Error in Garratec AddOn.", ex);
                if (application != null)
                {
                    throw;
                }
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so a thrown value that is not an Exception
            // produces no message.
            if (e.ExceptionObject is Exception)
            { 
                MessageBox.Show(((Exception)e.ExceptionObject).ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
