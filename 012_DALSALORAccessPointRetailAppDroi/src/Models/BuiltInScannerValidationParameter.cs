using Android.Content;
using Android.OS;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    /// <summary>
    /// A hardware scan handed to the built-in scanner: the request code and bundle the camera scan
    /// would get, and the intent its result goes into.
    /// </summary>
    public class BuiltInScannerValidationParameter
    {
        public int RequestCode { get; set; }
        public Bundle Bundle { get; set; }
        public Intent Intent { get; set; }
    }
}
