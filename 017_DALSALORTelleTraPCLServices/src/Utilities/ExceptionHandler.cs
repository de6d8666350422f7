/*
 * Routes exceptions to the logger and MonitoringService without blocking the caller, because both
 * Handle overloads run their work inside Task.Run and return at once. The extension form logs the
 * innermost exception's stack trace and reports the outer exception. The dictionary form logs
 * every message down the InnerException chain and the innermost stack trace, then reports with
 * extra data and an error state. If the background work itself faults, an OnlyOnFaulted
 * continuation reports each flattened inner exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Caller name and line are filled in at the call site by the CallerMemberName and
        /// CallerLineNumber attributes. A null e is tolerated: nothing is then logged or reported.
        /// </summary>
        public static void Handle
        (
            this Exception e,
            [CallerMemberName] string callerName = "",
            [CallerLineNumber] int callerLine = 0)
        {
            Task.Run
            (
                () =>
                {
                    List<string> dataInfo = new List<string>();
                    dataInfo.Add($"CALLER:{callerName}");
                    dataInfo.Add($"CALLER LINE:{callerLine}");
                    dataInfo.Add(e?.GetType()?.ToString());

                    if (e != null)
                    {
                        // Walks to the innermost exception so the logged stack trace is that of
                        // the deepest one, while MonitoringService is still given the outer
                        // exception e.
                        Exception innerProcessingException = e;
                        while (innerProcessingException.InnerException != null)
                        {
                            innerProcessingException = innerProcessingException.InnerException;
                        }
                        DALSALOR.TelleTra.PCL.Services.Services.Logger.Error(innerProcessingException?.StackTrace);

                        MonitoringService.ReportException(e);
                    }
                }
            ).ContinueWith(
                // If the task was faulted, log the error.
                t =>
                {
                    foreach (Exception logException in t.Exception?.Flatten().InnerExceptions)
                        MonitoringService.ReportException(logException);
                },
                // Only when the task has faulted
                TaskContinuationOptions.OnlyOnFaulted
            );
        }

        public static void Handle
        (
            Exception exception,
            Dictionary<string, string> dataDictionary,
            ErrorStateEnum errorState = ErrorStateEnum.ERROR,
            [CallerMemberName] string callerName = "",
            [CallerLineNumber] int callerLine = 0)
        {
            Task.Run
                (
                    () =>
                    {
                        List<string> dataInfo = new List<string>();
                        dataInfo.Add($"CALLER:{callerName}");
                        dataInfo.Add($"CALLER LINE:{callerLine}");
                        dataInfo.Add(exception?.GetType()?.ToString());

                        Exception innerProcessingException = exception;
                        // Logs each Message from outermost to innermost and stops after the one
                        // with no InnerException. A chain of three therefore writes three messages
                        // and then the last one's stack trace.
                        while (true)
                        {
                            DALSALOR.TelleTra.PCL.Services.Services.Logger.Error(innerProcessingException?.Message);
                            if (innerProcessingException?.InnerException == null)
                            {
                                break;
                            }

                            innerProcessingException = innerProcessingException.InnerException;
                        }
                        DALSALOR.TelleTra.PCL.Services.Services.Logger.Error(innerProcessingException?.StackTrace);

                        // Iterates over a copy because assigning entries while enumerating the
                        // dictionary itself would throw. Null and empty values are replaced with
                        // marker text in the caller's own dictionary, on the background thread.
                        foreach (KeyValuePair<string, string> kvp in new List<KeyValuePair<string, string>>(dataDictionary))
                        {
                            if (kvp.Value == null)
                                dataDictionary[kvp.Key] = "Value for key was null";

                            else if (kvp.Value != null && string.IsNullOrEmpty(kvp.Value))
                                dataDictionary[kvp.Key] = "Value for key was an empty string";
                        }

                        MonitoringService.ReportException(exception, dataDictionary, errorState);
                    }
                ).ContinueWith(
                    (t) =>
                    {
                        foreach (Exception logException in t.Exception.Flatten().InnerExceptions)
                            MonitoringService.ReportException(logException);
                    },
                    TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
