/*
 * Launcher activity that shows the splash theme and, on resume, starts DordaDorMainActivity.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace DALSALOR.TelleTra.Droid
{
    /// <summary>
    /// NoHistory keeps the splash off the back stack, so pressing back from the main activity does
    /// not return here.
    /// </summary>
    [Activity(Label = "DALSALOR", Icon = "@mipmap/dalsalor_app_icon", Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true, ResizeableActivity = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnResume()
        {
            base.OnResume();
            this.StartActivity(typeof(DordaDorMainActivity));
        }
    }
}
