// Stand-in for the Rebex SFTP client (Rebex.Net.Sftp and the Rebex.IO transfer options), which needs a
// paid licence key: the members 012's LogUploadSvc calls. The connection and the transfer go through
// SSH.NET's SftpClient.
using System;
using System.IO;
using System.Threading.Tasks;
using Renci.SshNet;

namespace Rebex.IO
{
    /// <summary>Which local files an upload takes: those matching the path, in its folder and below.</summary>
    public enum TraversalMode
    {
        MatchFilesDeep,
    }

    /// <summary>Move: each local file is deleted once it has been sent.</summary>
    public enum TransferMethod
    {
        Move,
    }

    /// <summary>OverwriteOlder: a remote file is replaced only when it is older than the local one; else the local file is skipped.</summary>
    public enum ActionOnExistingFiles
    {
        OverwriteOlder,
    }
}

namespace Rebex.Net
{
    using Rebex.IO;

    public class Sftp
    {
        string host;
        int port;
        SftpClient client;

        public bool IsConnected => client != null && client.IsConnected;

        /// <summary>Keeps the server's address; the session opens at Login, which brings the credentials.</summary>
        public void Connect(string serverName, int serverPort)
        {
            host = serverName;
            port = serverPort;
        }

        /// <summary>Closes the session, if any.</summary>
        public void Dispose()
        {
            client?.Dispose();
            client = null;
        }

        public void Login(string userName, string password)
        {
            if (host == null)
                throw new InvalidOperationException("Not connected.");
            client?.Dispose();
            client = new SftpClient(host, port, userName, password ?? string.Empty);
            client.Connect();
        }

        /// <summary>
        /// Sends the local files matching localPath (a file, a folder, or a folder and a mask),
        /// keeping their folders below it, into remoteDirectoryPath; returns how many were sent.
        /// </summary>
        public int Upload(string localPath, string remoteDirectoryPath, TraversalMode traversalMode, TransferMethod transferMethod, ActionOnExistingFiles actionOnExistingFiles)
        {
            if (!IsConnected)
                throw new InvalidOperationException("Not connected.");
            string folder = Directory.Exists(localPath) ? localPath : Path.GetDirectoryName(Path.GetFullPath(localPath));
            string mask = Directory.Exists(localPath) ? "*" : Path.GetFileName(localPath);
            int sent = 0;
            foreach (var file in Directory.GetFiles(folder, mask, SearchOption.AllDirectories))
            {
                string remote = CombineRemote(remoteDirectoryPath, Path.GetRelativePath(folder, file));
                if (client.Exists(remote) && client.GetLastWriteTimeUtc(remote) >= File.GetLastWriteTimeUtc(file))
                    continue;
                CreateRemoteDirectories(remote);
                using (var stream = File.OpenRead(file))
                    client.UploadFile(stream, remote, true);
                File.Delete(file);
                sent++;
            }
            return sent;
        }

        public Task<int> UploadAsync(string localPath, string remoteDirectoryPath, TraversalMode traversalMode, TransferMethod transferMethod, ActionOnExistingFiles actionOnExistingFiles, object userState)
        {
            return Task.Run(() => Upload(localPath, remoteDirectoryPath, traversalMode, transferMethod, actionOnExistingFiles));
        }

        static string CombineRemote(string directory, string relative)
        {
            string path = relative.Replace(Path.DirectorySeparatorChar, '/');
            return string.IsNullOrEmpty(directory) ? path : directory.TrimEnd('/') + "/" + path;
        }

        void CreateRemoteDirectories(string remoteFile)
        {
            int slash = remoteFile.LastIndexOf('/');
            if (slash <= 0)
                return;
            string parent = remoteFile.Substring(0, slash);
            if (client.Exists(parent))
                return;
            CreateRemoteDirectories(parent);
            client.CreateDirectory(parent);
        }
    }
}
