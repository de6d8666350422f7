using Android.Content;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The smart-scan choice (drop-off, driver delivery, inventory...): the alert with its two
    /// option buttons and cancel.
    /// </summary>
    public class SmartScanOptionsDialog : CustomAlertDialog
    {
        public SmartScanOptionsDialog(Context context) : base(context)
        {
        }
    }
}
