/*
 * Supplies two help screens and a shared fragment base with helpers for alerts, the soft keyboard,
 * printing, network checks, culture lookup and the sync timer label. The help fragments each
 * inflate one layout and wire its call and OK buttons to handlers inherited from BaseHelpFragment.
 * Label printing splits two ways. For ZPL or EPL printers, Print stores the labels in a field and
 * starts thermal discovery with ThermalPrinting as the callback, which then prints those stored
 * labels. Otherwise the labels are rendered to bitmaps and passed to the Android print framework.
 * Several members cast the host Activity to HomeActivity, so these fragments must be hosted by
 * that activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using ILogger = DALSALOR.AccessPoint.RetailApp.Interface.ILogger;
using LogLevel = DALSALOR.AccessPoint.RetailApp.Interface.LogLevel;
using Utility = DALSALOR.AccessPoint.RetailApp.Utils.Utility;
using LabelFormat = DALSALOR.AccessPoint.RetailApp.Utils.LabelFormat;
using Settings = DALSALOR.AccessPoint.RetailApp.Entity.Settings;
using CustomAlertDialog = DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomAlertDialog;
using CustomProgressDialog = DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomProgressDialog;
using HomeActivity = DALSALOR.AccessPoint.RetailApp.Droid.Activity.HomeActivity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    /// <summary>
    /// Inflates close_bag_europe_help and reuses the inherited call and close click handlers rather
    /// than defining its own.
    /// </summary>
    public class CloseBagEuropeHelpFragment : DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base.BaseHelpFragment
    {
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle? savedInstanceState)
        {
            // Passing false for attachToRoot leaves it to the fragment manager to add the returned
            // view to the container; passing true would also add it here.
            mContentView = inflater.Inflate(Resource.Layout.close_bag_europe_help, container, false);
            // These go into inherited fields rather than locals, so members of the base class can
            // reach the same views later.
            mCallTV = mContentView.FindViewById<Android.Widget.TextView>(Resource.Id.Tv_Call);
            mCallButton = mContentView.FindViewById<Android.Widget.ImageButton>(Resource.Id.calltonumber);
            // Each OnCreateView inflates a new view, so the handlers are attached once per view
            // instance and never stack on the same button.
            mCallButton.Click += MCallBtnClick;
            Android.Widget.Button closeButton = mContentView.FindViewById<Android.Widget.Button>(Resource.Id.okButton);
            closeButton.Click += MCloseBtnClick;
            return mContentView;
        }
    }
    /// <summary>
    /// Follows the same pattern as CloseBagEuropeHelpFragment but inflates
    /// consolidated_returns_europe_help; OnCreate adds nothing beyond the base call.
    /// </summary>
    public class ConsolidatedReturnsEuropeHelpFragment : DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base.BaseHelpFragment
    {
        public override void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle? savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.consolidated_returns_europe_help, container, false);
            mCallTV = mContentView.FindViewById<Android.Widget.TextView>(Resource.Id.Tv_Call);
            mCallButton = mContentView.FindViewById<Android.Widget.ImageButton>(Resource.Id.calltonumber);
            mCallButton.Click += MCallBtnClick;
            Android.Widget.Button closeButton = mContentView.FindViewById<Android.Widget.Button>(Resource.Id.okButton);
            closeButton.Click += MCloseBtnClick;
            return mContentView;
        }
    }
}
namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base
{
    /// <summary>
    /// LayoutHeightChanged is called only while this fragment is registered with a view's
    /// ViewTreeObserver as a global layout listener. Adding it to that observer is the caller's
    /// job.
    /// </summary>
    public abstract class BaseFragment : AndroidX.Fragment.App.Fragment, Android.Views.ViewTreeObserver.IOnGlobalLayoutListener
    {
        protected long lastClickTime;
        /// <summary>
        /// Written by the label Print overload before discovery starts and read by ThermalPrinting
        /// when discovery calls back. A second Print call before the callback overwrites it, so the
        /// callback prints the most recent list.
        /// </summary>
        private List<string> labels;

        /// <summary>
        /// A direct cast: it throws InvalidCastException if the host is any other activity, and it
        /// yields null while the fragment is detached.
        /// </summary>
        public DALSALOR.AccessPoint.RetailApp.Droid.Utils.ITakeAction TakeAction
        {
            get { return (HomeActivity)Activity; }
        }

        /// <summary>
        /// The default of true applies to subclasses that do not override it.
        /// </summary>
        public virtual bool MenuAction()
        {
            return true;
        }

        public virtual void RefreshSyncTime() { }

        public override void OnResume()
        {
            base.OnResume();
            // Forces the host to rebuild its options menu each time this fragment resumes.
            Activity.InvalidateOptionsMenu();
        }

        /// <summary>
        /// The shown dialog needs an attached fragment, because both Resources and Activity are
        /// read. The OK button only dismisses it.
        /// </summary>
        public virtual void HandleAlertResponse(string mErrorMessage)
        {
            string title = Resources.GetString(Resource.String.alert_title_default);
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(title);
            mAlertDialog.SetupMessage(mErrorMessage);
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.alert_button_ok), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// A null view is ignored. Two calls follow: ShowSoftInput with Forced, then
        /// ToggleSoftInput with Forced as the show flag and ImplicitOnly as the hide flag.
        /// </summary>
        public void ShowKeyboard(Android.Views.View pView)
        {
            if (pView != null)
            {
                pView.RequestFocus();
                // "input_method" is the string value of Context.InputMethodService.
                Android.Views.InputMethods.InputMethodManager inputManager = Activity.GetSystemService("input_method") as Android.Views.InputMethods.InputMethodManager;
                inputManager.ShowSoftInput(pView, Android.Views.InputMethods.ShowFlags.Forced);
                inputManager.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, Android.Views.InputMethods.HideSoftInputFlags.ImplicitOnly);
            }
        }

        public void HideKeyboard(Android.Views.View pView)
        {
            // pView must not be null. A view with no window token is not attached to a window, so
            // nothing is hidden.
            if (pView.WindowToken != null)
            {
                Android.Views.InputMethods.InputMethodManager inputManager = Activity.GetSystemService("input_method") as Android.Views.InputMethods.InputMethodManager;
                inputManager.HideSoftInputFromWindow(pView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// This method ends in one of three ways: thermal printing in the background, a system
        /// print job, or an alert when there is nothing to print.
        /// </summary>
        public void Print(Android.Content.Context context, string printFileName, List<string> labelList, bool isPdfPrinting = false)
        {
            // The thermal path is taken only when isPdfPrinting is false and the configured format
            // is ZPL or EPL. Any other format, or PDF mode, falls through to the bitmap path.
            if (!isPdfPrinting && (Utility.GetPrinterLabelFormat() == LabelFormat.ZPL || Utility.GetPrinterLabelFormat() == LabelFormat.EPL))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Thermal printing detected.");
                // The work runs on a pool thread so the wait for discovery below does not block
                // the UI. The method returns at once, before anything is printed.
                Task.Run(async () =>
                {
                    try
                    {
                        // This list is what ThermalPrinting later prints.
                        labels = labelList;
                        CustomProgressDialog mProgressDialog = null;
                        ((AndroidX.Fragment.App.FragmentActivity)context).RunOnUiThread(() =>
                        {
                            // Dialog work is posted to the UI thread because Android views may
                            // only be touched there.
                            mProgressDialog = ((HomeActivity)TakeAction).GetProgressDialog(Resources.GetString(Resource.String.printer_discovery_inprogress_msg));
                            mProgressDialog.Show();
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Print", "Discovery dialog box|Show.");
                        });
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Print", "Discovery started.");
                        // A new discovery object is created per call and handed to the activity's
                        // USB permission receiver alongside this fragment.
                        DALSALOR.AccessPoint.RetailApp.Interface.IPrinter printer = new DALSALOR.AccessPoint.RetailApp.Droid.Print.ThermalPrinterDiscovery();
                        ((HomeActivity)TakeAction).IsDiscoveryOver = false;
                        ((HomeActivity)TakeAction).UsbPermissionReceiver.Client = this;
                        ((HomeActivity)TakeAction).UsbPermissionReceiver.Printer = printer as DALSALOR.AccessPoint.RetailApp.Droid.Print.ThermalPrinterDiscovery;
                        // Requests coarse location with request code 1. The result arrives
                        // asynchronously, and discovery below starts without waiting for it.
                        AndroidX.Core.App.ActivityCompat.RequestPermissions(Activity, new string[] { "android.permission.ACCESS_COARSE_LOCATION" }, 1);
                        // ThermalPrinting is passed as the callback that receives the discovered
                        // printer.
                        printer.Discover(ThermalPrinting);
                        // Polls without sleeping until IsDiscoveryOver becomes true. This method
                        // only ever sets it to false, so the progress dialog is dismissed only
                        // after it is set true elsewhere.
                        while (!((HomeActivity)TakeAction).IsDiscoveryOver)
                        {
                        }
                        ((AndroidX.Fragment.App.FragmentActivity)context).RunOnUiThread(() =>
                        {
                            mProgressDialog.Dismiss();
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Print", "Discovery dialog box|Hide.");
                        });
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are logged inside the task and never reach the caller of
                        // Print.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "Print", "Error in thermal printer discovery.");
                    }
                });
                return;
            }

            // Non-thermal path: the labels are rendered to bitmaps and sent through the Android
            // print framework.
            Android.Print.PrintManager printManager = (Android.Print.PrintManager)Activity.GetSystemService("print");
            // A null or empty bitmap list skips the print job and ends in the alert below.
            List<Android.Graphics.Bitmap> bitmaps = new DALSALOR.AccessPoint.RetailApp.Droid.Print.PrintHelper().PopulatePrintBitmap(labelList);
            if (bitmaps != null && bitmaps.Count > 0)
            {
                Android.Print.PrintAttributes printAttributes = null;
                // The comparison is exact and case-sensitive. For example, "ReportPrint" gets
                // landscape media, while "LabelPrint" or "reportprint" gets portrait.
                if (printFileName != "RecieptPrint" && printFileName != "ReportPrint")
                {
                    printAttributes = new Android.Print.PrintAttributes.Builder().SetMediaSize(Android.Print.PrintAttributes.MediaSize.UnknownPortrait).Build();
                }
                else
                {
                    printAttributes = new Android.Print.PrintAttributes.Builder().SetMediaSize(Android.Print.PrintAttributes.MediaSize.UnknownLandscape).Build();
                }
                DALSALOR.AccessPoint.RetailApp.Droid.Print.GenericPrintAdapter printAdapter = new DALSALOR.AccessPoint.RetailApp.Droid.Print.GenericPrintAdapter(context, bitmaps, printFileName);
                // Hands the job, named "DALSALORPrint", to the system print UI, which pulls pages
                // from the adapter.
                printManager.Print("DALSALORPrint", printAdapter, printAttributes);
                return;
            }

            // The dialog is built on the passed context, but its strings come from the application
            // context.
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(context);
            mAlertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.alert_title_default));
            mAlertDialog.SetupMessage(Android.App.Application.Context.GetString(Resource.String.alert_msg_image_has_not_been_returned));
            mAlertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.alert_button_ok), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "No Data Available To Print");
        }

        /// <summary>
        /// Discovery callback. On a pool thread it shows a progress dialog, prints the stored
        /// labels if the printer exposes a LabelPrinter and the list is non-empty, then dismisses
        /// the dialog either way. A null tprinter makes the ?. check false, so printing is skipped.
        /// </summary>
        public void ThermalPrinting(DALSALOR.AccessPoint.RetailApp.Interface.IPrinter tprinter)
        {
            Task.Run(async () =>
            {
                try
                {
                    CustomProgressDialog mProgressDialog = null;
                    Activity.RunOnUiThread(() =>
                    {
                        mProgressDialog = ((HomeActivity)TakeAction).GetProgressDialog(Resources.GetString(Resource.String.print_inprogress_msg));
                        mProgressDialog.Show();
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ThermalPrinting", "Print dialog box|Show.");
                    });
                    if (tprinter?.Printer.LabelPrinter != null && labels != null && labels.Count > 0)
                    {
                        // Only reached when labels holds at least one entry.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Printing lable on thermal printer. Label = " + labels[0]);
                        // The first argument is an empty string, and the whole stored list is
                        // passed in one call.
                        tprinter.Print("", labels);
                    }
                    Activity.RunOnUiThread(() =>
                    {
                        mProgressDialog.Dismiss();
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ThermalPrinting", "Print dialog box|Hide.");
                    });
                }
                catch (Exception ex)
                {
                    // As with discovery, failures are only logged.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "Error Printing lable on thermal printer.");
                }
            });
        }

        /// <summary>
        /// Bitmap overload with no await inside, so despite async void it runs synchronously. A
        /// null context is logged and returned. A null or empty list silently does nothing. Null
        /// attributes leave media size to the print framework's defaults.
        /// </summary>
        public async void Print(Android.Content.Context context, string printFileName, List<Android.Graphics.Bitmap> printImageData)
        {
            if (context == null)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "BaseFragment->Print: context passed is null");
                return;
            }
            Android.Print.PrintManager printManager = (Android.Print.PrintManager)context.GetSystemService("print");
            List<Android.Graphics.Bitmap> bitmaps = printImageData;
            if (bitmaps != null && bitmaps.Count > 0)
            {
                DALSALOR.AccessPoint.RetailApp.Droid.Print.GenericPrintAdapter printAdapter = new DALSALOR.AccessPoint.RetailApp.Droid.Print.GenericPrintAdapter(context, bitmaps, printFileName);
                printManager.Print("DALSALORPrint", printAdapter, null);
            }
        }

        /// <summary>
        /// Completes after delay milliseconds and always yields true. For example, awaiting
        /// Delay(500) resumes about half a second later.
        /// </summary>
        public async Task<bool> Delay(int delay)
        {
            await Task.Delay(delay);
            return true;
        }

        /// <summary>
        /// Both checks pass the current Activity to NetworkConnectivityHelper.
        /// </summary>
        public bool IsNetworkAvailable()
        {
            return DALSALOR.AccessPoint.RetailApp.Droid.Helpers.NetworkConnectivityHelper.IsConnected(Activity);
        }

        public bool IsWifiNetworkAvailable()
        {
            return DALSALOR.AccessPoint.RetailApp.Droid.Helpers.NetworkConnectivityHelper.IsConnectedWifi(Activity);
        }

        /// <summary>
        /// Explicit interface implementation that forwards every global layout pass to the
        /// overridable hook.
        /// </summary>
        void Android.Views.ViewTreeObserver.IOnGlobalLayoutListener.OnGlobalLayout()
        {
            LayoutHeightChanged();
        }

        public virtual void LayoutHeightChanged() { }

        /// <summary>
        /// Treats the keyboard as open when the root view is more than 200dp taller than the given
        /// view. Example at density 2.0: the threshold is 400px, so a root of 1920 against a view
        /// of 1400 gives 520, which returns true. Null views, or any exception, return false.
        /// </summary>
        public bool IsKeyBoardVisible(Android.Views.View view)
        {
            try
            {
                if (view != null && view.RootView != null)
                {
                    int heightDiff = view.RootView.Height - view.Height;
                    // If Activity is null, dpToPx returns 0, so any positive height difference
                    // counts as visible.
                    if (heightDiff > dpToPx(Activity, 200f))
                    {
                        return true;
                    }
                    return false;
                }
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "IsKeyBoardVisible()-> root view is null");
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "Error KeyBoardVisibility Check Failed");
            }
            return false;
        }

        /// <summary>
        /// For Dip, ApplyDimension multiplies by the display density; for example, 200dp at density
        /// 2.0 gives 400px. A null context returns 0 rather than throwing.
        /// </summary>
        public static float dpToPx(Android.Content.Context context, float valueInDp)
        {
            if (context != null)
            {
                Android.Util.DisplayMetrics metrics = context.Resources.DisplayMetrics;
                return Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, valueInDp, metrics);
            }
            return 0f;
        }

        /// <summary>
        /// Reads the "SelectedLanguage" setting and applies it as both CurrentCulture and
        /// CurrentUICulture. A missing or empty value leaves the culture unchanged. An unknown code
        /// throws CultureNotFoundException, which is caught and only written to the console.
        /// </summary>
        public void SetCultureInfo()
        {
            try
            {
                List<Entity.Settings> settings = Utility.GetAllSettingsItems();
                if (settings != null && settings.Count > 0)
                {
                    Entity.Settings languageSetting = settings.Where(i => i.Key == "SelectedLanguage").FirstOrDefault();
                    if (languageSetting != null && !string.IsNullOrEmpty(languageSetting.Value))
                    {
                        string languageCode = languageSetting.Value;
                        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(languageCode);
                        System.Globalization.CultureInfo.CurrentCulture = culture;
                        System.Globalization.CultureInfo.CurrentUICulture = culture;
                    }
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Failed to set culture from device culture");
            }
        }

        /// <summary>
        /// Uses the same lookup as SetCultureInfo but returns the culture instead of applying it.
        /// It falls back to en-US when the setting is absent or empty, or when the code cannot be
        /// resolved.
        /// </summary>
        public System.Globalization.CultureInfo GetCultureInfo()
        {
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "GetCultureInfo method called to set culture");
                List<Entity.Settings> settings = Utility.GetAllSettingsItems();
                if (settings != null && settings.Count > 0)
                {
                    Entity.Settings languageSetting = settings.Where(i => i.Key == "SelectedLanguage").FirstOrDefault();
                    if (languageSetting != null && !string.IsNullOrEmpty(languageSetting.Value))
                    {
                        string languageCode = languageSetting.Value;
                        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(languageCode);
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Culture set based on the Language code- " + languageCode);
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Culture is set corresponding to Language code " + languageCode);
                        return culture;
                    }
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Failed to set culture from iOS device culture");
            }
            return new System.Globalization.CultureInfo("en-US");
        }

        /// <summary>
        /// The whole setting value becomes the locale's language part. The one-argument Locale
        /// constructor does not split a tag such as en-US into language and country. The fallback
        /// passes "US" as that language argument.
        /// </summary>
        public Java.Util.Locale GetCultureInfoLocale()
        {
            try
            {
                List<Entity.Settings> settings = Utility.GetAllSettingsItems();
                if (settings != null && settings.Count > 0)
                {
                    Entity.Settings languageSetting = settings.Where(i => i.Key == "SelectedLanguage").FirstOrDefault();
                    if (languageSetting != null && !string.IsNullOrEmpty(languageSetting.Value))
                    {
                        string languageCode = languageSetting.Value;
                        return new Java.Util.Locale(languageCode);
                    }
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Failed to set culture from iOS device culture");
            }
            return new Java.Util.Locale("US");
        }

        /// <summary>
        /// The alert is posted to the UI thread, so this method can be called from a background
        /// thread.
        /// </summary>
        public void CheckandShowAPMCTwoHrAlert()
        {
            DALSALOR.AccessPoint.RetailApp.Droid.Utils.NetworkHelper networkHelper = new DALSALOR.AccessPoint.RetailApp.Droid.Utils.NetworkHelper();
            if (networkHelper.IsAPMCThresholdLimitExceedsForSync())
            {
                Activity.RunOnUiThread(() =>
                {
                    HandleAlertResponse(Utility.getAPMCOfflineErrorMessage());
                });
            }
        }

        /// <summary>
        /// In demo mode the label shows the training text in red; otherwise it shows the refresh
        /// prefix followed by the next refresh time. For size, GetDimension returns pixels, and
        /// dividing by density converts them back; for example, 24px at density 2.0 becomes 12,
        /// which is applied as 12sp.
        /// </summary>
        public void SetTextForSyncTimer(Android.Views.View contentView)
        {
            Android.Widget.TextView syncTimeText;
            if (App.IsDemoRunning)
            {
                syncTimeText = (Android.Widget.TextView)contentView.FindViewById(Resource.Id.txtSyncTimer);
                if (syncTimeText != null)
                {
                    syncTimeText.Text = GetString(Resource.String.training_mode_text);
                    syncTimeText.SetTextColor(Android.Graphics.Color.Red);
                    syncTimeText.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.txtLastSyncTime_text_size_demo) / Resources.DisplayMetrics.Density);
                }
            }
            else
            {
                syncTimeText = (Android.Widget.TextView)contentView.FindViewById(Resource.Id.txtSyncTimer);
                if (syncTimeText != null)
                {
                    // An empty refresh time clears the label instead of showing the prefix alone.
                    syncTimeText.Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.refresh_timer_prefix) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                    syncTimeText.SetTextColor(new Android.Graphics.Color(Activity.GetColor(Resource.Color.syncTimeColor)));
                    syncTimeText.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.txtLastSyncTime_text_size) / Resources.DisplayMetrics.Density);
                }
            }
        }

        /// <summary>
        /// Lighter refresh: outside demo mode only the text changes, and color and size are left as
        /// SetTextForSyncTimer set them. The view is cast to CustomTextView, so a different view
        /// type, or a missing view, throws; that exception is caught and logged.
        /// </summary>
        public void RefreshSyncTime(Android.Views.View contentView)
        {
            try
            {
                // Skips the update unless the fragment is attached, added and visible, so a hidden
                // or detached fragment is left untouched.
                if (this != null && Activity != null && contentView != null && IsVisible && IsAdded)
                {
                    if (App.IsDemoRunning)
                    {
                        Android.Widget.TextView syncTimeText = (DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomTextView)contentView.FindViewById(Resource.Id.txtSyncTimer);
                        syncTimeText.Text = GetString(Resource.String.training_mode_text);
                        syncTimeText.SetTextColor(Android.Graphics.Color.Red);
                        syncTimeText.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.txtLastSyncTime_text_size_demo) / Resources.DisplayMetrics.Density);
                    }
                    else
                    {
                        ((DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomTextView)contentView.FindViewById(Resource.Id.txtSyncTimer)).Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.refresh_timer_prefix) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "RefreshSyncTime UI Update failed with exception");
            }
        }
    }
}
