/*
 * Picks the first real screen once repositories are registered: the commission state from
 * IDeviceCommissionManager chooses sign-in or commissioning, and this activity then closes itself.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// The screen after the splash: it shows nothing and routes the device to commissioning
    /// when it is not commissioned yet, else to sign-in.
    /// </summary>
    [Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Registration runs before anything is resolved from App.Container in this method.
            App.RegisterRepositories();

            var deviceCommissionManager = App.Container.Resolve<IDeviceCommissionManager>();
            bool isCommissioned = deviceCommissionManager.IsCommissioned();
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: device commissioned: " + isCommissioned);

            Intent nextActivity = new Intent(this, isCommissioned ? typeof(SignInActivity) : typeof(CommissionActivity));
            // NewTask with ClearTop starts the target in a task and clears any activities above an
            // existing copy of it; Finish then removes this routing screen.
            nextActivity.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
            StartActivity(nextActivity);
            Finish();
        }
    }
}
