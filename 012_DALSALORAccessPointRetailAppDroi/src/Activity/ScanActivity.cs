/*
 * Validates one scanned code and routes it to the step that matches the current scan flow. The
 * close-poly-bag view handles its own scans and always returns before any validator runs.
 * Consolidated-returns scans first pass access-point and raw-content checks. All other scans get a
 * ScanModule, chosen from the smart-scan module type or from the view title, and are checked by
 * IBarcodeValidator against a snapshot of existing and already scanned packages. A valid code is
 * then handled by module: RMA validation with an offline fallback, eATN or shipping-ticket
 * downloads, dropoff duplicate checks, pickup real-time searches, or a direct add through
 * AddScannedPackage. Dialogs, sounds and alerts are posted through RunOnUiThread. Shared fields
 * such as mIsAlertDisplayed, selectedBagPackagesCount, mPackageInfoResp and mReRateResp carry
 * state across scans.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using Android.Widget;
using Android.Media;
using Android.Graphics;
using AndroidX.AppCompat.App;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using TextView = Android.Widget.TextView;
using View = Android.Views.View;
using Button = AndroidX.AppCompat.Widget.AppCompatButton;
using static DALSALOR.AccessPoint.RetailApp.Utils.Utility;
using Android.Runtime;
using System.Collections.Concurrent;
using DALSALOR.AccessPoint.RetailApp.Repository;
using AlertDialogDroid = Android.App.AlertDialog;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class ScanActivity : BaseActivity, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Returns nothing; every outcome is a side effect (package added, alert, toast or sound).
        /// moduleType is read only when mIsFromSmartScan is set. A matching view title can also
        /// switch isConsolidatedReturns on. scannedFullContent is the raw scanned text that the
        /// consolidated-returns parsing and the RMA validation call read.
        /// </summary>
        public void ValidateBarcode(string scannedBarcode, ModuleType moduleType = ModuleType.LogoutModule, bool isConsolidatedReturns = false, string scannedFullContent = null)
        {
            // Logged before any check, so rejected and duplicate scans also appear in the log with
            // the code as it was passed in.
            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, $"ScanActivity --> ValidateBarcode --> Barcode - {scannedBarcode}");
            // Both lists are created lazily so that the Union below and the duplicate checks with
            // Any never see null.
            if (scannedPackageList == null)
            {
                scannedPackageList = new List<ScanDetails>();
            }

            if (o_ExistingPackages == null)
            {
                o_ExistingPackages = new List<ScanDetails>();
            }

            // A snapshot taken once per call. It goes to the validator as duplicate context, and
            // the delivery case reads its first entry. Packages added later in this call through
            // AddScannedPackage are not in it.
            List<ScanDetails> scanDetailsList = o_ExistingPackages.Union(scannedPackageList).ToList();
            // Set only when the raw consolidated-returns content has the AFNLF prefix and a
            // 12-character second field. It makes network and validation failures stop the flow
            // instead of falling back to offline print data.
            bool isClosePolyBagConsolidatedReturn = false;
            // In the close-poly-bag view, every scan is settled inside this block: at most a
            // toast, a failure alert, or a bare add. The barcode validator never runs.
            if (IsClosePolyBagFragment)
            {
                // An empty message and isFound = false are the defaults, so every path that
                // doesn't reach the add branch plays the non-success variant below.
                string _toastMessage = string.Empty;
                bool isFound = false;
                // Only codes that equal a carrier tracking number in closePolybagPackageList
                // (case-insensitive) are considered; any other code gets the not-in-list message.
                if (closePolybagPackageList.Any(x => x.Carrier.DALSALORTrackingNumber.Equals(scannedBarcode, StringComparison.OrdinalIgnoreCase)))
                {
                    int count;
                    // If MaximumBagSize is missing or not numeric, TryParse leaves count at 0, so
                    // the check below holds even for a counter of 0 and every in-list scan hits
                    // the maximum alert.
                    int.TryParse(App.Container.Resolve<IAppConfig>().GetProperty("MaximumBagSize"), out count);
                    // When the limit is hit, _toastMessage stays empty and isFound stays false, so
                    // the toast step after this block still runs with an empty text besides the
                    // failure alert.
                    if (selectedBagPackagesCount >= count)
                    {
                        RunOnUiThread(() =>
                        {
                            base.OnFailure(GetString(Resource.String.Err_Alert_Maximum_Pkgs_to_Print_is_Reached));
                        });
                    }
                    else if (closePolybagPackageList.Any(x => x.Carrier.DALSALORTrackingNumber.Equals(scannedBarcode, StringComparison.OrdinalIgnoreCase) && (x.AlreadyInBag || x.IsSelected || !string.IsNullOrEmpty(x.BagID))))
                    {
                        _toastMessage = Resources.GetString(Resource.String.lbl_Pkg_Scanned_Succ_Already_SCaned);
                    }
                    else if (scannedPackageList.Any(x => x.Barcode.Code.Equals(scannedBarcode, StringComparison.OrdinalIgnoreCase)))
                    {
                        _toastMessage = Resources.GetString(Resource.String.lbl_Pkg_Scanned_Succ_Already_SCaned);
                    }
                    else
                    {
                        // The bag package is added as a plain tracking number with no validator
                        // response and no full content. The counter is incremented so the maximum
                        // check above counts the selections made in this session.
                        BarcodeBase barcode = new BarcodeBase(scannedBarcode, ScanModule.PackageScanModule, BarcodeType.TrackingNo, null);
                        AddScannedPackage(barcode, null, ScanModule.PackageScanModule);
                        _toastMessage = Resources.GetString(Resource.String.lbl_Pkg_Scanned_Succ);
                        isFound = true;
                        selectedBagPackagesCount++;
                    }
                }
                else
                {
                    _toastMessage = Resources.GetString(Resource.String.lbl_Pkg_Not_in_List);
                }
                // The message resources use "#" as a placeholder for the code, e.g. a template
                // "Package # scanned" with code ABC becomes "Package ABC scanned". The
                // already-scanned and not-in-list texts get the same substitution.
                _toastMessage = _toastMessage.Replace("#", scannedBarcode);
                RunOnUiThread(() =>
                {
                    // The first argument is 0 only for a newly added package and 1 for every other
                    // outcome, including not-in-list, already scanned and limit reached.
                    base.ShowPlayAlertAndToast(isFound == true ? 0 : 1, _toastMessage);
                });
                return;
            }
            else if (isConsolidatedReturns == true)
            {
                APDetails apDetails = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();
                if (apDetails != null && !apDetails.IsConsolidationReturnsSupported)
                {
                    // This access point doesn't support consolidated returns, so the scan ends
                    // with a toast and is never validated.
                    Show_ToastMessage(GetString(Resource.String.Err_Msg_Returns_Mgmt_is_Not_Supported), true);
                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "This AP doesn't support Consolidated Returns");
                    return;
                }
                else if (apDetails != null && apDetails.IsConsolidationReturnsSupported)
                {
                    // With printing unsupported and the access point in the configured country,
                    // the scan stops here. The alert opens only if none is already displayed;
                    // later scans while it is open are dropped silently.
                    if (!Utility.IsAPSupportsPrinting() && Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty(nameof(Models.Config.CountryCodeCheckForPrintingConsolidatedReturn)), StringComparison.OrdinalIgnoreCase))
                    {
                        if (!mIsAlertDisplayed)
                        {
                            //Alert will show and scan activity stops here
                            RunOnUiThread(() =>
                            {
                                // The alert receives the code as scanned, because no raw-content
                                // parsing has happened on this path.
                                ShowConsilidateReturnsScanAlert(scannedBarcode);
                            });
                        }

                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "This AP doesn't supports printing. Stops the flow here by showing alert to the user");
                        return;
                    }
                    else if (Utility.IsAPSupportsPrinting() && Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty(nameof(Models.Config.CountryCodeCheckForPrintingConsolidatedReturn)), StringComparison.OrdinalIgnoreCase))
                    {
                        if (scannedFullContent.Contains('|'))
                        {
                            // StringSplitOptions.None keeps empty fields, so content such as "X|"
                            // yields two fields, the second one empty.
                            string[] splittedFullScannedcontent = scannedFullContent.Split(new char[] { '|' }, StringSplitOptions.None);

                            //check condition to skip AFNLFBF keyword
                            if (splittedFullScannedcontent.Length > 1)
                            {
                                // The prefix is trimmed and upper-cased before comparing, so
                                // lower-case or space-padded prefixes are treated the same. The
                                // AFNLFBF prefix is rejected with the incorrect-barcode alert.
                                if (splittedFullScannedcontent[0].Trim().ToUpper() == "AFNLFBF")
                                {
                                    ShowAlert(Resources.GetString(Resource.String.msg_IncorrectBarcode));
                                    return;
                                }
                                else if (splittedFullScannedcontent[0].Trim().ToUpper() == "AFNLF")
                                {
                                    // For the AFNLF prefix, a second field of exactly 12
                                    // characters after Trim replaces the barcode. For example, "
                                    // afnlf | ABCDEFGHIJKL " gives the code "ABCDEFGHIJKL" and
                                    // sets the poly-bag flag. With any other length, or any other
                                    // prefix, the scan continues with its original code and the
                                    // flag stays false.
                                    if (splittedFullScannedcontent[1].Trim().Length == 12)
                                    {
                                        scannedBarcode = splittedFullScannedcontent[1].Trim();
                                        isClosePolyBagConsolidatedReturn = true;
                                    }
                                }
                            }
                            else
                            {
                                // Content that splits into only one field gets the invalid-barcode
                                // alert and is not validated.
                                ShowAlert(Resources.GetString(Resource.String.Err_Msg_Invalid_Barcode));
                                return;
                            }
                        }
                        else
                        {
                            // Raw content without any '|' is rejected before reaching the
                            // validator.
                            ShowAlert(Resources.GetString(Resource.String.Err_Msg_Invalid_Barcode));
                            return;
                        }
                    }
                }
            }

            // The validator is disposed when the method leaves this using block, including on each
            // early return inside it.
            using (var barcodeValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                // Dropoff is the fallback module when neither the smart-scan module type nor the
                // view title picks another one.
                var mCurrentScanModule = ScanModule.DropoffScanModule;
                if (mIsFromSmartScan)
                {
                    // Only these module types change the module. Any other value, including the
                    // default LogoutModule, keeps Dropoff.
                    switch (moduleType)
                    {
                        case ModuleType.SmartScanModule:
                            mCurrentScanModule = ScanModule.DropoffScanModule;
                            break;
                        case ModuleType.PickUpModule:
                            mCurrentScanModule = ScanModule.PickUpScanModule;
                            break;
                        case ModuleType.ReturnsModule:
                            mCurrentScanModule = ScanModule.ReturnsScanModule;
                            break;
                        case ModuleType.DeliveryModule:
                            mCurrentScanModule = ScanModule.DeliveryScanModule;
                            break;
                        case ModuleType.ConsolidationReturnsByCarrier:
                            mCurrentScanModule = ScanModule.ConsolidatedReturnsScanModule;
                            break;
                    }
                }
                else if (!string.IsNullOrEmpty(mViewTitle))
                {
                    if (mViewTitle == Resources.GetString(Resource.String.lbl_Drop_Off_Package))
                    {
                        mCurrentScanModule = ScanModule.DropoffScanModule;
                    }
                    else if (mViewTitle == Resources.GetString(Resource.String.lbl_Pick_Up_Packages))
                    {
                        mCurrentScanModule = ScanModule.DeliveryScanModule;
                    }
                    else if (isConsolidatedReturns == true || mViewTitle == Resources.GetString(Resource.String.lbl_Returns_mgmt_Scan_Title))
                    {
                        isConsolidatedReturns = true;
                        mCurrentScanModule = ScanModule.ConsolidatedReturnsScanModule;
                    }
                    else if (mViewTitle == Resources.GetString(Resource.String.lbl_Returns_mgmt))
                    {
                        mCurrentScanModule = ScanModule.PickUpScanModule;
                    }
                    else if (mViewTitle == Resources.GetString(Resource.String.lbl_Driver_Release))
                    {
                        mCurrentScanModule = ScanModule.ReturnsScanModule;
                    }
                }
                else if (isConsolidatedReturns == true)
                {
                    mCurrentScanModule = ScanModule.ConsolidatedReturnsScanModule;
                }
                // The barcode starts typed as TrackingNo and carries the chosen module and the raw
                // content. Some cases below overwrite Type with the type the validator detected.
                var barcode = new BarcodeBase(scannedBarcode, mCurrentScanModule, BarcodeType.TrackingNo, scannedFullContent);

                var _barcode_strValue = barcode.Code == null ? string.Empty : barcode.Code;
                var _barcode_ScanModule_strValue = string.Empty;
                // Format "D" writes the enum's numeric value, so the log shows a number rather
                // than the module name.
                _barcode_ScanModule_strValue = barcode.ScanModule.ToString("D");
                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, string.Format("Barcodebase --> Barcode - {0} --> ScanModule - {1}", _barcode_strValue, _barcode_ScanModule_strValue));

                // The response carries validity, the detected barcode type, the detected carriers
                // and a localized error message, all of which the cases below read.
                var resp = barcodeValidator.ValidateBarcode(barcode, scanDetailsList, isConsolidatedReturns);

                if (resp.IsValidBarcode)
                {
                    var scannedContentCheck = string.Empty;
                    switch (mCurrentScanModule)
                    {
                        //Tracking Number 
                        case ScanModule.ConsolidatedReturnsScanModule:
                            // RMA validation is sent the raw content when there is any, otherwise
                            // the code. After AFNLF parsing, barcode.Code holds the extracted
                            // 12-character field while the raw text is still sent here.
                            scannedContentCheck = barcode.FullScannedContent == null ? barcode.Code : barcode.FullScannedContent;
                            // The detected type picks the sub-flow: TrackingNo, EATNPackage, or
                            // the returns-eATN rejection.
                            barcode.Type = resp.BarcodeType;
                             // Stays null when IConsolidationManager resolves to null, and
                             // AddScannedPackage then receives null print data.
                             ConsolidationPrintData consolidationPrintData = null;
                            APDetails apDetails = Utility.GetAccessPointDetails();
                            if (barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.TrackingNo)
                            {
                                // Without access-point details, a tracking-number return ends
                                // silently: no alert, no sound, nothing added.
                                if (apDetails == null)
                                {
                                    return;
                                }
                                // Only the configured country gets RMA validation; tracking
                                // numbers from other countries get the reroute alert in the else
                                // branch.
                                if (apDetails.CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty(nameof(Models.Config.CountryCodeCheckForPrintingConsolidatedReturn)), StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // Any exception from the manager, the network check or the API
                                    // call is handled by the catch below. It either stops the
                                    // poly-bag flow or falls back to offline print data.
                                    try
                                    {
                                        var consolidationManager = App.Container.Resolve<IConsolidationManager>();
                                        if (consolidationManager != null)
                                        {
                                            var networkHelper = App.Container.Resolve<INetworkHelper>();
                                            // A null network helper counts as no network here, so
                                            // the scan takes the offline or stop path below.
                                            if (networkHelper != null && networkHelper.IsNetworkAvailable())
                                            {
                                                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Network is available. Proceeding with online flow");

                                                RunOnUiThread(() =>
                                                {
                                                    // The dialog is shown before the blocking API call
                                                    // and hidden only once the call ends in success or
                                                    // an offline fallback.
                                                    ShowProgressDialogWithMessage(GetString(Resource.String.lbl_Entering_RMA_or_Return_Address));
                                                });
                                                var isValidationSucces = false;
                                                // RMA_VALIDATION request with the chosen content, a
                                                // null third argument and the poly-bag flag.
                                                var response = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_VALIDATION, scannedContentCheck, null, isClosePolyBagConsolidatedReturn);

                                                if (response != null && response.IsSuccessResponse)
                                                {
                                                    isValidationSucces = true;

                                                }
                                                // A successful response becomes online print data. A
                                                // partial success is flagged as well, so the later
                                                // printing step can offer the user a choice.
                                                if (isValidationSucces)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Package validation is success. Proceeding with online flow");
                                                    consolidationPrintData = new ConsolidationPrintData
                                                    {
                                                        IsOffline = false,
                                                        Response = response
                                                    };
                                                    if (response.IsPartialSucess)
                                                    {
                                                        consolidationPrintData.IsPartialSuccess = true;
                                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Package validation is partial success. User can choose to print package");
                                                    }
                                                }

                                                //Package validation failed due to network (99999), wflow proceeds with offline
                                                else if (Utility.WhiteListErrors.DoNotRetryErrors.Any(x => x.code == response.ErrorCode && x.errorMessage == response.ErrorMessage) || response.ErrorCode.Equals("11112"))
                                                {
                                                    if(isClosePolyBagConsolidatedReturn)
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, $"Package validation failed due to [99999- System unavailable error/TimeOut]. Stops flow");

                                                        // The generic application-exception message is shown
                                                        // instead of the server's error text.
                                                        string message = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetApplicationExceptionMessage();
                                                        RunOnUiThread(() =>
                                                        {
                                                            OnFailure(message);

                                                        });
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Offline print data carries no response; the
                                                        // package is still added below and printing must
                                                        // work without server data.
                                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, $"Package validation failed due to [99999- System unavailable error/TimeOut]. Proceeding with offline flow");
                                                        consolidationPrintData = new ConsolidationPrintData
                                                        {
                                                            IsOffline = true
                                                        };
                                                    }
                                                    
                                                }
                                                else if (response.ErrorCode.Equals("11111"))
                                                {
                                                    string message = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetApplicationExceptionMessage();
                                                    RunOnUiThread(() =>
                                                    {
                                                        OnFailure(message);
                                                    });
                                                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, $"Package validation failed due to code- {response.ErrorCode}{response.ErrorMessage} stops the flow");
                                                    return;
                                                }
                                                else
                                                {
                                                    // Any other failure stops the flow with a message
                                                    // built from the error code and message, with
                                                    // validationerrormessage as the fallback text.
                                                    string message = Utility.GetCustomizedErrorMessageForRESTAPI(response.ErrorCode, response.ErrorMessage, GetString(Resource.String.validationerrormessage));
                                                    RunOnUiThread(() =>
                                                    {
                                                        OnFailure(message);
                                                    });
                                                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, $"Package validation failed due to {message} stops the flow");
                                                    return;
                                                }
                                                // Reached only after an online success or a
                                                // network-type offline fallback, because every other
                                                // outcome returned above.
                                                RunOnUiThread(() =>
                                                {
                                                    HideProgressDialog();
                                                });
                                            }
                                            else
                                            {
                                                // With no network, a poly-bag return can't be
                                                // checked and is rejected. Other returns go on
                                                // offline, with no API call made.
                                                if(isClosePolyBagConsolidatedReturn)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "No network is available. SHow alert and stops the flow");
                                                    HandleScanFailureExceptions(Resources.GetString(Resource.String.msg_NoNetwork));
                                                    return;
                                                }
                                                else
                                                {
                                                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "No network is available. Proceeding with offline flow");
                                                    consolidationPrintData = new ConsolidationPrintData
                                                    {
                                                        IsOffline = true
                                                    };
                                                }
                                                
                                            }
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        // On an exception, the poly-bag flow stops with the
                                        // application message. Note that the log call is given
                                        // ex.InnerException, not ex itself.
                                        if (isClosePolyBagConsolidatedReturn)
                                        {
                                            string message = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetApplicationExceptionMessage();
                                            RunOnUiThread(() =>
                                            {
                                                OnFailure(message);
                                            });
                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex.InnerException, $"ValidateBarcode Returns management Failed in ScanActivity. SHowing Application alert and stops the flow");
                                            return;
                                        }
                                        else
                                        {
                                            // Other returns fall back to offline print data and
                                            // hide the progress dialog that may have been shown
                                            // before the failure.
                                            consolidationPrintData = new ConsolidationPrintData
                                            {
                                                IsOffline = true
                                            };
                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex.InnerException, $"ValidateBarcode Returns management Failed in ScanActivity. So proceeding with Offline flow");
                                            RunOnUiThread(() =>
                                            {
                                                HideProgressDialog();
                                            });
                                        }
                                    }
                                    // Reached after an online success, an offline fallback, or a
                                    // null manager. The print data decides later whether the
                                    // package is treated as online, partial or offline.
                                    AddScannedPackage(barcode, resp, mCurrentScanModule, consolidationPrintData);

                                    // Smart-scan sessions stay on their current view; other flows
                                    // go to the scanned-packages view after each add.
                                    if (!mIsFromSmartScan)
                                    {
                                        NaviageToScannedView();
                                    }
                                }
                                else
                                {
                                    // A tracking-number return outside the configured country gets
                                    // the reroute alert and is not added. The case then ends at
                                    // its break.
                                    string message = Resources.GetString(Resource.String.msg_CV15Reroute);
                                    // Only one returns alert is shown at a time; scans made while
                                    // one is open are dropped without feedback.
                                    if (mIsAlertDisplayed)
                                    {
                                        return;
                                    }
                                    RunOnUiThread(() =>
                                    {
                                        DisplayAlertForReturns(message);
                                    });
                                }
                            }
                            else if (barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.EATNPackage)
                            {
                                // In the configured country, an eATN return is rejected with the
                                // correct-label alert, because returns there need a label that
                                // passes validation.
                                if (apDetails != null && apDetails.CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty(nameof(Models.Config.CountryCodeCheckForPrintingConsolidatedReturn)), StringComparison.CurrentCultureIgnoreCase))
                                {
                                    string message = Resources.GetString(Resource.String.msg_CorrectRetrunsLabelForValidationToSucceed);
                                    if (mIsAlertDisplayed)
                                    {
                                        return;
                                    }
                                    RunOnUiThread(() =>
                                    {
                                        DisplayAlertForReturns(message);
                                    });
                                }
                                else if(ReturnsEatnPackagesList != null && ReturnsEatnPackagesList.Count > 0 && ReturnsEatnPackagesList.Contains(barcode.Code.ToUpper()))
                                {
                                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "eartn processed already in current session");
                                    RunOnUiThread(delegate ()
                                    {
                                        OnSuccess(Resource.Raw.beep_success);
                                    });
                                    return;
                                } 
                                else
                                {
                                    // A first-time eATN return needs the network to download the
                                    // eATN details; without it, the no-network failure ends the
                                    // scan.
                                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                                    if (networkHelper != null && networkHelper.IsNetworkAvailable())
                                    {
                                        using (var customerDropOffManager = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            try
                                            {
                                                RunOnUiThread(() =>
                                                {
                                                    base.ShowProgressDialog();
                                                });
                                                // The download request carries only the scan time,
                                                // the scan type code for the module and the barcode;
                                                // carrier, shelf and consignee are left null.
                                                var scanDetails = new ScanDetails
                                                {
                                                    ScanTime = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetCurrentDateTime(),
                                                    ScanType = GetScanTypeCode(mCurrentScanModule),
                                                    Barcode = barcode,
                                                    Carrier = null,
                                                    DetectedCarriers = null,
                                                    ShelfLocation = null,
                                                    ConsigneeName = null,
                                                };

                                                // The response is kept in the field
                                                // mPackageInfoResp, not a local, and is overwritten
                                                // by each eATN download.
                                                mPackageInfoResp = customerDropOffManager.DownloadEATNPackage(scanDetails);

                                                if (mPackageInfoResp != null && mPackageInfoResp.IsSuccessResponse)
                                                {
                                                    //Check whether return package is returns supported or not
                                                    APDetails apDetailsForReturns = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();
                                                    // The eATN is accepted only when the access point
                                                    // supports consolidated returns and its country
                                                    // differs from the configured one. This comparison
                                                    // uses != and so is case-sensitive, unlike the
                                                    // Equals checks above that ignore case.
                                                    if (apDetailsForReturns != null && apDetailsForReturns.IsConsolidationReturnsSupported && apDetailsForReturns.CountryCode != App.Container.Resolve<IAppConfig>().GetProperty(nameof(Models.Config.CountryCodeCheckForPrintingConsolidatedReturn)))
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "ScanActivity-> AP is returns enabled and country is non-US. Proceeds with shipper match");
                                                        // Only the first ppATN package's tracking number is
                                                        // checked for a shipper-number match.
                                                        if (DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsShipperNumberMatchFoundInTrackingNumber(mPackageInfoResp.EATNDetails.ppATNPackages[0].TrackingNo,ShipperMatchType.eAtnPackage))
                                                        {
                                                            // Online print data holding the downloaded package
                                                            // info, instead of an RMA response.
                                                            consolidationPrintData = new ConsolidationPrintData
                                                            {
                                                                IsOffline = false,
                                                                PackageInfoResp = mPackageInfoResp
                                                            };
                                                            // Home reads the result as this eATN's details.
                                                            Utility.IsConsolidateEatnPacakge = true;
                                                            AddScannedPackage(barcode, resp, mCurrentScanModule, consolidationPrintData);

                                                            if (!mIsFromSmartScan)
                                                            {
                                                                NaviageToScannedView();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Shipper match failed. Shows failure alert");
                                                            // No shipper match means a label is required. The
                                                            // package is not added, and the alert is skipped if
                                                            // one is already open.
                                                            string message = Resources.GetString(Resource.String.msg_LabelRequired);
                                                            if (!mIsAlertDisplayed)
                                                            {
                                                                RunOnUiThread(() =>
                                                                {
                                                                    DisplayAlertForReturns(message);
                                                                });
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Outside the returns-enabled,
                                                        // non-configured-country case, the downloaded eATN
                                                        // is rejected with the same label-required alert.
                                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "AP is NOT returns enabled or country is US. Shows failure alert");
                                                        string message = Resources.GetString(Resource.String.msg_LabelRequired);
                                                        if (!mIsAlertDisplayed)
                                                        {
                                                            RunOnUiThread(() =>
                                                            {
                                                                DisplayAlertForReturns(message);
                                                            });
                                                        }
                                                    }
                                                    // The success sound plays after any successful
                                                    // download, including the paths where an alert was
                                                    // shown and nothing was added.
                                                    RunOnUiThread(delegate ()
                                                    {
                                                        OnSuccess();
                                                    });
                                                }
                                                else
                                                {
                                                    // A null or failed response shows the error text
                                                    // taken from the response, and nothing is added.
                                                    RunOnUiThread(delegate ()
                                                    {
                                                        OnFailure(DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetErrorMessage(mPackageInfoResp));
                                                    });
                                                }

                                                RunOnUiThread(() =>
                                                {
                                                    base.HideProgressDialog();
                                                });
                                                // The return skips the break, so a completed eATN
                                                // download never falls through to later handling.
                                                // After an exception in the try, the catch hides the
                                                // progress dialog and the case ends with break.
                                                return;
                                            }
                                            catch (System.Exception ex)
                                            {
                                                // The full exception and its inner exception text
                                                // are logged; the user sees only the generic
                                                // application message.
                                                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex, "Returns mgmt eATN flow Failed in ScanActivity. " + ex.InnerException?.ToString());
                                                string message = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetApplicationExceptionMessage();
                                                RunOnUiThread(() =>
                                                {
                                                    base.HideProgressDialog();
                                                    OnFailure(message);
                                                });
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without a network, or with a null helper, the eATN
                                        // return is rejected.
                                        HandleScanFailureExceptions(Resources.GetString(Resource.String.msg_NoNetwork));
                                        return;
                                    }
                                }
                            }
                            else if (IsReturnsEatnPackage)
                            {
                                // A scan typed neither TrackingNo nor EATNPackage is rejected as
                                // invalid while the returns-eATN flag is set. Otherwise the case
                                // ends at the break below with nothing added.
                                HandleScanFailureExceptions(global::Android.App.Application.Context.Resources.GetString(Resource.String.Err_Msg_Invalid_Barcode));
                                return;
                            }
                            // Reached by the reroute and label alerts, by the eATN catch, and by
                            // unmatched types; no package is added on any of these paths.
                            break;

                        //Tracking barcode  TrackingNumber 
                        case ScanModule.DropoffScanModule:
                            // An eATN or a shipping ticket is fetched as in delivery and comes
                            // back as its own type (AddToSmartScanPickUp, NaviageToScannedView).
                            if (resp.BarcodeType == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.EATN || resp.BarcodeType == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ShippingTicketID)
                            {
                                goto case ScanModule.DeliveryScanModule;
                            }
                            // A code already inventoried as a dropoff is rejected, with
                            // {Tracking_No} in the message replaced by the code.
                            if (IsPackageAlreadyInventoryAsDropoff(barcode))
                            {
                                var trackingNumberAlert = Resources.GetString(Resource.String.msg_Dropoff_Already_Inventoried).Replace("{Tracking_No}", barcode.Code);
                                HandleScanFailureExceptions(trackingNumberAlert);
                                return;
                            }
                            else if (IsPackageAlreadyInventoryAsInvalid(barcode))
                            {
                                // A code stored as invalid in the local inventory is rejected with
                                // the localized popup text, followed by the code on its own line.
                                string message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP");

                                HandleScanFailureExceptions($"{message}\n" + barcode.Code);
                                return;
                            }
                            // A missing or non-boolean config value leaves the flag false, so the
                            // package-type popup stays off.
                            bool isPackageTypePopUpForDriverDel;
                            string enablePackageTypePopUp = App.Container.Resolve<IAppConfig>().GetProperty(nameof(Models.Config.EnablePackageTypePopUpForDriverDel));
                            bool.TryParse(enablePackageTypePopUp, out isPackageTypePopUpForDriverDel);
                            // The popup appears only for codes with no known package type, outside
                            // smart scan. The package is not added here.
                            if (isPackageTypePopUpForDriverDel && Utility.IsPackageTypeNullOrEmpty(barcode.Code) && !mIsFromSmartScan)
                            {
                                // While another alert is open, the scan is dropped, so two popups
                                // never stack.
                                if (mIsAlertDisplayed)
                                {
                                    return;
                                }
                                // Camera analysis is paused before the popup opens, so no further
                                // scans arrive while it is shown.
                                scanFragment?.PauseAnalysis();
                                RunOnUiThread(() => ShowPackageTypesPopUp(barcode));
                                return;
                            }
                            // A dropoff that passed every check above is added directly, with no
                            // network call.
                            AddScannedPackage(barcode, resp, mCurrentScanModule);
                            break;

                        //shipping ticket and eATN ID
                        case ScanModule.DeliveryScanModule:
                            {
                                // The detected type replaces TrackingNo and selects the branch
                                // below. Dropoff scans of eATN or shipping-ticket type also arrive
                                // here.
                                barcode.Type = resp.BarcodeType;
                                // Mixing rules use the first entry of the snapshot. If it is an
                                // eATN package, an ASCC or a shipping ticket, any further scan is
                                // refused.
                                if (scanDetailsList != null && scanDetailsList.Count > 0)
                                {
                                    var addedBarcode = scanDetailsList.FirstOrDefault().Barcode.Type;
                                    if (addedBarcode == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.EATNPackage || addedBarcode == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ASCC || addedBarcode == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ShippingTicketID)
                                    {
                                        // The refusal message depends on the first entry: a
                                        // shipping ticket gets the 2D reference message, and an
                                        // eATN package or ASCC gets the dimension reference
                                        // message.
                                        string errorMessage = addedBarcode == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ShippingTicketID ? Resources.GetString(Resource.String.Err_Msg_2D_Dimension_RefNo) : Resources.GetString(Resource.String.Err_Msg_Dimension_RefNo);
                                        RunOnUiThread(delegate ()
                                        {
                                            scanView.DisplayPkgRefPopUp_DimensionTrackingNumber(null, null, true, errorMessage);
                                        });
                                        return;
                                    }
                                    else if (barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.EATNPackage || barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ASCC || barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ShippingTicketID)
                                    {
                                        // A reference-type scan is refused with the PPATN popup
                                        // when the snapshot already holds a tracking number. This
                                        // means tracking numbers and reference codes are never
                                        // mixed in one session.
                                        if (scanDetailsList.Any(x => x.Barcode.Type.Equals(DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.TrackingNo)))
                                        {
                                            RunOnUiThread(delegate ()
                                            {
                                                scanView.DisplayPkgRefPopUp_PPATN(null, null, true);
                                            });
                                            return;
                                        }
                                    }
                                }
                                if (barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.TrackingNo)
                                {
                                    if (mIsFromSmartScan)
                                    {
                                        // Smart scan adds the tracking number and hands it to the
                                        // pickup step at once, without the commercial-invoice
                                        // check.
                                        AddScannedPackage(barcode, resp, mCurrentScanModule);
                                        AddToSmartScanPickUp();
                                    }
                                    else
                                    {
                                        using (var customerPickupManager = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            try
                                            {
                                                // The dialog is shown before the blocking
                                                // commercial-invoice request.
                                                RunOnUiThread(() =>
                                                {
                                                    base.ShowProgressDialog();
                                                });
                                                //Check is commercial invoice is required SYNC
                                                CommercialInvoiceResp commercialInvoiceRequiredResp = customerPickupManager.CommercialInvoiceRequiredSync(scannedBarcode);
                                                // All three conditions must hold for the invoice
                                                // prompt; a null, failed or not-required response
                                                // adds the package straight away.
                                                if (commercialInvoiceRequiredResp != null && commercialInvoiceRequiredResp.IsCommercialInvoiceRequired && commercialInvoiceRequiredResp.IsSuccessResponse)
                                                {
                                                    //Alert user is Commerical Invoice is required SYNC.Yes/No to add pkg
                                                    IsPendingForAlertAction = true;
                                                    RunOnUiThread(() =>
                                                    {
                                                        DisplayCommercialInvoiceOptionalSkyCondidtion(commercialInvoiceRequiredResp);
                                                    });
                                                }
                                                else
                                                {
                                                    RunOnUiThread(delegate ()
                                                    {
                                                        OnSuccess();
                                                    });
                                                    AddScannedPackage(barcode, resp, mCurrentScanModule);
                                                }
                                                // Returning skips the case's break. After an
                                                // exception, the catch only logs, and the case ends
                                                // at the break with nothing added.
                                                return;
                                            }
                                            catch (System.Exception ex)
                                            {
                                                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex, $"ValidateBarcode TrackingNumber Failed in ScanActivity");
                                            }
                                        }
                                    }
                                }
                                else if (barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.EATNPackage)
                                {
                                    // A null network helper counts as offline here, so the eATN is
                                    // not downloaded.
                                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                                    if (networkHelper != null && networkHelper.IsNetworkAvailable())
                                    {
                                        using (var customerPickupManager = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            try
                                            {
                                                RunOnUiThread(() =>
                                                {
                                                    base.ShowProgressDialog();
                                                });
                                                // The same minimal request as in the returns eATN
                                                // download, typed with the Delivery scan type code.
                                                var scanDetails = new ScanDetails
                                                {
                                                    ScanTime = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetCurrentDateTime(),
                                                    ScanType = GetScanTypeCode(mCurrentScanModule),
                                                    Barcode = barcode,
                                                    Carrier = null,
                                                    DetectedCarriers = null,
                                                    ShelfLocation = null,
                                                    ConsigneeName = null,
                                                };
                                                mPackageInfoResp = customerPickupManager.DownloadEATNPackage(scanDetails);
                                                // On a successful download the eATN is always added:
                                                // with returns print data when the shipper matches
                                                // on a returns-enabled access point outside the
                                                // configured country, and without print data
                                                // otherwise.
                                                if (mPackageInfoResp != null && mPackageInfoResp.IsSuccessResponse)
                                                {
                                                    //ADD call eAtn when AP returns enabled. 
                                                    APDetails apDetailsForReturns = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();
                                                    if (apDetailsForReturns != null && apDetailsForReturns.IsConsolidationReturnsSupported && apDetailsForReturns.CountryCode != App.Container.Resolve<IAppConfig>().GetProperty(nameof(Models.Config.CountryCodeCheckForPrintingConsolidatedReturn)))
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "AP is returns enabled and country is non-US. Proceeds with returns eatn flow.");
                                                        // As in the returns flow, only the first ppATN
                                                        // package's tracking number is matched.
                                                        if (DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsShipperNumberMatchFoundInTrackingNumber(mPackageInfoResp.EATNDetails.ppATNPackages[0].TrackingNo,ShipperMatchType.eAtnPackage))
                                                        {
                                                            ConsolidationPrintData returnsPrintData = new ConsolidationPrintData
                                                            {
                                                                IsOffline = false,
                                                                PackageInfoResp = mPackageInfoResp
                                                            };
                                                            AddScannedPackage(barcode, resp, mCurrentScanModule, returnsPrintData);

                                                            if (!mIsFromSmartScan)
                                                            {
                                                                NaviageToScannedView();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Unlike the returns flow, a failed shipper match
                                                            // still adds the package, without print data.
                                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Shipper match failed. Proceeds with normal DALSALOR flow");
                                                            AddScannedPackage(barcode, resp, mCurrentScanModule);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "AP is NOT returns enabled or country is US. Proceeds with normal DALSALOR flow.");
                                                        AddScannedPackage(barcode, resp, mCurrentScanModule);
                                                    }

                                                    // The success sound follows every successful
                                                    // download, whichever add path ran.
                                                    RunOnUiThread(delegate ()
                                                    {
                                                        OnSuccess();
                                                    });
                                                }
                                                else
                                                {
                                                    // A null or failed response shows its error text,
                                                    // and nothing is added.
                                                    RunOnUiThread(delegate ()
                                                    {
                                                        OnFailure(DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetErrorMessage(mPackageInfoResp));
                                                    });
                                                }
                                                // The dialog is hidden after both success and
                                                // failure. An exception skips this, and the catch
                                                // only logs it.
                                                RunOnUiThread(() =>
                                                {
                                                    base.HideProgressDialog();
                                                });
                                            }
                                            catch (System.Exception ex)
                                            {
                                                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex, $"ValidateBarcode eATN Failed in ScanActivity");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without a network, the eATN is rejected with the
                                        // no-network message.
                                        HandleScanFailureExceptions(Resources.GetString(Resource.String.msg_NoNetwork));
                                    }
                                }
                                else if (barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ASCC)
                                {
                                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                                    // Here a null network helper counts as online, because the
                                    // check only rejects a helper that reports no network; the
                                    // eATN branch treats null as offline.
                                    if (networkHelper != null && !networkHelper.IsNetworkAvailable())
                                    {
                                        RunOnUiThread(delegate ()
                                        {
                                            // An ASCC can't be added offline; the failure alert
                                            // ends the scan.
                                            base.OnFailure(Resources.GetString(Resource.String.Err_Alert_Failed_to_Add_Drop_off_Pkg_Due_offline));
                                        });
                                        return;
                                    }
                                    else
                                    {
                                        using (var customerPickupManager = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            try
                                            {
                                                // An ASCC is added directly, without a download. Any
                                                // exception is logged, and the scan ends at the
                                                // break.
                                                AddScannedPackage(barcode, resp, mCurrentScanModule);
                                            }
                                            catch (System.Exception ex)
                                            {
                                                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex, $"ValidateBarcode PPATN Failed in ScanActivity");
                                            }
                                        }
                                    }
                                }
                                else if (barcode.Type == DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType.ShippingTicketID)
                                {
                                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                                    // As with ASCC, a null helper doesn't block the
                                    // shipping-ticket download; only a helper that reports no
                                    // network does.
                                    if (networkHelper != null && !networkHelper.IsNetworkAvailable())
                                    {
                                        RunOnUiThread(delegate ()
                                        {
                                            // The offline shipping-ticket message goes through
                                            // scanView rather than the activity's own OnFailure.
                                            scanView.OnFailure(Resources.GetString(Resource.String.msg_OfflineShippingTicketOriginalReferenceData));
                                        });
                                        return;
                                    }
                                    using (var shippingTicketDropOffManager = App.Container.Resolve<IShippingTicketDropOffManager>())
                                    {
                                        try
                                        {
                                            RunOnUiThread(() =>
                                            {
                                                base.ShowProgressDialog();
                                            });
                                            // The same minimal request shape is used for the
                                            // shipping-ticket download.
                                            var scanDetails = new ScanDetails
                                            {
                                                ScanTime = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetCurrentDateTime(),
                                                ScanType = GetScanTypeCode(mCurrentScanModule),
                                                Barcode = barcode,
                                                Carrier = null,
                                                DetectedCarriers = null,
                                                ShelfLocation = null,
                                                ConsigneeName = null,
                                            };
                                            // The response is kept in the field mReRateResp and is
                                            // replaced by each shipping-ticket download.
                                            mReRateResp = shippingTicketDropOffManager.DownloadShippingTicket(scanDetails);
                                            // The ticket is added only after a successful
                                            // download; a null or failed response shows its error
                                            // text.
                                            if (mReRateResp != null && mReRateResp.IsSuccessResponse)
                                            {
                                                AddScannedPackage(barcode, resp, mCurrentScanModule);

                                                RunOnUiThread(delegate ()
                                                {
                                                    OnSuccess();
                                                });
                                            }
                                            else
                                            {
                                                RunOnUiThread(delegate ()
                                                {
                                                    OnFailure(DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetErrorMessage(mReRateResp));
                                                });
                                            }

                                            // The dialog is hidden on both outcomes before
                                            // returning. After an exception, the catch only logs
                                            // and the dialog is left as it was.
                                            RunOnUiThread(() =>
                                            {
                                                base.HideProgressDialog();
                                            });
                                            return;
                                        }
                                        catch (System.Exception ex)
                                        {
                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex, $"ValidateBarcode ShippingTicketID Failed in ScanActivity");
                                        }
                                    }
                                }
                                // Reached after smart-scan adds, after ASCC handling, or after a
                                // caught exception in any of the download branches.
                                break;
                            }

                        //tracking number
                        case ScanModule.ReturnsScanModule:
                            // Returns-module scans are added directly, with no network call or
                            // duplicate check here.
                            AddScannedPackage(barcode, resp, mCurrentScanModule);
                            break;

                        case ScanModule.PickUpScanModule:
                            try
                            {
                                // The local inventory lookup supplies shelf location and consignee
                                // name, which become empty strings when the package isn't found.
                                var localInventoryPackage = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barcode.Code);
                                // A carrier is set only when exactly one carrier was detected.
                                // With zero or several, Carrier is null and the list goes along
                                // unchanged.
                                var scanDetail = new ScanDetails
                                {
                                    ScanTime = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetCurrentDateTime(),
                                    ScanType = GetScanTypeCode(mCurrentScanModule),
                                    Barcode = barcode,
                                    Carrier = resp.DetectedCarriers != null && resp.DetectedCarriers.Count == 1 ? resp.DetectedCarriers.First() : null,
                                    DetectedCarriers = resp.DetectedCarriers,
                                    ShelfLocation = localInventoryPackage != null ? localInventoryPackage.ShelfLocation : string.Empty,
                                    ConsigneeName = localInventoryPackage != null ? localInventoryPackage.ConsigneeName : string.Empty
                                };

                                // The real-time search runs only online and with a single detected
                                // carrier; with several carriers, the carrier fragment handles
                                // validation and search later.
                                if (IsNetworkAvailable())
                                {
                                    if (scanDetail.Carrier != null)
                                    {
                                        // The utility decides from the scan details whether a
                                        // real-time search call is needed; when it answers false,
                                        // only a log entry is written.
                                        var doRealTimePackageSearchCall = DALSALOR.AccessPoint.RetailApp.Utils.Utility.ValidatePackageForRealTimeSearchCall(scanDetail);
                                        if (doRealTimePackageSearchCall)
                                        {
                                            // The dialog surrounds the blocking
                                            // GetRealTimePackageDetails call and is hidden as soon
                                            // as it returns.
                                            RunOnUiThread(() =>
                                            {
                                                ShowProgressDialogWithMessage(GetString(Resource.String.lbl_Getting_Pkg_Details));
                                            });
                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "APICallLog:RealTimePackageDetails for PickUp Package Start");
                                            bool driverDeliveryResp = App.Container.Resolve<ICustomerPickupManager>().GetRealTimePackageDetails(scanDetail);
                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "APICallLog: RealTimePackageDetails for PickUp Package End");
                                            RunOnUiThread(() =>
                                            {
                                                HideProgressDialog();
                                            });
                                        }
                                        else
                                        {
                                            // Offline scans and skipped searches still go on to
                                            // the invalid-inventory check below.
                                            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Real Time Search package call not made as doRealTimePackageSearchCall is False");
                                        }
                                    }
                                    else
                                    {
                                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Mutliple carriers detected, so validation and search package web service call will be made in Pickup carrier fragment");
                                    }
                                }

                                //Package that is stored as Invalid in the local inventory
                                if (IsPackageAlreadyInventoryAsInvalid(barcode))
                                {
                                    // A code stored as invalid in local inventory goes to the
                                    // invalid-items list instead of the pickup list.
                                    RunOnUiThread(() =>
                                    {
                                        RefreshInvalidItemsListView(scanDetail);
                                    });
                                }
                                else
                                {
                                    // Every other pickup scan is added together with all detected
                                    // carriers, so the carrier can be picked later when several
                                    // were found.
                                    AddTrackingNumberToPickUpScannedPackagesList(scanDetail, resp.DetectedCarriers);
                                }

                                // Returning skips the break. An exception in this block is logged,
                                // and the case ends with nothing added.
                                return;
                            }
                            catch (System.Exception ex)
                            {
                                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, ex, $"Fetching PickUp Packages and update failed in ScanActivity");
                            }
                            break;
                    }
                }
                else
                {
                    // An invalid barcode ends with the validator's localized error; no
                    // module-specific handling runs.
                    HandleScanFailureExceptions(resp.LocalizedErrorMessage);
                }
            }
        }
    }
}
