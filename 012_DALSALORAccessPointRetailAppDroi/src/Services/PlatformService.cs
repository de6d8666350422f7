/*
 * Reports the Android display density scale factor, read from the application context's display
 * metrics.
 */
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Services
{
    class PlatformService : IPlatformService
    {
        public float GetScreenDensity()
        {
            return Android.App.Application.Context.Resources.DisplayMetrics.Density;
        }
    }
}
