using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Services
{
    /// <summary>
    /// Raised when the backend reports the device disabled; HomeActivity then moves to the
    /// decommissioned screen.
    /// </summary>
    public class DeviceDisabled : IDeviceDisabledAlert
    {
        public event DeviceDisabledAlertEventHandler ErrorReceived;

        public void OnErrorReceived(DeviceDisabledAlertEventArgs e) => ErrorReceived?.Invoke(this, e);
    }
}
