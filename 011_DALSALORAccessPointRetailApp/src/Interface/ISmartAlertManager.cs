/*
 * Declares smart-alert display checks and preference updates. IsSmartAlertNeedsTobeShown decides
 * from a display counter the caller supplies, and separate members set and read the demo-mode
 * preference.
 */
using Microsoft.AppCenter.Analytics;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface ISmartAlertManager
    {
        bool IsSmartAlertNeedsTobeShown(int alertDisplayCounter);
        string GetSchedulesDayOfWeek();
        void SetSmartAlertPreferences();
        void IncrementSmartAlertPreference();
        void SetDemoModeSmartAlertPreference();
        bool GetDemoModeSmartAlertPreference();
    }
}
