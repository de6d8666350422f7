/*
 * Contract for location checks: grace period status, which lat/long alert to show, and saving
 * permission preferences.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.RetailApp.Utils;
    public interface ILatLongManager
    {
        Task<GracePeriodData> IsGracePeriodExceeded();
        void SavePreferencesForAllPermissionsAllowed();
        Task<LatLongAlertData> GetAppropriateLatLongAlertType(bool deviceLocationAllowed);
    }
}
