using Android.App;
using Android.Widget;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// Short messages at the bottom of the screen; errors stay longer.
    /// </summary>
    public class ToastService : IToastService
    {
        public void Show(string Message, bool isError = false)
        {
            MainThread.Invoke(() => Toast.MakeText(Application.Context, Message, isError ? ToastLength.Long : ToastLength.Short).Show());
        }
    }
}
