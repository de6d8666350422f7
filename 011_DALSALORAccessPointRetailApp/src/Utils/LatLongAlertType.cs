/*
 * Location alert kinds, soft before hard, numbered implicitly: DEVICE_LOCATION_SOFT 0 up to
 * APP_LOCATION_HARD 3.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum LatLongAlertType
    {
        DEVICE_LOCATION_SOFT = 0,
        APP_LOCATION_SOFT,
        DEVICE_LOCATION_HARD,
        APP_LOCATION_HARD
    }
}
