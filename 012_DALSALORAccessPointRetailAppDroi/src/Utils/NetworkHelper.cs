using System;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// INetworkHelper on Android: the connectivity checks and the APMC rule (no incremental sync
    /// for more than two hours, see UtilityHelper.IsAPMCAlertRequired).
    /// </summary>
    public class NetworkHelper : INetworkHelper
    {
        public bool IsNetworkAvailable() => NetworkConnectivityHelper.IsConnected(Android.App.Application.Context);

        public bool IsConnectedToWifi() => NetworkConnectivityHelper.IsConnectedWifi(Android.App.Application.Context);

        public bool IsAPMCThresholdLimitExceedsForSync()
        {
            try
            {
                return UtilityHelper.IsAPMCAlertRequired();
            }
            catch (InvalidOperationException)
            {
                // No incremental sync time stored yet: nothing to compare with.
                return false;
            }
        }

        public void LogConnectionStatus()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Network available: " + IsNetworkAvailable() + ", Wi-Fi: " + IsConnectedToWifi());
        }

        public void Dispose()
        {
        }
    }
}
