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
    /// Size at which a log file rolls over, as read from LogConfiguration.RollOver ("512KB", "1MB").
    /// </summary>
    public class RollOverSize
    {
        public int Size { get; set; } = 1024;

        public SizeUnit Unit { get; set; } = SizeUnit.KB;
    }

    /// <summary>
    /// Holds the active log level and rollover period.
    /// </summary>
    public interface ILogConfig
    {
        RollOverSize RollOverSize { get; set; }

        LogLevel CurrentLogLevel { get; set; }
    }
}
