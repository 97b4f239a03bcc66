using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Runs an add-on exe of the test's bin folder (the add-on's start, or the test-only start
    /// behind the licence check) in a folder of its own, as the README starts it, against the
    /// client stand-in: the person's commands go to its standard input. Returns what the client
    /// printed and what the add-on logged.
    /// </summary>
    internal static class AddOnProcess
    {
        internal static string Run(string exe, string commands = "")
        {
            // Each run gets a new folder, so one run's config and log never mix with another's;
            // the finally block deletes the folder.
            string app = Path.Combine(Path.GetTempPath(), "addon-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(app);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(bin, "*.dll").Concat(Directory.GetFiles(bin, "*.resx")).Concat(Directory.GetFiles(bin, "*.exe")))
            {
                File.Copy(file, Path.Combine(app, Path.GetFileName(file)));
            }
            string log = Path.Combine(app, "addon.log");
            // The runtime reads "<exe>.config" as the exe's own config. Autoflush makes addon.log
            // complete when it is read after the exit.
            File.WriteAllText(Path.Combine(app, exe + ".config"),
                "<configuration><appSettings><add key=\"BxTestDBSetupModeAndParams\" value=\"postgres,postgres\" /></appSettings>"
                + "<system.diagnostics><trace autoflush=\"true\"><listeners><add name=\"file\" type=\"System.Diagnostics.TextWriterTraceListener\" initializeData=\""
                + log + "\" /></listeners></trace></system.diagnostics></configuration>");
            try
            {
                using (Process addOn = Process.Start(new ProcessStartInfo("mono", exe)
                {
                    WorkingDirectory = app,
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true
                }))
                {
                    // Reading starts before any input is written, so a full output pipe cannot
                    // stall the add-on while the test writes or waits.
                    var printed = addOn.StandardOutput.ReadToEndAsync();
                    addOn.StandardInput.Write(commands);
                    // Closing standard input is the end of the commands.
                    addOn.StandardInput.Close();
                    // 300000 ms is five minutes.
                    if (!addOn.WaitForExit(300000))
                    {
                        // Mono prints its threads' stacks on SIGQUIT: what the add-on waits on
                        Process.Start("kill", "-QUIT " + addOn.Id).WaitForExit();
                        // Gives Mono time to print the stacks before the kill ends the output.
                        Thread.Sleep(3000);
                        addOn.Kill();
                        Assert.True(false, "The add-on did not end:\n" + printed.Result);
                    }
                    Assert.Equal(0, addOn.ExitCode);
                    return printed.Result + File.ReadAllText(log);
                }
            }
            finally
            {
                Directory.Delete(app, true);
            }
        }

        /// <summary>
        /// The test-only start behind the quality plug-in's licence check (tests/BehindTheLicence),
        /// on a company database that the plug-in's DB setup has made ready.
        /// </summary>
        internal static string RunBehindTheLicence(string commands)
        {
            string printed = Run("BehindTheLicence.exe", commands);
            // A first run that only creates or upgrades the database structure asks for a restart.
            // The commands then run once more, in a fresh folder.
            return printed.Contains("DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBO") ? Run("BehindTheLicence.exe", commands) : printed;
        }
    }
}
