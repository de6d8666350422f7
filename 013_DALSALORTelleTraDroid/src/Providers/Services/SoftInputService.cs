using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Plugin.CurrentActivity;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// The keyboard of the activity in front: how the window makes room for it (a SoftInput mode)
    /// and hiding it.
    /// </summary>
    public class SoftInputService : ISoftInputService
    {
        public void SetSoftInputMode(int mode)
        {
            CrossCurrentActivity.Current.Activity?.Window.SetSoftInputMode((SoftInput)mode);
        }

        public void HideKeyboard()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            var focus = activity?.CurrentFocus;
            if (focus == null)
            {
                return;
            }
            var inputManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            inputManager?.HideSoftInputFromWindow(focus.WindowToken, HideSoftInputFlags.None);
        }
    }
}
