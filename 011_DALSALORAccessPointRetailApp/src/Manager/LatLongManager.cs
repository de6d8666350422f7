using System;
using System.Globalization;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// The location permission alerts. From the first time location is found missing, the user has
    /// a grace period: soft alerts with the days left, then hard alerts. Allowing every permission
    /// ends the grace period, so it starts afresh the next time location goes missing.
    /// </summary>
    public class LatLongManager : ILatLongManager
    {
        private const int GracePeriodInDays = 7;

        private const string GracePeriodStartKey = "LatLongGracePeriodStart";

        public Task<GracePeriodData> IsGracePeriodExceeded()
        {
            var startSetting = Utility.GetSettings(GracePeriodStartKey);
            DateTime start;
            if (startSetting == null || string.IsNullOrEmpty(startSetting.Value))
            {
                start = Utility.GetCurrentDateTime();
                Utility.SaveSettings(start.Ticks.ToString(CultureInfo.InvariantCulture), GracePeriodStartKey);
            }
            else
            {
                start = new DateTime(long.Parse(startSetting.Value, CultureInfo.InvariantCulture));
            }
            var remainingDays = GracePeriodInDays - (int)(Utility.GetCurrentDateTime().Date - start.Date).TotalDays;
            return Task.FromResult(new GracePeriodData(remainingDays <= 0, Math.Max(remainingDays, 0)));
        }

        public void SavePreferencesForAllPermissionsAllowed()
        {
            Utility.SaveSettings(string.Empty, GracePeriodStartKey);
        }

        /// <summary>
        /// Device location off gives a DEVICE_LOCATION alert; device location on (the app's permission
        /// missing) an APP_LOCATION alert; soft within the grace period, hard after it.
        /// </summary>
        public async Task<LatLongAlertData> GetAppropriateLatLongAlertType(bool deviceLocationAllowed)
        {
            var gracePeriod = await IsGracePeriodExceeded();
            LatLongAlertType alertType;
            if (deviceLocationAllowed)
            {
                alertType = gracePeriod.GracePeriodExceeded ? LatLongAlertType.APP_LOCATION_HARD : LatLongAlertType.APP_LOCATION_SOFT;
            }
            else
            {
                alertType = gracePeriod.GracePeriodExceeded ? LatLongAlertType.DEVICE_LOCATION_HARD : LatLongAlertType.DEVICE_LOCATION_SOFT;
            }
            return new LatLongAlertData(alertType.ToString(), gracePeriod.RemainingDays);
        }
    }
}
