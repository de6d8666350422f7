/*
 * Declares the enumerations for printer connection type, log severity and size unit. The
 * upper-case and short members are aliases that share the value of a main member.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public enum PrinterType
    {
        None,
        USB,
        Network,
        Bluetooth,
        /// <summary>
        /// NONE and BLUETOOTH equal None and Bluetooth, so a switch cannot list both names of one
        /// value as separate cases.
        /// </summary>
        NONE = None,
        BLUETOOTH = Bluetooth
    }

    public enum LogLevel
    {
        Debug,
        Information,
        Trace,
        Warning,
        Error,
        Critical,
        /// <summary>
        /// The other names the app logs with, each the same as one of the levels above.
        /// </summary>
        DEBUG = Debug,
        DebugInfo = Debug,
        Verbose = Debug,
        Info = Information,
        INFO = Information,
        INFORMATION = Information,
        I = Information,
        TRACE = Trace,
        KPILog = Trace,
        PERFORMANCE = Trace,
        EVENTLOG = Trace,
        F2I = Trace,
        Warn = Warning,
        WARN = Warning,
        ERROR = Error,
        E = Error,
        Exception = Error,
        Fatal = Critical,
        FATAL = Critical,
        CRITICAL = Critical,
        CriticalError = Critical
    }

    public enum SizeUnit
    {
        KB,
        MB
    }
}
