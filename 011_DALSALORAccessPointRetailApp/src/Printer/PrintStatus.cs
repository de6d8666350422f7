/*
 * Raises a print-job status alert: StatusAlert wraps the status in PrintStatusEventArgs and
 * invokes OnAlert, skipping it when no handler is subscribed.
 */
using System;

namespace DALSALOR.AccessPoint.RetailApp.Printer
{
    public class PrintStatusEventArgs : EventArgs
    {
        public JobStatus JobStatus { get; set; }
    }

    public class PrintStatus:IAlert
    {
        public event AlertEventHandler OnAlert;

        public void StatusAlert(JobStatus status)
        {
            OnAlert?.Invoke(this, new PrintStatusEventArgs { JobStatus = status });
        }
    }
}
