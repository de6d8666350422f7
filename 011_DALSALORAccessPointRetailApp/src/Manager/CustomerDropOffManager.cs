/*
 * Handles a customer dropping packages off at the access point. It checks whether a commercial
 * invoice is needed, uploads scanned packages through the package manager, downloads and submits
 * eATN packages with their ppATN pages, and asks the backend whether a pickup is scheduled. Each
 * public method checks App.IsDemoRunning first; in demo mode it returns canned or config-driven
 * results, and otherwise it calls remote services. In live mode, a package whose upload gets no
 * response or a non-whitelisted error is stored in the local DropOff table by SaveDropOffPackage,
 * and DeleteDropOffScan later removes such rows by barcode. Whitelisted upload failures go into
 * static lists instead, along with a shared flag, so that state is seen by every instance.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Represents a drop off manager class
    /// </summary>
    public class CustomerDropOffManager : ICustomerDropOffManager, IDisposable
    {
        /// <summary>
        /// To get or set the list of invalid status packages.
        /// </summary>
        public static List<string> InvalidStatusPackages { get => invalidStatusPackages; set => invalidStatusPackages = value; }

        /// <summary>
        /// To get or set the list of invalid tracking number packages.
        /// </summary>
        public static List<string> InvalidTrackingNumberPackages { get => invalidTrackingNumberPackages; set => invalidTrackingNumberPackages = value; }

        /// <summary>
        /// To get or set the list of packages where there exist a previous scan for dropoff.
        /// </summary>
        public static List<string> PreviousDropoffStatusPackages { get => previousDropoffStatusPackages; set => previousDropoffStatusPackages = value; }

        /// <summary>
        /// To get or set the list of packages where there exist a previous scan for dispossessed.
        /// </summary>
        public static List<string> PreviousDispossessedPackages { get => previousDispossessedPackages; set => previousDispossessedPackages = value; }

        /// <summary>
        /// To get or set the list of invalid ppATN packages.
        /// </summary>
        public static List<string> InvalidPtnPackages { get => invalidPtnPackages; set => invalidPtnPackages = value; }

        /// <summary>
        /// To get or set the list of packages where there exist a previous dropoff scan in the same AP.
        /// </summary>
        public static List<string> DuplicateDropOffSameAPPackages { get => duplicateDropOffSamAPPackages; set => duplicateDropOffSamAPPackages = value; }

        /// <summary>
        /// To get or set the list of packages where there exist a previous dropoff scan in different AP.
        /// </summary>
        public static List<string> DuplicateDropOffDifferentAPPackages { get => duplicateDropOffDifferentAPPackages; set => duplicateDropOffDifferentAPPackages = value; }

        /// <summary>
        /// To get or set the list of packages where there exist a previous delivery scan.
        /// </summary>
        public static List<string> PrevisouslyDeliveredPackages { get => previsouslyDeliveredPackages; set => previsouslyDeliveredPackages = value; }

        /// <summary>
        /// To get or set whether white listed error is exists in response.
        /// </summary>
        public static bool IsWhiteListedErrorExists { get => isWhiteListedErrorExists; set => isWhiteListedErrorExists = value; }

        /// <summary>
        /// To check commercial invoice is required while DO.
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public CommercialInvoiceResp CommercialInvoiceRequiredSync(string barCode)
        {

            // Not every path returns a response object. Outside demo mode the result is null when
            // the network helper is missing, when it reports no network, or when no REST handler
            // resolves, so callers must handle null as well as IsSuccessResponse false.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<CommercialInvoiceRequiredSync Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "CommercialInvoiceRequiredSync", barCode);
            CommercialInvoiceResp csr = null;
            if (App.IsDemoRunning)
            {
                // In demo mode an invoice is required only when the barcode exactly matches, case
                // included, one configured entry. Any other barcode yields IsSuccessResponse false
                // rather than a success saying no invoice is needed.
                if (GetDemoModeTrackNosWithCommercialInvoice().Contains(barCode))
                {
                    csr = new CommercialInvoiceResp
                    {
                        IsCommercialInvoiceRequired = true,
                        IsSuccessResponse = true,
                    };
                }
                else
                {
                    csr = new CommercialInvoiceResp
                    {
                        IsSuccessResponse = false,
                    };
                }
            }
            else
            {
                var networkHelper = App.Container.Resolve<INetworkHelper>();
                if (networkHelper != null && networkHelper.IsNetworkAvailable())
                {
                    var authHeader = WebServiceHelper.GetSecurityHeader();

                    // The request identifies the device by its ID, serial, model and access point
                    // ID, plus the tracking number. Role, user, password and country are sent
                    // null, the private access point ID is 0, and the locale is fixed to en_US.
                    Webservice.Models.AccessPointRESTEntity.CommercialInvoiceRequiredRequest commercialInvoiceRquest = new Webservice.Models.AccessPointRESTEntity.CommercialInvoiceRequiredRequest
                    {
                        Role = null,
                        UserID = null,
                        DeviceID = Utility.GetDeviceDetails().DeviceId,
                        SerialNumber = Utility.GetDeviceDetails().SerialNo,
                        ModelNumber = Utility.GetDeviceDetails().ModelNo,
                        AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                        RmsCountry = null,
                        Password = null,
                        Locale = "en_US",
                        PrivateAccessPointID = 0,
                        TrackingNumber = barCode
                    };

                    var restService = App.Container.Resolve<IRestServiceHandler>();
                    try
                    {
                        if (restService != null)
                        {
                            var configMgr = App.Container.Resolve<IAppConfig>();
                            var url = configMgr.GetAPIUrl("commercial_invoice");

                            // When the call reports errors, only the first error code and message
                            // from the error body are returned. Otherwise the body is parsed as
                            // JSON and only CommercialInvoiceIndication is kept from it.
                            var apiResModel = restService.PostSyncRequest(url, commercialInvoiceRquest, "CommercialInvoiceRequiredSync");
                            if (!apiResModel.HasErrors)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "CommercialinvoiceResponse :" + "REST Webservice Response body" + "\n" + apiResModel.HttpResponseContent);

                                Webservice.Models.AccessPointRESTEntity.CommercialInvoiceRequiredResponse commercialInvoiceResp = null;

                                // If the body deserializes to null or has no Response, reading
                                // CommercialInvoiceIndication throws, and the catch below reports
                                // it like any other failure.
                                commercialInvoiceResp = JsonConvert.DeserializeObject<Webservice.Models.AccessPointRESTEntity.CommercialInvoiceRequiredResponse>(apiResModel.HttpResponseContent);
                                csr = new CommercialInvoiceResp()
                                {
                                    IsSuccessResponse = true,
                                    IsCommercialInvoiceRequired = commercialInvoiceResp.Response.CommercialInvoiceIndication,
                                };
                            }
                            else
                            {
                                csr = new CommercialInvoiceResp()
                                {
                                    IsSuccessResponse = false,
                                    ErrorCode = apiResModel.ErrorResponse.FirstErrorCode,
                                    ErrorMessage = apiResModel.ErrorResponse.FirstErrorMessage,
                                };
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Every exception in the request, parsing or mapping is reported with the
                        // custom time-out error code, so a parse failure and a network failure
                        // carry the same code.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in CustomerDropOffManager.CommercialInvoiceRequiredSync " + ex.Message);
                        csr = new CommercialInvoiceResp()
                        {
                            IsSuccessResponse = false,
                            ErrorCode = WebserviceConstants.CUSTOM_TIME_OUT_ERROR_CODE,
                            ErrorMessage = "Api Request Failed in PostSyncRequest Method"
                        };
                    }
                }



            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<CommercialInvoiceRequiredSync End>");
            return csr;
        }

        /// <summary>
        /// Submits packages for customer drop off.
        /// </summary>
        /// <param name="scanDetailsList">list of packages.</param>
        /// <returns>The drop off response.</returns>
        public async Task<DropOffResp> SubmitScans(List<ScanDetails> scanDetailsList)
        {
            // Packages are processed in list order, one at a time, and each upload is awaited
            // before the next. In live mode each package ends in exactly one place: the receipt
            // list when the upload succeeded, one of the static whitelisted-error lists, or the
            // local DropOff table.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitScans Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SubmitScans");
            // A null list is only logged here. The foreach below then throws, and the catch
            // returns a failure response.
            if (scanDetailsList != null)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ScannedPackagesList count is " + scanDetailsList.Count.ToString());
            }
            else
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ScannedPackagesList is null ");
            }
            try
            {
                DateTime? pickupDate = null;
                List<ReceiptTrackingNumber> trackingNumbers = new List<ReceiptTrackingNumber>();
                // Only the flag is reset for each call. The static lists are not cleared here, so
                // they keep entries from earlier calls until a caller clears or replaces them.
                IsWhiteListedErrorExists = false;
                // One package manager instance serves the whole batch and is disposed when the
                // loop finishes or throws.
                using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                {
                    foreach (var scanItem in scanDetailsList)
                    {
                        if (App.IsDemoRunning)
                        {
                            Dictionary<string, string> demoDictionaryList = null;
                            // The lookup key is the upper-cased code, or empty when the barcode or
                            // its code is missing; an empty key is never looked up. The lists
                            // below still receive the code exactly as scanned.
                            string trackingNumber = scanItem.Barcode != null ? !string.IsNullOrWhiteSpace(scanItem.Barcode.Code) ? scanItem.Barcode.Code.ToUpper() : string.Empty : string.Empty;
                            string errorCode = string.Empty;
                            using (var demoMgr = App.Container.Resolve<IDemoManager>())
                            {
                                // The predefined error table is fetched again for every package,
                                // through a demo manager that is disposed right after.
                                demoDictionaryList = demoMgr.GetCustomerDropOffPredefinedErrorTrackingNumbers();
                            }
                            if (demoDictionaryList != null && demoDictionaryList.Count>0 && !string.IsNullOrWhiteSpace(trackingNumber) && demoDictionaryList.ContainsKey(trackingNumber))
                            {
                                errorCode = demoDictionaryList[trackingNumber];
                            }
                            // Any code from the demo table sets the flag, even one that is none of
                            // the four handled below. A package with such a code lands in no list
                            // and is neither saved nor added to the receipt.
                            if (!string.IsNullOrWhiteSpace(errorCode))
                            {
                                IsWhiteListedErrorExists = true;
                                // Each of the four codes routes the package to one list, matched
                                // by exact string equality.
                                if (errorCode.Equals("58755"))
                                    InvalidPtnPackages.Add(scanItem.Barcode.Code);
                                else if (errorCode.Equals("80092"))
                                    DuplicateDropOffSameAPPackages.Add(scanItem.Barcode.Code);
                                else if (errorCode.Equals("80093"))
                                    DuplicateDropOffDifferentAPPackages.Add(scanItem.Barcode.Code);
                                else if (errorCode.Equals("80094"))
                                    PrevisouslyDeliveredPackages.Add(scanItem.Barcode.Code);
                            }
                            else
                            {
                                // A demo package with no predefined error is both stored locally
                                // and added to the receipt. In live mode a successful upload is
                                // only added to the receipt.
                                SaveDropOffPackage(scanItem);
                                trackingNumbers.Add(new ReceiptTrackingNumber() { TrackingNumber = scanItem.Barcode.Code, Carrier = scanItem.Carrier });
                            }

                        }
                        else
                        {
                            // Because the upload is awaited inside the loop, an exception thrown
                            // here abandons the remaining packages and goes to the outer catch.
                            ScanResp scanResponse = await xoltManager.UploadSinglePackage(scanItem.ToPackageScanDetails());

                            if (scanResponse != null)
                            {
                                if (scanResponse.IsSuccessResponse)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "CustomerDropOffManager->SubmitScansscanResponse success case :" + scanResponse?.IsSuccessResponse.ToString());
                                    // Each successful upload that carries a date overwrites
                                    // pickupDate, so the returned date is the last one seen. For
                                    // example, if the first and third of three packages return
                                    // dates and the second does not, the third's date is returned.
                                    if (scanResponse.ScheduledPickupDate.HasValue)
                                    {
                                        if (scanResponse.ScheduledPickupDate.HasValue)
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "PickupDateTimeValue :" + scanResponse.ScheduledPickupDate.ToString());
                                            pickupDate = (DateTime)scanResponse.ScheduledPickupDate; ;
                                        }
                                    }

                                    bool pickupDateTime = scanResponse.ScheduledPickupDate.HasValue ? Utility.ValidateScheduledPickupDateWithAccessPointCurrentDate(scanResponse.ScheduledPickupDate, DateTime.Now) : false;
                                    // Only successful uploads reach the receipt list, and each
                                    // carries the carrier from its own scan.
                                    trackingNumbers.Add(new ReceiptTrackingNumber() { TrackingNumber = scanItem.Barcode.Code, Carrier = scanItem.Carrier });
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "CustomerDropOffManager->SubmitScansscanned item value passing to receipt list  " + scanItem.Barcode.Code);
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "CustomerDropOffManager->SubmitScansAdded item value passed to Receipts list " + trackingNumbers.LastOrDefault().TrackingNumber);
                                }
                                else
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "CustomerDropOffManager->SubmitScansscanResponse failure case");
                                    // The whitelist groups are tested in this order, and the first
                                    // group containing the error code wins, so a code listed in
                                    // two groups only reaches the earlier list. Every match also
                                    // sets IsWhiteListedErrorExists. The package is then neither
                                    // saved locally nor added to the receipt.
                                    if (Utility.WhiteListErrors.ScanEvent.InvalidPackageErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        InvalidStatusPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.InvalidPTNError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        InvalidPtnPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.DuplicateDropOffSameAPError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        DuplicateDropOffSameAPPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.DuplicateDropOffDiffAPError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        DuplicateDropOffDifferentAPPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.PreviouslyDeliveredPackageError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        PrevisouslyDeliveredPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.InvalidTrackingNumberError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        InvalidTrackingNumberPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.PreviousDropoffExistsErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        PreviousDropoffStatusPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.PreviousDispossessedErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        PreviousDispossessedPackages.Add(scanItem.Barcode.Code);
                                        IsWhiteListedErrorExists = true;
                                    }
                                    else
                                    {
                                        // An unmatched error code is recorded in IErrorInfo, and
                                        // an empty code skips recording. A non-numeric code makes
                                        // Convert.ToUInt32 throw, which ends the whole batch in
                                        // the catch below.
                                        if (!string.IsNullOrEmpty(scanResponse.ErrorCode))
                                            App.Container.Resolve<IErrorInfo>().SetErrorCode(Convert.ToUInt32(scanResponse.ErrorCode));
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "SubmitScans", scanResponse == null ? "scanResponse is NULL." : "scanResponse doesn't have pickup date.");
                                        // Failures outside the whitelist are kept in the local
                                        // DropOff table.
                                        SaveDropOffPackage(scanItem);
                                    }
                                }
                            }
                            else
                            {
                                // A null response is handled like a non-whitelisted failure: the
                                // package is stored locally and left off the receipt.
                                SaveDropOffPackage(scanItem);
                            }
                        }

                    }
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitScans End>");

                // The batch reports success even when some packages failed. Per-package outcomes
                // are carried by the receipt list, the static lists and the flag.
                return new DropOffResp
                {
                    IsSuccessResponse = true,
                    ScheduledPickupDate = pickupDate,
                    TrackingNumbers = trackingNumbers
                };
            }
            catch (Exception appEx)
            {
                // Any exception discards the receipts gathered so far and returns the generic
                // application error message.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, appEx, "SubmitScans", ProcessName.SUBMIT_SCANS);
                return new DropOffResp
                {
                    IsSuccessResponse = false,
                    ErrorMessage = Utility.GetApplicationExceptionMessage()
                };
            }
        }

        /// <summary>
        /// Submit the drop off package.
        /// </summary>
        /// <param name="scanDetail">package details.</param>
        /// <returns>indicates whether package is submitted successfully or not.</returns>
        public int SaveDropOffPackage(ScanDetails scanDetail)
        {
            // Builds one DropOff row from the scan and returns whatever repository.SaveItem
            // returns. DropBy is fixed to CUSTOMER, which is the tag DeleteDropOffScan filters on
            // when removing these rows.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SaveDropOffPackage Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SaveDropOffPackage");

            using (var repository = App.Container.Resolve<IBaseRepository<DropOff>>())
            {
                // Barcode and its type are read without a null check, so scanDetail.Barcode must
                // be set. A null shelf location is stored as an empty string.
                DropOff item = new DropOff()
                {
                    ScanDate = scanDetail.ScanTime,
                    ScanTypeCode = scanDetail.ScanType,
                    DropBy = "CUSTOMER",
                    Barcode = scanDetail.Barcode.Code,
                    BarcodeType = (int)scanDetail.Barcode.Type,
                    ShelfLocation = string.IsNullOrEmpty(scanDetail.ShelfLocation) ? string.Empty : scanDetail.ShelfLocation
                };

                //Adding carrier information.
                if (scanDetail.Carrier != null)
                {
                    // Null or empty account number and account country are both stored as empty
                    // strings.
                    item.AccountNumber = string.IsNullOrEmpty(scanDetail.Carrier.AccountNumber) ? string.Empty : scanDetail.Carrier.AccountNumber;
                    item.AccountCountry = string.IsNullOrEmpty(scanDetail.Carrier.AccountCountry) ? string.Empty : scanDetail.Carrier.AccountCountry;
                    item.CarrierType = (int)scanDetail.Carrier.CarrierType;
                }
                else
                {
                    // Without carrier data, a barcode typed as a tracking number is attributed to
                    // DALSALOR and anything else is marked UNKNOWN.
                    item.CarrierType = (scanDetail.Barcode.Type == BarcodeType.TrackingNumber) ? (int)(CarrierType.DALSALOR) : (int)(CarrierType.UNKNOWN);
                    item.AccountNumber = string.Empty;
                    item.AccountCountry = string.Empty;
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SaveDropOffPackage End>");
                return repository.SaveItem(item);
            }
        }


        /// <summary>
        /// Submit the Delete DropOffScan package.
        /// </summary>
        /// <param name="packageDetails">package details.</param>
        /// <returns>returns int</returns>
        public int DeleteDropOffScan(PackageScanDtls packageDetails)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DeleteDropOffScan Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "DeleteDropOffScan");
            // Returns 0 when packageDetails is null, the table is empty or no customer row
            // matches. Otherwise it returns the result of DeleteItem.
            int result = 0;
            if (packageDetails != null)
            {
                using (var repository = App.Container.Resolve<IBaseRepository<DropOff>>())
                {
                    //Fetch all invalid items to be deleted.
                    var dropOffScanLst = repository.GetItems();
                    // All rows are loaded and filtered in memory. Only the first row matching both
                    // the barcode (exact, case-sensitive) and the CUSTOMER tag is deleted, so
                    // duplicate rows need repeated calls.
                    if (dropOffScanLst.Any())
                    {
                        DropOff deleteITem = dropOffScanLst.FirstOrDefault(o => o.Barcode == packageDetails.Barcode.Code && o.DropBy.Equals("CUSTOMER"));
                        if (deleteITem != null)
                        {
                            result = repository.DeleteItem(deleteITem);
                            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Purging package from DropOff table having tracking number - " + deleteITem.Barcode + " and scan type code - " + deleteITem.ScanTypeCode);
                        }
                    }
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DeleteDropOffScan End>");
            return result;
        }

        /// <summary>
        /// Download of valid eATN package is used to find first page and related pages.
        /// </summary>
        /// <param name="scanDetails">eATN scan details.</param>
        /// <returns></returns>
        public GetPackageInfoResp DownloadEATNPackage(ScanDetails scanDetails)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DownloadEATNPackage Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "DownloadEATNPackage");

            // This stays null when scanDetails is null or its code is empty, so null is a possible
            // return besides success and failure responses. A null Barcode throws inside the try
            // and becomes a failure response.
            GetPackageInfoResp eATNResponse = null;

            try
            {
                if (scanDetails != null && !string.IsNullOrEmpty(scanDetails.Barcode.Code))
                {
                    string trackNo = scanDetails.Barcode.Code;
                    if (App.IsDemoRunning)
                    {
                        var packagedtls = DemoManager.GetEATNPackageDetails(trackNo);

                        // A missing demo package is raised as an exception with an empty outer
                        // message. The catch below turns it into the generic failure response.
                        if (packagedtls == null)
                        {
                            Exception ex = new Exception(string.Format("eATN package {0} doesn't exist in demo database", trackNo));
                            throw new Exception("", ex);
                        }
                        // The demo package takes its scan time and type from the current scan. Its
                        // ppATN pages are sorted by ascending Id, as in live mode.
                        packagedtls.ScanTime = scanDetails.ScanTime;
                        packagedtls.ScanType = scanDetails.ScanType;
                        packagedtls.ppATNPackages = packagedtls.ppATNPackages.OrderBy(x => x.Id).ToList();
                        eATNResponse = new GetPackageInfoResp
                        {
                            IsSuccessResponse = true,
                            EATNDetails = packagedtls
                        };
                    }
                    else
                    {
                        using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                        {
                            // .Result blocks the calling thread until the asynchronous lookup
                            // finishes. A failure arrives wrapped in AggregateException and is
                            // handled by the catch below.
                            eATNResponse = xoltManager.GetPackageInfo(scanDetails).Result;
                            // Pages are sorted by ascending Id only when details exist. A null
                            // ppATNPackages list throws on Any and becomes a failure response.
                            if (eATNResponse?.EATNDetails != null)
                                if (eATNResponse.EATNDetails.ppATNPackages.Any())
                                    eATNResponse.EATNDetails.ppATNPackages = eATNResponse.EATNDetails.ppATNPackages.OrderBy(x => x.Id).ToList();
                        }
                    }
                }
            }

            catch (Exception appEx)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, appEx, "DownloadEATNPackage");
                eATNResponse = new GetPackageInfoResp()
                {
                    IsSuccessResponse = false,
                    ErrorMessage = Utility.GetApplicationExceptionMessage()
                };
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DownloadEATNPackage End>");
            return eATNResponse;
        }

        /// <summary>
        /// Upload eATN Package.
        /// </summary>
        /// <param name="EATNDetails">eATN Details.</param>
        /// <returns>eATN response. </returns>
        public async Task<EATNSubmitResp> SubmitEATNPackage(EATNPackageDtls EATNDetails)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitEATNPackage Start>");
            EATNSubmitResp eATNResponse = null;
            List<ReceiptTrackingNumber> trackingNumbers = new List<ReceiptTrackingNumber>();
            // This stays false and serves only as the failure flag in the unsuccessful branch
            // below.
            bool eATNResponseSuccessStatus = false;
            try
            {
                if (App.IsDemoRunning)
                {
                    // Demo mode gives every ppATN page the same fixed tracking number and the demo
                    // label from LoadPrintData, clears the packing slip, and adds each page to the
                    // receipt under DALSALOR.
                    EATNDetails.ppATNPackages.ForEach(x =>
                    {
                        x.TrackingNo = "1ZERW1230150459235";
                        x.LabelImage = LoadPrintData();
                        x.PackingSlipImage = "";
                        trackingNumbers.Add(new ReceiptTrackingNumber() { TrackingNumber = x.TrackingNo, Carrier = new Entity.Carrier() { AccountName = CarrierType.DALSALOR.ToString(), CarrierType = CarrierType.DALSALOR } });
                    });

                    eATNResponse = new EATNSubmitResp
                    {
                        IsSuccessResponse = true,
                        EATNDetails = EATNDetails,
                        TrackingNumbers = trackingNumbers
                    };
                }
                else
                {
                    ScanResp scanResponse = null;
                    using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                    {
                        // The eATN scan is built by NewPackageScan, with the ppATN pages attached,
                        // and uploaded synchronously before the manager is disposed.
                        scanResponse = xoltManager.UploadSinglePackageSynchronous(NewPackageScan(EATNDetails));
                    }

                    if (scanResponse != null && scanResponse.IsSuccessResponse)
                    {
                        if (scanResponse.PackageInfos != null && scanResponse.PackageInfos.Any())
                        {
                            // Returned PackageInfos are paired with pages by list position: page i
                            // takes entry i's tracking number, label and packing slip.
                            // PackageInfos needs at least as many entries as there are pages, or
                            // the indexer throws and the catch returns a failure. A null entry
                            // leaves its page unchanged and off the receipt.
                            EATNDetails.ppATNPackages.ForEach(x =>
                            {
                                var item = scanResponse.PackageInfos[EATNDetails.ppATNPackages.IndexOf(x)];
                                if (item != null)
                                {
                                    x.TrackingNo = item.TrackingNo;
                                    x.LabelImage = item.LabelImage;
                                    x.PackingSlipImage = item.PackingSlipImage;
                                    trackingNumbers.Add(new ReceiptTrackingNumber() { TrackingNumber = x.TrackingNo, Carrier = new Entity.Carrier() { AccountName = CarrierType.DALSALOR.ToString(), CarrierType = CarrierType.DALSALOR } });
                                }
                            });
                        }
                        else if (scanResponse.TrackingNumbers.Any())
                        {
                            scanResponse.TrackingNumbers.ForEach(x =>
                            {
                                trackingNumbers.Add(new ReceiptTrackingNumber() { TrackingNumber = x.TrackingNumber, Carrier = new Entity.Carrier() { AccountName = CarrierType.DALSALOR.ToString(), CarrierType = CarrierType.DALSALOR } });
                            });
                        }

                        // After a successful upload a manual sync is triggered, logged as
                        // incremental, before the success response is built.
                        using (var syncManager = App.Container.Resolve<ISyncManager>())
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "CustomerDropOffManager->SubmitEATNPackage- Triggering Incremental sync");
                            syncManager.PerformManualSync(false);
                        }
                        eATNResponse = new EATNSubmitResp
                        {
                            IsSuccessResponse = true,
                            EATNDetails = EATNDetails,
                            TrackingNumbers = trackingNumbers
                        };
                    }
                    else
                    {
                        // A null or unsuccessful upload is reported only with the generic
                        // application message. The response's own error code is not passed on.
                        eATNResponse = new EATNSubmitResp
                        {
                            IsSuccessResponse = eATNResponseSuccessStatus,
                            ErrorMessage = Utility.GetApplicationExceptionMessage()
                        };
                    }
                }
            }
            catch (Exception appEx)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, appEx, "SubmitEATNPackage error");
                eATNResponse = new EATNSubmitResp
                {
                    IsSuccessResponse = false,
                    ErrorMessage = Utility.GetApplicationExceptionMessage()
                };
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitEATNPackage End>");
            return eATNResponse;
        }

        /// <summary>
        /// Returns package scan details.
        /// </summary>
        /// <param name="eATNPackage">eATN package detailsl.</param>
        /// <returns>package scan details.</returns>
        private PackageScanDtls NewPackageScan(EATNPackageDtls eATNPackage)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<NewPackageScan Start>");
            // Copies the barcode, scan type, scan time and print flag from the eATN details,
            // attaches the ppATN pages, and tags the scan with the PackageDropOff module.
            var packagedtls = new PackageScanDtls
            {
                Barcode = eATNPackage.Barcode,
                ScanType = eATNPackage.ScanType,
                ScanTime = eATNPackage.ScanTime,
                ScanModule = ScanModule.PackageDropOff,
                PackageInfoPackages = eATNPackage.ppATNPackages,
                DoPrint = eATNPackage.DoPrint
            };

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<NewPackageScan End>");
            return packagedtls;
        }

        public async Task<ScanResp> SubmitppATNPackage(Entity.ScanDetails scanItem)
        {
            // Demo mode skips the network check and answers with one PackageInfo carrying a fixed
            // tracking number, the scanned barcode and the demo label.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitppATNPackage Start>");
            if (App.IsDemoRunning)
            {
                ScanResp response = new ScanResp { IsSuccessResponse = true };

                response.PackageInfos = new List<PackageInfoDtls>();
                response.PackageInfos.Add(new PackageInfoDtls() { TrackingNo = "1ZERW1230150459235", Barcode = scanItem.Barcode, LabelImage = LoadPrintData() });
                return response;
            }

            ScanResp scanResponse = null;

            var networkHelper = App.Container.Resolve<INetworkHelper>();
            bool IsIncremetalsuccess = false;
            // When offline, or when no network helper resolves, no upload is attempted and the
            // response carries a fixed English message.
            if (networkHelper != null && networkHelper.IsNetworkAvailable())
            {
                using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                {
                    scanResponse = await xoltManager.UploadSinglePackage(scanItem.ToPackageScanDetails());
                    if (scanResponse != null)
                    {
                        // Failure codes are matched against the whitelist groups in this order,
                        // and the first match sets the user-facing message. Inactive ATN codes get
                        // their localized text, validation alerts get the localized prompt, and
                        // both error groups get the generic application message. An unmatched code
                        // keeps whatever message the upload returned.
                        if (!scanResponse.IsSuccessResponse)
                        {
                            var fileManager = App.Container.Resolve<IFileManager>();
                            scanResponse.IsSuccessResponse = false;

                            if (Utility.WhiteListErrors.ScanEvent.PpATNScanFailures.InactiveATNFailures.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                scanResponse.ErrorMessage = fileManager.GetLocalizedMessage("INACTIVE_ATN_ERROR");
                            else if (Utility.WhiteListErrors.ScanEvent.PpATNScanFailures.Error.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                scanResponse.ErrorMessage = Utility.GetApplicationExceptionMessage();
                            else if (Utility.WhiteListErrors.ScanEvent.Alerts.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                scanResponse.ErrorMessage = fileManager.GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID_OR_STICKER_NO");
                            else if (Utility.WhiteListErrors.ScanEvent.Errors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                scanResponse.ErrorMessage = Utility.GetApplicationExceptionMessage();
                        }
                    }
                    else
                    {
                        // A null upload result becomes a failure with the generic application
                        // message.
                        scanResponse = new ScanResp { IsSuccessResponse = false, ErrorMessage = Utility.GetApplicationExceptionMessage() };
                    }
                }
            }
            else
            {
                scanResponse = new ScanResp { IsSuccessResponse = false, ErrorMessage = "Device is currently offline. Please connect and try again." };
            }
            scanResponse.IsIncrementalSuccess = IsIncremetalsuccess;
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitppATNPackage End>");
            return scanResponse;
        }

        /// <summary>
        /// Loads data to print dropoff package.
        /// </summary>
        /// <returns>data to print.</returns>
        private string LoadPrintData()
        {
            // Reads a demo label embedded in the application assembly as text: the ZPL resource
            // when the access point's label format is ZPL, otherwise the GIF one. If the named
            // resource is absent, GetManifestResourceStream returns null and the StreamReader
            // constructor throws ArgumentNullException.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<LoadPrintData Start>");
            string strResult = "";

            var assembly = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.AccessPoint.RetailApp"));

            string resourceName = "";

            if (Utility.GetAccessPointDetails().LabelFormat == LabelFormat.ZPL)
                resourceName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoLabelString_ZPL.txt";
            else
                resourceName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoLabelString_GIF.txt";

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            using (var reader = new System.IO.StreamReader(stream))
            {
                strResult = reader.ReadToEnd();
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<LoadPrintData End>");
            return strResult;
        }

        #region Dispose

        /// <summary>
        /// Holds nothing to release. The empty body lets callers place the manager in a using
        /// block.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Gets the demo mode Track Nos with Commercial Invoice from config file
        /// </summary>
        /// <returns></returns>
        private string[] GetDemoModeTrackNosWithCommercialInvoice()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetDemoModeTrackNosWithCommercialInvoice Start>");
            // The config value is read as a comma-separated list. Entries are not trimmed, so "A,
            // B" yields "A" and " B", and the second would not match a scanned "B". Without a
            // comma, the whole value, possibly null or empty, becomes the single entry.
            string demoTrackNos = App.Container.Resolve<IAppConfig>().GetProperty("DemoModeTrackNosWithCommercialInvoice");
            if (!string.IsNullOrEmpty(demoTrackNos) && demoTrackNos.Contains(","))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetDemoModeTrackNosWithCommercialInvoice End>");
                return demoTrackNos.Split(',').ToArray();
            }
            else
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetDemoModeTrackNosWithCommercialInvoice End>");
                return new string[] { demoTrackNos };
            }
        }

        /// <summary>
        /// Notify backend that there exists scheduled pickup for current customer ap for next 4 hours. 
        /// </summary>
        public PickupScheduledStatusResponse DownloadSmartPickupScheduledStatus()
        {
            // Demo mode reports success with no other fields set. Otherwise an exception from the
            // request is logged and turned into null, and the request itself returns null when no
            // REST handler resolves, so callers get a response object or null.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, String.Format("<CustomerDropOffManager DownloadSmartPickupScheduledStatus Start>"));
            if (App.IsDemoRunning)
            {
                /* Simulate HTTP call */
                return new PickupScheduledStatusResponse { IsSuccessResponse = true };
            }
                
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "DownloadSmartPickupScheduledStatus");

                PickupScheduledStatusResponse ppsResp = PickupScheduledStatusRequest();

                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, String.Format("<CustomerDropOffManager DownloadSmartPickupScheduledStatus End>"));
                
                return ppsResp;
            }
            catch (Exception appEx)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, appEx, "DownloadSmartPickupScheduledStatus download Failed");
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, String.Format("<CustomerDropOffManager DownloadSmartPickupScheduledStatus End>"));
                return null;
            }
        }
        /// <summary>
        /// Because the lock object is static, status requests from every instance of this class run
        /// one at a time, not just calls on one instance.
        /// </summary>
        private readonly static object _locker = new object();
        /// <summary>
        /// One static list per whitelisted error group, filled by SubmitScans with the codes of
        /// rejected packages. Being static, these lists and the flag below are shared by every
        /// instance and persist across calls.
        /// </summary>
        private static List<string> invalidStatusPackages = new List<string>();
        private static List<string> invalidTrackingNumberPackages = new List<string>();
        private static List<string> previousDropoffStatusPackages = new List<string>();
        private static List<string> previousDispossessedPackages = new List<string>();
        private static List<string> invalidPtnPackages = new List<string>();
        private static List<string> duplicateDropOffSamAPPackages = new List<string>();
        private static List<string> duplicateDropOffDifferentAPPackages = new List<string>();
        private static List<string> previsouslyDeliveredPackages = new List<string>();
        private static bool isWhiteListedErrorExists = false;

        #region Smart Pickup Scheduled Status
        /// <summary>
        /// Calls the backend and gets if the pickup is scheduled for next 4 hours, so that the 
        /// date selection can be made.
        /// </summary>
        /// <returns>The pickup scheduled status.</returns>
        private PickupScheduledStatusResponse PickupScheduledStatusRequest()
        {
            // The whole request, including the blocking HTTP call, runs while holding _locker, so
            // a concurrent caller waits until this one returns or throws.
            lock (_locker)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<PickupScheduledStatusRequest Start>");
                var restService = App.Container.Resolve<IRestServiceHandler>();

                PickupScheduledStatusResponse resp = null;

                // LocalDate carries only the device's current calendar date, formatted yyyyMMdd;
                // the time of day is dropped.
                PickupScheduledStatusRequest request = new PickupScheduledStatusRequest
                {
                    UserID = null,
                    DeviceID = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                    Password = "null",
                    Locale = "en_US",
                    PrivateAccessPointID = 0,
                    RmsCountry = "GB",
                    LocalDate = Utility.GetCurrentDateTime().Date.ToString("yyyyMMdd")
                };

                try
                {
                    if (restService != null)
                    {
                        var configMgr = App.Container.Resolve<IAppConfig>();
                        var url = configMgr.GetAPIUrl("smart_pickup_indicator_download");

                        // This uses PostSyncServiceRequest, unlike the invoice check. An error
                        // response is reduced to its first code and message, while a clean
                        // response is deserialized whole.
                        var apiResModel = restService.PostSyncServiceRequest(url, request, "PickupScheduledStatusSync");

                        if (!apiResModel.HasErrors)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "PickupScheduledStatusRequest :" + "REST Webservice Response body" + "\n" + apiResModel.HttpResponseContent);

                            resp = JsonConvert.DeserializeObject<PickupScheduledStatusResponse>(apiResModel.HttpResponseContent);
                            // IsSuccessResponse is forced to true after deserialization,
                            // overriding any value in the body. A body that deserializes to null
                            // makes this assignment throw, which sends control to the catch below.
                            resp.IsSuccessResponse = true;
                        }
                        else
                        {
                            resp = new PickupScheduledStatusResponse()
                            {
                                IsSuccessResponse = false,
                                ErrorCode = apiResModel.ErrorResponse.FirstErrorCode,
                                ErrorMessage = apiResModel.ErrorResponse.FirstErrorMessage,
                            };
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and rethrown, leaving
                    // DownloadSmartPickupScheduledStatus to turn it into a null result.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in CustomerDropOffManager.PickupScheduledStatusRequest : " + ex.Message);
                    throw ex;
                }
                // resp is still null here when no REST handler resolves.
                return resp;
            }
        }

        #endregion

    }
}
