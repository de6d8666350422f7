/*
 * Sets up the shared app state every screen relies on and gives activities common helpers for
 * dialogs, the keyboard, network checks and culture. OnCreate and OnResume both call
 * InitializeUnityContainer, which fills the static App.Container only on its first run while the
 * container is null. Registrations are ordered so that each dependency is registered before it is
 * resolved. On matching scanner devices the first run also pushes a scanner profile by broadcast
 * and runs the database check. The other helpers resolve services from that container, so they
 * assume initialization has already run.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Security.Keystore;
using Android.Views;
using Android.Views.InputMethods;
using AndroidX.AppCompat.App;
using Com.Zalneria.Vendorutils.Lib.Logger;
using Java.Security.Cert;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Practices.Unity;
using System;
using System.IO;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Services;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Webservice;
using DALSALOR.AccessPoint.RetailApp.Droid.WebService;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Repository;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xamarin.Essentials;
using AlertDialog = DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomAlertDialog;
using APPLogger = DALSALOR.AccessPoint.RetailApp.Interface.ILogger;
using Application = Android.App.Application;
using String = System.String;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base
{
    [Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class BaseActivity : AppCompatActivity
    {
        /// <summary>
        /// Parses DER or PEM bytes into a certificate through the Java X.509 factory; any failure
        /// is logged and turned into a null return, so callers must check for null.
        /// </summary>
        public static Java.Security.Cert.X509Certificate createCert(byte[] certData)
        {
            try
            {
                System.IO.Stream inStream = new MemoryStream(certData);
                Java.Security.Cert.CertificateFactory cf = Java.Security.Cert.CertificateFactory.GetInstance("X509");
                return (Java.Security.Cert.X509Certificate)cf.GenerateCertificate(inStream);
            }
            catch (Exception e)
            {
                App.Container.Resolve<APPLogger>().Log(LogLevel.Error, e, "createCert Failed in BaseActivity");
                return null;
            }
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The container is initialized before the log utility, so any service resolved after
            // this point is already registered.
            base.OnCreate(savedInstanceState);
            InitializeUnityContainer();
            SOLMETORLogUtil.Init(AppInfo.Name,AppInfo.PackageName, this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs again on resume so a process restarted by the system, with the static container
            // gone, is rebuilt before the screen uses it; otherwise this returns at once.
            InitializeUnityContainer();
        }

        protected void InitialiseAppCenter()
        {
            var deviceCommissionMgr = App.Container.Resolve<IDeviceCommissionManager>();
            if (deviceCommissionMgr.IsCommissioned())
            {
                // The attachment callback is set before AppCenter.Start so crash reports sent at
                // startup already carry the device details text; uncommissioned devices send
                // reports without it.
                Crashes.GetErrorAttachments = (report) =>
                {
                    var attachment = ErrorAttachmentLog.AttachmentWithText(Utility.GetAccessPointDetailsString(), "APDetails.txt");
                    return new ErrorAttachmentLog[] { attachment };
                };

            }
            AppCenter.Start("YOUR_APPCENTER_APP_SECRET",
                  typeof(Analytics), typeof(Crashes));
           // The user id is only attached after Start and only once the device is commissioned,
           // since the id comes from commissioning data.
           if (deviceCommissionMgr.IsCommissioned())
            {
                AppCenter.SetUserId(Utility.GetAccessPointID());
            }   
        }

        /// <summary>
        /// With an empty body the hardware back key does nothing in every activity that inherits
        /// this, unless that activity overrides it again.
        /// </summary>
        public override void OnBackPressed()
        {

        }

        /// <summary>
        /// The dialog is returned unshown and cannot be cancelled by the user, so the caller must
        /// both show it and dismiss it.
        /// </summary>
        public CustomControl.CustomProgressDialog GetProgressDialog(string message)
        {
            CustomControl.CustomProgressDialog mProgressDialog = new CustomControl.CustomProgressDialog(this);
            mProgressDialog.SetMessage(message);
            mProgressDialog.SetCancelable(false);

            return mProgressDialog;
        }

        /// <summary>
        /// Create is called but Show is not; the caller adds any buttons and shows it.
        /// </summary>
        public CustomAlertDialog GetCustomDialog(string title, string message)
        {
            CustomAlertDialog dialog = new CustomAlertDialog(this);
            dialog.SetupTitle(title);
            dialog.SetupMessage(message);

            dialog.Create();

            return dialog;
        }

        /// <summary>
        /// Shows a modal error dialog with the localized error title and a single OK button that
        /// only dismisses it; subclasses override this to react differently.
        /// </summary>
        public virtual void HandleAlertResponse(String mErrorMessage)
        {

            String mTitle = String.Empty;
            mTitle = Resources.GetString(Resource.String.Title_Error);

            var mFileManager = App.Container.Resolve<IFileManager>();


            CustomControl.CustomAlertDialog mAlertDialog = new CustomControl.CustomAlertDialog(this);
            mAlertDialog.SetupTitle(mTitle);
            mAlertDialog.SetupMessage(mErrorMessage);
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.btn_ok), (senderAlert, args) => {
                mAlertDialog.Dismiss();
            });

            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        public void ShowKeyboard(View pView)
        {
            if (pView != null)
            {
                pView.RequestFocus();
                // Forced show plus the toggle is used so the soft keyboard appears even when the
                // system would not open it for a plain focus request.
                var inputMethodService = ApplicationContext.GetSystemService(InputMethodService) as InputMethodManager;
                inputMethodService.ShowSoftInput(pView, ShowFlags.Forced);
                inputMethodService.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            }
        }
        public void InitializeUnityContainer()
        {
            // This guard makes the whole body run once per process; later calls, including those
            // from OnResume and the training screen, return here.
            if (App.Container != null) return;
            App.InitializeUnityContainer();
            var packageInfo = PackageManager.GetInstalledPackages(PackageInfoFlags.Activities);
            var context = ApplicationContext;
            String build = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            // The encryption helper must be registered before the next lines, because the config
            // repository resolves it in its constructor call.
            App.Container.RegisterType<IEncryptionHelper, EncryptionHelper>();
            App.Container.RegisterType<IPushedConfig, PushedConfigurations>();
            Utility.AppEnvironmentText = "PRODUCTION";
            App.Container.RegisterInstance(typeof(IAppConfig), new AppConfigRepository(DEPLOYMENT_ENV.PROD, App.Container.Resolve<IEncryptionHelper>()));
            // The logger is a shared singleton instance; the cast below assumes the registered
            // instance is that concrete logger so the app version can be stamped on it.
            App.Container.RegisterInstance(typeof(APPLogger), APALogger.Instance);
            ((APALogger)App.Container.Resolve<APPLogger>()).AppVersion = build;
            Utility.VersionNo = build;
  
            App.Container.RegisterType<IAppGeoLocation, AppGeoLocation>();
            App.Container.RegisterType<IFileManager, FileManager>();
            App.Container.RegisterType<INetworkHelper, NetworkHelper>();
            App.Container.RegisterType<IPlatformService, PlatformService>();
            App.Container.RegisterInstance(typeof(IDeviceDisabledAlert), new DeviceDisabled());
            App.Container.RegisterType<IAndroidDeviceCommissionHelper, AndroidDeviceCommissionHelper>();
            App.Container.RegisterType<IRestServiceHandler, RestServiceHandler>();
            App.Container.RegisterType<IUpload, LogUploadSvc>();
            // Manager registration comes after all platform services above, so managers resolved
            // later find their dependencies in place.
            App.RegisterManagers();

            App.Container.RegisterInstance(typeof(IErrorInfo), ServerErrorInfo.Instance);

            var brand = Android.OS.Build.Brand.ToUpper();
            var model = Android.OS.Build.Model.ToUpper();
            var manufacturer = Android.OS.Build.Manufacturer.ToUpper();

            App.Container.Resolve<APPLogger>().Log(LogLevel.Trace, "Brand Name : " + brand);
            App.Container.Resolve<APPLogger>().Log(LogLevel.Trace, "Model : " + model);
            App.Container.Resolve<APPLogger>().Log(LogLevel.Trace, "Manufacturer : " + manufacturer);

            // Brand and model are uppercased for this test, but the TC26/TC25 flags below test the
            // raw model string, e.g. a model of "TC26BK" sets only the TC26 flag, while a
            // lowercase model would pass here and set neither.
            if (brand.Contains("ZEBRA") && model.StartsWith("TC"))
            {
                Utility.IsZebraTC26Device = Android.OS.Build.Model.StartsWith("TC26");
                Utility.IsZebraTC25Device = Android.OS.Build.Model.StartsWith("TC25");
                Utility.IsZebraDevice = true;
                App.Container.Resolve<APPLogger>().Log(LogLevel.Trace, "Start EnableReapProfileinDataWedge.");
                EnableReapProfileinDataWedge(); 
                App.Container.Resolve<APPLogger>().Log(LogLevel.Trace, "End EnableReapProfileinDataWedge.");
            }

            // The database check runs only when the scanner-device flag is set, which this method
            // does for devices that match the test above.
            if (Utility.IsZebraDevice)
            {
                App.CheckDatabase();
            }
        }

        /// <summary>
        /// Builds a nested configuration bundle (profile, then intent plugin, then its parameters,
        /// plus the app and activity it binds to) and sends it as a broadcast. CREATE_IF_NOT_EXIST
        /// keeps an existing profile and RESET_CONFIG replaces the plugin settings, so repeated
        /// calls converge on the same setup. Scans are then delivered as intents with the action
        /// set below. The broadcast is not answered here, so success is not checked.
        /// </summary>
        void EnableReapProfileinDataWedge()
        {
            Bundle configBundle = new Bundle();
            configBundle.PutString("PROFILE_NAME", "REAP");
            configBundle.PutString("PROFILE_ENABLED", "true");
            configBundle.PutString("CONFIG_MODE", "CREATE_IF_NOT_EXIST");

            Bundle pluginBundle = new Bundle();
            pluginBundle.PutString("PLUGIN_NAME", "INTENT");
            pluginBundle.PutString("RESET_CONFIG", "true");

            Bundle paramBundle = new Bundle();
            paramBundle.PutString("intent_output_enabled", "true");
            paramBundle.PutString("intent_action", "home.RECVR");
            paramBundle.PutString("intent_category", "android.intent.category.DEFAULT");

            pluginBundle.PutBundle("PARAM_LIST", paramBundle);
            configBundle.PutBundle("PLUGIN_CONFIG", pluginBundle);

            Bundle appConfig = new Bundle();
            appConfig.PutString("PACKAGE_NAME", "com.dalsalor.accesspoint");
            appConfig.PutStringArray("ACTIVITY_LIST", new string[] { "com.dalsalor.accesspoint.HomeActivity" });

            configBundle.PutParcelableArray("APP_LIST", new Bundle[] { appConfig });
            Android.Content.Intent i = new Android.Content.Intent();
            i.SetAction("com.symbol.datawedge.api.ACTION");
            i.PutExtra("com.symbol.datawedge.api.SET_CONFIG", configBundle);
            this.SendBroadcast(i);
        }

        public void HideKeyboard(View pView)
        {
            // Hiding needs a window token; a view that is not yet attached has none and the call
            // is skipped.
            if (pView.WindowToken != null)
            {
                var inputMethodService = ApplicationContext.GetSystemService(InputMethodService) as InputMethodManager;
                inputMethodService.HideSoftInputFromWindow(pView.WindowToken, HideSoftInputFlags.None);
            }
        }

        public bool IsNetworkAvailable()
        {
            return NetworkConnectivityHelper.IsConnected(this);
        }

        public bool IsWifiNetworkAvailable()
        {
            return NetworkConnectivityHelper.IsConnectedWifi(this);
        }

        /// <summary>
        /// Reads the SelectedLanguage setting and applies it as the current formatting culture
        /// only; the UI culture is not changed. An unknown culture name throws, is caught, and
        /// leaves the previous culture in place, as does a missing or empty setting.
        /// </summary>
        public void SetCultureInfo()
        {
            try
            {
                var settings = Utility.GetAllSettingsItems();

                if (settings != null && settings.Count > 0)
                {
                    var setting = settings.Where(i => i.Key == "SelectedLanguage").FirstOrDefault();

                    if (setting != null && !string.IsNullOrEmpty(setting.Value))
                    {
                        var language = setting.Value;
                        var culture = new System.Globalization.CultureInfo(language);
                        System.Globalization.CultureInfo.CurrentCulture = culture;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Failed to set culture from iOS device culture");
            }
        }

        public String[] GetSqliteTableNames()
        {
            // A new array of the 22 table names is built on each call, so a caller may modify its
            // copy without affecting others.
            String[] tables = new String[] { "Inventory", "DropOff", "CustomerPickup", "APDetails", "Carrier", "CarrierTrackingNoPattern", "DeviceInfo", "EATN", "HamburgerItem", "LabellessReturn", "Language", "Message", "MetaDataProvider", "MyChoiceEnrollment", "PaymentsDue", "PaymentsReceived", "PreLabelPackage", "Settings", "ShelfLocation", "Shipper", "ShippingTicket", "ppATN" };

            return tables;

        }
    }
}
