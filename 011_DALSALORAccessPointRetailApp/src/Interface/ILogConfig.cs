using System;
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// Values are day counts and Never is int.MaxValue, so combining them as flags yields
    /// meaningless values.
    /// </summary>
    [Flags]
    public enum RollOver
    {
        Seven = 7,
        Fourteen = 14,
        Thirty = 30,
        Never = int.MaxValue
    }

    /// <summary>
    /// A lower number means more severe, with FATAL at 0, so "at or above level" checks compare
    /// numerically downward.
    /// </summary>
    [Flags]
    public enum LogLevel
    {
        DEBUG = 4,
        INFO = 3,
        WARN = 2,
        ERROR = 1,
        FATAL = 0
    }

    /// <summary>
    /// Holds the active log level and rollover period.
    /// </summary>
    public interface ILogConfig
    {
        RollOver RollOverSize { get; set; }

        LogLevel CurrentLogLevel { get; set; }
    }
}
