/*
 * One device entry in the list returned by GetDeviceList; AlarmStatus starts false unless the
 * source sets it.
 */
namespace DALSALOR.WIFI.Models
{
    public class DeviceItem
    {
        public string DeviceName { get; set; }
        public string IP { get; set; }
        public bool Status { get; set; }
        public string MAC { get; set; }
        public int No { get; set; }
        public bool AlarmStatus { get; set; } = false;
    }
}
