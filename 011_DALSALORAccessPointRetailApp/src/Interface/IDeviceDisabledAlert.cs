/*
 * Event contract for device-disabled errors: OnErrorReceived raises ErrorReceived with
 * DeviceDisabledAlertEventArgs.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public delegate void DeviceDisabledAlertEventHandler(object sender, DeviceDisabledAlertEventArgs e);

    public interface IDeviceDisabledAlert
    {
        event DeviceDisabledAlertEventHandler ErrorReceived;
        void OnErrorReceived(DeviceDisabledAlertEventArgs e);
    }
}
