namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;

    /// <summary>
    /// The error code the service answered when it disabled the device.
    /// </summary>
    public class DeviceDisabledAlertEventArgs : EventArgs
    {
        public DeviceDisabledAlertEventArgs(string errorCode)
        {
            ErrorCode = errorCode;
        }

        public string ErrorCode { get; }
    }
}
