using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// Sign-in of a commissioned device: it shows the access point and opens the home screen;
    /// training mode starts from here too. A device that lost its commissioning goes back to
    /// commissioning.
    /// </summary>
    [Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SignInActivity : BaseActivity
    {
        private TextView mAccessPointIdView;
        private Button mSignInButton;
        private Button mTrainingModeButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_signin);

            FindViewById<TextView>(Resource.Id.toolbarTitle).Text = Resources.GetString(Resource.String.signin_title);
            mAccessPointIdView = FindViewById<TextView>(Resource.Id.txtAccessPointId);
            mSignInButton = FindViewById<Button>(Resource.Id.btnSignIn);
            mTrainingModeButton = FindViewById<Button>(Resource.Id.btnTrainingMode);
            mSignInButton.Text = Resources.GetString(Resource.String.signin_button);
            mTrainingModeButton.Text = Resources.GetString(Resource.String.training_mode_button);
            mSignInButton.Click += MSignInButton_Click;
            mTrainingModeButton.Click += MTrainingModeButton_Click;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Sign-in screen has been launched.");
        }

        protected override void OnResume()
        {
            base.OnResume();
            App.IsDemoRunning = false;
            mAccessPointIdView.Text = Utility.GetAccessPointID();

            // A language change in settings asks for the home screen to be opened afresh.
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            if (prefs.GetBoolean("IsSignInActivityRestartRequired", false))
            {
                prefs.Edit().PutBoolean("IsSignInActivityRestartRequired", false).Apply();
                OpenHome();
            }
        }

        private void MSignInButton_Click(object sender, EventArgs e)
        {
            if (!App.Container.Resolve<IDeviceCommissionManager>().IsCommissioned())
            {
                Intent commissionIntent = new Intent(this, typeof(CommissionActivity));
                commissionIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                StartActivity(commissionIntent);
                Finish();
                return;
            }
            OpenHome();
        }

        private async void OpenHome()
        {
            // Home reads the access point profile, which the first full sync downloads.
            ISyncManager syncManager = App.Container.Resolve<ISyncManager>();
            if (syncManager.GetAccessPointState() == ProgramState.PENDING)
            {
                CustomProgressDialog progressDialog = GetProgressDialog(Resources.GetString(Resource.String.please_wait));
                progressDialog.Show();
                // A disabled device (70013) is told by the event Home listens for; Home is not open yet.
                bool disabled = false;
                DeviceDisabledAlertEventHandler onDisabled = (s, e) => disabled = true;
                App.Container.Resolve<IDeviceDisabledAlert>().ErrorReceived += onDisabled;
                var response = await syncManager.PerformManualSync(true);
                App.Container.Resolve<IDeviceDisabledAlert>().ErrorReceived -= onDisabled;
                // As HomeActivity.PerformFullSync: the full sync brings the messages too.
                await App.Container.Resolve<IMessageManager>().DownloadAndSaveMessages(false);
                progressDialog.Dismiss();
                if (disabled)
                {
                    // As HomeActivity_ErrorReceived.
                    FinishAffinity();
                    StartActivity(new Intent(Android.App.Application.Context, typeof(DecommissionedActivity)));
                    return;
                }
                if (syncManager.GetAccessPointState() == ProgramState.PENDING)
                {
                    // As HomeActivity shows a failed sync: the code's own text, else the generic one.
                    HandleAlertResponse(App.Container.Resolve<IFileManager>().GetLocalizedMessage(response?.ErrorCode));
                    return;
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Signed in to " + Utility.GetAccessPointID());
            StartActivity(new Intent(this, typeof(HomeActivity)));
        }

        private void MTrainingModeButton_Click(object sender, EventArgs e)
        {
            Intent trainingIntent = new Intent(this, typeof(TrainingModeCountrySelectionActivity));
            trainingIntent.PutExtra("TRAINING_MODE_NAVIGATION_SOURCE", "SOURCE_SIGN_IN_ACTIVITY");
            StartActivity(trainingIntent);
        }
    }
}
