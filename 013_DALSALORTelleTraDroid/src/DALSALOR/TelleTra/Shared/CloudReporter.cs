using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.Shared
{
    /// <summary>
    /// Static helpers that send handled exceptions to App Center Crashes and events to App Center
    /// Analytics, each error tagged with a severity label.
    /// </summary>
    public class CloudReporter
    {
        /// <summary>
        /// Used by anyone who wants to report a handled exception or an event.
        /// </summary>
        /// <param name="exp">Exception being reported.</param>
        /// <param name="errorState">The state of the error</param>
        /// <param name="memberName">Name of the class or method that reported the error</param>
        /// <param name="sourceFilePath">Name of the file that reported the error</param>
        /// <param name="sourceLineNumber">Line that the error was reported</param>
        public static void Report(Exception exp,
                                  ErrorStateEnum errorState,
                                  [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
                                  [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
                                  [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0)
        {
            // The caller attributes fill in the method, file and line from the call site at
            // compile time, so callers normally pass only the exception and state.
            Dictionary<string, string> attachmentData = new Dictionary<string, string>();
            attachmentData.Add("Method", memberName);
            attachmentData.Add("File Name", sourceFilePath);
            attachmentData.Add("Line Number", sourceLineNumber.ToString());
            attachmentData.Add("Severity", GetSeverity(errorState));

            Crashes.TrackError(exp, attachmentData);
        }

        public static void Report(Exception exp, Dictionary<string, string> dataDictionary, ErrorStateEnum errorState)
        {
            // Adds to the caller's own dictionary, so Add throws if it already holds a "Severity"
            // key, and a null dictionary fails here.
            dataDictionary.Add("Severity", GetSeverity(errorState));
            Crashes.TrackError(exp, dataDictionary);
        }

        public static void ReportEvent(string eventDescription, Dictionary<string, string> eventData)
        {
            Analytics.TrackEvent(eventDescription, eventData);
        }

        /// <summary>
        /// Helps get the correct error State from an Enum
        /// </summary>
        /// <returns>string representation of the error state</returns>
        private static string GetSeverity(ErrorStateEnum state)
        {
            switch (state)
            {
                case ErrorStateEnum.Warning:
                        return "Warning";
                case ErrorStateEnum.Error:
                        return "Error";
                case ErrorStateEnum.Critical:
                        return "Critical";
                // Any value other than Warning, Error or Critical is sent as "Default".
                default:
                        return "Default";
            }
        }
    }
}
