/*
 * Display row for the device list: it copies the DeviceItem fields and adds the title, color and
 * image that the view model picks for the row's state.
 */
using Xamarin.Forms;

namespace DALSALOR.WIFI.Services
{
    public class Item
    {
        public int Index { get; set; }
        public string DeviceName { get; set; }
        public string IP { get; set; }
        public string MAC { get; set; }
        public bool Status { get; set; }
        public string AlarmTitle { get; set; }
        public Color StatusColor { get; set; }
        public ImageSource Image { get; set; }
        public bool AlarmStatus { get; set; } = false;
        public int CommandCount { get; set; }
        public int ErrorCount { get; set; }
        public Item()
        {
        }
    }
}
