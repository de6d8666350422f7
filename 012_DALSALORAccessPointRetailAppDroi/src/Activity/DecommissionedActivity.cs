/*
 * Decommissions the device through the resolved IDeviceCommissionManager as soon as the screen is
 * created, and logs that it did so. It then waits for OK, which starts the commissioning activity
 * in a fresh task and closes this one.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// Shown when the backend disabled the device: the device is decommissioned and, after OK,
    /// goes to commissioning.
    /// </summary>
    [Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DecommissionedActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.auto_decommission_activity);

            // Decommissioning runs in OnCreate, so it happens each time this activity is created,
            // before the user presses anything.
            App.Container.Resolve<IDeviceCommissionManager>().DecommissionDevice();
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: device decommissioned.");

            FindViewById<TextView>(Resource.Id.txtDecommissionMessage).Text = Resources.GetString(Resource.String.decommissioned_message);
            Button okButton = FindViewById<Button>(Resource.Id.btnDecommissionOk);
            okButton.Text = Resources.GetString(Resource.String.btn_ok);
            okButton.Click += (s, e) =>
            {
                Intent commissionIntent = new Intent(this, typeof(CommissionActivity));
                // NewTask together with ClearTask empties the existing task, so Back from
                // commissioning cannot return to this screen or earlier ones.
                commissionIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivity(commissionIntent);
                Finish();
            };
        }
    }
}
