/*
 * Turns a scanned shipping ticket barcode into ticket details, then submits those details as a
 * drop-off scan. DownloadShippingTicket either reads demo data or calls ReRate, which posts the
 * ticket ID to a REST endpoint and maps the JSON reply into packages, payment due and tax alerts.
 * Failed lookups are mapped to localized messages through whitelisted error codes.
 * SubmitShippingTicket takes the details from that step, builds a package scan with
 * NewPackageScan, uploads it and copies tracking numbers and label images back onto the same
 * package objects. Services are resolved from App.Container at each use, and App.IsDemoRunning
 * switches both public methods to canned data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using Newtonsoft.Json;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using ReRateRequest = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.ReRateRequest;
using ReRateResponse = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.ReRateResponse;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// ShippingTicketDropOffManager used to perform shipping ticket drop off action for shippers
    /// </summary>
    public class ShippingTicketDropOffManager : IShippingTicketDropOffManager, IDisposable
    {
        /// <summary>
        /// Download shipping ticket using re-rate and transform the response to ReRateResp
        /// </summary>
        /// <param name="stScan"></param>
        /// <returns>ReRateResp</returns>
        public ReRateResp DownloadShippingTicket(ScanDetails stScan)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DownloadShippingTicket Start>");
            ReRateResp reRateResp = null;

            try
            {
                // When stScan is null, or its barcode type is not ShippingTicketId, nothing below
                // assigns reRateResp. The method then returns null rather than a failed response,
                // so callers must check for null.
                if (stScan != null)
                {
                    if (stScan.Barcode.Type == BarcodeType.ShippingTicketId)
                    {
                        string stId = stScan.Barcode.Code;
                        // Demo mode never contacts the service. Ticket data comes from
                        // DemoManager, keyed by the scanned code.
                        if (App.IsDemoRunning)//In demo mode return the demo information
                        {
                            var stDtls = DemoManager.GetShippingTicketDetails(stId);
                            if (stDtls == null)
                            {
                                // An unknown demo ID is thrown with an empty outer message and the
                                // ID only in the inner exception. The catch below logs it and
                                // replaces it with a generic failure response.
                                Exception ex = new Exception(String.Format("Shipping Ticket Id {0} doesn't exist in demo database", stId));
                                throw new Exception("", ex);
                            }

                            // Scan time and type are copied from the live scan onto the demo
                            // record, so the later submit step reports the actual scan.
                            stDtls.ScanTime = stScan.ScanTime;
                            stDtls.ScanType = stScan.ScanType;
                            // Packages are sorted by Id here as in the live path, so both modes
                            // give the same package order.
                            stDtls.PreLabelPackages = stDtls.PreLabelPackages.OrderBy(x => x.Id).ToList();

                            reRateResp = new ReRateResp
                            {
                                IsSuccessResponse = true,
                                ShippingTicketDetails = stDtls
                            };
                        }
                        else
                        {
                            // Result blocks this thread until ReRate completes. Errors inside
                            // ReRate's try block come back as a response with IsSuccessResponse
                            // false. Any other exception from ReRate surfaces here as an
                            // AggregateException and reaches the catch below.
                            reRateResp = ReRate(stScan).Result;

                            //sort the packages based on it's sequence
                            if (reRateResp.IsSuccessResponse && reRateResp.ShippingTicketDetails.PreLabelPackages != null)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Debug,
                                    "PerformRegularSearchAsync()-> ReRate request is success & Prelabel pkgs exists");
                                // Sorted ascending by Id. Packages whose internal ID could not be
                                // parsed have Id 0 and come first; for example, Ids 12, 0, 5
                                // become 0, 5, 12.
                                reRateResp.ShippingTicketDetails.PreLabelPackages = reRateResp.ShippingTicketDetails.PreLabelPackages.OrderBy(x => x.Id).ToList();

                            }
                            else
                            {
                                // The error code is converted to an unsigned integer for the
                                // shared error info. If that conversion throws, the catch below
                                // replaces the whole response with the generic failure.
                                App.Container.Resolve<IErrorInfo>().SetErrorCode(Convert.ToUInt32(reRateResp.ErrorCode));

                                var fileManager = App.Container.Resolve<IFileManager>();
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error,
                                  $"Invalid shipping ticket ID {stId}. ReRate request failed; XOLT Error Code: {reRateResp.ErrorCode}; Error Message: {reRateResp.ErrorMessage}");

                                // The message ReRate localized is overwritten here. Whitelisted
                                // invalid-ticket codes get the invalid ID prompt, whitelisted
                                // country codes get the country message, and every other code gets
                                // the generic application message.
                                if (Utility.WhiteListErrors.ReRate.Errors.Any(x => (x.Code).Equals(reRateResp.ErrorCode)))
                                {
                                    reRateResp.ErrorMessage = fileManager.GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_SHIPPING_TICKET_ID");
                                }
                                else if (Utility.WhiteListErrors.ReRate.CountryError.Any(x => (x.Code).Equals(reRateResp.ErrorCode)))
                                {
                                    reRateResp.ErrorMessage = fileManager.GetLocalizedMessage("ST_COUNTRY_ERROR_MSG");
                                }
                                else
                                {
                                    reRateResp.ErrorMessage = Utility.GetApplicationExceptionMessage();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged at Critical level, while the caller only receives
                // the generic message.
                App.Container.Resolve<ILogger>()
                    .Log(LogLevel.Critical, ex);

                reRateResp = new ReRateResp
                {
                    IsSuccessResponse = false,
                    ErrorMessage = Utility.GetApplicationExceptionMessage()
                };
             }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DownloadShippingTicket End>");
            return reRateResp;
        }
        /// <summary>
        /// Perform ReRate
        /// </summary>
        /// <param name="stScanItem"></param>
        /// <returns></returns>
        private async Task<ReRateResp> ReRate(ScanDetails stScanItem)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<Api ReRate Start>");

            var apiRequest = App.Container.Resolve<IRestServiceHandler>();
            ReRateResp reRateResp = null;

            // Only the ticket ID and the device identity fields carry values. User, role, password
            // and country are null, the private access point ID is 0, and the locale is fixed
            // rather than taken from the device.
            ReRateRequest apiResquest = new ReRateRequest
            {
                Role = null,
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = null,
                Locale = "en_US",
                PrivateAccessPointID = 0,
                RmsCountry = null,
                ShippingTicketID = stScanItem.Barcode.Code
            };
            try
            {
                if (apiRequest != null)
                {
                    // The endpoint URL is looked up by key in the app configuration and posted to
                    // with the request as body.
                    var api = App.Container.Resolve<IAppConfig>().GetAPIUrl("Shippingticket_getrerate");

                    var response = await apiRequest.PostAsyncRequest(api, apiResquest, "ReRate");

                    // HasErrors separates a usable body from an error reply, and only the success
                    // side is deserialized as ReRateResponse.
                    if (!response.HasErrors)
                    {
                        App.Container.Resolve<ILogger>()
                            .Log(LogLevel.Debug,
                                "Api ReRate :REST Webservice Response body\n" + response.HttpResponseContent);

                        // The body must contain Response with Packages and MoniesDue, plus an
                        // Errors list. If any of these is missing, the code below throws and the
                        // catch reports a failed request.
                        var webResponse = JsonConvert.DeserializeObject<ReRateResponse>(
                            response.HttpResponseContent);

                        var packageInfoDtls = new List<PackageInfoDtls>();

                        foreach (var package in webResponse.Response.Packages)
                        {
                            // Package fields arrive as strings, and each falls back to 0 when it
                            // is missing or not a number. The internal ID is parsed with the
                            // current culture. Sizes and weight use the invariant culture, so the
                            // decimal point is always '.'; for example, "10.5" gives 10.5 and
                            // "n/a" gives 0.
                            long packageInternalID = long.TryParse(package.PackageInternalID, out packageInternalID) ? packageInternalID : 0;
                            decimal packageLength = decimal.TryParse(package.PackageLength, NumberStyles.Number, CultureInfo.InvariantCulture, out packageLength) ? packageLength : 0;
                            decimal packageWidth = decimal.TryParse(package.PackageWidth, NumberStyles.Number, CultureInfo.InvariantCulture, out packageWidth) ? packageWidth : 0;
                            decimal packageHeight = decimal.TryParse(package.PackageHeight, NumberStyles.Number, CultureInfo.InvariantCulture, out packageHeight) ? packageHeight : 0;
                            decimal packageWeight = decimal.TryParse(package.PackageWeight, NumberStyles.Number, CultureInfo.InvariantCulture, out packageWeight) ? packageWeight : 0;

                            // Each package takes its carrier from the scan rather than from the
                            // reply.
                            var pkgInfoDtls = new PackageInfoDtls()
                            {
                                Id = packageInternalID,
                                Dimension = new Dimension()
                                {
                                    Length = packageLength,
                                    Width = packageWidth,
                                    Height = packageHeight,
                                    UoM = package.PackageDimensionUOM
                                },
                                Weight = packageWeight,
                                WeightUoM = package.PackageWeightUOM,
                                TrackingNo = package.TrackingNumber,
                                LabelImage = package.LabelImage,
                                PackingSlipImage = package.PackingSlipImage,
                                SelectedCarrier = stScanItem.Carrier
                            };

                            packageInfoDtls.Add(pkgInfoDtls);
                        }

                        var taxAlerts = new List<ShippingTicketTaxAlert>();

                        // Entries in the reply's Errors list do not make a successful call fail;
                        // they are kept as tax alerts on the ticket details.
                        foreach (var error in webResponse.Errors)
                        {
                            var alert = new ShippingTicketTaxAlert()
                            {
                                Code = error.Code,
                                Message = error.Message
                            };
                            taxAlerts.Add(alert);
                        }

                        // Most ticket fields are copied from the scan; only packages, count,
                        // payment and tax alerts come from the reply. The single MoniesDue amount
                        // fills both the required and the received payment. For example, a due
                        // amount of 12.40 EUR gives PaymentRequired 12.40 and PaymentReceivedAmt
                        // 12.40, which NewPackageScan later submits as the amount received.
                        reRateResp = new ReRateResp()
                        {
                            ShippingTicketDetails = new ShippingTicketDtls()
                            {
                                AccountName = stScanItem.AccountName,
                                AccountNo = stScanItem.AccountNo,
                                Barcode = stScanItem.Barcode,
                                Carrier = stScanItem.Carrier,
                                ConsigneeName = stScanItem.ConsigneeName,
                                CustomerAddress = stScanItem.CustomerAddress,
                                DetectedCarriers = stScanItem.DetectedCarriers,
                                DoPrint = stScanItem.DoPrint,
                                InventoryScanTypes = stScanItem.InventoryScanTypes,
                                InvoiceNumber = null,
                                IsPackageUpdated = stScanItem.IsPackageUpdated,
                                IsPaymentRequired = stScanItem.IsPaymentRequired,
                                PackageCount = packageInfoDtls.Count,
                                PackageStatus = null,
                                PackageType = null,
                                PaymentReceivedAmt = (decimal)webResponse.Response.MoniesDue.Amount,
                                PaymentReceivedCurrency = webResponse.Response.MoniesDue.Currency,
                                PaymentRequired = (decimal)webResponse.Response.MoniesDue.Amount,
                                PaymentRequiredCurrency = webResponse.Response.MoniesDue.Currency,
                                PreLabelPackages = packageInfoDtls,
                                ScanTime = stScanItem.ScanTime,
                                ScanType = stScanItem.ScanType,
                                ShelfLocation = stScanItem.ShelfLocation,
                                ShipperName = stScanItem.ShipperName,
                                SpecialInstruction = stScanItem.SpecialInstruction,
                                TaxAlerts = taxAlerts
                            },
                            IsSuccessResponse = true
                        };
                    }
                    else
                    {
                        // Country errors that are white listed in xml are reported with their own code and message
                        var countryErrors = response.ErrorResponse.Errors.Where(x => Utility.WhiteListErrors.ReRate.CountryError.Any(y => (y.Code).Equals(x.Code)));
                        // If any returned error is a whitelisted country error, the first such
                        // error is used even when other errors come before it; otherwise the
                        // handler's first error is used. For example, errors [A, C] where only C
                        // is a country code yield C.
                        if (countryErrors.Any())
                        {
                            reRateResp = new ReRateResp
                            {
                                IsSuccessResponse = false,
                                ErrorCode = countryErrors.First().Code,
                                ErrorMessage = countryErrors.First().Message
                            };
                        }
                        else
                        {
                            reRateResp = new ReRateResp
                            {
                                IsSuccessResponse = false,
                                ErrorCode = response.ErrorResponse.FirstErrorCode,
                                ErrorMessage = response.ErrorResponse.FirstErrorMessage
                            };
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>()
                    .Log(LogLevel.Error,
                        "Exception in ShippingTicketDropOffManager.ReRate(ScanDetails) : " +
                        ex.Message);

                // Every exception inside the try, whether from the request, deserialization or
                // mapping, is reported with the same custom time-out code and a fixed message.
                reRateResp = new ReRateResp()
                {
                    IsSuccessResponse = false,
                    ErrorCode = WebserviceConstants.CUSTOM_TIME_OUT_ERROR_CODE,
                    ErrorMessage = "Api Request Failed in PostAsyncRequest Method"
                };
            }
            // The error message is used as a lookup key for the file manager, so a service message
            // passes through GetLocalizedMessage as it stands. This lookup runs for success
            // responses too.
            if (reRateResp != null)
            {
                reRateResp.ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage(reRateResp.ErrorMessage);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<ReRate End>");
            return reRateResp;
        }

        /// <summary>
        /// Uploads the ticket as a single package scan and writes returned tracking numbers and
        /// label images into shippingTicketDetails.PreLabelPackages, changing the caller's object
        /// in place. Returns null when the uploader returns null.
        /// </summary>
        public ScanResp SubmitShippingTicket(ShippingTicketDtls shippingTicketDetails)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitShippingTicket Start>");

            ScanResp scanResponse = null;
            List<ReceiptTrackingNumber> trackingNumbers = new List<ReceiptTrackingNumber>();

            // The demo branch returns directly, so it skips the end-of-method log entry.
            if (App.IsDemoRunning)
            {
                string _printData = "";
                Assembly assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));

                string fileName = "";
                // The demo label is read from an embedded resource in the app assembly, chosen by
                // the access point's label format: the ZPL text for ZPL, the GIF variant
                // otherwise.
                if (Utility.GetAccessPointDetails().LabelFormat == LabelFormat.ZPL)
                {
                    fileName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoLabelString_ZPL.txt";
                }
                else
                {
                    fileName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoLabelString_GIF.txt";
                }

                // The whole resource is read into one string, which is then reused as the label
                // image of every package.
                using (Stream stream = assembly.GetManifestResourceStream(fileName))
                using (StreamReader reader = new StreamReader(stream))
                {
                    _printData = reader.ReadToEnd();
                }

                //pull up pre-lablel packages
                shippingTicketDetails.PreLabelPackages.ForEach((x) =>
                {
                    // Every demo package gets the same fixed tracking number and label, plus an
                    // empty packing slip.
                    x.TrackingNo = "1ZERW1230150459235";
                    x.LabelImage = _printData;
                    x.PackingSlipImage = "";

                    trackingNumbers.Add(new ReceiptTrackingNumber
                    {
                        TrackingNumber = x.TrackingNo,
                        Carrier = new Entity.Carrier()
                        {
                            AccountName = CarrierType.DALSALOR.ToString(),
                            CarrierType = CarrierType.DALSALOR
                        }
                    });
                });

                return new ScanResp()
                {
                    IsSuccessResponse = true,
                    PackageInfos = shippingTicketDetails.PreLabelPackages,
                    TrackingNumbers = trackingNumbers
                };
            }
            else
            {
                // The uploader is resolved for this call and disposed as soon as the upload
                // returns.
                using (IXOLTPackageManager xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                {
                    scanResponse = xoltManager.UploadSinglePackageSynchronous(NewPackageScan(shippingTicketDetails));
                }

                if (scanResponse != null && scanResponse.IsSuccessResponse)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SubmitShippingTicket()-> scanResponse is success");

                    // The invoice number is copied onto the caller's ticket details. The package
                    // updates below run only when PackageInfos has entries.
                    shippingTicketDetails.InvoiceNumber = scanResponse.InvoiceNumber;

                    if (scanResponse.PackageInfos != null && scanResponse.PackageInfos.Any())
                    {
                        shippingTicketDetails.PreLabelPackages.ForEach((x) =>
                        {
                            // Reply packages are matched to local ones by Id. A local package with
                            // no match keeps its old values and gets no tracking entry. With
                            // duplicate Ids the first reply package wins, so two local packages
                            // with Id 0 both take the first reply package with Id 0.
                            var updatedPackage = scanResponse.PackageInfos.FirstOrDefault(y => (y.Id).Equals(x.Id));
                            if (updatedPackage != null)
                            {
                                x.TrackingNo = updatedPackage.TrackingNo;
                                x.LabelImage = updatedPackage.LabelImage;
                                x.PackingSlipImage = updatedPackage.PackingSlipImage;

                                trackingNumbers.Add(new ReceiptTrackingNumber
                                {
                                    TrackingNumber = x.TrackingNo,
                                    Carrier = new Entity.Carrier()
                                    {
                                        AccountName = CarrierType.DALSALOR.ToString(),
                                        CarrierType = CarrierType.DALSALOR
                                    }
                                });
                            }
                        });
                        // TrackingNumbers is replaced only when PackageInfos had entries;
                        // otherwise it keeps whatever the uploader set.
                        scanResponse.TrackingNumbers = trackingNumbers;
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SubmitShippingTicket()-> scanResponse NOT success");
                    // A null response is returned as null without an error log entry.
                    if (scanResponse != null)
                    {
                        var fileManager = App.Container.Resolve<IFileManager>();
                        scanResponse.IsSuccessResponse = false;

                        string logMessage = string.Empty;
                        // Print errors change only the wording of the log line. The message
                        // returned to the caller depends on the Alerts list below.
                        if (Utility.WhiteListErrors.ScanEvent.PrintErrors.Any(x => (x.Code).Equals(scanResponse.ErrorCode)))
                        {
                            logMessage =
                           $"Printing not supported for Shipping Ticket. Shipping ticket ID {shippingTicketDetails.Barcode.Code}. XOLT Error Code: {scanResponse.ErrorCode}; Error Message: {scanResponse.ErrorMessage}";
                        }
                        else
                        {
                            logMessage =
                              $"Shipping Ticket Shipper Drop Off Scan Event Failed. Shipping ticket ID {shippingTicketDetails.Barcode.Code}. XOLT Error Code: {scanResponse.ErrorCode}; Error Message: {scanResponse.ErrorMessage}";
                        }

                        App.Container.Resolve<ILogger>().Log(LogLevel.Error,
                            logMessage);

                        // Whitelisted alert codes get the duplicate sticker or number message;
                        // every other code gets the generic application message.
                        if (Utility.WhiteListErrors.ScanEvent.Alerts.Any(x => (x.Code).Equals(scanResponse.ErrorCode)))
                        {
                            scanResponse.ErrorMessage = fileManager.GetLocalizedMessage("DUPLICATE_STICKER_OR_ATN_NUMBER_ERROR");
                        }
                        else
                        {
                            scanResponse.ErrorMessage = Utility.GetApplicationExceptionMessage();
                        }
                    }
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SubmitShippingTicket End>");
            return scanResponse;
        }

        /// <summary>
        /// To create PackageScanDtls instance
        /// </summary>
        /// <param name="shippingTicketDtls"></param>
        /// <returns>PackageScanDtls</returns>
        private PackageScanDtls NewPackageScan(ShippingTicketDtls shippingTicketDtls)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<NewPackageScan Start>");
            // ScanModule marks the scan as a shipping ticket drop-off. The packages are the
            // ticket's PreLabelPackages, in the Id order set when the ticket was downloaded.
            var ret = new PackageScanDtls()
            {
                Barcode = shippingTicketDtls.Barcode,
                ScanType = shippingTicketDtls.ScanType,
                ScanTime = shippingTicketDtls.ScanTime,
                ScanModule = ScanModule.ShippingTicketDropOff,
                PackageInfoPackages = shippingTicketDtls.PreLabelPackages,
                PaymentsReceived = new List<PackagePaymentReceivedInfo>(),
                DoPrint = shippingTicketDtls.DoPrint
            };

            // Exactly one payment entry is sent, built from the received amount and currency that
            // ReRate set from MoniesDue. The type is the enum's numeric value padded to two
            // digits, so a value of 4 would give "04".
            ret.PaymentsReceived.Add(new PackagePaymentReceivedInfo()
            {
                Currency = shippingTicketDtls.PaymentReceivedCurrency,
                AmountsReceived = shippingTicketDtls.PaymentReceivedAmt,
                AmountsReceivedType = (Convert.ToInt32(ScanModule.ShippingTicketDropOff)).ToString("D2")  //Special Condition to check for shipping ticket drop off in PackgeController and need not be translated to XOLT AmountsReceivedType
            });

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<NewPackageScan End>");
            return ret;
        }


        /// <summary>
        /// The class has no fields, so Dispose has nothing to release.
        /// </summary>
        public void Dispose()
        {

        }

    }
}
