/*
 * Declares device alert kinds and an event contract: implementations raise OnAlert through Notify
 * and report the device clock as a nullable DateTime.
 */
using System;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public enum DeviceAlertTypes
    {
        DateTimeMistmatch,
        LowBattery,
        PaperOut
    };

    public delegate void DeviceAlertEventHandler(object sender, EventArgs e);

    public interface IDeviceAlert
    {
        event DeviceAlertEventHandler OnAlert;

        System.Nullable<System.DateTime> GetDateTime();

        void Notify(EventArgs alert);
    }
}
