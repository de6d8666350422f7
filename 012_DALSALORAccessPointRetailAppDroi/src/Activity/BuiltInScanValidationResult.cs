using Android.App;
using Android.Content;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// What a hardware (built-in scanner) scan gives back to HomeActivity: the same request code,
    /// result and intent ScanActivity would return through OnActivityResult.
    /// </summary>
    public class BuiltInScanValidationResult
    {
        public int RequestCode { get; set; }
        public Result Result { get; set; }
        public Intent Intent { get; set; }
    }
}
