/*
 * Launcher screen that prepares the app and then hands control to MainActivity. OnCreate sets up
 * the vendor library with a service callback, applies the saved language, records the device
 * brand, clears the stored permission-asked flags, builds the Unity container and registers
 * repositories, and only then resolves the logger to record the launch. OnResume sets the logger
 * header and starts a background task that waits about three seconds and opens MainActivity. The
 * activity is declared NoHistory and ignores the back key, so it drops off the back stack once the
 * next screen opens. IdentifyDeviceType is exported to Java and builds a short device label from
 * the build properties.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using AndroidX.AppCompat.App;
using Com.Zalneria.Vendorutils.Lib;
using Java.Interop;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils.Localization;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xamarin.Essentials;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// MainLauncher makes this the entry point from the home screen, and NoHistory keeps it off the
    /// back stack after it navigates away.
    /// </summary>
    [global::Android.App.Activity(Label = "DALSALOR Access Point™", MainLauncher = true, Icon = "@mipmap/ic_launcher", Theme = "@style/SplashTheme.Splash", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : BaseActivity
    {
        #region Methods

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // The vendor library is set up first, before locale, container and repository setup,
            // and is given a callback instance it can call back into.
            Com.Zalneria.Vendorutils.Lib.Util.IServiceCallback solmetorServiceCallback = new SolmetorServiceCallback();
            VendorLibraryApplication.LibInit(this, solmetorServiceCallback);
            #region Device Language preference
            LocaleManager.setNewLocale(this, LocaleManager.getSelectedLanguage(this));
            #endregion // Device Language preference
            // The device brand is stored in upper case, which makes later comparisons against it
            // case-insensitive.
            Utility.AndroidApp_BuildBrand = global::Android.OS.Build.Brand.ToUpper();

            ResetCameraPermissionPreference();
            // Order matters here: the container must exist and the repositories must be registered
            // before any App.Container.Resolve call below, including the two launch log lines.
            InitializeUnityContainer();
            App.RegisterRepositories();
            
            //Application started/launched
            App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().Log(DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.INFO, "******************************************Reap-Android started--" + APALogger.CurrentEnvironment + "--******************************************");
            App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().Log(DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.DEBUG, "NavigateLog: Application Splash has been launched.");
            
            // The base OnCreate runs only after all of the setup above has finished.
            base.OnCreate(savedInstanceState);
        }

        protected override void OnResume()
        {
            base.OnResume();
            App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().SetHeader();
            // SimulateStartup runs on a thread-pool task so the UI thread is not held during the
            // wait.
            Task.Factory.StartNew(() =>
            {
                SimulateStartup();
            });
        }

        public void SimulateStartup()
        {
            // The wait and the navigation run inside an async lambda, so MainActivity starts about
            // 3000 ms after this call, using the application context.
            new Task(async () =>
            {
                await Task.Delay(3000);
                StartActivity(new Intent(global::Android.App.Application.Context, typeof(MainActivity)));
            }).RunSynchronously();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [global::Android.Runtime.GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
        {
            // Only a permission result with request code 101 starts MainActivity; every result,
            // whatever its code, is still passed to the base handler.
            if (requestCode == 101)
            {
                StartActivity(new Intent(global::Android.App.Application.Context, typeof(MainActivity)));
            }


            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }


        protected void ResetCameraPermissionPreference()
        {
            try
            {
                // Both flags are reset to false on every launch, one in the default shared
                // preferences and one through Xamarin.Essentials Preferences. Any failure is
                // logged at ERROR level and not rethrown, so startup continues.
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                ISharedPreferencesEditor editor = prefs.Edit();
                editor.PutBoolean("CAMERA_PERMISSION_ASKED", false);
                editor.Apply();
                /*Reset flag here for APP location permission use*/
                Preferences.Set("APPLOCATION_PERMISSION_REQUESTED_ALREADY", false);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>().Log(DALSALOR.AccessPoint.RetailApp.Interface.LogLevel.ERROR, ex, "SplashActivity.ResetCameraPermissionPreference() failed.");
            }
        }

        /// <summary>
        /// This empty override means the back key does nothing while the splash is shown.
        /// </summary>
        public override void OnBackPressed()
        {
            //Do nothing
        }

        /// <summary>
        /// Export makes this method callable from Java under the name IdentifyDeviceType.
        /// </summary>
        [Export("IdentifyDeviceType")]
        public string IdentifyDeviceType()
        {
            string deviceType;
            string brand;
            string device;
            string manufacturer;
            try
            {
                brand = global::Android.OS.Build.Brand.ToUpper();
                device = global::Android.OS.Build.Model.ToUpper();
                manufacturer = global::Android.OS.Build.Manufacturer;

                // Example: a matching brand with model "TC52ax" upper-cases to "TC52AX", which
                // starts with "TC", so the raw model is cut to its first four characters, giving
                // "TC52". A model of four or fewer characters is kept whole.
                if (brand.Contains("ZEBRA") && device.StartsWith("TC"))
                {
                    device = (global::Android.OS.Build.Model.Length <= 4) ? global::Android.OS.Build.Model : global::Android.OS.Build.Model.Substring(0, 4);
                }
                else
                {
                    // Otherwise the manufacturer's first letter is capitalized and the model is
                    // appended: manufacturer "acme" with model "X1" gives "Acme X1".
                    var firstChar = manufacturer.First();
                    device = firstChar.ToString().ToUpper() + manufacturer.Substring(1) + " " + global::Android.OS.Build.Model;
                }
                deviceType = device;
            }
            catch (Exception)
            {
                // An empty manufacturer makes First throw. This exception, and any other here,
                // yields an empty string instead of propagating.
                deviceType = string.Empty;
            }
            return deviceType;
        }
        #endregion // Methods
    }
}
