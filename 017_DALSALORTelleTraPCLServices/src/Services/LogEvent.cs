/*
 * Holds one log entry as a LogType, a message text and an optional exception, all freely settable.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    public class LogEvent
    {
        public LogType LogType { get; set; }

        public string Message { get; set; }

        public Exception Exception { get; set; }

        public LogEvent()
        { }
    }
}
