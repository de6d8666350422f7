/*
 * Static helpers for the Android app, with no fields of their own. They round-trip objects through
 * XML strings, keep a rolling text log under the Personal folder, and map screen enums, fragment
 * tag names, void codes and error codes to fragment identifiers or localized text. They also run
 * the startup checks for store version and OS level, which show dialogs and then start a
 * caller-supplied callback on a background task. Services are resolved from App.Container on each
 * call. The only state kept between calls is two shared-preference keys, NumOfAttempts and
 * isUsingLatestVersion, which CheckLatestVersion writes and later reads when it runs offline.
 */
using Microsoft.Practices.Unity;
using System;
using Android.App;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using System.Linq;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using Android.Graphics;
using DALSALOR.AccessPoint.RetailApp;
using Android.Content.PM;
using Android.Content.Res;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Plugin.LatestVersionStore;
using Android.Preferences;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Helpers

{
    public static partial class UtilityHelper
    {
        /// <summary>
        /// Serializes value by its static type T, not by value.GetType(), so XmlSerializer must
        /// know any derived type passed in as T. The output is one unindented string that starts
        /// with an XML declaration. A null value returns null without touching the serializer. Any
        /// failure is logged twice at Fatal level and then thrown again to the caller.
        /// </summary>
        public static string Serialize<T>(T value)
        {
            try
            {
                if (value == null)
                    return null;
                XmlSerializer objXmlSerializer = new XmlSerializer(typeof(T));
                UnicodeEncoding objUnicodeEncoding = new UnicodeEncoding(false, false); // no BOM in a .NET string
                XmlWriterSettings objXmlWriterSettings = new XmlWriterSettings();
                objXmlWriterSettings.Encoding = objUnicodeEncoding;
                objXmlWriterSettings.Indent = false;
                // Keeping the declaration means the output begins with <?xml ...?>, and its
                // encoding attribute comes from the StringWriter, as the note below says.
                objXmlWriterSettings.OmitXmlDeclaration = false;
                using (StringWriter stringWriter = new StringWriter())
                {
                    using (XmlWriter objXmlWriter = XmlWriter.Create(stringWriter, objXmlWriterSettings)) // NB: Encoding from string writer is UTF-16, not UTF-8!
                    {
                        objXmlSerializer.Serialize(objXmlWriter, value);
                    }

                    // Read only after the inner using block has closed the XmlWriter, because
                    // closing flushes the last buffered output into stringWriter; reading it
                    // earlier could give truncated XML.
                    return stringWriter.ToString();
                }
            }
            catch (Exception ex)
            {
                // ILogger is resolved again for each of the two lines: one line is a fixed marker
                // and the other carries the full exception text.
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, new[] {"Exception in Serialize Method" });
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, new[] {string.Format("Exception Details {0}", ex) });
                throw ex;
            }

        }

        /// <summary>
        /// Extension on string that turns XML back into a T, so a string returned by
        /// Serialize&lt;T&gt; can be passed back with the same T. A null or empty string returns
        /// default(T), which is null for reference types and zero-like for value types. Malformed
        /// XML, or a root element that does not fit T, makes XmlSerializer throw. That exception is
        /// thrown on unchanged, with no logging, unlike in Serialize.
        /// </summary>
        public static T Deserialize<T>(this string xml)
        {
            T output;
            try
            {
                if (string.IsNullOrEmpty(xml))
                {
                    output = default(T);
                    return output;
                }
                XmlSerializer objXMLSerializer = new XmlSerializer(typeof(T));
                XmlReaderSettings objXMLReaderSettings = new XmlReaderSettings();
                // No settings need modifying here
                using (StringReader stringReader = new StringReader(xml))
                {
                    using (XmlReader objXMLReader = XmlReader.Create(stringReader, objXMLReaderSettings))
                    {
                        output = (T)objXMLSerializer.Deserialize(objXMLReader);
                        return output;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes one entry headed by a line of '#' marks, the current time and fileType, under
        /// Personal/DALSALOR/reap.log. Once the live file passes 5 KB, the files in that folder are
        /// shifted to numbered names before reap.log is recreated.
        /// </summary>
        public static void WriteLogFile(string logData, string fileType)
        {
            try
            {
                // This folder path is built the same way in ClearLogs. Both must change together,
                // or clearing will miss the files written here.
                string logFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + System.IO.Path.DirectorySeparatorChar + "DALSALOR";
                string logFilePath = logFolderPath + System.IO.Path.DirectorySeparatorChar + "reap.log";
                try
                {
                    if (!Directory.Exists(logFolderPath))
                    {
                        Directory.CreateDirectory(logFolderPath);
                    }
                    // First write in a fresh folder. Each entry has the form header, blank line,
                    // logData, blank line; the header is a run of # marks, the current time and
                    // fileType, then more # marks. In the format string, {2} is
                    // Environment.NewLine, used twice after the header and twice after the data.
                    if (!File.Exists(logFilePath))
                    {
                        using (StreamWriter writer = new StreamWriter(File.Create(logFilePath))){
                            writer.Write(string.Format("{0}{2}{2}{1}{2}{2}", "###############################" + Utility.GetCurrentDateTime().ToString() + fileType + "###############################", logData, Environment.NewLine));
                        }
                    }
                    else
                    {
                        // Size is taken in bytes and divided by 1024 as a double, and the test is
                        // strictly greater than 5. For example, 5120 bytes is exactly 5.0 and does
                        // not roll over, while 5121 bytes does.
                        double bytes = new FileInfo(logFilePath).Length;
                        double kiloBytes = bytes / 1024;
                        if (kiloBytes > 5)
                        {
                            // Every file in the folder is picked up, including reap.log itself, so
                            // the folder is expected to hold only these log files. Sorting names
                            // in descending order puts the highest numbered file first, for
                            // example reap.log.2, reap.log.1, reap.log.
                            var files = Directory.EnumerateFiles(logFolderPath);
                            var orderedValues = files.OrderByDescending(f => new FileInfo(f).Name);
                            var requiredFiles = orderedValues.ToList();
                            // With ten files present (reap.log plus .1 to .9), the
                            // highest-numbered file is deleted and dropped from the list. At most
                            // ten files are kept.
                            if (requiredFiles.Count() == 10)
                            {
                                File.Delete(requiredFiles.FirstOrDefault());
                                requiredFiles.Remove(requiredFiles.FirstOrDefault());
                            }
                            // Renaming starts from the file count and counts down. Tracing
                            // reap.log, .1 and .2: count is 3, so .2 becomes .3, .1 becomes .2,
                            // and reap.log becomes .1. Because the highest name is moved first, no
                            // move ever targets a name that still exists, which File.Move would
                            // reject.
                            int count = requiredFiles.Count();
                            foreach (string file in requiredFiles)
                            {
                                var fileName = string.Format("{0}.{1}", "reap.log", count--);
                                File.Move(file, (string.Format("{0}{1}{2}", logFolderPath, System.IO.Path.DirectorySeparatorChar, fileName)));
                            }

                            // reap.log was moved away by the loop above, so File.Create starts a
                            // new, empty live file here.
                            using (StreamWriter writer = new StreamWriter(File.Create(logFilePath)))
                            {
                                writer.Write(string.Format("{0}{2}{2}{1}{2}{2}", "###############################" + Utility.GetCurrentDateTime().ToString() + fileType + "###############################", logData, Environment.NewLine));
                            }
                        }
                        var content = string.Format("{0}{2}{2}{1}{2}{2}", "###############################" + Utility.GetCurrentDateTime().ToString() + fileType + "###############################", logData, Environment.NewLine);
                        File.AppendAllText(logFilePath, content);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps four PackageDataScreens values to their pick-up fragment identifiers. Every other
        /// value falls back to PickUpScannedPackages. The starting value on the next line is
        /// overwritten in every branch.
        /// </summary>
        public static EFragmentIdentifier GetFragmentIdentifier(PackageDataScreens screenEnum)
        {
            EFragmentIdentifier identifier = EFragmentIdentifier.PickUpScannedPackages;
            switch (screenEnum)
            {
                case PackageDataScreens.Carrier:
                    identifier = EFragmentIdentifier.PickUpCarrier;
                    break;
                case PackageDataScreens.Verification:
                    identifier = EFragmentIdentifier.PickUpVerification;
                    break;
                case PackageDataScreens.Swappackage:
                    identifier = EFragmentIdentifier.PickUpSwapPackage;
                    break;
                case PackageDataScreens.Payment:
                    identifier = EFragmentIdentifier.PickUpPayment;
                    break;
                default:
                    identifier = EFragmentIdentifier.PickUpScannedPackages;
                    break;
            }
            return identifier;
        }

        /// <summary>
        /// Hands the whole list to the customer pickup manager, which is disposed when the using
        /// block ends. IsSubmitted is set on the caller's own package objects only after
        /// ProcessNonEPRAPackages returns; if that call throws, no flags change. A null or empty
        /// list is still passed to the manager, but the flagging step is skipped.
        /// </summary>
        public static void SubmitNonEPRAPackages(List<CPPackageData> cPPackageList)
        {
            using (var customerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
            {
                customerPickupManager.ProcessNonEPRAPackages(cPPackageList);
            }

            if (cPPackageList != null && cPPackageList.Any())
                cPPackageList.ForEach(package => package.IsSubmitted = true);
        }

        /// <summary>
        /// Encodes the bitmap as PNG into memory and returns the bytes. PNG is lossless, so Android
        /// ignores the quality argument of 0 for this format.
        /// </summary>
        public static byte[] ImageToByte(Bitmap bitmap)
        {
            MemoryStream stream = new MemoryStream();
            bitmap.Compress(Bitmap.CompressFormat.Png, 0, stream);
            return stream.ToArray();
        }

        /// <summary>
        /// Extension on a fragment tag name. It matches exactly and is case-sensitive, and it
        /// returns the matching identifier. A null or unknown name goes to default and gives Home,
        /// so a new fragment tag needs its own case here or it resolves to Home.
        /// </summary>
        public static EFragmentIdentifier GetPreviousFragmentData(this string previousFragmentName)
        {

            EFragmentIdentifier previousFragment = EFragmentIdentifier.Home;

            // Check Previous fragment screen and set enum value accordingly.
            switch (previousFragmentName)
            {

                case "HOME_FRAGMENT":
                    previousFragment = EFragmentIdentifier.Home;
                    break;

                case "INVENTORY_FRAGMENT":
                    previousFragment = EFragmentIdentifier.Inventory;
                    break;

                case "DRIVER_DELIVERY_FRAGMENT":
                    previousFragment = EFragmentIdentifier.DriverDelivery;
                    break;

                case "PICKUP_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUp;
                    break;

                case "SETTINGS_FRAGMENT":
                    previousFragment = EFragmentIdentifier.Settings;
                    break;

                case "CUSTOMER_DROPOFF_FRAGMENT":
                    previousFragment = EFragmentIdentifier.CustomerDropOff;
                    break;

                case "SCAN_PACKAGES_INFO_FRAGMENT":
                    previousFragment = EFragmentIdentifier.ScannedPackagesInfo;
                    break;

                case "PICK_UP_SELECTED_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpSelected;
                    break;

                case "PICKUP_FILTERLIST_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpFilterListFragment;
                    break;

                // The case labels must match, character for character, the tag strings that
                // callers pass in.
                case "RECIEPT_FRAGMENT":
                    previousFragment = EFragmentIdentifier.Reciept;
                    break;

                case "LABELLESSRETURN_SHIPPER_LIST_FRAGMENT":
                    previousFragment = EFragmentIdentifier.LabellessReturn_ShipperList;
                    break;

                case "LABELLESSRETURN_PROCESS_SHIPPER_FRAGMENT":
                    previousFragment = EFragmentIdentifier.LabellessReturn_ProcessShipper;
                    break;

                case "LABELLESSRETURN_SUMMARY_FRAGMENT":
                    previousFragment = EFragmentIdentifier.LabellessReturn_Summary;
                    break;

                case "LABELLESSRETURN_VAT_FRAGMENT":
                    previousFragment = EFragmentIdentifier.LabellessReturn_VAT_Details;
                    break;

                case "LABELLESSRETURN_VAT_CUSTOMERTYPE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.LabellessReturn_VAT_CustomerTypeSelection;
                    break;

                case "LABELLESSRETURN_VAT_NONRESIDENTTYPE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.LabellessReturn_VAT_NonResidentTypeSelection;
                    break;

                case "EATN_DETAILS_FRAGMENT":
                    previousFragment = EFragmentIdentifier.EATNDetails;
                    break;

                case "EATN_SUMMARY_FRAGMENT":
                    previousFragment = EFragmentIdentifier.EATNSummary;
                    break;

                case "PPATN_DETAILS_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PPATNDetails;
                    break;

                case "PPATN_SUMMARY_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PPATNSummary;
                    break;

                case "SHIPPING_TICKET_DETAILS_FRAGMENT":
                    previousFragment = EFragmentIdentifier.ShippingTicketDetails;
                    break;

                case "SHIPPING_TICKET_PACKAGE_LIST_FRAGMENT":
                    previousFragment = EFragmentIdentifier.ShippingTicketPackageList;
                    break;

                case "SHIPPING_TICKET_SUMMARY_FRAGMENT":
                    previousFragment = EFragmentIdentifier.ShippingTicketSummary;
                    break;

                case "PICKUP_SCANNED_PACKAGES_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpScannedPackages;
                    break;

                case "PICKUP_VERIFICATION_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpVerification;
                    break;

                case "PICKUP_SWAP_PACKAGE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpSwapPackage;
                    break;

                case "PICKUP_PAYMENT_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpPayment;
                    break;

                case "PICKUP_CARRIER_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpCarrier;
                    break;

                case "PICKUP_SIGNATURE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpSignature;
                    break;

                case "PICKUP_DISCLAIMER_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpDisclaimer;
                    break;

                case "PICKUP_COMPLETE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpComplete;
                    break;

                case "PICKUP_EPRA_RETRY_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpEPRARetry;
                    break;

                case "MYCHOICE_ENROLLMENT_FRAGMENT":
                    previousFragment = EFragmentIdentifier.MyChoiceEnrollment;
                    break;

                case "MYCHOICE_DETAILS_FRAGMENT":
                    previousFragment = EFragmentIdentifier.MyChoiceDetails;
                    break;

                case "VOIDSCAN_SCANNED_PACKAGE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.VoidScanScannedPackage;
                    break;

                case "VOIDSCAN_CARRIER_SELECTION_FRAGMENT":
                    previousFragment = EFragmentIdentifier.VoidScanCarrierSelection;
                    break;

                case "VOIDSCAN_COMPLETE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.VoidScanComplete;
                    break;

                case "INVENTORY_SCANNED_PACKAGES_FRAGMENT":
                    previousFragment = EFragmentIdentifier.InventoryScannedPackages;
                    break;


                case "INVENTORY_SEARCH_FRAGMENT":
                    previousFragment = EFragmentIdentifier.InventorySearch;
                    break;

                case "INVENTORY_CARRIER_FRAGMENT":
                    previousFragment = EFragmentIdentifier.InventoryCarrier;
                    break;

                // The PICKUP_VAT tags map to the PickUpPayment_VAT identifiers, not to the
                // LabellessReturn_VAT ones above.
                case "PICKUP_VAT_CUSTOMERTYPE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpPayment_VAT_CustomerTypeSelection;
                    break;

                case "PICKUP_VAT_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpPayment_VAT_Details;
                    break;

                case "PICKUP_VAT_NONRESIDENTTYPE_FRAGMENT":
                    previousFragment = EFragmentIdentifier.PickUpPayment_VAT_NonResidentTypeSelection;
                    break;

                default:
                    previousFragment = EFragmentIdentifier.Home;
                    break;
            }

            return previousFragment;
        }

        /// <summary>
        /// Turns a void type code into a localized label from the application resources. Unknown
        /// codes, including null, get the same label as "5D".
        /// </summary>
        public static string GetLocalizedVoidScanType(string mVoidTypeCode)
        {
            string mVoidType = string.Empty;
            switch (mVoidTypeCode)
            {
                case "5D":
                    mVoidType = Application.Context.Resources.GetString(Resource.String.serv_dam_aw_void);
                    break;

                case "8I":
                    mVoidType = Application.Context.Resources.GetString(Resource.String.transfer_to_dsl_void);
                    break;

                case "8J":
                    mVoidType = Application.Context.Resources.GetString(Resource.String.void_after_delivery_callin_void);
                    break;

                case "VOID_RMA":
                    // For "VOID_RMA", the label depends on whether the access point's country code
                    // equals the configured CountryCodeCheckForPrintingConsolidatedReturn value,
                    // ignoring case. GetAccessPointDetails() and its CountryCode are dereferenced
                    // directly here, so both must be non-null.
                    if (Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase))
                    {
                        mVoidType = Application.Context.Resources.GetString(Resource.String.void_return_void);
                    }
                    else
                    {
                        mVoidType = Application.Context.Resources.GetString(Resource.String.void_rma_void);
                    }
                    break;
                default:
                    mVoidType = Application.Context.Resources.GetString(Resource.String.serv_dam_aw_void);
                    break;
            }

            return mVoidType;
        }

        /// <summary>
        /// Looks up a string resource by name at run time within this app's package. GetIdentifier
        /// returns 0 for an unknown name, and GetString(0) then throws, which is passed on to the
        /// caller. A found but null or empty string is returned as string.Empty.
        /// </summary>
        public static string GetStringResourceByName(string aString)
        {
            string result = string.Empty;
            try
            {
                string packageName = Android.App.Application.Context.PackageName;
                int resId = Android.App.Application.Context.Resources.GetIdentifier(aString, "string", packageName);
                result = Android.App.Application.Context.GetString(resId);
                if (string.IsNullOrEmpty(result))
                    result = string.Empty;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Removes every file in the log folder, then the folder itself. The files go first because
        /// Directory.Delete without the recursive flag fails on a non-empty folder. Any exception
        /// is swallowed, so a failure part way can leave some files behind without any sign.
        /// WriteLogFile recreates the folder on its next call.
        /// </summary>
        public static void ClearLogs()
        {
            try
            {
                string logFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + System.IO.Path.DirectorySeparatorChar + "DALSALOR";
                if (Directory.Exists(logFolderPath))
                {
                    var files = Directory.EnumerateFiles(logFolderPath);
                    var orderedValues = files.OrderByDescending(f => new FileInfo(f).Name);
                    var requiredFilesToDelete = orderedValues.ToList();
                    foreach (String file in requiredFilesToDelete)
                    {
                        File.Delete(file);
                    }
                    System.IO.Directory.Delete(logFolderPath);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns an HTML anchor with a fixed en_US locale, followed by a trailing space. The
        /// tracking id is inserted as-is, both into the link's query string and as the visible link
        /// text.
        /// </summary>
        public static String GetTrackingNumberHyperLinkText(string trackingid)
        {
            string locale = "en_US";
            string url = $"https://www.tracking.example/WebTracking/processInputRequest?loc={locale}&Requester=REAP&tracknum={trackingid}&AgreeToTermsAndConditions=yes";
            return "<a href=" + url + ">" + trackingid + "</a> ";
        }

        /// <summary>
        /// True when more than 120 minutes have passed since the last incremental sync, measured
        /// against local DateTime.Now. For example, a sync at 10:00 checked at 12:01 gives 121
        /// minutes and returns true, while 12:00 gives exactly 120 and returns false. A sync time
        /// must have been recorded, since .Value is read without a check.
        /// </summary>
        public static bool IsAPMCAlertRequired()
        {
            DateTime lastsyncTime=new DateTime();
            using (var syncManager = App.Container.Resolve<ISyncManager>())
            {
                lastsyncTime = syncManager.GetLastIncrementalSyncTime().Value;
            }
            var difference = DateTime.Now - lastsyncTime;
            var lastMinutesElapsed = difference.TotalMinutes;
            if (lastMinutesElapsed > 120)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// A tap counts as a repeat when it comes within 1000 ms of lastTapTime. The current time
        /// is the elapsed time since boot, so lastTapTime must come from
        /// SystemClock.ElapsedRealtime() too. currentTime is not used in the comparison.
        /// </summary>
        public static bool IsReprocessingClick(this long lastTapTime)
        {
            long currentTime = Android.OS.SystemClock.ElapsedRealtime();
            // For example, a last tap at 5000 ms checked at 5800 ms gives 800, which counts as a
            // repeat; checked at 6000 ms it gives 1000, which does not.
            return (Android.OS.SystemClock.ElapsedRealtime() - lastTapTime < 1000);
        }
                
        /// <summary>
        /// Online, the plugin asks the store whether the installed build is the latest. Any error
        /// there is logged and treated as up to date. Offline, the flag saved on an earlier run is
        /// reused. An up-to-date app resets the attempt counter and continues to DoSdkCheck, the
        /// only path that runs methodToCall. Otherwise an update dialog appears on the UI thread.
        /// methodToCall then runs only if Cancel is offered and pressed.
        /// </summary>
        public static async Task CheckLatestVersion(BaseActivity activity, Action methodToCall = null)
        {          
            bool isUsingLatestVersion = true;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "Starting <CheckLatestversion()>" });
            if (NetworkConnectivityHelper.IsConnected(activity))
            {
                try
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "Starting <CheckLatestversion().CrossLatestVersion.Current.GetLatestVersionNumber()>" });
                    string deviceVersion = CrossLatestVersion.Current.InstalledVersionNumber;
                    // Both version strings are used for logging only. The decision comes from
                    // IsUsingLatestVersion below.
                    string storeVersion = await CrossLatestVersion.Current.GetLatestVersionNumber();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, new[] { "DeviceVersion: " + deviceVersion + ", PlayStoreVersion: " + storeVersion });
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "Starting <CheckLatestversion().CrossLatestVersion.Current.IsUsingLatestVersion()>" });
                    // Check if current version of app is the newest one.  
                    isUsingLatestVersion = await CrossLatestVersion.Current.IsUsingLatestVersion();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, new[] { "Comparing Device version with PlayStore version, IsUsingLatestVersion : " + isUsingLatestVersion.ToString() });
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new[] { "Error to check latest version.", });
                }
            }
            else
            {
                // Defaults to true, so a device that has never checked while online is not blocked
                // when it starts offline.
                isUsingLatestVersion = PreferenceManager.GetDefaultSharedPreferences(activity).GetBoolean("isUsingLatestVersion", true);
            }
            if (isUsingLatestVersion)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "Latest Version is installed on the device and Reinitializing NumOfAttempts to 0" });
                // Apply writes to the in-memory preferences at once and saves them to disk in the
                // background.
                PreferenceManager.GetDefaultSharedPreferences(activity).Edit().PutInt("NumOfAttempts", 0).Apply();
                PreferenceManager.GetDefaultSharedPreferences(activity).Edit().PutBoolean("isUsingLatestVersion", true).Apply();
                DoSdkCheck(activity, methodToCall);
            }
            else
            {
                // numOfAttempts is read once when the dialog is built, and the button handlers
                // capture that value, so their log lines show the count before the increment
                // below.
                activity.RunOnUiThread(() =>
                {
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(activity);
                    mAlertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.app_update));
                    mAlertDialog.SetupMessage(Android.App.Application.Context.GetString(Resource.String.app_update_message));
                    int numOfAttempts = PreferenceManager.GetDefaultSharedPreferences(activity).GetInt("NumOfAttempts", 0);
                    // If AppUpdateRetryCount is missing or not a number, TryParse leaves it at 0,
                    // and no Cancel button is ever added. With a value of 3, the dialog shown at
                    // attempts 0, 1 and 2 offers Cancel, and from the fourth showing on only
                    // Update is offered.
                    int.TryParse(App.Container.Resolve<IAppConfig>().GetProperty("AppUpdateRetryCount"), out int AppUpdateRetryCount);
                    if (numOfAttempts < AppUpdateRetryCount)
                    {
                        mAlertDialog.SetupNegativeButton(Android.App.Application.Context.GetString(Resource.String.cancel), (senderAlert, args) =>
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "Cancel button clicked on App Update Pop Up. Number of Attempts: " + numOfAttempts.ToString() });
                            mAlertDialog.Dismiss();
                            DoSdkCheck(activity, methodToCall);
                        });
                    }
                    mAlertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.update), (senderAlert, args) =>
                    {
                        mAlertDialog.Dismiss();
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "Update button clicked on App Update Pop Up. Number of Attempts: " + numOfAttempts.ToString() });
                        if (NetworkConnectivityHelper.IsConnected(activity))
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "Update Button Clicked to open PlayStore." });
                            CrossLatestVersion.Current.OpenAppInStore();
                            // FinishAffinity closes this activity and those below it in the same
                            // task once the store has been opened.
                            activity.FinishAffinity();
                        }
                        else
                        {
                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.Info, new[] { "Device is in Offline Mode when User tries to Update the App" });
                            activity.RunOnUiThread(() =>
                            {
                                CustomAlertDialog alertDialog = new CustomAlertDialog(activity);
                                alertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.app_update));
                                alertDialog.SetupMessage(Android.App.Application.Context.GetString(Resource.String.offline_message));
                                alertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.ok), (e, f) =>
                                {
                                    alertDialog.Dismiss();
                                    activity.FinishAffinity();
                                });

                                alertDialog.Create();
                                alertDialog.SetAllCaps(false);
                                alertDialog.Show();
                            }
                           );
                        }
                    });
                    // The counter grows each time the dialog is shown, before any button is
                    // pressed. Saving false here keeps later offline launches showing the prompt.
                    PreferenceManager.GetDefaultSharedPreferences(activity).Edit().PutInt("NumOfAttempts", numOfAttempts + 1).Apply();
                    PreferenceManager.GetDefaultSharedPreferences(activity).Edit().PutBoolean("isUsingLatestVersion", isUsingLatestVersion).Apply();
                    mAlertDialog.Create();
                    mAlertDialog.SetAllCaps(false);
                    mAlertDialog.Show();
                }
                );
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, new[] { "End <CheckLatestversion()>" });
        }

        /// <summary>
        /// Below Android 9 (API level 28, BuildVersionCodes.P), this shows a dialog with an Exit
        /// button, and methodToCall runs only after that button is pressed. On newer versions
        /// methodToCall starts at once. In both cases it runs on a new Task on the default
        /// scheduler, so anything it throws stays in that task and does not reach this caller.
        /// </summary>
        private static void DoSdkCheck(BaseActivity activity, Action methodToCall)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, new[] { "Current OS  version of the device is : " + Android.OS.Build.VERSION.SdkInt.ToString() });
            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.P)
            {
                activity.RunOnUiThread(() =>
                {
                    CustomAlertDialog alertDialogSDK = new CustomAlertDialog(activity);
                    alertDialogSDK.SetupTitle(Android.App.Application.Context.GetString(Resource.String.app_update));
                    alertDialogSDK.SetupMessage(Android.App.Application.Context.GetString(Resource.String.sdk_update_message));
                    alertDialogSDK.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.exit), (senderAlert, args) =>
                    {
                        alertDialogSDK.Dismiss();
                        if (methodToCall != null)
                            new Task(() => methodToCall()).Start();
                    });

                    alertDialogSDK.Create();
                    alertDialogSDK.SetAllCaps(false);
                    alertDialogSDK.Show();
                }
               );
            }
            else if (methodToCall != null)
            {
                new Task(() => methodToCall()).Start();
            }
        }

        /// <summary>
        /// Returns true only when all of these hold: the access point supports consolidation
        /// returns, its country code differs from the configured one (compared with !=, so case
        /// counts), the shipper number matches the tracking number, and barcode validation reports
        /// a valid barcode. Every other path returns false. When showAlert is set, a failed shipper
        /// match or a failed validation each posts its own dialog. The dialog is queued on the UI
        /// thread, so the method returns before the user sees it.
        /// </summary>
        public static bool GetConsolidationBagAccountMatch(string trackingnumber, bool showAlert, BaseActivity _activity)
        {
            var apdetails = Utility.GetAccessPointDetails();
            if (apdetails != null && apdetails.IsConsolidationReturnsSupported && apdetails.CountryCode != App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, new[] { "UtilityHelper-> GetConsolidationBagAccountMatch: AP is returns enabled and country is non-US. Proceeds with Bag match" });
                if (Utility.IsShipperNumberMatchFoundInTrackingNumber(trackingnumber, ShipperMatchType.ConsolidationBag))
                {
                    BarcodeValidationResp barcodeValidationResp = null;
                    BarcodeBase barcode = new BarcodeBase(trackingnumber, ScanModule.ConsolidationBagScan, BarcodeType.DALSALOR, null);
                    // The barcode is validated as a consolidation bag scan, with an empty list of
                    // scan details.
                    barcodeValidationResp = App.Container.Resolve<IBarcodeValidator>().ValidateByType(barcode, new List<Entity.ScanDetails>());
                    if (barcodeValidationResp == null || !barcodeValidationResp.IsValidBarcode)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, new[] { $"UtilityHelper-> GetConsolidationBagAccountMatch->Barcode validation negative for {trackingnumber}" });
                        if (showAlert)
                        {
                            _activity.RunOnUiThread(() =>
                            {
                                CustomAlertDialog alertDialogSDK = new CustomAlertDialog(_activity);
                                alertDialogSDK.SetupTitle(Android.App.Application.Context.GetString(Resource.String.bagnotallowedtitle));
                                alertDialogSDK.SetupMessage(Android.App.Application.Context.GetString(Resource.String.invalidtrackingnum));
                                alertDialogSDK.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.ok), (senderAlert, args) =>
                                {
                                    alertDialogSDK.Dismiss();
                                });

                                alertDialogSDK.Create();
                                alertDialogSDK.SetAllCaps(false);
                                alertDialogSDK.Show();
                            }
                           );
                        }
                        return false;
                    }
                    else { return true; }
                }
                else
                {
                    if (showAlert)
                    {
                        _activity.RunOnUiThread(() =>
                        {
                            CustomAlertDialog alertDialogSDK = new CustomAlertDialog(_activity);
                            alertDialogSDK.SetupTitle(Android.App.Application.Context.GetString(Resource.String.bagnotallowedtitle));
                            alertDialogSDK.SetupMessage(Android.App.Application.Context.GetString(Resource.String.bagnotallowedmsg));
                            alertDialogSDK.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.ok), (senderAlert, args) =>
                            {
                                alertDialogSDK.Dismiss();
                            });

                            alertDialogSDK.Create();
                            alertDialogSDK.SetAllCaps(false);
                            alertDialogSDK.Show();
                        }
                       );
                    }
                    return false;
                }
            }
            // Reached when the access point details are null, returns are not supported, or the
            // country matches. In this case false comes back with no dialog.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, new[] { "UtilityHelper-> GetConsolidationBagAccountMatch: AP is NOT returns enabled or country is US. Proceeds with normal flow" });
            return false;
        }

        /// <summary>
        /// The code "11111" returns the general application exception message. Other known codes
        /// return the localized text, then "[" and the error_code label, a space, the code and "]".
        /// For example, "54194" gives the inv_54194 text followed by "[&lt;label&gt; 54194]", with
        /// no space before the bracket. Unknown codes give string.Empty, and errorCode must not be
        /// null.
        /// </summary>
        public static string GetCustomizedErrorMessageForReturnsMgmt(string errorCode, Resources resources)
        {
            if(errorCode.Equals("11111"))
                return Utility.GetApplicationExceptionMessage();
            int resID = 0;
            var key = $"error_code_{errorCode}";
            switch (key)
            {
                case "error_code_54194":
                    resID = Resource.String.inv_54194;
                    break;
                case "error_code_54195":
                    resID = Resource.String.inv_54195;
                    break;
                case "error_code_54196":
                    resID = Resource.String.inv_54196;
                    break;
                case "error_code_54197":
                    resID = Resource.String.inv_54197;
                    break;
                case "error_code_54198":
                    resID = Resource.String.inv_54198;
                    break;
                case "error_code_54199":
                    resID = Resource.String.inv_54199;
                    break;
                case "error_code_58749":
                    resID = Resource.String.inv_58749;
                    break;
                case "error_code_58750":
                    resID = Resource.String.inv_58750;
                    break;
                case "error_code_58751":
                    resID = Resource.String.inv_58751;
                    break;
                case "error_code_58752":
                    resID = Resource.String.inv_58752;
                    break;
                case "error_code_58753":
                    resID = Resource.String.inv_58753;
                    break;
                case "error_code_58754":
                    resID = Resource.String.inv_58754;
                    break;
                case "error_code_70092":
                    resID = Resource.String.inv_70092;
                    break;
                case "error_code_70093":
                    resID = Resource.String.inv_70093;
                    break;
                case "error_code_80072":
                    resID = Resource.String.inv_80072;
                    break;
                case "error_code_80073":
                    resID = Resource.String.inv_80073;
                    break;
                case "error_code_80074":
                    resID = Resource.String.inv_80074;
                    break;
                case "error_code_80075":
                    resID = Resource.String.inv_80075;
                    break;
                case "error_code_80076":
                    resID = Resource.String.inv_80076;
                    break;
                case "error_code_80077":
                    resID = Resource.String.inv_80077;
                    break;
                case "error_code_80078":
                    resID = Resource.String.inv_80078;
                    break;
                case "error_code_80079":
                    resID = Resource.String.inv_80079;
                    break;
                case "error_code_80080":
                    resID = Resource.String.inv_80080;
                    break;
                case "error_code_80081":
                    resID = Resource.String.inv_80081;
                    break;
                case "error_code_80082":
                    resID = Resource.String.inv_80082;
                    break;
                case "error_code_80083":
                    resID = Resource.String.inv_80083;
                    break;
                case "error_code_80084":
                    resID = Resource.String.inv_80084;
                    break;
                case "error_code_80085":
                    resID = Resource.String.inv_80085;
                    break;
                case "error_code_80086":
                    resID = Resource.String.inv_80086;
                    break;
                case "error_code_80087":
                    resID = Resource.String.inv_80087;
                    break;
                case "error_code_99999":
                    resID = Resource.String.inv_99999;
                    break;
                default:
                    resID = 0;
                    break;
            }

            if (resID == 0)
                return string.Empty;
            return resources.GetString(resID) + "[" + resources.GetString(Resource.String.error_code) + " " + errorCode + "]";
        }

        public static int GetBundleSizeInBytes(Android.OS.Bundle bundle)
        {
            try
            {
                //Data size of a Bundle is determined by the size of its marshalable part.So we could get the size of the marshalable part in the bundle.

                Android.OS.Parcel parcel = Android.OS.Parcel.Obtain();
                // The bundle is written into a fresh Parcel so that DataSize reports its size in
                // marshalled form. Recycle then returns the parcel to Android's pool.
                parcel.WriteValue(bundle);
                int dataSize = parcel.DataSize();
                parcel.Recycle();
                return dataSize;
            }
            catch (Exception)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, new[] { "UtilityHelper-> GetBundleSizeInBytes error" });
                // Any failure is logged and reported as 0, so callers cannot tell an error from an
                // empty result.
                return 0;
            }
        }

        /// <summary>
        /// This logs only on devices flagged by Utility.IsZalneRiaDevice. On all other devices
        /// the call does nothing.
        /// </summary>
        public static void SOLMETORLogUtil_Info(string name, string messsage)
        {
           if(Utility.IsZalneRiaDevice)
                Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil.Instance.Info(name, messsage);
        }

        /// <summary>
        /// Gated in the same way as the Info variant. When ex is given, only its StackTrace is
        /// appended, not its message. For example, "Save failed, Error:" followed by the trace; the
        /// trace is null for an exception that was never thrown, which leaves the text ending at
        /// "Error:".
        /// </summary>
        public static void SOLMETORLogUtil_Error(string name,string messsage, Exception ex = null)
        {
           if(Utility.IsZalneRiaDevice)
           {
                if (ex != null)
                    Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil.Instance.Error(name, messsage + ", Error:" + ex.StackTrace);
                else
                    Com.Zalneria.Vendorutils.Lib.Logger.SOLMETORLogUtil.Instance.Error(name, messsage);
            }
        }
    }
}
