/*
 * Contract for platform and device facts: platform and version strings, connectivity, push and
 * Play Services availability, camera, tablet and AR support, and screen dimensions. It also covers
 * shortcut setup by country eligibility and dp-to-pixel conversion.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IDeviceInfoService
    {
        string GetPlatformString();
        bool HasGooglePlayServices();
        bool DeviceHasInternetStatus();
        string GetAppVersion();
        void GetPlatformInfo();
        string GetIOvationData();
        bool HasPushNotifications();
        
        DeviceDimension GetDeviceDimension();
        bool DoesHaveBackCamera();
        bool CameraPermissions();
        bool IsATablet();
        bool IsARSupported();

        void handleApplicationShortcuts(bool isCountryMyChoiceEligible);

        int DpToPx(int dp);
    }
}
