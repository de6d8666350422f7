/*
 * Logging contract: writes headers, logs at a level with an optional exception, and uploads log
 * files synchronously or asynchronously.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Threading.Tasks;

    public interface ILogger
    {
        void SetHeader();

        void Log(LogLevel level, params string[] args);

        void Log(LogLevel level, Exception ex, params string[] args);

        bool UploadLogFiles();

        Task<bool> UploadLogFilesAsync();

        void  WriteHeader();
    }
}
