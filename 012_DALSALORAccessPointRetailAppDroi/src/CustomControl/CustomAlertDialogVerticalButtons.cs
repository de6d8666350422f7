using Android.Content;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The same alert with its buttons stacked; the layout is the only difference on a phone.
    /// </summary>
    public class CustomAlertDialogVerticalButtons : CustomAlertDialog
    {
        public CustomAlertDialogVerticalButtons(Context context) : base(context)
        {
        }
    }
}
