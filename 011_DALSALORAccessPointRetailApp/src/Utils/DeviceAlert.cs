namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using System;

    /// <summary>
    /// Passes alerts from the device layer to whatever handlers the UI has attached, so the device
    /// code never references pages directly.
    /// </summary>
    internal class DeviceAlert : IDeviceAlert
    {
        /// <summary>
        /// Event to notify the alert messages to UI page from device/plugin framework.
        /// </summary>
        public event DeviceAlertEventHandler OnAlert;

        /// <summary>
        /// Method to abstract the device alerts from barcode scanner.
        /// </summary>
        /// <param name="alert">Event arguments enclosing alert messages.</param>
        public void Notify(EventArgs alert)
        {
            // The null-conditional call makes Notify a no-op when no handler is attached. Handlers
            // run on the caller's thread.
            OnAlert?.Invoke(this, alert);
        }

        /// <summary>
        /// Method to get DateTime from abstracting layer instead of Device Layer.
        /// </summary>
        /// <returns>DateTime instance</returns>
        public DateTime? GetDateTime()
        {
            // The return type is nullable because it passes on the result of
            // Utility.GetCurrentDateTime.
            return Utility.GetCurrentDateTime();
        }
    }
}
