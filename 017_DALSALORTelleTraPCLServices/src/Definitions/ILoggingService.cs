/*
 * Logging contract that takes a log type and a message, with an optional exception.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ILoggingService
    {
        void Log(LogType logType, string message);
        void Log(LogType logType, string message, Exception exception);
    }
}
