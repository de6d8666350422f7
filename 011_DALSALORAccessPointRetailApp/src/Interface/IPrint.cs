namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// None is listed first, so it takes the default value 0.
    /// </summary>
    public enum PrinterType
    {
        None,
        USB,
        Network,
        Bluetooth
    }

    /// <summary>
    /// Severity levels, listed in this order starting from Debug.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Information,
        Trace,
        Warning,
        Error,
        Critical
    }

    /// <summary>
    /// Unit for expressing a size, in kilobytes or megabytes.
    /// </summary>
    public enum SizeUnit
    {
        KB,
        MB
    }
}
