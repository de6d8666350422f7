using Android.Content;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The return-management alert (close carton, reprint): the alert with its reprint action.
    /// </summary>
    public class ReturnManagementDialog : CustomAlertDialog
    {
        public ReturnManagementDialog(Context context) : base(context)
        {
        }
    }
}
