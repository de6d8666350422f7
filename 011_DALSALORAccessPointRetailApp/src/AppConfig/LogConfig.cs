namespace DALSALOR.AccessPoint.RetailApp.AppConfig
{
    using DALSALOR.AccessPoint.RetailApp.Interface;

    /// <summary>
    /// The log settings of the app config: the level logged from, and the file size at which the log
    /// rolls over (1024 KB and Warning unless the config says otherwise).
    /// </summary>
    public class LogConfig : ILogConfig
    {
        public RollOverSize RollOverSize { get; set; } = new RollOverSize();

        public LogLevel CurrentLogLevel { get; set; } = LogLevel.Warning;
    }
}
