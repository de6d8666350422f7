/*
 * Reports whether the device's active network is connected, or connected over Wi-Fi, using the
 * Android connectivity service.
 */
using Android.Content;
using Android.Net;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Helpers
{
    /// <summary>
    /// Whether the device has a connected network (any, or Wi-Fi), from the connectivity service.
    /// </summary>
    public static class NetworkConnectivityHelper
    {
        public static bool IsConnected(Context context)
        {
            var manager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            // A missing service or no active network yields null, which counts as not connected.
            var info = manager?.ActiveNetworkInfo;
            return info != null && info.IsConnected;
        }

        public static bool IsConnectedWifi(Context context)
        {
            var manager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            var info = manager?.ActiveNetworkInfo;
            // A connected mobile-data network returns false here.
            return info != null && info.IsConnected && info.Type == ConnectivityType.Wifi;
        }
    }
}
