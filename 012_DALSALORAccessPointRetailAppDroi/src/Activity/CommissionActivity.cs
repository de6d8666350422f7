/*
 * Commissions the device from one screen. The commission button runs CommissionAsync, which gets
 * the licence agreement and then the licence, derives a licence number and commissions the device
 * with the access point id, serial, model and app version. On success it opens sign-in and closes
 * this screen. On failure it shows a message and raises an alert.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Webservice;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// Commissioning: the user enters the access point id; the device gets its access licence
    /// (licence agreement, then licence request) and is commissioned with the backend, then goes to
    /// sign-in. Any refusal keeps the device on this screen with the reason.
    /// </summary>
    [Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CommissionActivity : BaseActivity
    {
        private EditText mAccessPointIdView;
        private TextView mMessageView;
        private Button mCommissionButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_commision);

            FindViewById<TextView>(Resource.Id.toolbarTitle).Text = Resources.GetString(Resource.String.commission_title);
            mAccessPointIdView = FindViewById<EditText>(Resource.Id.edtAccessPointId);
            mAccessPointIdView.Hint = Resources.GetString(Resource.String.commission_access_point_id);
            mMessageView = FindViewById<TextView>(Resource.Id.txtCommissionMessage);
            mCommissionButton = FindViewById<Button>(Resource.Id.btnCommission);
            mCommissionButton.Text = Resources.GetString(Resource.String.commission_button);
            // The async lambda is an event handler with no caller to receive exceptions, so
            // CommissionAsync catches errors within its own try block.
            mCommissionButton.Click += async (s, e) => await CommissionAsync();

            Button trainingModeButton = FindViewById<Button>(Resource.Id.btnTrainingMode);
            trainingModeButton.Text = Resources.GetString(Resource.String.training_mode_button);
            trainingModeButton.Click += (s, e) =>
            {
                Intent trainingIntent = new Intent(this, typeof(TrainingModeCountrySelectionActivity));
                // Marks this screen as the navigation source for training mode.
                trainingIntent.PutExtra("TRAINING_MODE_NAVIGATION_SOURCE", "SOURCE_COMMISSION_ACTIVITY");
                StartActivity(trainingIntent);
            };
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Commission screen has been launched.");
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs on every return to this screen, so the demo flag is cleared each time.
            App.IsDemoRunning = false;
        }

        private async Task CommissionAsync()
        {
            // The text is trimmed, so an id made only of spaces counts as empty and shows the id
            // prompt.
            string apId = mAccessPointIdView.Text?.Trim();
            if (string.IsNullOrEmpty(apId))
            {
                mMessageView.Text = Resources.GetString(Resource.String.commission_access_point_id);
                return;
            }

            // The dialog is shown before the try, so the finally block dismisses it on every path,
            // early returns included.
            CustomProgressDialog progressDialog = GetProgressDialog(Resources.GetString(Resource.String.please_wait));
            progressDialog.Show();
            try
            {
                var helper = App.Container.Resolve<IAndroidDeviceCommissionHelper>();
                var agreementRequest = XMLHandler.Serialize(helper.GetAccessLicenseAgreementRequest());
                var agreementResponse = await helper.CallLicenseAgreementService(agreementRequest);
                // The licence request is sent only when an agreement answer arrived; otherwise
                // null is passed to the licensing step. An empty licence number means refusal.
                var licenseResponse = agreementResponse == null ? null : await helper.SendAccessLicenseRequest(agreementResponse.AccessLicenseText);
                string accessLicenseNumber = helper.PerformLicensingDeviceForAutoCommission(agreementResponse, licenseResponse);
                if (string.IsNullOrEmpty(accessLicenseNumber))
                {
                    ShowFailure(Resources.GetString(Resource.String.commission_license_refused));
                    return;
                }

                var response = await App.Container.Resolve<IDeviceCommissionManager>().CommissionDevice(
                    Fragments.SettingsFragment.GetDeviceSerialNo(this), Android.OS.Build.Model, apId, Utility.VersionNo, accessLicenseNumber);
                // A successful response is not enough on its own: the manager must also report the
                // device as commissioned. The service's message is shown when present, and the
                // generic text otherwise.
                if (response == null || !response.IsSuccessResponse || !App.Container.Resolve<IDeviceCommissionManager>().IsCommissioned())
                {
                    ShowFailure(response?.ErrorMessage ?? Resources.GetString(Resource.String.commission_failed));
                    return;
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: device commissioned for " + apId);
                Intent signInIntent = new Intent(this, typeof(SignInActivity));
                signInIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                StartActivity(signInIntent);
                // Finish removes this screen once sign-in has started.
                Finish();
            }
            catch (Exception ex)
            {
                // Exceptions from the licence or commission calls are logged and shown as the
                // generic failure.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "CommissionActivity.CommissionAsync failed");
                ShowFailure(Resources.GetString(Resource.String.commission_failed));
            }
            finally
            {
                progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// Puts the message on screen and also passes it to the base activity's alert handling.
        /// </summary>
        private void ShowFailure(string message)
        {
            mMessageView.Text = message;
            HandleAlertResponse(message);
        }
    }
}
