/*
 * Contract reporting whether the APMC threshold limit is exceeded for sync.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface IDeviceDateTimeManager
    {
        bool IsAPMCThresholdLimitExceedsForSync();
    }
}
