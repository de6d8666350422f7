/*
 * Answers the shared code's questions about the Android device, mostly with one direct platform
 * call per method through the application context. GetPlatformInfo is the only method that writes
 * shared state: it fills the static DeviceInformation fields, which other code reads later.
 * handleApplicationShortcuts and BuildShortcut together replace the launcher's dynamic shortcuts
 * with deep-link intents. IsARSupported is the only method that catches failures; the rest let
 * platform exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.OS;
using AndroidX.Core.Content;
using Com.Iovation.Mobile.Android;
using Google.AR.Core;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Android.App.Application;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// What the app asks of the device: platform string, app version, network, Play services,
    /// screen size, camera and AR support, the fraud-profiling blackbox and the launcher shortcuts.
    /// </summary>
    public class DeviceInfoService : IDeviceInfoService
    {
        // The launcher shortcuts open the app through its own deep links (see the intent filters
        // of DordaDorMainActivity).
        private const string TRACK_SHORTCUT_ID = "track";
        private const string MYCHOICE_SHORTCUT_ID = "mychoice";

        /// <summary>
        /// Application.Context rather than an activity, so the service holds no reference to any
        /// screen.
        /// </summary>
        private static Context Context => Application.Context;

        public string GetPlatformString()
        {
            // Resolved from the container on each call, so whichever IWebViewUtility is registered
            // at that moment answers.
            return ServiceContainer.Resolve<IWebViewUtility>().PlatformString();
        }

        public bool HasGooglePlayServices()
        {
            // Only Success counts as available; services that are missing, disabled or in need of
            // an update all give false.
            return GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Context) == ConnectionResult.Success;
        }

        public bool DeviceHasInternetStatus()
        {
            return Connectivity.NetworkAccess == NetworkAccess.Internet;
        }

        public string GetAppVersion()
        {
            // Flags 0 asks for no extra package details. VersionName is the manifest's version
            // name, not the version code.
            return Context.PackageManager.GetPackageInfo(Context.PackageName, 0).VersionName;
        }

        public void GetPlatformInfo()
        {
            // Readers of DeviceInformation see these values only after this method has run.
            DeviceInformation.OSType = OSTypEnum.__ANDROID__;
            DeviceInformation.AppVersion = GetAppVersion();
            DeviceInformation.DeviceModel = Build.Model;
            DeviceInformation.Brand = Build.Brand;
            DeviceInformation.DeviceOS = Build.VERSION.Release;
        }

        public string GetIOvationData()
        {
            return FraudForceManager.Instance.GetBlackbox(Context);
        }

        /// <summary>
        /// Push messages come through Firebase, which needs Play services.
        /// </summary>
        public bool HasPushNotifications()
        {
            return HasGooglePlayServices();
        }

        /// <summary>
        /// The screen size in device-independent units, as the pages lay out in.
        /// </summary>
        public DeviceDimension GetDeviceDimension()
        {
            // Density is pixels per dp, so dividing gives dp. For example, a 1080-pixel-wide
            // screen at density 2.625 is 1080 / 2.625 ≈ 411.4 wide.
            var metrics = Context.Resources.DisplayMetrics;
            return new DeviceDimension
            {
                Width = metrics.WidthPixels / metrics.Density,
                Height = metrics.HeightPixels / metrics.Density
            };
        }

        public bool DoesHaveBackCamera()
        {
            // FeatureCamera is the camera facing away from the screen, so a device with only a
            // front camera answers false.
            return Context.PackageManager.HasSystemFeature(PackageManager.FeatureCamera);
        }

        public bool CameraPermissions()
        {
            // Only checks the current grant; asking the user is left to the caller.
            return ContextCompat.CheckSelfPermission(Context, Manifest.Permission.Camera) == Permission.Granted;
        }

        public bool IsATablet()
        {
            return Device.Idiom == TargetIdiom.Tablet;
        }

        public bool IsARSupported()
        {
            try
            {
                // IsSupported is also true when the device is supported but the AR service still
                // has to be installed or updated.
                return ArCoreApk.Instance.CheckAvailability(Context).IsSupported;
            }
            catch (Exception ex)
            {
                // Any failure of the check is reported and treated as no AR.
                ExceptionHandler.Handle(ex, nameof(IsARSupported));
                return false;
            }
        }

        /// <summary>
        /// Tracking is always offered; MyChoice only where the selected country has it.
        /// </summary>
        public void handleApplicationShortcuts(bool isCountryMyChoiceEligible)
        {
            // GetSystemService gives null where the launcher-shortcut service does not exist, and
            // then no shortcuts are set.
            var shortcutManager = (ShortcutManager)Context.GetSystemService(Java.Lang.Class.FromType(typeof(ShortcutManager)));
            if (shortcutManager == null)
            {
                return;
            }

            var shortcuts = new List<ShortcutInfo>
            {
                BuildShortcut(TRACK_SHORTCUT_ID, PCL.Resources.Resx.AppStringResources.track_a_shipment, "/webtracking")
            };
            if (isCountryMyChoiceEligible)
            {
                shortcuts.Add(BuildShortcut(MYCHOICE_SHORTCUT_ID, PCL.Resources.Resx.AppStringResources.dalsalor_my_choice, "/mychoice"));
            }
            // SetDynamicShortcuts replaces every earlier dynamic shortcut, so a MyChoice shortcut
            // from a previous call disappears when the country is not eligible.
            shortcutManager.SetDynamicShortcuts(shortcuts);
        }

        private ShortcutInfo BuildShortcut(string id, string label, string path)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(AppConstants.DORDADOR_SCHEME + "://" + id + path));
            return new ShortcutInfo.Builder(Context, id)
                .SetShortLabel(label)
                .SetIntent(intent)
                .Build();
        }

        public int DpToPx(int dp)
        {
            // Rounds to the nearest pixel: 16 dp at density 2.625 is 42 px.
            return (int)Math.Round(dp * Context.Resources.DisplayMetrics.Density);
        }
    }
}
