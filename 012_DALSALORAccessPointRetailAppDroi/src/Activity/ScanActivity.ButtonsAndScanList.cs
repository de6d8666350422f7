/*
 * Handles the Done, Cancel, exit and manual key-in actions of the scan screen, and builds the list
 * of scanned packages that it hands back to the calling activity. For pickup, a scan passes
 * through AddTrackingNumberToPickUpScannedPackagesList, which checks inventory status and network
 * state. AddPickUpPackageToScanList then applies the DAO customer rule, and AddToScanList appends
 * a ScanDetails entry to scannedPackageList. Done serializes that list, tags it with a scan type
 * and returns it as the activity result, while Cancel and exit clear or discard it. The flags
 * IsScanDisabled, IsKeyInEnabled and mIsSingleScanEnabled are shared between key-in, cancel and
 * dialog-dismiss handling to decide when camera analysis resumes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Microsoft.Practices.Unity;
using Plugin.LatestVersionStore;
using DALSALOR.AccessPoint.RetailApp.Droid;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using Inventory = DALSALOR.AccessPoint.RetailApp.Entity.Inventory;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class ScanActivity : BaseActivity, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Asks for confirmation before closing when packages have been scanned, since Finish here
        /// sets no result and the scanned list is dropped. With a null or empty list the activity
        /// closes at once.
        /// </summary>
        public void ExitScanner()
        {
            if ((scannedPackageList != null) && (scannedPackageList.Count > 0))
            {
                var mAlertDialog = new CustomAlertDialog(this);
                mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.warning));
                mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.abandon_Warning));

                mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.title_yes), (senderAlert, args) =>
                {
                    Finish();
                    mAlertDialog.Dismiss();
                });
                mAlertDialog.SetupNegativeButton(this.Resources.GetString(Resource.String.title_no), (senderAlert, args) =>
                {
                    mAlertDialog.Dismiss();
                });
                mAlertDialog.Create();
                mAlertDialog.Show();

            }

            else
            {
                Finish();
            }
        }

        /// <summary>
        /// Drops every scanned package and ends single-scan mode. Camera analysis resumes here only
        /// when the key-in dialog is not open, and OnDismiss resumes it only when single-scan mode
        /// is off, so analysis restarts once both are cleared. The cancel button is then disabled
        /// and the counter refreshed to match the empty list.
        /// </summary>
        public void ClearLastPackageAction()
        {
            if (mIsSingleScanEnabled)
            {
                mIsSingleScanEnabled = false;
                if (!IsKeyInEnabled)
                {
                    IsScanDisabled = false;
                    scanFragment?.ResumeAnalysis();
                } 
                mKeyInEditView.Enabled = true;
                mKeyInButton.Enabled = true;
            }
            if (scannedPackageList != null)
            {
                scannedPackageList.Clear();
            }
            EnableCancelButtonAction(false);
            UpdatePackageCounter();
        }

        /// <summary>
        /// Any exception from building or returning the result is logged with its details and
        /// swallowed, which leaves the activity open instead of crashing it.
        /// </summary>
        private void MDoneButton_Click(object sender, EventArgs e)
        {
            try
            {
                NaviageToScannedView();
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, "Exception in method MDoneButton_Click");
                App.Container.Resolve<ILogger>()
                    .Log(Interface.LogLevel.ERROR, $"Exception Details {ex}");
            }
        }

        /// <summary>
        /// Returns the bag tracking number to the caller under the PPATN_BAG_TRACKING_NUMBER extra.
        /// SetResult has to come before Finish for the caller to receive it.
        /// </summary>
        public void NavigateToCloseBagListForSticker(string trackingNumber)
        {
            Intent intent = new Intent();
            intent.PutExtra("PPATN_BAG_TRACKING_NUMBER", trackingNumber);
            SetResult(Result.Ok, intent);
            Finish();
        }

        /// <summary>
        /// SCAN_TYPE is chosen from the barcode type of the first scanned package, so the whole
        /// list is treated as that type. SCAN_LIST then carries JSON whose content depends on that
        /// type: EATN sends the EATN details held in mPackageInfoResp, shipping tickets send
        /// mReRateResp, and every other type sends the scanned list itself.
        /// </summary>
        private void NaviageToScannedView()
        {
            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.DEBUG, "<NaviageToScannedView() Start>");
            Intent intent = new Intent();
            var jsonPackageList = "";
            // A null list outside a void scan also falls through to the void-scan branch below and
            // is tagged SCAN_VOID_SCAN.
            if (!IsVoidScan && scannedPackageList != null)
            {
                if (scannedPackageList[0].Barcode.Type == BarcodeType.ConsolidatedReturn)
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_CONSOLIDATED_RETURN");
                    jsonPackageList = UtilityHelper.Serialize(scannedPackageList);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.EATN)
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_EATN");
                    jsonPackageList = UtilityHelper.Serialize(mPackageInfoResp.EATNDetails);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.PPATN)
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_PPATN");
                    jsonPackageList = UtilityHelper.Serialize(scannedPackageList);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.RT_SHIPPING_TICKET)
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_SHIPPING_TICKET");
                    jsonPackageList = UtilityHelper.Serialize(mReRateResp);
                }
                else
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_NORMAL");
                    bool isException = false;
                    // If the list as a whole cannot be serialized, FilterScannedPackageList
                    // supplies the subset that can be, so the serializable packages are still
                    // returned instead of none.
                    try
                    {
                        jsonPackageList = UtilityHelper.Serialize(scannedPackageList);
                    }
                    catch (Exception)
                    {
                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, "Exception in method NavigateToScannedView");
                        isException = true;
                    }
                    if (isException)
                    {
                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, "Serialization failed. Identifying the packages that can be serialized.");
                        var packgList = FilterScannedPackageList();
                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.DEBUG, "Serializing only packages which do not contain junk characters.");
                        jsonPackageList = UtilityHelper.Serialize(packgList);
                    }
                }
            }
            else
            {
                //Void Scan
                intent.PutExtra("SCAN_TYPE", "SCAN_VOID_SCAN");
                bool isException = false;
                try
                {
                    jsonPackageList = UtilityHelper.Serialize(scannedPackageList);
                }
                catch (Exception)
                {
                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, "Exception in method NavigateToScannedView during VoidScan");
                    isException = true;
                }
                if (isException)
                {
                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.ERROR, "Serialization failed during VoidScan. Identifying the packages that can be serialized.");
                    var packgList = FilterScannedPackageList();
                    // Unlike the normal path, an empty filtered list is not serialized here, so
                    // SCAN_LIST stays an empty string.
                    if (packgList.Count > 0)
                    {
                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.DEBUG, "Void Scan - Serializing only packages which do not contain junk characters.");
                        jsonPackageList = UtilityHelper.Serialize(packgList);
                    }
                }
            }
            // The result is set before any dialog or Finish, so even the consignee-warning path
            // below returns Ok with this list.
            intent.PutExtra("SCAN_LIST", jsonPackageList);
            SetResult(Result.Ok, intent);
            // For pickup, existing and newly scanned packages are merged with Union, which removes
            // duplicates by ScanDetails equality, and the merged list is checked for a single
            // consignee. A mismatch only shows a warning, and its one button still finishes the
            // activity.
            if (IsPickUp)
            {
                if (scannedPackageList == null)
                {
                    scannedPackageList = new List<ScanDetails>();
                }
                if (o_ExistingPackages == null)
                {
                    o_ExistingPackages = new List<ScanDetails>();
                }
                var combinedPackages = o_ExistingPackages.Union(scannedPackageList).ToList();
                using (var customerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
                {
                    var isAllTheShouldBeEqual = customerPickupManager.IsAllThePackagesForSameConsignee(combinedPackages);
                    if (!isAllTheShouldBeEqual)
                    {
                        string alertMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_NOT_SAME_CONSIGNEE");
                        string alertTitle = this.Resources.GetString(Resource.String.warning);
                        var mAlertDialog = new CustomAlertDialog(this);
                        mAlertDialog.SetupTitle(alertTitle);
                        mAlertDialog.SetupMessage(alertMessage);
                        mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.title_yes), (senderAlert, args) =>
                        {
                            mAlertDialog.Dismiss();
                            Finish();
                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    }
                    else
                    {
                        Finish();
                    }
                }
            }
            else
            {
                Finish();
            }
            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.DEBUG, "<NaviageToScannedView() End>");
        }

        /// <summary>
        /// Confirms before ClearLastPackageAction wipes the scanned list. Answering No leaves the
        /// list and the button states unchanged.
        /// </summary>
        private void MCancelButton_Click(object sender, EventArgs e)
        {
            var mAlertDialog = new CustomAlertDialog(this);
            mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.title_cancel));
            mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.cancel_message));

            mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.title_yes), (senderAlert, args) =>
            {
                ClearLastPackageAction();
                mAlertDialog.Dismiss();
            });

            mAlertDialog.SetupNegativeButton(this.Resources.GetString(Resource.String.title_no), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
            });

            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// Sets mIsCancelEnabled together with the button's Enabled state so the flag and the
        /// button agree.
        /// </summary>
        private void EnableCancelButtonAction(bool enableButton)
        {
            if (enableButton)
            {
                mCancelButton.Enabled = true;
                mIsCancelEnabled = true;
            }
            else
            {
                mCancelButton.Enabled = false;
                mIsCancelEnabled = false;
            }
        }

        /// <summary>
        /// Uses the same pairing as the cancel button: mIsDoneEnabled is set along with the Done
        /// button's Enabled state.
        /// </summary>
        private void UpdateDoneButtonState(bool value)
        {
            mDoneButton.Enabled = value;
            mIsDoneEnabled = value;
        }

        /// <summary>
        /// Switches from camera scanning to manual entry. The scan timer stops, analysis is paused
        /// and IsKeyInEnabled is set before the key-in dialog opens, and the dialog receives the
        /// screen title through its TITLE argument.
        /// </summary>
        private void MKeyInView_Click(object sender, EventArgs e)
        {
            if (mScanTimer != null)
            {
                mScanTimer.Stop();
            }
            App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "ScanActivity :ScanTimer is Stopped on MKeyInView_Click (Manual Key-in Click) and Navigating User  to Manual Key-in Screen.");
            // The flag changes and the fragment transaction are posted to the UI thread, so they
            // happen there whichever thread handles the click.
            RunOnUiThread(() =>
            {
                IsScanDisabled = true;
                IsKeyInEnabled = true;
                scanFragment?.PauseAnalysis();
                _keyInFragment = new KeyInFragment();
                var newBundle = new Bundle();
                newBundle.PutString("TITLE", mViewTitle);
                _keyInFragment.Arguments = newBundle;
                var tran = SupportFragmentManager.BeginTransaction();
                _keyInFragment.Show(tran, "KEY_IN_FRAGMENT");
            });
        }

        /// <summary>
        /// Returns the list reference itself, not a copy, so callers see later additions and any
        /// changes they make affect this screen. The value is null until the first package is
        /// added.
        /// </summary>
        public List<ScanDetails> GetPackageList()
        {
            return scannedPackageList;
        }

        /// <summary>
        /// Adds the packages already counted in _packageCount to those scanned in this session. For
        /// example, a _packageCount of 3 with two scanned packages gives 5, and a null list counts
        /// as zero.
        /// </summary>
        public int GetScannedPackageListCount()
        {
            if (scannedPackageList != null)
            {
                return Convert.ToInt32(_packageCount) + scannedPackageList.Count;
            }
            else
            {
                return Convert.ToInt32(_packageCount);
            }
        }

        /// <summary>
        /// Runs the Done button's click handling programmatically, just as a tap would.
        /// </summary>
        public void PerformDoneAction()
        {
            mDoneButton.PerformClick();
        }

        /// <summary>
        /// Closing the dialog ends key-in mode. Camera analysis resumes only if single-scan mode is
        /// not holding it, which is the counterpart of the check in ClearLastPackageAction.
        /// </summary>
        void IDialogInterfaceOnDismissListener.OnDismiss(IDialogInterface dialog)
        {
            IsKeyInEnabled = false;
            if (!mIsSingleScanEnabled)
            {
                IsScanDisabled = false;
                scanFragment?.ResumeAnalysis();
            }

        }

        #region Temp Mock Methods
        /// <summary>
        /// Builds a fixed, successful package-info response without any network call, with an EATN
        /// entry of two packages taken from GetDummYData.
        /// </summary>
        GetPackageInfoResp TempMethodRetrieveEATNScanObj()
        {
            EATNPackageDtls eATNPackageDtls = new EATNPackageDtls()
            {
                PackageCount = 2,
                ppATNPackages = GetDummYData(),
                Barcode = new BarcodeBase { Code = "1DSDDD77976006" },
            };

            var packageInfoResp = new GetPackageInfoResp()
            {
                EATNDetails = eATNPackageDtls,
                IsSuccessResponse = true,
                ErrorCode = "",
                ErrorMessage = "",
            };
            return packageInfoResp;
        }

        /// <summary>
        /// Builds a fixed, successful re-rate response for a shipping ticket of two packages, with
        /// a required payment of 10 against 9 received, both in USD.
        /// </summary>
        ReRateResp GetMockedRerateResponse()
        {

            var mockreRateResp = new ReRateResp();
            mockreRateResp.IsSuccessResponse = true;
            mockreRateResp.ShippingTicketDetails = new ShippingTicketDtls();
            mockreRateResp.ShippingTicketDetails.PackageCount = 2;
            mockreRateResp.ShippingTicketDetails.PaymentRequired = 10;
            mockreRateResp.ShippingTicketDetails.PaymentReceivedCurrency = "USD";
            mockreRateResp.ShippingTicketDetails.PaymentReceivedAmt = 9;
            mockreRateResp.ShippingTicketDetails.PaymentRequiredCurrency = "USD";
            mockreRateResp.ShippingTicketDetails.PreLabelPackages = GetDummYData();
            mockreRateResp.ShippingTicketDetails.Barcode = new BarcodeBase("32518348", ScanModule.TrackingComponent, BarcodeType.RT_SHIPPING_TICKET, null);
            return mockreRateResp;
        }

        /// <summary>
        /// Returns two sample package records with weights, dimensions and empty image fields,
        /// which the mock responses above embed.
        /// </summary>
        List<PackageInfoDtls> GetDummYData()
        {
            List<PackageInfoDtls> lstPackageInfo = new List<PackageInfoDtls>();
            PackageInfoDtls info = new PackageInfoDtls()
            {
                Weight = 2,
                WeightUoM = "Kg",
                TrackingNo = "1235F565786SA",
                LabelImage = "",
                PackingSlipImage = "",
                Dimension = new Dimension()
                {
                    Length = 4,
                    Width = 5,
                    Height = 7,
                    UoM = ""
                }
            };
            lstPackageInfo.Add(info);

            info = new PackageInfoDtls()
            {
                Weight = 7,
                WeightUoM = "Kg",
                TrackingNo = "194#68F088",
                LabelImage = "",
                PackingSlipImage = "",
                Dimension = new Dimension()
                {
                    Length = 7,
                    Width = 2,
                    Height = 6,
                    UoM = ""
                }
            };
            lstPackageInfo.Add(info);
            return lstPackageInfo;
        }
        #endregion

        /// <summary>
        /// Screens pickup scans through checks that run in order, and the first one that fails
        /// shows its message and adds nothing. A package stored inbound in inventory is refused. An
        /// EPRA package needs the network, and so does a package missing from inventory. Otherwise,
        /// when offline, a scan without a carrier takes its first detected carrier, and any package
        /// that still needs a real-time search call is refused.
        /// </summary>
        private void AddTrackingNumberToPickUpScannedPackagesList(ScanDetails oScanDetail, List<Carrier> detectedCarriers)
        {

            Inventory daoPackageToAdd = null;
            using (var invMgr = App.Container.Resolve<IInventoryManager>())
            {
                var networkHelper = App.Container.Resolve<INetworkHelper>();
                daoPackageToAdd = invMgr.GetPackageByTrackNo(oScanDetail.Barcode.Code);
                if (daoPackageToAdd != null && !string.IsNullOrEmpty(daoPackageToAdd.PackageStatus))
                {
                    // PackageStatus is held as a two-digit string, so the enum value is formatted
                    // with D2 before the comparison; for example, a value of 3 would read "03".
                    if (daoPackageToAdd.PackageStatus == ((int)InventoryStatus.Stored).ToString("D2"))
                    {
                        App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Package is in Inbound Status we are not allowing this Package for Pick up");
                        ShowMsgPackageisininboundStatus();
                        return;
                    }
                }
                // The log marks EPRA packages as needing the online package search, so when
                // offline they get the base activity's device-offline message.
                if (daoPackageToAdd != null && daoPackageToAdd.IsEPRAPackage && !networkHelper.IsNetworkAvailable())
                {
                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Network not available for search package web service call (EPRA), so showing popup message");
                    base.ShowMsgDeviceOffline();
                    return;
                }
                if (daoPackageToAdd == null && !networkHelper.IsNetworkAvailable())
                {
                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Package is not present in inventory and network not available (search package optimization)");
                    ShowMsgCODDeviceOffline();
                    return;
                }
                // When offline with no carrier and no detected carriers, neither branch adds the
                // package and no message is shown.
                if (oScanDetail != null && oScanDetail.Carrier == null && !networkHelper.IsNetworkAvailable())
                {
                    if (oScanDetail.DetectedCarriers != null && oScanDetail.DetectedCarriers.Count > 0)
                    {
                        // While offline, the first detected carrier is taken as the package's
                        // carrier instead of identifying it through an online search.
                        oScanDetail.Carrier = oScanDetail.DetectedCarriers.First();
                        var isValidForRealTimeSearchCall = Utility.ValidatePackageForRealTimeSearchCall(oScanDetail);
                        if (isValidForRealTimeSearchCall)
                        {
                            ShowMsgCODDeviceOffline();
                            return;
                        }
                        //If not valid then continue
                        AddPickUpPackageToScanList(oScanDetail, detectedCarriers);
                    }
                    //Read First carrier in detectedCarriers. No need to go online for search package to identify the Carrier.
                }
                else if (oScanDetail != null && !networkHelper.IsNetworkAvailable() && Utility.ValidatePackageForRealTimeSearchCall(oScanDetail))
                {
                    App.Container.Resolve<ILogger>().Log(Interface.LogLevel.INFO, "Network not available for search package web service call (Non EPRA and COD), so showing popup message");
                    ShowMsgCODDeviceOffline();
                    return;
                }
                else
                {
                    AddPickUpPackageToScanList(oScanDetail, detectedCarriers);
                }
            }
        }

        /// <summary>
        /// Applies the DAO rule before adding. packageToAdd is first set to a DAO package already
        /// in this scan, or null, and is passed by ref to the validator, which may replace it. On
        /// failure, if packages already existed and the error matches the consignee message, a
        /// specific do-not-scan-other-customers message is shown instead of the validator's error.
        /// </summary>
        private void AddPickUpPackageToScanList(ScanDetails oScanDetail, List<Carrier> detectedCarriers)
        {
            using (var barcodeValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                packageToAdd = getDaoPkgTrackingNo();
                var daoValidationResp = barcodeValidator.IsDaoValidated(oScanDetail.Barcode.Code, o_ExistingPackages, ref packageToAdd);
                if (!daoValidationResp.IsDaoValid)
                {
                    string msgConsignee = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_ONLY_FOR_PARTICULAR_CUSTOMER");
                    string temp = "{DaoPackageConsigneeName}";
                    // The consignee message is cut at its {DaoPackageConsigneeName} placeholder,
                    // so its fixed leading text can be matched against the validator's error
                    // whatever name was filled in.
                    string subMsg = msgConsignee.Substring(0, msgConsignee.IndexOf(temp));
                    if (o_ExistingPackages != null && o_ExistingPackages.Count() > 0 && daoValidationResp.LocalizedErrorMessage.Contains(subMsg))
                    {
                        this.HandleScanFailureExceptions(App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_DO_NOT_SCAN_PACKAGES_OF_OTHER_CUSTOMER"));
                        return;
                    }
                    else
                    {
                        this.HandleScanFailureExceptions(daoValidationResp.LocalizedErrorMessage);
                        return;
                    }
                }
                AddToScanList(oScanDetail.Barcode, detectedCarriers);
            }
        }

        /// <summary>
        /// Finds the first DAO package in inventory among the current scans. Only when nothing has
        /// been scanned yet does it search the existing packages instead, and it returns null if no
        /// DAO package is found. Each lookup also overwrites the packageToAdd field.
        /// </summary>
        private Inventory getDaoPkgTrackingNo()
        {
            using (var invMgr = App.Container.Resolve<IInventoryManager>())
            {
                if (scannedPackageList != null && scannedPackageList.Count() > 0)
                {
                    foreach (var scanPkg in scannedPackageList)
                    {
                        packageToAdd = invMgr.GetPackageByTrackNo(scanPkg.Barcode.Code);
                        if (packageToAdd != null && packageToAdd.IsDaoPackage)
                        {
                            return packageToAdd;
                        }
                    }
                }

                else
                {
                    if (o_ExistingPackages != null && o_ExistingPackages.Count() > 0)
                    {
                        foreach (var scanPkg in o_ExistingPackages)
                        {
                            packageToAdd = invMgr.GetPackageByTrackNo(scanPkg.Barcode.Code);
                            if (packageToAdd != null && packageToAdd.IsDaoPackage)
                            {
                                return packageToAdd;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends one ScanDetails entry for the barcode. The scan type code comes from the first
        /// Pickup metadata provider for pickups, and from mMetaDataProvider for void scans, which
        /// must have a code or an ArgumentException is thrown. When no provider applies, or no
        /// Pickup provider is found, the code defaults to 2W.
        /// </summary>
        private void AddToScanList(BarcodeBase barcode, List<Carrier> detectedCarriers)
        {
            using (var configManager = App.Container.Resolve<IConfigureItemManager>())
            {
                MetaDataProvider mdptDto = null;
                if (IsPickUp)
                {
                    mdptDto = configManager.FetchMetaDataItems().FirstOrDefault(x => x.MetaDataType == (int)ProviderMetaDataType.Pickup);
                }
                else if (IsVoidScan)
                {
                    if (mMetaDataProvider != null && !string.IsNullOrEmpty(mMetaDataProvider.Code))
                    {
                        mdptDto = mMetaDataProvider;
                    }
                    else
                    {
                        throw new System.ArgumentException("DALSALOR: MetaDataProvider for VoidScan is null or ScanTye Missing");
                    }
                }

                if (scannedPackageList == null)
                {
                    scannedPackageList = new List<ScanDetails>();
                }

                // Shelf location and consignee are copied from inventory when the package is known
                // there, and both are empty strings otherwise.
                Inventory package = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barcode.Code);
                // A carrier is set only when exactly one was detected. With several or none it
                // stays null, and the full detected list is kept in DetectedCarriers.
                scannedPackageList.Add(new ScanDetails
                {
                    ScanTime = Utility.GetCurrentDateTime(),
                    ScanType = mdptDto != null ? mdptDto.Code : "2W",
                    Barcode = barcode,
                    Carrier = detectedCarriers != null && detectedCarriers.Any() && detectedCarriers.Count == 1 ? detectedCarriers.First() : null,
                    DetectedCarriers = detectedCarriers,
                    ShelfLocation = package != null ? package.ShelfLocation : string.Empty,
                    ConsigneeName = package != null ? package.ConsigneeName : string.Empty
                });
                // The cancel button and counter updates are posted to the UI thread, so they apply
                // there whichever thread adds the package.
                RunOnUiThread(() =>
                {
                    EnableCancelButtonAction(true);
                    UpdatePackageCounter();
                });
            }
        }

        
    }
}
