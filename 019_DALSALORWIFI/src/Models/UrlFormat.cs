/*
 * URL templates whose {0} is filled with a host through string.Format. Port is concatenated when
 * the class initializes, so changing Port later leaves these strings unchanged.
 */
namespace DALSALOR.WIFI.Models
{
    public static class UrlFormat
    {
        public static int Port = 32767;
        public static string AccountLogin = "http://{0}:" + Port + "/Login/AccountLogin";
        public static string PushNotifyToken = "http://{0}:" + Port + $"/Login/PushNotifyToken";
        public static string GetDeviceName = "http://{0}:" + Port + $"/DALSALORDevice/getDeviceName";
        public static string GetDeviceInfo = "http://{0}:" + Port + "/DALSALORDevice/getDeviceInfo";
    }
}
