/*
 * Builds and runs the settings screen: it shows device, app and access point details, lets the
 * user pick a language and a default printer type, and saves those choices. OnCreateView inflates
 * the layout, caches the views and wires the Done, configure-printer, training-mode and
 * upload-logs buttons. On every resume, LoadDeviceInfo fills both spinners from ListItem lists and
 * decides which printer rows show. LoadSettings then restores the saved language and printer
 * choices into those spinners and shows the access point details. The spinner handlers compare
 * each pick with mSelectedLangCode and mSelectedPrinterTypeCode to set TakeAction's pop flag, and
 * Done persists both codes and recreates the activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Lang.Reflect;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static Android.Widget.AdapterView;
using static DALSALOR.AccessPoint.RetailApp.Utils.Utility;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// SettingsFragment - Displays the device,Apk & user details of the Settings Screen.
    /// </summary>
    /// <seealso cref="Fragment" />
    public class SettingsFragment : BaseFragment
    {
        /// <summary>
        /// Language code that the language spinner's pick is compared against. It starts as en-US
        /// and is replaced in LoadSettings with the code LocaleManager returns.
        /// </summary>
        private string mSelectedLangCode = "en-US";
        /// <summary>
        /// Printer type code that the printer spinner's pick is compared against. NETWORK is kept
        /// when no DefaultPrinterSelected setting is stored, and it has to match one of the codes
        /// GetPrinterItems builds, BLUETOOTH or NETWORK.
        /// </summary>
        private string mSelectedPrinterTypeCode = "NETWORK";

        private Spinner mLanguageSpinner;
        private TextView mDeviceSerialNo;
        private TextView mOSVersionNo;
        private TextView mAppVersionNo;
        private TextView mAccessPointId;
        private LinearLayout mStoreNumberLayout;
        private TextView store_number_label;
        private TextView mStoreNumber;
        private LinearLayout mBusinessNameLayout;
        private TextView mBusinessName;
        private TextView mAddress;
        private LinearLayout mSetings_configure_printer_ll;
        private TextView mConfigurePrinter;
        private TextView mAppEnvironment;
        View mContentView;
        Entity.Settings objSettings;
        ArrayAdapter<string> adapter;
        List<Entity.Settings> objSettingsList;
        /// <summary>
        /// Shared by the upload-logs handler: it is created and shown on the UI thread before the
        /// upload starts and dismissed from the continuation afterwards.
        /// </summary>
        CustomProgressDialog mProgressDialog;
        /// <summary>
        /// Language entries from IConfigureItemManager, refilled on each LoadDeviceInfo. The
        /// spinner adapter holds only the LocalizedText strings, so this list is what maps a shown
        /// text back to its Code.
        /// </summary>
        List<ListItem> mLanguagesItemList;

        private Spinner mDefaultPrinterSpinner;
        ArrayAdapter<string> printerAdapter;
        /// <summary>
        /// Printer entries from GetPrinterItems, used like mLanguagesItemList to map a shown text
        /// back to a printer type code.
        /// </summary>
        List<ListItem> mDefaultPrintItemList;
        LinearLayout mSettingsPrinterLayout;
        LinearLayout mSettingsLabelTypeLayout;
        TextView mLabelType;
        TextView mConsolidatedStatusTV;
        TextView mScaleIndicatorStatusTV;
        LinearLayout consolidated_return_ll, scale_indicator_ll;
        Button mTrainingModeBtn;

        /// <summary>
        /// Creates the view
        /// Returns the content view
        /// </summary>
        /// <param name="inflater"></param>
        /// <param name="container"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view is inflated outside the try so it exists even if a later lookup throws. A
            // failure anywhere below is logged, and the possibly partly wired view is still
            // returned.
            mContentView = inflater.Inflate(Resource.Layout.fragment_settigngs, container, false);
            try
            {
                mLanguageSpinner = mContentView.FindViewById<Spinner>(Resource.Id.spr_language);
                mDeviceSerialNo = mContentView.FindViewById<TextView>(Resource.Id.device_id_textview);
                mOSVersionNo = mContentView.FindViewById<TextView>(Resource.Id.os_version_textview);
                mAppVersionNo = mContentView.FindViewById<TextView>(Resource.Id.app_version_textview);
                mAppEnvironment = mContentView.FindViewById<TextView>(Resource.Id.start_survey_textview8);
                mAppEnvironment.Text = AppEnvironmentText;

                mDefaultPrinterSpinner = mContentView.FindViewById<Spinner>(Resource.Id.printer_spinner);
                mSettingsPrinterLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.settings_printer);
                mSettingsLabelTypeLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.settings_label_type_ll);
                mLabelType = mContentView.FindViewById<TextView>(Resource.Id.label_type_textview);
                // Hands the inflated view to the base class's sync timer text setup.
                SetTextForSyncTimer(mContentView);
                mSetings_configure_printer_ll = mContentView.FindViewById<LinearLayout>(Resource.Id.settings_configure_printer);
                mConfigurePrinter = mContentView.FindViewById<TextView>(Resource.Id.btnConfigPrinter);
                mConfigurePrinter.Click += MConfigurePrinter_Click;
                mConsolidatedStatusTV = mContentView.FindViewById<TextView>(Resource.Id.consolidated_return_status_textview);
                mScaleIndicatorStatusTV = mContentView.FindViewById<TextView>(Resource.Id.upsscalleindicator_status_textview);
                consolidated_return_ll = mContentView.FindViewById<LinearLayout>(Resource.Id.consolidated_return_ll);
                scale_indicator_ll = mContentView.FindViewById<LinearLayout>(Resource.Id.scale_indicator_ll);
                mTrainingModeBtn = mContentView.FindViewById<Button>(Resource.Id.btnTrainingModeSettings);
                // Both status text views are made visible here; whether their rows show is decided
                // per feature in LoadSettings.
                mConsolidatedStatusTV.Visibility = ViewStates.Visible;
                mScaleIndicatorStatusTV.Visibility = ViewStates.Visible;

                var mDoneButton = mContentView.FindViewById<Button>(Resource.Id.doneBtn);
                mDoneButton.Click += MDoneButton_Click;

                // Training mode is offered only outside demo mode and only on devices for which
                // IsZalneRiaDevice is true. On every other device the button is hidden and
                // has no click handler.
                if(!App.IsDemoRunning && Utility.IsZalneRiaDevice)
                {
                    mTrainingModeBtn.Visibility = ViewStates.Visible;

                    mTrainingModeBtn.Click += (sender, e) =>
                    {
                        // Printer details from the access point are copied into Utility only when
                        // no PrinterIP is set yet, so a printer already configured is kept. The
                        // extra marks this screen as the source for the country selection
                        // activity.
                        var apDetails = Utility.GetAccessPointDetails();

                        if (apDetails != null && string.IsNullOrEmpty(Utility.PrinterIP))
                        {
                            Utility.PrinterIP = apDetails.PrinterIP;
                            Utility.PrinterName = apDetails.PrinterName;
                            Utility.PrinterPort = apDetails.PrinterPort;
                        }

                        Intent intent = new Intent(Activity, typeof(Droid.Activity.TrainingModeCountrySelectionActivity));
                        intent.PutExtra("TRAINING_MODE_NAVIGATION_SOURCE", "SOURCE_SETTING_FRAGMENT");
                        StartActivity(intent);
                    };
                }
                else
                {
                    mTrainingModeBtn.Visibility = ViewStates.Gone;
                }

                var btnUploadLogs = mContentView.FindViewById<CustomButton>(Resource.Id.btnUploadLogs);
                // The handler logs the network state, shows the progress dialog on the UI thread,
                // and then runs the upload on the thread pool.
                btnUploadLogs.Click += (sender, e) =>
                {
                    if (this != null && this.Activity != null)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Information, "EventLog:UploadLogs Clicked, NetworkAvaialbilty: " + IsNetworkAvailable().ToString());

                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.UploadLogFiles));
                            mProgressDialog.Show();
                        });

                        Task.Run(async () =>
                        {
                            try
                            {
                                // Any exception from the upload is logged and turned into false,
                                // so the continuation reads a bool result instead of a faulted
                                // task.
                                return await App.Container.Resolve<ILogger>().UploadLogFilesAsync();
                            }
                            catch (System.Exception ex)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "UploadLogFilesAsync error");
                                return false;
                            }

                        }).ContinueWith((x) =>
                        {
                            // ContinueWith runs off the UI thread, so dismissing the dialog and
                            // showing the alert are marshalled back with RunOnUiThread. A false
                            // result shows an alert with only an OK button; a true result is only
                            // logged.
                            Activity.RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();

                                if (x.Result == false)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "EventLog:UploadLogs Failed, NetworkAvaialbilty: " + IsNetworkAvailable().ToString());

                                    CustomAlertDialog alertDialog = new CustomAlertDialog(Activity);
                                    alertDialog.SetupTitle(Resources.GetString(Resource.String.Oops));
                                    alertDialog.SetupMessage(Resources.GetString(Resource.String.log_files_upload_failed));
                                    alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.DialogOKButton), (senderAlert, args) =>
                                    {
                                        alertDialog.Dismiss();
                                    });

                                    alertDialog.Create();
                                    alertDialog.Show();
                                }
                                else
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "EventLog:UploadLogs Success, NetworkAvaialbilty: " + IsNetworkAvailable().ToString());
                                }
                            });


                        });
                    }
                };
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "Settings:OnCreate Failed");
            }
            return mContentView;
        }

        /// <summary>
        /// Calls SetPopIsRequired(true) when the picked language's code differs from
        /// mSelectedLangCode and false when it matches. For example, with en-US stored, picking an
        /// entry with any other code sets true, and picking the en-US entry again sets false.
        /// </summary>
        private void MLanguageSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;

            // The spinner yields only text, so the ListItem is found by LocalizedText; if two
            // entries share a text, Find returns the first one.
            var selectedItem = mLanguagesItemList.Find(x => x.LocalizedText.Equals(spinner.GetItemAtPosition(e.Position).ToString()));
            if (!selectedItem.Code.Equals(mSelectedLangCode))
            {
                TakeAction.SetPopIsRequired(true);
            }
            else
            {
                TakeAction.SetPopIsRequired(false);
            }
        }

        /// <summary>
        /// Same check as the language handler, made against mSelectedPrinterTypeCode. With NETWORK
        /// stored, picking the Bluetooth entry sets the pop flag and picking the network entry
        /// clears it.
        /// </summary>
        private void MDefaultPrinterSpinner_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;

            var selectedItem = mDefaultPrintItemList.Find(x => x.LocalizedText.Equals(spinner.GetItemAtPosition(e.Position).ToString()));
            if (!selectedItem.Code.Equals(mSelectedPrinterTypeCode))
            {
                TakeAction.SetPopIsRequired(true);
            }
            else
            {
                TakeAction.SetPopIsRequired(false);
            }
        }

        /// <summary>
        /// Persists and applies the choices in this order: both codes go to SaveSettings, the
        /// language is set and saved through LocaleManager, and IsSignInActivityRestartRequired is
        /// set true. After that the pop flag is cleared, the host's three download timers are
        /// stopped and the activity is recreated.
        /// </summary>
        private void MDoneButton_Click(object sender, EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "SettingsFragment --> Save Button Clicked");
            // The current spinner texts are resolved back to ListItem codes through the two lists.
            // The codes are then stored under SelectedLanguage and DefaultPrinterSelected.
            var selectedLanguageItem = mLanguagesItemList.Find(x => x.LocalizedText.Equals(mLanguageSpinner.SelectedItem.ToString()));
            var selectedPrintTypeItem = mDefaultPrintItemList.Find(x => x.LocalizedText.Equals(mDefaultPrinterSpinner.SelectedItem.ToString()));

            SaveSettings(selectedLanguageItem.Code, "SelectedLanguage");
            SaveSettings(selectedPrintTypeItem.Code, "DefaultPrinterSelected");
            Droid.Utils.Localization.LocaleManager.setNewLocale(Activity, selectedLanguageItem.Code);
            Droid.Utils.Localization.LocaleManager.saveSelectedLanguage(Activity, selectedLanguageItem.Code);

            // Apply updates the in-memory preferences at once and writes them to disk
            // asynchronously.
            ISharedPreferences sharedPreferences = PreferenceManager.GetDefaultSharedPreferences(Activity);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();
            editor.PutBoolean("IsSignInActivityRestartRequired", true);
            editor.Apply();

            // The host has to be a HomeActivity for the three casts below to succeed. The timers
            // are stopped before Recreate tears the activity down and builds it again.
            TakeAction.SetPopIsRequired(false);
            ((Droid.Activity.HomeActivity)TakeAction).StopSmartPickupDownloadTimer();
            ((Droid.Activity.HomeActivity)TakeAction).StopClosePolyBagDownloadTimer();
            ((Droid.Activity.HomeActivity)TakeAction).StopMessageDownloadTimer();
            Activity.Recreate();
        }

        /// <summary>
        /// Opens the system print settings screen by its intent action, using request code 0.
        /// </summary>
        private void MConfigurePrinter_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent("android.settings.ACTION_PRINT_SETTINGS");
            StartActivityForResult(intent, 0);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
        }

        /// <summary>
        /// Loads the device information and the settings
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // Each resume disables the scan button and clears the pop flag. LoadDeviceInfo has
                // to run before LoadSettings, because LoadSettings reads mLanguagesItemList,
                // adapter, mDefaultPrintItemList and printerAdapter, which LoadDeviceInfo builds.
                TakeAction.EnableScanButton(false);
                TakeAction.SetPopIsRequired(false);
                LoadDeviceInfo();
                LoadSettings();
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "Settings:OnResume Failed");
            }
        }

        /// <summary>
        /// Loads the device information.
        /// </summary>
        private void LoadDeviceInfo()
        {
            // Fills both spinners, shows the label type and printer rows according to printing
            // support, and writes the serial, OS and app version text. Any exception is logged and
            // skips the rest of the method.
            try
            {
                mLanguagesItemList = App.Container.Resolve<IConfigureItemManager>().GetAllLanguages();
                List<string> languagesList = new List<string>();
                // With a null or empty language list the spinner gets an empty adapter, and the
                // en-US lookup below then throws into the catch.
                if (mLanguagesItemList != null && mLanguagesItemList.Any())
                {
                    languagesList = new List<string>();
                    foreach (ListItem listItemTmp in mLanguagesItemList)
                    {
                        languagesList.Add(listItemTmp.LocalizedText);
                    }
                }

                mDefaultPrintItemList = GetPrinterItems();
                List<string> printerList = new List<string>();
                if (mDefaultPrintItemList != null && mDefaultPrintItemList.Any())
                {
                    foreach (ListItem listItemTmp in mDefaultPrintItemList)
                    {
                        printerList.Add(listItemTmp.LocalizedText);
                    }
                }

                adapter = new ArrayAdapter<string>(Activity, Resource.Layout.spinner_white, languagesList);
                adapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
                mLanguageSpinner.Adapter = adapter;
                mLanguageSpinner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(MLanguageSpinner_ItemSelected);

                // The spinner first shows the en-US entry; LoadSettings later moves it to the
                // saved language.
                var selectedItem = mLanguagesItemList.Find(x => x.Code.Equals("en-US"));
                mLanguageSpinner.SetSelection(languagesList.IndexOf(selectedItem.LocalizedText));


                printerAdapter = new ArrayAdapter<string>(Activity, Resource.Layout.spinner_white, printerList);
                printerAdapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
                mDefaultPrinterSpinner.Adapter = printerAdapter;
                mDefaultPrinterSpinner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(MDefaultPrinterSpinner_ItemSelected);

                //To supress and superscript values
                var firstNum = new SpannableStringBuilder("X3 + X2");
                firstNum.SetSpan(new SuperscriptSpan(), 1, 2, SpanTypes.ExclusiveExclusive);
                firstNum.SetSpan(new RelativeSizeSpan(.75f), 1, 2, SpanTypes.ExclusiveExclusive);
                firstNum.SetSpan(new SuperscriptSpan(), 6, 7, SpanTypes.ExclusiveExclusive);
                firstNum.SetSpan(new RelativeSizeSpan(.75f), 6, 7, SpanTypes.ExclusiveExclusive);

                var applicationContext = Activity.ApplicationContext;

                // With printing support, the label text is the format name plus the laser string
                // for TwoByFour, for example "TwoByFour-" followed by printtype_laser, or plus the
                // thermal string for any other format except None. None leaves the text unchanged.
                // The printer-type row is hidden for TwoByFour and None, while the
                // configure-printer row shows whenever printing is supported. Without printing
                // support all three printer rows are hidden.
                if (Utility.IsAPSupportsPrinting())
                {
                    var format = GetPrinterLabelFormat();
                    if (format != LabelFormat.None)
                    {
                        if (format == LabelFormat.TwoByFour)
                        {
                            mLabelType.Text = $"{format.ToString()}-{UtilityHelper.GetStringResourceByName("printtype_laser")}";
                        }
                        else
                        {
                            mLabelType.Text = $"{format.ToString()}-{UtilityHelper.GetStringResourceByName("printtype_thermal")}";
                        }
                    }

                    if (format == LabelFormat.TwoByFour || format == LabelFormat.None)
                    {
                        mSettingsPrinterLayout.Visibility = ViewStates.Gone;
                    }

                    mSetings_configure_printer_ll.Visibility = ViewStates.Visible;
                }
                else
                {
                    mSettingsPrinterLayout.Visibility = ViewStates.Gone;
                    mSettingsLabelTypeLayout.Visibility = ViewStates.Gone;
                    mSetings_configure_printer_ll.Visibility = ViewStates.Gone;
                }

                // In demo mode the serial comes from Build.Serial below API level 28 and is left
                // blank from 28 on; otherwise it comes from GetDeviceDetails. The OS release and
                // app version name are read the same way in both branches.
                if (App.IsDemoRunning)
                {
                    if ((int)Build.VERSION.SdkInt < 28)
                    {
                        mDeviceSerialNo.Text = Build.Serial;
                    }
                    else
                    {
                        mDeviceSerialNo.Text = "";
                    }

                    mOSVersionNo.Text = Build.VERSION.Release;
                    mAppVersionNo.Text = applicationContext.PackageManager.GetPackageInfo(applicationContext.PackageName, 0).VersionName;
                }
                else
                {
                    var deviceInfo = GetDeviceDetails();

                    mDeviceSerialNo.Text = deviceInfo.SerialNo;
                    mOSVersionNo.Text = Build.VERSION.Release;
                    mAppVersionNo.Text = applicationContext.PackageManager.GetPackageInfo(applicationContext.PackageName, 0).VersionName;
                }
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "Settings:LoadDeviceInfo Failed");
            }
        }

        /// <summary>
        /// Reads the ril.serialnumber system property by reflection on
        /// android.os.SystemProperties.get(String). The class object is passed as the receiver,
        /// which Java reflection ignores for a static method. On any Java exception it falls back
        /// to Build.Serial, or to an empty string when that is null.
        /// </summary>
        public static string GetDeviceSerialNo(Context context)
        {
            Java.Lang.String serialNo;

            try
            {
                Class systemPropertyClazz = Class.ForName("android.os.SystemProperties");
                Method getMethod = systemPropertyClazz.GetMethod("get", new Class[] { Class.FromType(typeof(Java.Lang.String)) });
                serialNo = (Java.Lang.String)getMethod.Invoke(systemPropertyClazz, "ril.serialnumber");
            }
            catch (Java.Lang.Exception)
            {
                serialNo = new Java.Lang.String(Build.Serial ?? "");
            }
            return serialNo.ToString();
        }
        /// <summary>
        /// Loads the settings.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                mAccessPointId = mContentView.FindViewById<TextView>(Resource.Id.start_survey_textview3);
                mStoreNumberLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.store_number_ll);
                mStoreNumber = mContentView.FindViewById<TextView>(Resource.Id.storenumer_textview);
                store_number_label = mContentView.FindViewById<TextView>(Resource.Id.textView11);
                mBusinessNameLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.businessname_ll);
                mBusinessName = mContentView.FindViewById<TextView>(Resource.Id.businessname_textview);
                mAddress = mContentView.FindViewById<TextView>(Resource.Id.address_textview);
                // When there are no access point details, the address and id keep their previous
                // text, and the feature rows below are hidden.
                APDetails apDetails = GetAccessPointDetails();
                if (apDetails != null)
                {
                    mAddress.Text = GetAddress(apDetails);
                    mAccessPointId.Text = apDetails.ApId.ToUpper();
                }
                try
                {
                    // The language is restored from LocaleManager, not from the SelectedLanguage
                    // setting that Done saves. The item is found by code, and the spinner is
                    // positioned by that item's text through the adapter.
                    mSelectedLangCode = Droid.Utils.Localization.LocaleManager.getSelectedLanguage(Activity);
                    var selectedItem = mLanguagesItemList.Find(x => x.Code.Equals(mSelectedLangCode));

                    mLanguageSpinner.SetSelection(adapter.GetPosition(selectedItem.LocalizedText));

                    //Reload printer settings

                    var preferedPrinter = GetSettings("DefaultPrinterSelected");
                    // A stored DefaultPrinterSelected setting, written by the Done button,
                    // overrides the NETWORK default.
                    if (preferedPrinter != null)
                    {
                        mSelectedPrinterTypeCode = preferedPrinter.Value;
                    }

                    var selectedPrinterItem = mDefaultPrintItemList.Find(x => x.Code.Equals(mSelectedPrinterTypeCode));
                    mDefaultPrinterSpinner.SetSelection(printerAdapter.GetPosition(selectedPrinterItem.LocalizedText));

                    // Each feature row shows the enabled text only when access point details exist
                    // and the matching flag is true; otherwise the row is hidden.
                    if (apDetails != null && apDetails.IsConsolidationReturnsSupported)
                    {
                        mConsolidatedStatusTV.Text = Resources.GetString(Resource.String.FeatureEnabled);
                        consolidated_return_ll.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        consolidated_return_ll.Visibility = ViewStates.Gone;
                    }
                    if (apDetails != null && apDetails.ScaleIndicator)
                    {
                        mScaleIndicatorStatusTV.Text = Resources.GetString(Resource.String.FeatureEnabled);
                        scale_indicator_ll.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        scale_indicator_ll.Visibility = ViewStates.Gone;
                    }

                    // Devices for which IsZalneRiaDevice is true show the store number and hide
                    // and clear the business name. Other devices do the reverse and take the
                    // business name from the access point details.
                    if (Utility.IsZalneRiaDevice)
                    {
                        mStoreNumberLayout.Visibility = ViewStates.Visible;
                        if (IsZalneRiaDevice)
                        {
                            store_number_label.Text = Resources.GetString(Resource.String.store_number);
                        }
                        mStoreNumber.Text = Utility.StoreNumber;
                        mBusinessNameLayout.Visibility = ViewStates.Gone;
                        mBusinessName.Text = "";
                    }
                    else
                    {
                        mStoreNumberLayout.Visibility = ViewStates.Gone;
                        mStoreNumber.Text = "";
                        mBusinessNameLayout.Visibility = ViewStates.Visible;
                        mBusinessName.Text = GetBusinessName(apDetails);
                    }
                }
                catch (System.Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "Settings:LoadSettings Failed at GetAllSettingsItems");
                }
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "Settings:LoadSettings Failed");
            }
        }

        /// <summary>
        /// Forwards to the base overload, passing this fragment's content view.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// Builds the two fixed printer entries, BLUETOOTH then NETWORK, each with an empty Value.
        /// Each entry's text comes from the string resource named printer_ plus the lower-cased
        /// code, for example printer_bluetooth. The codes that Done stores and LoadSettings matches
        /// come from this list.
        /// </summary>
        private List<ListItem> GetPrinterItems()
        {
            var printerList = new List<ListItem>();

            var printerTypes = new string[] { "BLUETOOTH", "NETWORK" };

            foreach (var printerType in printerTypes)
            {
                printerList.Add(new ListItem()
                {
                    Code = printerType,
                    Value = "",
                    LocalizedText = UtilityHelper.GetStringResourceByName("printer_" + printerType.ToLower())
                });
            }

            return printerList;
        }
    }
}
