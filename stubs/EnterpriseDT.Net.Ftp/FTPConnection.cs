// Stands in for EnterpriseDT.Net.Ftp.FTPConnection of the edtFTPnet library, which is not served:
// the members FTPTool calls, handed on to FluentFTP (NuGet).
namespace EnterpriseDT.Net.Ftp
{
    using System.IO;
    using FluentFTP;
    using FluentFTP.Exceptions;

    public class FTPConnection
    {
        private FtpClient m_client;

        /// <summary>
        /// The server's host name or address; a port may follow after a colon ("127.0.0.1:2121"),
        /// else port 21 is used.
        /// </summary>
        public string ServerAddress { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// A reply that refuses the connection or the login is thrown as FTPException.
        /// </summary>
        public void Connect()
        {
            string host = ServerAddress;
            int port = 21;
            int colon = host.LastIndexOf(':');
            if (colon > 0)
            {
                port = int.Parse(host.Substring(colon + 1));
                host = host.Substring(0, colon);
            }
            m_client = new FtpClient(host, UserName, Password, port);
            try
            {
                m_client.Connect();
            }
            catch (FtpException ex)
            {
                throw new FTPException(ex.Message, ex);
            }
        }

        public void Close()
        {
            m_client.Disconnect();
            m_client.Dispose();
        }

        /// <summary>
        /// Returns false when the server refuses the change.
        /// </summary>
        public bool ChangeWorkingDirectory(string directory)
        {
            try
            {
                m_client.SetWorkingDirectory(directory);
                return true;
            }
            catch (FtpCommandException)
            {
                return false;
            }
        }

        /// <summary>
        /// The names of the files (not folders) in the working directory.
        /// </summary>
        public string[] GetFiles()
        {
            var names = new System.Collections.Generic.List<string>();
            foreach (FtpListItem item in m_client.GetListing())
            {
                if (item.Type == FtpObjectType.File)
                {
                    names.Add(item.Name);
                }
            }
            return names.ToArray();
        }

        /// <summary>
        /// When localPath is a folder, the file keeps its remote name inside it. An existing local
        /// file is overwritten.
        /// </summary>
        public void DownloadFile(string localPath, string remoteFile)
        {
            if (Directory.Exists(localPath))
            {
                localPath = Path.Combine(localPath, remoteFile);
            }
            if (m_client.DownloadFile(localPath, remoteFile, FtpLocalExists.Overwrite) == FtpStatus.Failed)
            {
                throw new FTPException("Download of '" + remoteFile + "' failed.", null);
            }
        }

        /// <summary>
        /// An existing remote file is overwritten.
        /// </summary>
        public void UploadFile(string localPath, string remoteFile)
        {
            if (m_client.UploadFile(localPath, remoteFile, FtpRemoteExists.Overwrite) == FtpStatus.Failed)
            {
                throw new FTPException("Upload of '" + localPath + "' failed.", null);
            }
        }

        /// <summary>
        /// Returns false when the server refuses the deletion.
        /// </summary>
        public bool DeleteFile(string remoteFile)
        {
            try
            {
                m_client.DeleteFile(remoteFile);
                return true;
            }
            catch (FtpCommandException)
            {
                return false;
            }
        }

        public bool Exists(string remoteFile)
        {
            return m_client.FileExists(remoteFile);
        }

        public bool DirectoryExists(string remoteDirectory)
        {
            return m_client.DirectoryExists(remoteDirectory);
        }

        public void CreateDirectory(string remoteDirectory)
        {
            m_client.CreateDirectory(remoteDirectory);
        }

        public void DeleteDirectory(string remoteDirectory)
        {
            m_client.DeleteDirectory(remoteDirectory);
        }
    }
}
