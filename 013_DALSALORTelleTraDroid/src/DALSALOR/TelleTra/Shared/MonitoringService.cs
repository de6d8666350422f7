/*
 * Implements IMonitoringService by forwarding to CloudReporter. The single-argument Report reads
 * the method, file and line from the exception's own stack trace and reports them at Error
 * severity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Shared
{
    public class MonitoringService : IMonitoringService
    {
        public void Report(Exception e)
        {
            if (e != null)
            {
                StackTrace st = new StackTrace(e, true);
                // Frame 0 is the frame nearest to where the exception was thrown; file and line
                // are only filled when symbols are available, and a missing line number becomes 0.
                StackFrame sf = st?.GetFrame(0);
                int? lineNum = sf?.GetFileLineNumber();
                string methodName = sf?.GetMethod()?.Name;

                // An exception that was never thrown has no frames, so nothing is reported for it.
                if (sf != null)
                    CloudReporter.Report(e, ErrorStateEnum.Error, methodName, sf.GetFileName(), lineNum == null ? 0 : (int)lineNum);
            }
        }

        public void Report(Exception e, Dictionary<string, string> data, ErrorStateEnum errorState)
        {
            CloudReporter.Report(e, data, errorState);
        }

        public void ReportEvent(string eventDescription, Dictionary<string, string> eventData)
        {
            CloudReporter.ReportEvent(eventDescription, eventData);
        }
    }
}
