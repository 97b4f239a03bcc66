/*
 * Runs a list of FTP transfer jobs, read from the application's configuration file, one after
 * another. The constructor loads the jobs through Settings. Run then builds a fresh FTPConnection
 * for each job, connects, hands the job to Upload or Download by its direction, and closes. Upload
 * and Download pick files by the job's name pattern and pass each one to UploadFile or
 * DownloadFile, which apply the job's rule for a file already at the destination; the source is
 * then archived or deleted. The helper methods all act on the shared ftp field, and an exception
 * inside one job is logged before the loop moves on.
 */
namespace Fensanix.Sbo.Garratec.Tools.FTPTool
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Text.RegularExpressions;
    using EnterpriseDT.Net.Ftp;
    using Fensanix.Foundation.Diagnostics;

    public class FTPTool
    {
        /// <summary>
        /// Logger named after this class; each step writes Debug entries and failures go to Error.
        /// </summary>
        private static readonly ILog s_log = LogProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Connection for the job in progress. Run replaces it at the start of each job, so the
        /// helpers below must not be called before Run has assigned it.
        /// </summary>
        private FTPConnection ftp;
        /// <summary>
        /// Loaded once in the constructor. Besides driving Run's loop, its length is printed as the
        /// job total in the Open and Close log lines.
        /// </summary>
        private FTPToolAction[] ftpActions;

        public FTPTool()
        {
            ftpActions = getFtpActions();
        }

        /// <summary>
        /// Reads the ftpToolSettings section of the executable's configuration file and
        /// deserializes each ftpAction element into an FTPToolAction. An empty or absent job list
        /// is logged and printed but still returned as is, so the caller gets null or an empty
        /// array.
        /// </summary>
        public FTPToolAction[] getFtpActions()
        {
            s_log.Debug("Get list of ftpActions in the App.config.");
            DefaultSection ftpToolSettingsSection = (DefaultSection)ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection(Definition.APP_CONFIG_FTPTOOL_SECTION);
            // The raw section XML carries no declaration, so one is prepended. ReadXml encodes it
            // as UTF-16, which matches the default encoding assumed for the stream.
            // Mono's DefaultSection keeps no raw XML; the section is then read from the file itself.
            string rawXml = ftpToolSettingsSection.SectionInformation.GetRawXml() ?? System.Xml.Linq.XDocument.Load(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath).Root.Element(Definition.APP_CONFIG_FTPTOOL_SECTION).ToString();
            // ReadXml expects a complete document whose root element is ftpToolSettings, the
            // XmlType name of Settings.
            Settings ftpToolSettings = Settings.ReadXml("<?xml version=\"1.0\" ?>" + rawXml);
            if (ftpToolSettings.Actions == null || ftpToolSettings.Actions.Length == 0)
            {
                s_log.Error("Action does not exist.");
                Console.WriteLine("Action does not exist.");
            }
            return ftpToolSettings.Actions;
        }

        /// <summary>
        /// The action and index only feed the log line, which shows the job as 1-based: index 0 of
        /// 3 jobs is logged as 1/3. An FTPException from Connect is logged here and not rethrown,
        /// so Run carries on with the job's next steps; other exceptions reach Run's catch.
        /// </summary>
        public void Open(FTPToolAction action, int i)
        {
            s_log.Debug("Open a connection to ftp server:'ftp:\\\\" + action.FtpUrl.ToString() + "' with ftpAction " + (i + 1) + "/" + ftpActions.Length + " .");
            try
            {
                ftp.Connect();
            }
            catch (FTPException ex)
            {
                s_log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Logs the same 1-based position as Open, then closes the shared connection.
        /// </summary>
        public void Close(FTPToolAction action, int i)
        {
            s_log.Debug("Close the connection to ftp server:'ftp:\\\\" + action.FtpUrl.ToString() + "' with  ftpAction" + (i + 1) + "/" + ftpActions.Length + " .");
            ftp.Close();
        }

        /// <summary>
        /// Processes jobs strictly in configuration order. Server address, user and password come
        /// from the job's attributes; a null attribute makes ToString throw, which lands in the
        /// catch below like any other failure of the job.
        /// </summary>
        public void Run()
        {
            for (int i = 0; i < ftpActions.Length; i++)
            {
                FTPToolAction action = ftpActions[i];
                try
                {
                    ftp = new FTPConnection();
                    ftp.ServerAddress = action.FtpUrl.ToString();
                    ftp.UserName = action.FtpUser.ToString();
                    ftp.Password = action.FtpPassword.ToString();

                    Open(action, i);

                    s_log.Debug("Check direction.");
                    s_log.Debug("Direction is '" + action.Direction.ToString() + "'");

                    // The comparisons are exact and case-sensitive, so "upload" or any other value
                    // leads to nothing but connect and close.
                    if (action.Direction.ToString().Equals("Upload"))
                    {
                        Upload(action);
                    }
                    if (action.Direction.ToString().Equals("Download"))
                    {
                        Download(action);
                    }

                    // Reached only when the transfer finished without an exception. After a throw
                    // the loop goes straight to the catch, and the next job creates its own
                    // connection.
                    Close(action, i);
                }
                catch (Exception e)
                {
                    // Logs the exception and prints it to the console, then the loop continues
                    // with the next job, so one failing job does not stop the others.
                    s_log.Error("", e);
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Fetches each file in the job's remote folder whose name matches FileNameFormat into
        /// LocalFolder. When the remote folder does not exist, nothing is transferred and no error
        /// is logged. An exception from any file, such as the "E" existing-file rule, is rethrown
        /// to Run and ends the whole job.
        /// </summary>
        public void Download(FTPToolAction action)
        {
            try
            {
                s_log.Debug("Begin to download.");
                if (FolderExist(action.FtpFolder.ToString(), action))
                {
                    if (!ChangeWorkingFolder(action.FtpFolder.ToString(), action))
                    {
                        s_log.Error("Changing working directory to '" + action.FtpFolder.ToString() + "' is failed.");
                    }
                    else
                    {
                        // Only '*' is translated, into runs of letters, digits and underscore.
                        // Other characters are matched literally, and the pattern must match the
                        // whole name.
                        Regex regex = new Regex("^" + Regex.Escape(action.FileNameFormat.ToString()).Replace("\\*", Definition.REPLACE_FOR_REGEX) + "$");
                        // With the pattern built above, a FileNameFormat of inv_*.csv becomes
                        // ^inv_[0-9a-zA-Z_]*\.csv$, which matches inv_A1.csv and inv_.csv but not
                        // inv_A-1.csv. GetRemoteFiles lists the current working folder, so it must
                        // follow the successful ChangeWorkingFolder.
                        string[] remoteFiles = GetRemoteFiles(action);

                        s_log.Debug("Check if the local folder '" + action.LocalFolder.ToString() + "' exist.");
                        // Creating the folder first lets DownloadFile write into it;
                        // CreateDirectory also builds any missing parent folders.
                        if (!Directory.Exists(action.LocalFolder.ToString()))
                        {
                            Directory.CreateDirectory(action.LocalFolder.ToString());
                        }

                        // The delete step is skipped when the existing-file rule skipped the
                        // download, so a remote file is only deleted after it has been fetched.
                        foreach (string remoteFile in remoteFiles)
                        {
                            if (regex.Match(remoteFile).Success)
                            {
                                // Existence is checked before DownloadFile because after a
                                // download the local file exists either way. The answer decides
                                // below whether the remote copy may be deleted.
                                bool localExisted = File.Exists(Path.Combine(action.LocalFolder.ToString(), remoteFile));
                                DownloadFile(action.LocalFolder.ToString(), remoteFile, action);
                                if (localExisted && !action.ActionIfFileExistsOnDestination.ToString().Equals(Definition.OVERWRITE))
                                {
                                    continue;
                                }
                                // "Y" removes the remote file and "N" keeps it. Any other value is
                                // logged as an error and the file is kept.
                                if (action.DeleteFile.ToString().Equals(Definition.YES))
                                {
                                    DeleteFile(remoteFile, action);
                                }
                                else if (!action.DeleteFile.ToString().Equals(Definition.NO))
                                {
                                    s_log.Error("The value of delete file can not be '" + action.DeleteFile.ToString() + "'.");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends each file in LocalFolder that matches FileNameFormat to the job's remote folder,
        /// creating that folder first if needed. Here FileNameFormat is a Directory.GetFiles search
        /// pattern, where * matches any characters and ? one character, unlike the stricter regex
        /// Download builds from the same attribute. After each transfer the local file is archived,
        /// deleted or left in place, depending on DeleteFile.
        /// </summary>
        public void Upload(FTPToolAction action)
        {
            try
            {
                s_log.Debug("Begin to upload");
                if (!FolderExist(action.FtpFolder.ToString(), action))
                {
                    CreateFolder(action.FtpFolder.ToString(), action);
                }
                if (!ChangeWorkingFolder(action.FtpFolder.ToString(), action))
                {
                    s_log.Error("Changing to working directory " + action.FtpFolder.ToString() + " is failed.");
                }
                else
                {
                    // Returns full paths; Path.GetFileName below turns each into the bare name
                    // used on the server.
                    string[] localFiles = GetLocalFiles(action.LocalFolder.ToString(), action.FileNameFormat.ToString());
                    foreach (string localFile in localFiles)
                    {
                        string remoteFile = Path.GetFileName(localFile);
                        // Checked before UploadFile because that call makes the remote file exist.
                        // The result decides whether the local file may be moved away.
                        bool remoteExisted = FtpFileExist(remoteFile, action);
                        UploadFile(localFile, remoteFile, action);
                        // Archiving is skipped when the upload was skipped because the remote file
                        // existed, so the local file stays in the input folder.
                        if (remoteExisted && !action.ActionIfFileExistsOnDestination.ToString().Equals(Definition.OVERWRITE))
                        {
                            continue;
                        }
                        // "N" keeps the file by moving it to ArchiveFolder and "Y" deletes it. Any
                        // other value leaves it in LocalFolder with no log entry.
                        if (action.DeleteFile.ToString().Equals(Definition.NO))
                        {
                            s_log.Debug("Check if the archive folder '" + action.ArchiveFolder.ToString() + "' exist in the local system");
                            if (!Directory.Exists(action.ArchiveFolder.ToString()))
                            {
                                s_log.Debug("Create archive folder '" + action.ArchiveFolder.ToString() + "' in the local system.");
                                Directory.CreateDirectory(action.ArchiveFolder.ToString());
                            }


                            s_log.Debug("Check if the archive file '" + action.ArchiveFolder.ToString() + "\\" + remoteFile + "' exist.");
                            // File.Move throws when the target exists, so an older archive copy
                            // with the same name is deleted first and the newest upload takes its
                            // place.
                            if (File.Exists(Path.Combine(action.ArchiveFolder.ToString(), remoteFile)))
                            {
                                s_log.Debug("Delete the archive file '" + action.ArchiveFolder.ToString() + "\\" + remoteFile + "'.");
                                File.Delete(Path.Combine(action.ArchiveFolder.ToString(), remoteFile));
                            }

                            s_log.Debug("Move file '" + localFile + "' to '" + action.ArchiveFolder.ToString() + "\\" + remoteFile + "'.");
                            File.Move(localFile, Path.Combine(action.ArchiveFolder.ToString(), remoteFile));
                        }
                        if (action.DeleteFile.ToString().Equals(Definition.YES))
                        {
                            s_log.Debug("Delete the file '" + localFile + "'.");
                            File.Delete(localFile);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Creates the given folder on the server through the shared connection; the log line names
        /// the job's URL and FtpFolder.
        /// </summary>
        public void CreateFolder(string folderName, FTPToolAction action)
        {
            s_log.Debug("Create folder 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "'.");
            ftp.CreateDirectory(folderName);
        }

        public void DeleteFolder(string folderName, FTPToolAction action)
        {
            s_log.Debug("Delete the folder 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "'.");
            ftp.DeleteDirectory(folderName);
        }

        /// <summary>
        /// Returns the library's answer for the given folder name. Upload and Download call it
        /// before changing into that folder.
        /// </summary>
        public Boolean FolderExist(string folderName, FTPToolAction action)
        {
            s_log.Debug("Check if the ftp folder 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "' exist.");
            return ftp.DirectoryExists(folderName);
        }

        /// <summary>
        /// Asks the server whether the name exists in the current working folder. Upload calls it
        /// once, and UploadFile calls it again for the same file.
        /// </summary>
        public Boolean FtpFileExist(string fileName, FTPToolAction action)
        {
            s_log.Debug("Check if the ftp file 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "\\" + fileName + "' exists.");
            return ftp.Exists(fileName);
        }

        /// <summary>
        /// Returns the library's success flag, which Download does not check.
        /// </summary>
        public Boolean DeleteFile(string fileName, FTPToolAction action)
        {
            s_log.Debug("Delete the file 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "\\" + fileName + "'.");
            return ftp.DeleteFile(fileName);
        }

        /// <summary>
        /// Applies the job's existing-file rule only when localPath already holds a file with the
        /// remote name; otherwise it downloads straight away. With "N" the file is skipped, with
        /// "O" it is fetched again over the local copy, and with "E" an exception ends the job. Any
        /// other code is logged, written to the console without a line break, and the file is
        /// skipped.
        /// </summary>
        public void DownloadFile(string localPath, string remoteFile, FTPToolAction action)
        {
            s_log.Debug("Check if the ftp file '" + remoteFile + "' exists in '" + localPath + "'.");
            if (File.Exists(Path.Combine(localPath, remoteFile)))
            {
                s_log.Debug("The ftp file 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "\\" + remoteFile + "' already exists in '" + localPath + "'.");
                string actionIfExistsOnDestination = action.ActionIfFileExistsOnDestination.ToString();
                switch (actionIfExistsOnDestination)
                {
                    case Definition.DO_NOTHING:
                        s_log.Debug("Do nothing, because the value of actionIfExistsOnDestination is '" + actionIfExistsOnDestination + "'.");
                        break;
                    case Definition.OVERWRITE:
                        s_log.Debug("Overwrite the local file '" + localPath + "\\" + remoteFile + "', because the value of actionIfExistsOnDestination is '" + actionIfExistsOnDestination + "'.");
                        ftp.DownloadFile(localPath, remoteFile);
                        break;
                    case Definition.ERROR:
                        s_log.Debug("The value of actionIfExistsOnDestination is '" + actionIfExistsOnDestination + "', so throw exception");
                        throw new Exception("The ftp file 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "\\" + remoteFile + "' already exists in '" + localPath + "'.");
                    default:
                        s_log.Error("The value of actionIfExistsOnDestination '" + actionIfExistsOnDestination + "' is not a valid value.");
                        Console.Write("The value of actionIfExistsOnDestination '" + actionIfExistsOnDestination + "' is not a valid value.");
                        break;
                }
            }
            else
            {
                s_log.Debug("Download the file 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "\\" + remoteFile + "' to '" + localPath + "\\" + remoteFile + "'.");
                ftp.DownloadFile(localPath, remoteFile);
            }
        }

        /// <summary>
        /// Server-side counterpart of DownloadFile: the existence check asks the server. Then "N"
        /// skips, "O" uploads over the remote file, "E" throws and ends the job, and any other code
        /// is logged and the file skipped.
        /// </summary>
        public void UploadFile(string localPath, string remoteFile, FTPToolAction action)
        {
            s_log.Debug("Check if the local file '" + localPath + "' already exists in 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "'.");
            if (FtpFileExist(remoteFile, action))
            {
                s_log.Debug("The local file '" + localPath + "' already exists in 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "'.");
                string actionIfExistsOnDestination = action.ActionIfFileExistsOnDestination.ToString();
                switch (actionIfExistsOnDestination)
                {
                    case Definition.DO_NOTHING:
                        s_log.Debug("Do nothing, because the value of actionIfExistsOnDestination is '" + actionIfExistsOnDestination + "'.");
                        break;
                    case Definition.OVERWRITE:
                        s_log.Debug("Overwrite the ftp file 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "\\" + remoteFile + "' , because the value of actionIfExistsOnDestination is '" + actionIfExistsOnDestination + "'.");
                        ftp.UploadFile(localPath, remoteFile);
                        break;
                    case Definition.ERROR:
                        s_log.Debug("The value of actionIfExistsOnDestination is '" + actionIfExistsOnDestination + "', so throw exception");
                        throw new Exception("The local file '" + localPath + "' already exists in 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "'.");
                    default:
                        s_log.Error("The value of actionIfExistsOnDestination '" + actionIfExistsOnDestination + "' is not a valid value.");
                        Console.Write("The value of actionIfExistsOnDestination '" + actionIfExistsOnDestination + "' is not a valid value.");
                        break;
                }
            }
            else
            {
                s_log.Debug("Upload file '" + localPath + "' to 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "\\" + remoteFile + "'.");
                ftp.UploadFile(localPath, remoteFile);
            }
        }

        /// <summary>
        /// Returns the library's result. A false return makes Upload and Download log an error and
        /// skip all files of the job, but the job still closes normally.
        /// </summary>
        public Boolean ChangeWorkingFolder(string folderName, FTPToolAction action)
        {
            s_log.Debug("Change working directory in 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + folderName + "'.");
            return ftp.ChangeWorkingDirectory(folderName);
        }

        /// <summary>
        /// Directory.GetFiles does not search subfolders here and throws when inputPath does not
        /// exist, which ends the job through Run's catch.
        /// </summary>
        public string[] GetLocalFiles(string inputPath, string fileNameFormat)
        {
            s_log.Debug("Get local files from '" + inputPath + "' which matches '" + fileNameFormat + "' format");
            return Directory.GetFiles(inputPath, fileNameFormat);
        }

        /// <summary>
        /// Lists the server's current working folder, so the result depends on the
        /// ChangeWorkingFolder call before it.
        /// </summary>
        public string[] GetRemoteFiles(FTPToolAction action)
        {
            s_log.Debug("Get remote files from 'ftp:\\\\" + action.FtpUrl.ToString() + "\\" + action.FtpFolder.ToString() + "'.");
            return ftp.GetFiles();
        }
    }
}
