namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;
    using Microsoft.AppCenter.Crashes;

    /// <summary>
    /// Reports a handled exception to crash reporting.
    /// </summary>
    public static class ExceptionExtensions
    {
        public static void TrackException(this Exception exception)
        {
            Crashes.TrackError(exception);
        }
    }
}
