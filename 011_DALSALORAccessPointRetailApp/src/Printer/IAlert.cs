using System;

namespace DALSALOR.AccessPoint.RetailApp.Printer
{
    public enum JobStatus
    {
        DISCOVERY_STARTED,
        DISCOVERY_FINISHED,
        PRINT_STARTED,
        PRINT_SUCCESS,
        PRINT_ERROR,
        PRINT_UNSUPPORTED_FORMAT,
        /// <summary>
        /// Printer search and printer state, as the Android head reports them.
        /// </summary>
        PRINTER_SEARCH,
        Preparing,
        PrintingCompleted,
        LowBattery,
        PaperError,
        /// <summary>The head's name for DISCOVERY_FINISHED, which the printer raises.</summary>
        DiscoveryCompleted = DISCOVERY_FINISHED
    }

    /// <summary>
    /// Raises OnAlert for a print job status passed to StatusAlert.
    /// </summary>
    public interface IAlert
    {
        event AlertEventHandler OnAlert;

        void StatusAlert(JobStatus status);
    }


    /// <summary>
    /// Same signature as System.EventHandler, carrying only a plain EventArgs.
    /// </summary>
    public delegate void AlertEventHandler(object sender, EventArgs e);
}
