/*
 * Starts the app on Android. It sets the Forms tab and toolbar layouts, initializes the dialog,
 * popup and Forms libraries, loads the shared App and then initializes Firebase. It also forces a
 * font scale chosen by screen density and checks Google Play Services availability twice. Both
 * checks only log their result, so startup continues when Play Services is missing.
 */
using System;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Firebase;
using Firebase.Iid;
using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.Utility.HttpRequestHelper;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using static Xamarin.Forms.Application;
using Acr.UserDialogs;
using Rg.Plugins.Popup;
using Xamarin.Forms;
using Android.Gms.Common;

namespace DALSALOR.WIFI.Droid
{
    /// <summary>
    /// Portrait is locked, and ScreenSize and Orientation changes are handled by the activity
    /// itself, so these changes do not recreate the activity or re-run OnCreate.
    /// </summary>
    [Activity(Label = "Wireless DALSALOR Monitor", Icon = "@mipmap/icon", Theme = "@style/MainTheme",
        MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait,//不會自動轉90度
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Assigned before base.OnCreate and LoadApplication so that the Forms tab bar and
            // toolbar are built from these layouts.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(savedInstanceState);

            // These initializations precede LoadApplication so that App and its pages can use
            // dialogs, popups and Forms services such as DependencyService once they are
            // constructed.
            UserDialogs.Init(this);
            Popup.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);

            LoadApplication(new App());
            // Runs after LoadApplication, so anything App does while it is being constructed
            // happens before Firebase is initialized.
            FirebaseApp.InitializeApp(this);
            ResizeUI();
            //Android 使用者判斷裝置是否具有Google Services
            CheckGoogleAPI();

            #region 檢查Google play service
            string lblState;
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                // A user-resolvable code, such as Play Services needing an update, logs the
                // library's own error text; any other failure logs the fixed message.
                lblState = GoogleApiAvailability.Instance.IsUserResolvableError(resultCode)
                    ? GoogleApiAvailability.Instance.GetErrorString(resultCode)
                    : "未偵測到Google Play Services ,無法使用";
            }
            else
            {
                lblState = "Google Play Services 已偵測";
            }
            Console.WriteLine($"{DateTime.Now} MainActivity OnCreate lblState={lblState}");
            #endregion
        }
        /// <summary>
        /// Overrides the user's system font size: a density of 1.5 or less gives a scale of 0.7,
        /// and any higher density gives 0.9. ScaledDensity is then recomputed, for example 3.0 ×
        /// 0.9 = 2.7 pixels per sp, and the metrics are copied onto the base context's resources.
        /// </summary>
        private void ResizeUI()
        {
            if (Resources != null)
            {
                Configuration configuration = this.Resources.Configuration;
                // we need to store metrics to normalize the actions
                DisplayMetrics displayMetrics = new DisplayMetrics();
                this.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
                if (displayMetrics.Density <= 1.5)
                {
                    configuration.FontScale = 0.7f;
                }
                else
                {
                    configuration.FontScale = 0.9f;
                }
                // re-scale the metrics
                displayMetrics.ScaledDensity = configuration.FontScale * displayMetrics.Density;
                this.BaseContext.ApplicationContext.CreateConfigurationContext(configuration);
                // After this copy, sp conversions through the base resources use the new
                // ScaledDensity.
                this.BaseContext.Resources.DisplayMetrics.SetTo(displayMetrics);
            }
        }

        /// <summary>
        /// Repeats the Play Services test from OnCreate but logs without a timestamp; neither path
        /// prompts the user or stops the app.
        /// </summary>
        private void CheckGoogleAPI()
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                string msg=GoogleApiAvailability.Instance.IsUserResolvableError(resultCode)
                    ? GoogleApiAvailability.Instance.GetErrorString(resultCode)
                    : "未偵測到Google Play Services ,無法使用";
                Console.WriteLine(msg);
            }
            else
            {
                string msg = "Google Play Services 已偵測";
                Console.WriteLine(msg);
            }
        }

    }
}
