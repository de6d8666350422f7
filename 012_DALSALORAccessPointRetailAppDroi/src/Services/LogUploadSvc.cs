/*
 * Uploads log files either over SFTP, using the Rebex client, or through a web service call. The
 * connection settings come from the app configuration, which is resolved from the Unity container
 * each time a property is read. The SFTP client sits in one field shared by the upload methods.
 * Those methods open a connection only when none exists or it has dropped. Every failure is logged
 * through the container's logger and rethrown to the caller.
 */
using System;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using Rebex.Net;
using System.Threading.Tasks;
using System.IO;
using DALSALOR.AccessPoint.RetailApp.Droid.Webservice;
using DALSALOR.AccessPoint.RetailApp.Droid;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Services
{
    class LogUploadSvc : IUpload
    {
        private Sftp mSftp = null;

        public int Port
        {
            get
            {
                // If ftp_port is missing or not numeric, TryParse leaves port at 0, and Connect
                // then receives 0.
                var portStr = App.Container.Resolve<IAppConfig>().GetProperty("ftp_port");
                int port;
                int.TryParse(portStr, out port);
                return port;
            }
        }

        public string Address
        {
            get
            {
                return App.Container.Resolve<IAppConfig>().GetProperty("ftp_url");
            }
        }

        public string DestinationDirectory
        {
            get
            {
                return App.Container.Resolve<IAppConfig>().GetProperty("ftp_destinationDir");
            }
        }

        public void OpenConnection(IUser user)
        {
            try
            {
                mSftp = new Sftp();

                mSftp.Connect(Address, Port);
                mSftp.Login(user.Name, user.Password);
            }
            catch (Exception ex)
            {
                // Clearing the field makes the next Upload or UploadAsync see null and open a
                // fresh connection, instead of reusing a client that failed to connect or log in.
                if (mSftp != null)
                {
                    mSftp.Dispose();
                    mSftp = null;
                }
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex);
                throw ex;
            }
        }

        public void Upload(string filePath)
        {
            try
            {
                // Reconnects with FtpUser credentials when no client exists or the earlier session
                // is no longer connected.
                if (mSftp == null || !mSftp.IsConnected)
                {
                    OpenConnection(new FtpUser());
                }
                // With Move, each file is removed locally after transfer. MatchFilesDeep also
                // takes files from subfolders, and OverwriteOlder replaces only older remote
                // files.
                mSftp.Upload(filePath, DestinationDirectory, Rebex.IO.TraversalMode.MatchFilesDeep, Rebex.IO.TransferMethod.Move, Rebex.IO.ActionOnExistingFiles.OverwriteOlder);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex);
                throw ex;
            }
        }

        public async Task UploadAsync(string filePath)
        {
            try
            {
                if (mSftp == null || !mSftp.IsConnected)
                {
                    OpenConnection(new FtpUser());
                }
                await mSftp.UploadAsync(filePath, DestinationDirectory, Rebex.IO.TraversalMode.MatchFilesDeep, Rebex.IO.TransferMethod.Move, Rebex.IO.ActionOnExistingFiles.OverwriteOlder, null);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex);
                throw ex;
            }
        }

        public async Task UploadFileRest(string filePath)
        {
            // The stream opens outside the try, so a missing file throws here without being
            // logged. The using block keeps the stream open until UploadLog's task completes.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite))
            {
                try
                {
                    FileInfo fi = new FileInfo(filePath);
                    var sh = new WebServiceHandler();

                    await sh.UploadLog(fi.Name, fs);
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex);
                    throw ex;
                }
            }
        }
    }
}
