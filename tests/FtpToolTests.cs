using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Runs the FTP tool's own Main against a local FTP server (Debian's python3-pyftpdlib) that
    /// each test starts on a free port of 127.0.0.1 and stops again. The tool reads its actions
    /// from its configuration file, which each test writes.
    /// </summary>
    public class FtpToolTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "ftptool-" + Guid.NewGuid().ToString("N"));
        private readonly string m_serverRoot;
        private readonly int m_port;
        private readonly Process m_server;

        public FtpToolTests()
        {
            m_serverRoot = Directory.CreateDirectory(Path.Combine(m_dir, "server")).FullName;
            // Port 0 lets the system pick a free port. The listener is stopped again so the server
            // can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            m_port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The flag -w allows uploads and deletes, and -d makes the server root the folder the
            // asserts read. The user and password match those that Action writes.
            m_server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + m_port + " -w -d " + m_serverRoot + " -u user -P pass")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            });
            // The server's log is read off and dropped, so a full pipe never stops it.
            m_server.BeginOutputReadLine();
            m_server.BeginErrorReadLine();
            // Polls up to 100 times, 100 ms apart, which gives the server about 10 s to accept a
            // connection before the test fails.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // The connection only checks that the server listens and is closed at once.
                    new TcpClient("127.0.0.1", m_port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The FTP server did not start.");
        }

        public void Dispose()
        {
            // The server is stopped and waited for before the delete, so its process no longer
            // uses the folder. The recursive delete also removes the tool's copy, its log and the
            // archive.
            m_server.Kill();
            m_server.WaitForExit();
            Directory.Delete(m_dir, true);
        }

        [Fact]
        public void UploadSendsMatchingFilesIntoANewRemoteFolder()
        {
            string outbox = Directory.CreateDirectory(Path.Combine(m_dir, "outbox")).FullName;
            File.WriteAllText(Path.Combine(outbox, "a.txt"), "quality data");
            File.WriteAllText(Path.Combine(outbox, "b.csv"), "not matched");

            // With deleteFile "N" the sent file still leaves the outbox, as it is moved to the
            // archive folder.
            RunTool(Action("Upload", outbox, "pass", "N"));

            Assert.Equal("quality data", File.ReadAllText(Path.Combine(m_serverRoot, "in", "a.txt")));
            // Only names matching the pattern *.txt are sent.
            Assert.False(File.Exists(Path.Combine(m_serverRoot, "in", "b.csv")));
            Assert.False(File.Exists(Path.Combine(outbox, "a.txt")));
            Assert.Equal("quality data", File.ReadAllText(Path.Combine(m_dir, "archive", "a.txt")));
        }

        [Fact]
        public void DownloadFetchesMatchingFilesAndDeletesThemRemotely()
        {
            string remote = Directory.CreateDirectory(Path.Combine(m_serverRoot, "in")).FullName;
            File.WriteAllText(Path.Combine(remote, "r1.txt"), "result one");
            File.WriteAllText(Path.Combine(remote, "r1.csv"), "not matched");
            string inbox = Path.Combine(m_dir, "inbox");

            RunTool(Action("Download", inbox, "pass", "Y", "N"));

            Assert.Equal("result one", File.ReadAllText(Path.Combine(inbox, "r1.txt")));
            Assert.False(File.Exists(Path.Combine(inbox, "r1.csv")));
            Assert.False(File.Exists(Path.Combine(remote, "r1.txt")));
            Assert.True(File.Exists(Path.Combine(remote, "r1.csv")));

            // A second download of a file already in the inbox does nothing ("N").
            File.WriteAllText(Path.Combine(remote, "r1.txt"), "result two");
            // The remote file is matched again, but with rule "N" and a local copy already there
            // the inbox keeps "result one".
            RunTool(Action("Download", inbox, "pass", "Y", "N"));
            Assert.Equal("result one", File.ReadAllText(Path.Combine(inbox, "r1.txt")));
        }

        [Fact]
        public void AFailingActionIsLoggedAndTheNextOneStillRuns()
        {
            string outbox = Directory.CreateDirectory(Path.Combine(m_dir, "outbox")).FullName;
            File.WriteAllText(Path.Combine(outbox, "a.txt"), "second action");

            // The first action's local folder does not exist. Its exception is logged, and the
            // second action in the same configuration file still uploads.
            string log = RunTool(Action("Upload", Path.Combine(m_dir, "missing"), "pass") + Action("Upload", outbox, "pass"));

            Assert.Contains("DirectoryNotFoundException", log);
            Assert.Equal("second action", File.ReadAllText(Path.Combine(m_serverRoot, "in", "a.txt")));
        }

        [Fact]
        public void AFileLeftInPlaceByTheExistingFileRuleKeepsItsSource()
        {
            // Upload and download both meet a file already at their destination, with the rule "N"
            // (do nothing) and delete "Y": neither source may be deleted, as neither was copied.
            string outbox = Directory.CreateDirectory(Path.Combine(m_dir, "outbox")).FullName;
            File.WriteAllText(Path.Combine(outbox, "a.txt"), "local data");
            string remote = Directory.CreateDirectory(Path.Combine(m_serverRoot, "in")).FullName;
            File.WriteAllText(Path.Combine(remote, "a.txt"), "remote data");
            string inbox = Directory.CreateDirectory(Path.Combine(m_dir, "inbox")).FullName;
            File.WriteAllText(Path.Combine(inbox, "a.txt"), "older data");

            // Both actions run in one tool start, upload first, so the download meets the remote
            // file and the older inbox copy.
            RunTool(Action("Upload", outbox, "pass", "Y", "N") + Action("Download", inbox, "pass", "Y", "N"));

            Assert.Equal("local data", File.ReadAllText(Path.Combine(outbox, "a.txt")));
            Assert.Equal("remote data", File.ReadAllText(Path.Combine(remote, "a.txt")));
            Assert.Equal("older data", File.ReadAllText(Path.Combine(inbox, "a.txt")));
        }

        [Fact]
        public void DownloadTakesOnlyNamesThatMatchThePatternWhole()
        {
            string remote = Directory.CreateDirectory(Path.Combine(m_serverRoot, "in")).FullName;
            File.WriteAllText(Path.Combine(remote, "r1.txt"), "result one");
            File.WriteAllText(Path.Combine(remote, "r1_txt"), "not matched");
            File.WriteAllText(Path.Combine(remote, "r2.txt.bak"), "not matched");
            string inbox = Path.Combine(m_dir, "inbox");

            RunTool(Action("Download", inbox, "pass", "Y", "N"));

            // The inbox holds exactly one file, so the pattern *.txt rejects both r1_txt and
            // r2.txt.bak.
            Assert.Equal(new[] { "r1.txt" }, Array.ConvertAll(Directory.GetFiles(inbox), Path.GetFileName));
            Assert.True(File.Exists(Path.Combine(remote, "r1_txt")));
            Assert.True(File.Exists(Path.Combine(remote, "r2.txt.bak")));
        }

        /// <summary>
        /// Every action uses the pattern *.txt, the remote folder "in" and one shared archive
        /// folder. The upload test shows that the tool creates "in" when it is missing.
        /// </summary>
        private string Action(string direction, string localFolder, string password, string deleteFile = "Y", string ifExists = "O")
        {
            return "<ftpAction direction=\"" + direction + "\" localFolder=\"" + localFolder + "\" archiveFolder=\"" + Path.Combine(m_dir, "archive")
                + "\" fileNameFormat=\"*.txt\" ftpUrl=\"127.0.0.1:" + m_port + "\" ftpUser=\"user\" ftpPassword=\"" + password
                + "\" ftpFolder=\"in\" deleteFile=\"" + deleteFile + "\" actionIfFileExistsOnDestination=\"" + ifExists + "\" />";
        }

        /// <summary>
        /// Runs the tool, with its assemblies copied beside a configuration file holding the given
        /// actions, and returns what it logged.
        /// </summary>
        private string RunTool(string actions)
        {
            // The app folder is reused when a test runs the tool twice. The copies overwrite, so a
            // second run does not fail on files already there.
            string app = Directory.CreateDirectory(Path.Combine(m_dir, "app")).FullName;
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(bin, "*.dll"))
            {
                File.Copy(file, Path.Combine(app, Path.GetFileName(file)), true);
            }
            File.Copy(Path.Combine(bin, "FTPTool.exe"), Path.Combine(app, "FTPTool.exe"), true);
            string log = Path.Combine(m_dir, "ftptool.log");
            // DefaultSection lets the config carry the tool's own ftpToolSettings element. The
            // trace listener with autoflush writes the log to a file that this method reads once
            // the tool has ended.
            File.WriteAllText(Path.Combine(app, "FTPTool.exe.config"),
                "<configuration><configSections><section name=\"ftpToolSettings\" type=\"System.Configuration.DefaultSection\" /></configSections>"
                + "<ftpToolSettings>" + actions + "</ftpToolSettings>"
                + "<system.diagnostics><trace autoflush=\"true\"><listeners><add name=\"file\" type=\"System.Diagnostics.TextWriterTraceListener\" initializeData=\""
                + log + "\" /></listeners></trace></system.diagnostics></configuration>");
            // Started in the app folder, so mono loads the copied assemblies and
            // FTPTool.exe.config beside the exe.
            ProcessStartInfo start = new ProcessStartInfo("mono", "FTPTool.exe") { WorkingDirectory = app, UseShellExecute = false };
            // As the README starts it: without the test command's MONO_IOMAP, which would map backslashes in paths.
            start.EnvironmentVariables.Remove("MONO_IOMAP");
            using (Process tool = Process.Start(start))
            {
                // A tool that runs longer than 60 s fails the test instead of hanging it.
                Assert.True(tool.WaitForExit(60000));
            }
            return File.ReadAllText(log);
        }
    }
}
