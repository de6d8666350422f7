using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The app's log: one file a day under the app's files folder, each line stamped with the time,
    /// the level, the app version and the environment. The header (device and access point) is
    /// written at the start and whenever SetHeader is called.
    /// </summary>
    public class APALogger : ILogger
    {
        static readonly Lazy<APALogger> instance = new Lazy<APALogger>(() => new APALogger());
        readonly object gate = new object();

        public static APALogger Instance => instance.Value;

        public static string CurrentEnvironment => Utility.AppEnvironmentText;

        public string AppVersion { get; set; }

        public string LogFolder => Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "Logs");

        string LogFile => Path.Combine(LogFolder, "Reap_" + DateTime.Now.ToString("yyyyMMdd") + ".log");

        public void SetHeader() => WriteHeader();

        public void WriteHeader()
        {
            Write("HEADER", "App version: " + AppVersion + ", environment: " + CurrentEnvironment + ", device: " + Android.OS.Build.Manufacturer + " " + Android.OS.Build.Model);
        }

        public void Log(LogLevel level, params string[] args) => Write(level.ToString(), string.Join(" ", args ?? new string[0]));

        public void Log(LogLevel level, Exception ex, params string[] args) =>
            Write(level.ToString(), string.Join(" ", args ?? new string[0]) + (ex == null ? string.Empty : " " + ex));

        void Write(string level, string message)
        {
            var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + message;
            System.Diagnostics.Trace.WriteLine(line);
            lock (gate)
            {
                try
                {
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(LogFile, line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// The finished log files go through the registered upload service (IUpload); those sent
        /// are removed. False when there is nothing to send or no upload service.
        /// </summary>
        public bool UploadLogFiles() => UploadLogFilesAsync().GetAwaiter().GetResult();

        public async Task<bool> UploadLogFilesAsync()
        {
            if (!Directory.Exists(LogFolder))
                return false;
            var files = Directory.GetFiles(LogFolder, "*.log").Where(f => f != LogFile).ToList();
            if (files.Count == 0)
                return false;
            if (!App.Container.IsRegistered<IUpload>())
                return false;
            var upload = App.Container.Resolve<IUpload>();
            foreach (var file in files)
            {
                await upload.UploadFileRest(file);
                File.Delete(file);
            }
            return true;
        }
    }
}
