using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IMonitoringService
    {
        /// <summary>
        /// Sends an exception with no extra context.
        /// </summary>
        void Report(Exception e);

        /// <summary>
        /// Send an exception to the logging service, attaching the `data` dictionary as extra context.
        /// </summary>
        void Report(Exception e, Dictionary<string, string> data, ErrorStateEnum errorState);

        /// <summary>
        /// Log metrics or analytics about usage of the app
        /// </summary>
        void ReportEvent(string eventDescription, Dictionary<string, string> eventData);
    }
}
