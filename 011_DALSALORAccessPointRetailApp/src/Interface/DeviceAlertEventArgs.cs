namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;

    /// <summary>
    /// The alert IDeviceAlert.Notify passes on: which device condition was raised.
    /// </summary>
    public class DeviceAlertEventArgs : EventArgs
    {
        public DeviceAlertTypes DeviceAlert { get; set; }
    }
}
