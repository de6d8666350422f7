/*
 * Hosts the Xamarin.Forms app as a single-task Android activity that accepts web links and a
 * custom scheme, and starts platform services before the shared App loads. OnCreate runs a fixed
 * chain of initializers, then builds App and hands it to LoadApplication. InitFunctionality must
 * come first because it calls base.OnCreate, initializes Forms and sets the static instance that
 * later steps read. Intents from launch or OnNewIntent are marked new and parsed once in OnResume
 * into IntentInformation for the App's call-to-action handling. OnStop and OnStart share a
 * background flag to refresh sessions on return, and a permission flag makes one resume skip
 * clipboard processing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Cynovik.Digital;
using Com.Iovation.Mobile.Android;
using ExceptionHandler = DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler;
using IxdaZa.Android;
using Xamarin.Facebook;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.Droid.Providers.Storage;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.StartUp;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.Forms.Views.Styles;
using DALSALOR.TelleTra.Shared;
using DALSALOR.TelleTra.Droid.Providers.Push;
using Xamarin.Essentials;
using Android.Views.InputMethods;
using Firebase.Iid;
using Android.Content.Res;
using TasksExtensions = Android.Gms.Extensions.TasksExtensions;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using AlertDialog = Android.App.AlertDialog;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;
using Math = Java.Lang.Math;
using Process = Android.OS.Process;

namespace DALSALOR.TelleTra.Droid
{
	[Activity(Name = "com.dalsalor.mobile.android.DordaDor",
				Label = "@string/app_name",
				Icon = "@mipmap/dalsalor_app_icon",
				MainLauncher = false, 
				WindowSoftInputMode = SoftInput.AdjustResize,
				ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize,
                LaunchMode = LaunchMode.SingleTask,
				ResizeableActivity = true,
				Theme = "@style/Theme.DALSALOR.BaseTheme")]
	//Speedbump Push Notifications
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "http", DataHost = "www.carrier.example",
		DataPathPrefix = "/WebTracking/processInputRequest")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "www.carrier.example",
		DataPathPrefix = "/WebTracking/processInputRequest")]

	//StatusChange Push Notifications
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "www.carrier.example",
		DataPathPrefix = "/WebTracking/mcRequest")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "http", DataHost = "www.carrier.example",
		DataPathPrefix = "/WebTracking/mcRequest")]

	//Track Change Push Notifications
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "http", DataHost = "www.carrier.example",
   	   DataPathPrefix = "/track")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "www.carrier.example",
		DataPathPrefix = "/track")]

	//DiscountContract View Push Notification
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "www.carrier.example", DataPathPrefix = "/pea/preferences", DataPathPattern = "*")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "http", DataHost = "www.carrier.example", DataPathPrefix = "/pea/preferences", DataPathPattern = "*")]

    //Processing Issue
    [IntentFilter(new[] {Intent.ActionView}, Categories = new[] {Intent.CategoryDefault, Intent.CategoryBrowsable}, DataScheme = "https", DataHost = "wwwapps.carrier.example", DataPathPrefix = "/mcdp")]
	[IntentFilter(new[] {Intent.ActionView}, Categories = new[] {Intent.CategoryDefault, Intent.CategoryBrowsable}, DataScheme = "http", DataHost = "wwwapps.carrier.example", DataPathPrefix = "/mcdp")]

	//App Download
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "http", DataHost = "www.carrier.example", DataPathPrefix = "/mobile/downloadapp")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "www.carrier.example", DataPathPrefix = "/mobile/downloadapp")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "carrier.example", DataPathPrefix = "/mobile/downloadapp")]

	//DordaDor Deeplink
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "dordador")]

	//DordaDor Tracking Deeplink
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "dordador", DataPathPrefix = "/webtracking")]

	//DordaDor MyChoice Deeplink
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "dordador", DataPathPrefix = "/mychoice")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "dordador", DataPathPrefix = "/login")]

	//consumerhub Deeplink
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "carrier.example", DataPathPrefix = "/consumerhub")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "www.carrier.example", DataPathPrefix = "/consumerhub")]

	//MyChoice Deeplink
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "www.carrier.example", DataPathPrefix = "/upsmychoice")]
	[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "carrier.example", DataPathPrefix = "/upsmychoice")]	
	
	public class DordaDorMainActivity : FormsAppCompatActivity
	{
        // Set in InitFunctionality during OnCreate. DpToPx, AndroidProgressDialogBoxHeight and the
        // uncaught exception handler all read it, so they must not run before that.
        private static DordaDorMainActivity instance = null;
        // Created once in OnCreate and passed to LoadApplication; push and deep-link information
        // parsed in OnResume is handed to it.
        private App _app;

		// Set by OnStop and cleared in ApplicationWillEnterForeground, so OnStart runs the
		// foreground refresh only after a real stop, not on the first start.
		private bool isAppWentToBackground;
		// Set after any permission result; the next OnResume, which follows the dialog closing,
		// clears it instead of processing the clipboard.
		private bool requestedPermission;

		// Created in InitFunctionality; OnActivityResult forwards every activity result to it.
		private ICallbackManager _callbackManager;
		private FacebookProfileTracker _profileTracker;
	    internal ICallbackManager FacebookCallbackManager => _callbackManager;
	    internal FacebookProfileTracker ProfileTracker => _profileTracker;
        public static DordaDorMainActivity Instance { get {return instance;} set { instance = value; } }
	    public static Context Current { get; private set; }

	    // Current is set as soon as the object is constructed, so it is available earlier than
	    // Instance, which waits for OnCreate.
	    public DordaDorMainActivity()
	    {
		    Current = this;
	    }

        // Starts true so the launch intent is parsed on the first OnResume. OnNewIntent sets it
        // again and OnResume clears it after one pass, so returning to the activity does not
        // replay the same intent.
        private bool _isNewIntent = true;
        
        protected override void OnNewIntent(Intent intent)
        {
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            // Replacing Intent makes the following OnResume read the new extras instead of those
            // the activity was created with.
            Intent = intent;
            _isNewIntent = true;
			base.OnNewIntent(intent);
        }

        //Used to handle push notification type CTA
        //It was creating new intent everytime onResume was called.
        //Used this since user can come back after seeing push notification click
        private void ClearPushNotificationIntent(Intent intent)
        {
            if (intent != null) 
            {
                // The extra is used as the notification id to cancel; when it is absent the
                // default -1 leaves every notification in place.
                var messageID = intent.GetIntExtra(PushConstants.PUSH_CHANNEL_ID_GENERAL, -1);
                if(messageID != -1) 
                {
                    var notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
                    notificationManager.Cancel(messageID);
                    Logger.Debug("CTA cleared push notification intent");
                }
            }
        }
        protected override void OnStart()
        {
			base.OnStart();
			if(isAppWentToBackground) {
                SetAppTheme(Resources.Configuration);
				ApplicationWillEnterForeground();
			}
        }
		
		private async void ApplicationWillEnterForeground() 
		{
			Logger.Debug("App came to foreground");
			isAppWentToBackground = false;

            await App.Instance?.RefreshImsSessionForWebViews();
            // The network handler registered in CheckInternetConnectivity is also called directly
            // with null args, so connectivity is re-evaluated on every return to the foreground.
            App.HandleNetworkStateChange(this, null);
        }

        protected override void OnStop()
        {
            isAppWentToBackground = true;
            base.OnStop();
        }

        protected override async void OnResume()
        {
			base.OnResume();

            try
            {
                // Tracking sits in its own try, so an analytics failure does not stop the theme,
                // intent and clipboard handling below.
                var analyticsService = ServiceContainer.Resolve<ITagManagementService>(false);
                analyticsService.TrackView(LocalClassName, null);
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e);
            }

			// OnResume was being called twice. Adding !IsFinishing check to prevent recalling code
			if (!IsFinishing)
			{
				SetAppTheme(BaseContext.Resources.Configuration);

                //Used with CTA push notifications, for when the app is brought to the foreground
				if (Intent != null && _isNewIntent)
				{
					// Returns null when the intent has neither push extras nor the custom scheme;
					// the notification is cancelled in either case.
					var intentInfo = HandleIntentAndClearMessage(Intent);

					if (intentInfo != null)
					{
                        Analytics.TrackEvent("clicked on push message when app was in the background");
                        await _app?.HandleCallToAction(intentInfo);
					}

                    // Cleared even when nothing was found, so later resumes without OnNewIntent
                    // never reparse the same Intent.
                    _isNewIntent = false;
				}

				//Removing prompt for clip board
				if (!requestedPermission)
				{
					// Clipboard processing runs on ordinary resumes only; a resume caused by a
					// permission dialog takes the else branch and resets the flag once.
					App.Instance?.ProcessClipBoard();
				}
				else
				{
					requestedPermission = false;
				}

                //Fix the submit issue
                InputMethodManager inputManager = (InputMethodManager)GetSystemService(InputMethodService);
                // Matches only views whose class derives directly from a type named EditText: an
                // AppCompatEditText has BaseType EditText and gets the keyboard, while a plain
                // EditText, whose BaseType is TextView, does not.
                if (CurrentFocus != null && CurrentFocus.GetType() != null && CurrentFocus.GetType()
                    .BaseType != null && CurrentFocus.GetType().BaseType.Name != null &&
                    CurrentFocus.GetType().BaseType.Name.Trim() == "EditText")
                {
                    inputManager.ShowSoftInput(CurrentFocus, ShowFlags.Implicit);
                }
			}
			
        }

		protected override void OnCreate(Bundle savedInstanceState)
        {
            // InitFunctionality must run first: it calls base.OnCreate, initializes Forms and sets
            // instance, which SetupScreen and InitializeDefaultUncaughtExceptionHandler read.
            InitFunctionality(savedInstanceState);
            SetupScreen();
            CheckInternetConnectivity();
            InitializeDefaultUncaughtExceptionHandler();
            HandleUnhandledException();
			InitLanribex();

			InitVirtualAssistant();
			InitAppCenter();
            InitCynovik();
			RegisterForNotifications();
			CreateDynamicShortcuts();

            // The App is built only after the services above are started, and LoadApplication
            // depends on Forms.Init from InitFunctionality.
            _app = new App(null);
            LoadApplication(_app);
			//Logic to inform the user the app was restarted in case of uncaught exception
            ReportIfReturningFromCrash();
			InitWindowStyle();
        }
        
		private void InitializeDefaultUncaughtExceptionHandler()
		{
			// Wraps the static instance, which InitFunctionality has already set by this point, so
			// the handler receives this activity.
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = new DALSALOR.TelleTra.Droid.Helpers.UncaughtExceptionHandler(instance);
		}

		private void ReportIfReturningFromCrash()
		{
			// A normal launch lacks this extra, and the default false shows no toast.
			if (Intent.GetBooleanExtra(AppConstants.UNCAUGHT_EXCEPTION, false))
			{
				Toast.MakeText(ApplicationContext, AppStringResources.app_restarted, ToastLength.Long).Show();
			}
		}

        private void CreateDynamicShortcuts()
        {
            // NMr1 is API level 25, the first level that has dynamic app shortcuts.
            if (Build.VERSION.SdkInt < BuildVersionCodes.NMr1)
            {
	            return;
            }

            //Check country is supported
            var userSelectedCountryCode = DALSALOR.TelleTra.PCL.Services.Services.Preferences.GetString("User_Selected_Country", default(string));
            var countryIsSupported = false;
            var countryCodes = ResourceReader.GetSupportedMyChoiceCountriesFromXml();

            if (countryCodes != null && countryCodes.Contains(userSelectedCountryCode))
            {
                countryIsSupported = true;
            }

            ServiceContainer.Register<IDeviceInfoService>(new Providers.Services.DeviceInfoService());
            DALSALOR.TelleTra.PCL.Services.Services.DeviceInfoService.handleApplicationShortcuts(countryIsSupported);
        }

        /// <summary>
        /// Handle DALSALOR mobile intent call from push notification or deep link
        /// Clear push notifation message to avoid get this call in onResume to avoid repeat again
        /// </summary>
        /// <param name="intent">push notification intent</param>
        /// <returns></returns>
        private IntentInformation HandleIntentAndClearMessage(Intent intent)
		{
			string trackingNumber = null;
			string fmdUrl = null;
			string cta = null;
            string category = null;
			LocationInfo locationInfo = null;
			IntentInformation intentInformation = null;

			if (intent != null)
			{
				if (intent.HasExtra("TRACK"))
				{
					trackingNumber = intent.GetStringExtra("TRACK");
				}

				if (intent.HasExtra("FMDURL"))
				{
					fmdUrl = intent.GetStringExtra("FMDURL");
				}

				if (intent.HasExtra("CTA"))
				{
					cta = intent.GetStringExtra("CTA");
				}

				//TT-2473-check if intent has correct location info
				if (intent.HasExtra("addressLine1") && intent.HasExtra("pc") && intent.HasExtra("cc"))
				{
					// Location is built only when all three address extras exist; with any one
					// missing it stays null and cannot by itself mark the intent as a push.
					locationInfo = new LocationInfo
					{
						AddressLine = new List<string> { intent.GetStringExtra("addressLine1") },
						PostalCode = intent.GetStringExtra("pc"),
						CountryCode = intent.GetStringExtra("cc")
					};
				}

				if (intent.HasExtra(PushConstants.MESSAGE_INFO_ALERT_TYPE))
                {
                    // The alert type is used only for reporting, not for deciding whether the
                    // intent counts as a push.
                    category = intent.GetStringExtra(PushConstants.MESSAGE_INFO_ALERT_TYPE);
				}
			}
            //Process push notification with CTA
            //Assumes that only push notifications will have tracking number, FMD link or cta.
            //As of TT-749, don't need a dependency on CTA value
            if (!string.IsNullOrEmpty(trackingNumber) || !string.IsNullOrEmpty(fmdUrl) || !string.IsNullOrEmpty(cta) || locationInfo != null)
			{
				// Push extras take precedence over the scheme check. For example, TRACK set with
				// no CTA extra still builds push information and reports a null CTA.
				intentInformation = AppUtils.BuildIntentInformationForPushNotification(trackingNumber, cta, fmdUrl, locationInfo);
                _app?.ReportingPushNotifications(cta, category);
			} 
			else if (intent != null && intent.Scheme != null && intent.Scheme.Equals(AppConstants.DORDADOR_SCHEME))
			{
				// Custom-scheme deep links pass the whole data URI string to the virtual assistant
				// builder; any other intent, such as a web link, leaves intentInformation null.
				intentInformation = _app.BuildIntentInformationForVirtualAssistant(intent.DataString);
			}

			//Clear the push notificaton
			ClearPushNotificationIntent(intent);

			return intentInformation;
		}

		private void InitFunctionality(Bundle savedInstanceState)
		{
			// These static layout resources are assigned before base.OnCreate so Forms uses them
			// when it builds the activity.
			FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
			FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;

			base.OnCreate(savedInstanceState);

			instance = this;

			// Forms flags must be set before Forms.Init to take effect.
			Xamarin.Forms.Forms.SetFlags("FastRenderers_Experimental");
           
			Xamarin.Forms.Forms.Init(this, savedInstanceState);
			Xamarin.FormsMaps.Init(this, savedInstanceState);
			// Before any App has been created, Application.Current is null and this call does
			// nothing.
			SetAppTheme(Resources.Configuration);

			_callbackManager = CallbackManagerFactory.Create();
			_profileTracker = new FacebookProfileTracker();
			Xamarin.Essentials.Platform.Init(this, savedInstanceState);

			FraudForceManager.Instance.Initialize(Android.App.Application.Context);
		}

		private void SetupScreen()
		{
            //This will make the app extend to where the notification bar is
            if(Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                //Set status bar's visibility value
                var _statusBarHeight = typeof(FormsAppCompatActivity).GetField("_statusBarHeight", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // If the private field is not found, GetField returns null and the write is
                // skipped silently.
                _statusBarHeight?.SetValue(this, 0);
            }

	        // Phones are locked to portrait and other idioms leave orientation to the system. The
	        // same rule is applied again in OnPostCreate and OnConfigurationChanged.
	        RequestedOrientation = Device.Idiom == TargetIdiom.Phone
		        ? ScreenOrientation.Portrait
		        : ScreenOrientation.Unspecified;

			// Relies on the static instance that InitFunctionality has already set.
			AndroidProgressDialogBoxHeight();
       }

		private void CheckInternetConnectivity()
		{
			Connectivity.ConnectivityChanged += App.HandleNetworkStateChange;
		}

		private void HandleUnhandledException()
		{
			AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
			{
				// Frame 0 of the exception's stack trace is the frame where it was thrown.
				var exc = (Exception)args.ExceptionObject;
				if (exc != null)
				{
					var exceptionStackTrace = new System.Diagnostics.StackTrace(exc, true);
					System.Diagnostics.StackFrame frame = exceptionStackTrace?.GetFrame(0);
					// Without a frame the report carries line -1 and empty names. Without debug
					// symbols, GetFileName gives null and GetFileLineNumber gives 0.
					int lineNumber = -1;
					string methodName = string.Empty;
					string fileName = string.Empty;
					if (frame != null)
					{
						fileName = frame?.GetFileName();
						methodName = frame?.GetMethod()?.Name;
						lineNumber = frame.GetFileLineNumber();
					}

					CloudReporter.Report(exc, ErrorStateEnum.Warning_Dev, methodName, fileName, lineNumber);
				}
			};
		}

		private void InitLanribex()
		{
			try
			{
				// Both calls share one try: if SDK initialization throws, Lanribex.SetApplication
				// is skipped and the error goes to ExceptionHandler.
				Xamarin.Facebook.FacebookSdk.FullyInitialize();
				IxdaZa.Android.Lanribex.SetApplication(Application);
			}
			catch (Exception e)
			{
				ExceptionHandler.Handle(e);
			}
        }

		private void InitVirtualAssistant()
		{
			var virtualAssistantPrivateService = ServiceContainer.Resolve<IVirtualAssistantService>(false);
            virtualAssistantPrivateService.Init();
        }

		//Cynovik
		private void InitCynovik()
		{
			Cynovik.Instance().InitializeProject(AppConstants.CYNOVIK_BRAND_ID, AppConstants.CYNOVIK_PROJECT_ID, this);
        }

		private void InitAppCenter() 
		{
            // AppConstants.APP_IN_TEST picks the test or production key. Both start the Analytics
            // and Crashes services that OnResume's TrackEvent uses.
            if(AppConstants.APP_IN_TEST) 
            {
                AppCenter.Start(AppConstants.APPCENTER_ANDROID_API_KEY_TEST, typeof(Analytics), typeof(Crashes));
            }
			else {
                AppCenter.Start(AppConstants.APPCENTER_ANDROID_API_KEY_PRODUCTION, typeof(Analytics), typeof(Crashes));
			}
		}

	    private void RegisterForNotifications()
		{
            // Posted to the main thread, so OnCreate returns and the App loads without waiting for
            // the token lookup.
            Device.BeginInvokeOnMainThread(async () =>
            {
	            try
	            {
		            //Register for notifications
		            var deviceInfoService = new Providers.Services.DeviceInfoService();

		            if (deviceInfoService.HasPushNotifications())
		            {
						//Get device token from firebase
						var instanceId = await TasksExtensions.AsAsync<IInstanceIdResult>(FirebaseInstanceId.Instance.GetInstanceId());
						// The fetched token only chooses the branch; the stored FCM_REG_ID, not
						// this token, is what goes into AppValues.
						var deviceToken = instanceId.Token;

                        if (string.IsNullOrWhiteSpace(SharedPreferenceStorage.GetString(PushConstants.FCM_REG_ID)) || string.IsNullOrWhiteSpace(deviceToken))
				        {
					        // When either the stored id or the fetched token is blank, the
					        // messaging service is started and AppValues is left unchanged here.
					        var intent = new Intent(this, typeof(DALSALORFirebaseMessagingService));
					        StartService(intent);
				        }
				        else
				        {
					        AppValues.PushNotificationDeviceToken = SharedPreferenceStorage.GetString(PushConstants.FCM_REG_ID);
					        AppValues.PreviousPushNotificationDeviceToken = SharedPreferenceStorage.GetString(PushConstants.OLD_FCM_REG_ID);
				        }

				        Logger.Debug("Push Notification Device Token available: " + !string.IsNullOrEmpty(AppValues.PushNotificationDeviceToken));
			        }
	            }
	            catch (Exception e)
	            {
		            ExceptionHandler.Handle(e);
	            }
            });
		}

		private void InitWindowStyle()
		{
			Window.SetSoftInputMode(SoftInput.StateUnchanged);
			// Setting SystemUiVisibility to 0 clears any visibility or layout flags set on the
			// decor view earlier in creation.
			Window.DecorView.SystemUiVisibility = 0;
		}

		protected override void OnPostCreate(Bundle savedInstanceState)
		{
			base.OnPostCreate(savedInstanceState);
			if (Device.Idiom == TargetIdiom.Phone)
			{
				RequestedOrientation = ScreenOrientation.Portrait;
			}
		}

        enum ScreenType
        {
            Phone = 0,
            Tablet = 1
        }

		public override void OnRequestPermissionsResult(
			int requestCode,
			string[] permissions,
			[GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			//NOTE: Maintain order here.Xamarin.Essentials must be called BEFORE base.OnRequestPerimissionsResult
			//Otherwise there is a possiblity that  Xamarin.Essentials might crash for not handling the permission callback
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			// Set after every result, granted or denied, so the next OnResume skips clipboard
			// processing once.
			requestedPermission = true;
		}

		public static int DpToPx(int dp)
		{
			// Needs Instance set by OnCreate. Java Math.Round rounds half up: 10 dp at density 1.5
			// gives 15, and 5 dp at 1.5 gives 7.5, rounded to 8.
			float density = Instance.Resources.DisplayMetrics.Density;

			return Math.Round(dp * density);
		}

		public static void AndroidProgressDialogBoxHeight()
		{
			float result = 0.0f;

			var tv = new Android.Util.TypedValue();

			// If the theme does not resolve actionBarSize, AppValues.AndroidNavBarSize keeps its
			// previous value.
			if (instance.Theme.ResolveAttribute(Android.Resource.Attribute.ActionBarSize, tv, true))
			{
				int actionBarHeight = Android.Util.TypedValue.ComplexToDimensionPixelSize(tv.Data, instance.Resources.DisplayMetrics);
				float density = instance.Resources.DisplayMetrics.Density;

				// Converts pixels back to dp: 168 px at density 3.0 stores 56.
				result = actionBarHeight / density;

				AppValues.AndroidNavBarSize = result;
			}
		}

        public override void OnConfigurationChanged(Configuration newConfig)
        {
			// Orientation is listed in ConfigurationChanges, so rotation does not recreate the
			// activity, and the phone lock is applied again here instead.
			base.OnConfigurationChanged(newConfig);

			//orientation cannot be reset in xaml, so needs to be taken care here
			RequestedOrientation = Device.Idiom == TargetIdiom.Phone
				? ScreenOrientation.Portrait
				: ScreenOrientation.Unspecified;
        }

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				// The toolbar's up arrow behaves like the back button and the event is consumed;
				// other items return false so normal handling continues.
				case Android.Resource.Id.Home:
					OnBackPressed();
					break;
				default:
					return false;
			}

			return true;
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// 1234 is the request code LoadDimensionalizer uses; a cancelled or other result skips
			// the callback.
			if (requestCode == 1234 && resultCode == Result.Ok)
			{
				// Missing extras default to 0, so an absent dimension is reported as zero.
				PackageDimensions dimensions = new PackageDimensions()
				{
					Length = data.GetFloatExtra("length", 0),
					Width = data.GetFloatExtra("width", 0),
					Height = data.GetFloatExtra("height", 0)
				};

				// Calls the callback stored by LoadDimensionalizer; the Task it returns is not
				// awaited.
				MeasurementsCompleted(dimensions);
			}
			//forward FB result to Lanribex
			_callbackManager?.OnActivityResult(requestCode, (int)resultCode, data);
		}

		protected override void OnDestroy()
		{
			_profileTracker?.StopTracking();
			Cynovik.Instance().Dispose();
			base.OnDestroy();
		}

		// Set by LoadDimensionalizer and invoked from OnActivityResult when the measurement
		// activity returns OK.
		Func<PackageDimensions, Task> MeasurementsCompleted;

		public async Task LoadDimensionalizer(Func<PackageDimensions, Task> _MeasurementsCompleted)
		{
			// The callback is stored before the permission check. Without camera permission it is
			// still replaced, but no activity starts and it is never called.
			MeasurementsCompleted = _MeasurementsCompleted;
			var hasCameraPermissions = await FormUtils.HasCameraPermissions();
			if (hasCameraPermissions)
			{
				Intent intent = new Intent(this, typeof(AndroidDimensionalizerActivity));
				StartActivityForResult(intent, 1234);
			}
		}

		void SetAppTheme(Configuration config)
		{
			if (Xamarin.Forms.Application.Current!= null)
			{
				// The configuration argument is not read. Whenever a Forms application exists,
				// each call installs a new LightTheme, whatever the system mode.
				Xamarin.Forms.Application.Current.Resources = new LightTheme();
            }
		}
	}

	/// <summary>
	/// Turns the Facebook SDK's profile-change callback into a .NET event that carries only the new
	/// profile; the old one is dropped.
	/// </summary>
	public class FacebookProfileTracker : ProfileTracker
	{
		public event EventHandler<OnProfileChangedEventArgs> OnProfileChanged;

		protected override void OnCurrentProfileChanged(Profile oldProfile, Profile currentProfile)
		{
			OnProfileChanged?.Invoke(this, new OnProfileChangedEventArgs { Profile = currentProfile });
		}
	}
	public class OnProfileChangedEventArgs : EventArgs
	{
		public Profile Profile { get; set; }
	}
}
