namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using DALSALOR.AccessPoint.RetailApp.Interface;

    /// <summary>
    /// The log of one user session's screens and scans; CurrentSession is null while no session
    /// is recorded.
    /// </summary>
    public class NavigationHistory
    {
        public static NavigationHistory CurrentSession { get; set; }

        public void SaveLog(string entry)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, entry);
        }
    }
}
