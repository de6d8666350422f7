/*
 * Handles returns of packages that arrive at an access point without a shipping label: it lists
 * the stored shippers, fetches the amount due for a chosen shipper from a rate service, and
 * submits the return as a single package scan. Details returned by GetShipperRate carry the
 * required and received amounts, which NewLabellessReturnScan later copies into the scan request
 * that SubmitLabellessReturnPackage uploads. On success, the invoice number, tracking number and
 * images are written back onto the same details object the caller passed in. When
 * App.IsDemoRunning is set, both the rate call and the scan upload are replaced by canned data.
 * The class keeps no state between calls and resolves its logger, config and services from
 * App.Container at each point of use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.BusinessObjects;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using RateRequest = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.RateRequest;
using RateResponse = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.RateResponse;
using AccountInformation = DALSALOR.AccessPoint.RetailApp.Entity.AccountInformation;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Has no fields, so each call works only from its arguments and from services resolved per
    /// call from App.Container.
    /// </summary>
    public class LabellessReturnManager : ILabellessReturnManager, IDisposable
    {
        #region Private Methods   

        /// <summary>
        /// Builds a fresh PackageScanDtls from the return details, copying shipper, customer and
        /// address into new objects rather than reusing the caller's instances.
        /// </summary>
        private PackageScanDtls NewLabellessReturnScan(LabellessReturnDtls labellessReturnDtls)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR NewLabellessReturnScan Start>"));
            var scanRequest = new PackageScanDtls();
            scanRequest.Barcode = labellessReturnDtls.Barcode;
            scanRequest.ScanType = labellessReturnDtls.ScanType;
            scanRequest.ScanTime = labellessReturnDtls.ScanTime;            
            // Payment info is attached only for a non-zero received amount, so a free return
            // (amount 0) sends no PaymentsReceived list at all.
            if (labellessReturnDtls.PaymentRcvdAmt != 0)
            {
                scanRequest.PaymentsReceived = new List<DALSALOR.AccessPoint.RetailApp.Models.PackagePaymentReceivedInfo>()
                {
                    new PackagePaymentReceivedInfo()
                    {
                        // Currency comes from PaymentReqdCurrency, which GetShipperRate fills from
                        // the same value as PaymentRcvdCurrency. AmountsReceivedType is 4
                        // formatted with "D2", which gives the two-digit string "04".
                        Currency = labellessReturnDtls.PaymentReqdCurrency,
                        AmountsReceived = labellessReturnDtls.PaymentRcvdAmt,
                        AmountsReceivedType = 4.ToString("D2")
                    }
                };
            }

            // Only Payer and the account information are carried over from the shipper; other
            // shipper fields, such as Id, are not sent.
            if (labellessReturnDtls.Shipper != null)
            {
                scanRequest.ShipperInfo = new ShipperDetails
                {
                    Payer = labellessReturnDtls.Shipper.Payer
                };
                if (labellessReturnDtls.Shipper.AccountInformation != null)
                {
                    scanRequest.ShipperInfo.AccountInformation = new AccountInformation
                    {
                        AccountCountry = labellessReturnDtls.Shipper.AccountInformation.AccountCountry,
                        AccountName = labellessReturnDtls.Shipper.AccountInformation.AccountName,
                        AccountNumber = labellessReturnDtls.Shipper.AccountInformation.AccountNumber,
                        AccountPostal = labellessReturnDtls.Shipper.AccountInformation.AccountPostal,
                        IsClickAndCollect = labellessReturnDtls.Shipper.AccountInformation.IsClickAndCollect
                    };
                }
            }
            // The encrypted VAT ID and its key are passed through unchanged; nothing here decrypts
            // them.
            if (labellessReturnDtls.CustomerDtls != null)
            {
                scanRequest.CustomerInfo = new CustomerInfo
                {
                    EncryptedCustomerVatId = labellessReturnDtls.CustomerDtls.EncryptedCustomerVatId,
                    EncryptionKey = labellessReturnDtls.CustomerDtls.EncryptionKey,
                    CustomerName = labellessReturnDtls.CustomerDtls.CustomerName,
                    CustomerType = labellessReturnDtls.CustomerDtls.CustomerType
                };
                if (labellessReturnDtls.CustomerDtls.Address != null)
                {
                    // An empty or null country code falls back to the access point's own country,
                    // so an address entered with CountryCode "" at an access point in "NL" is sent
                    // as "NL".
                    scanRequest.CustomerInfo.Address = new Address
                    {
                        AddressLines = labellessReturnDtls.CustomerDtls.Address.AddressLines,
                        City = labellessReturnDtls.CustomerDtls.Address.City,
                        PrimaryPostalCode = labellessReturnDtls.CustomerDtls.Address.PrimaryPostalCode,
                        CountryCode = !string.IsNullOrEmpty(labellessReturnDtls.CustomerDtls.Address.CountryCode) ? labellessReturnDtls.CustomerDtls.Address.CountryCode : Utility.GetAccessPointDetails().CountryCode,
                        StateOrProvince = labellessReturnDtls.CustomerDtls.Address.StateOrProvince
                    };
                }
            }
            // DoPrint is copied as given and is not interpreted here.
            scanRequest.DoPrint = labellessReturnDtls.DoPrint;
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR NewLabellessReturnScan End>"));
            return scanRequest;
        }
        #endregion Private Methods
        /// <summary>
        /// function to check whether customer type selection is supported for the access point country
        /// </summary>
        /// <returns></returns>
        public bool IsCustomerTypeSelectionSupported()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR IsCustomerTypeSelectionSupported Start>"));
            // accessPoint is read outside the try, but it is first dereferenced inside it, so a
            // failure on its fields still ends in the catch.
            var accessPoint = Utility.GetAccessPointDetails();
            // The setting is a comma-separated list of country codes; a missing or empty setting
            // means the feature is off.
            var customerTypeCountries = App.Container.Resolve<IAppConfig>().GetProperty("CustomerTypeSelectionSupportedCountries");
            try
            {
                if (!string.IsNullOrEmpty(customerTypeCountries))
                {
                    // Each list entry is tested with CountryCode.Contains. For example, the
                    // setting "DE,FR" with country "FR" gives false for "DE" and true for "FR", so
                    // the method returns true.
                    if (customerTypeCountries.Split(',').Any(accessPoint.CountryCode.Contains))
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR IsCustomerTypeSelectionSupported End>"));
                        return true;
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR IsCustomerTypeSelectionSupported End>"));
                        return false;
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR IsCustomerTypeSelectionSupported End>"));
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the check is logged and treated as "not supported".
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "IsCustomerTypeSelectionSupported error");
                return false;
            }
        }
        /// <summary>
        /// GetShipperList
        /// </summary>
        /// <returns></returns>

        public List<ShipperDetails> GetShipperList()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR GetShipperList Start>"));
            List<ShipperDetails> shipperList = null;
            // The repository is resolved per call; a null resolution leaves shipperList null.
            var _shipperRepository = App.Container.Resolve<IBaseRepository<Shipper>>();
            if (_shipperRepository != null)
            {
                // Each stored Shipper entity is mapped to a ShipperDetails model through ToModel.
                shipperList = _shipperRepository.GetItems().Select(item => item.ToModel()).ToList();
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR GetShipperList End>"));
            // The result is a new list sorted ascending by account name, which is the order
            // callers receive.
            return shipperList.OrderBy(x => x.AccountInformation.AccountName).ToList();
        }

        /// <summary>
        /// GetShipperRate
        /// </summary>
        /// <param name="Shipper"></param>
        /// <returns></returns>
        public async Task<RateResp> GetShipperRate(ShipperDetails Shipper)
        {
            // Returns a RateResp rather than throwing; every failure path sets IsSuccessResponse
            // false with an error code or message, except the empty-body case below.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR GetShipperRateRequest Start>"));
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Downloading Rate for Shipper");

            // In demo mode no request is made; canned labelless return details are looked up by
            // the shipper's Id.
            if (App.IsDemoRunning)
            {
                var labellessReturnDetails = DemoManager.GetLabellessReturnDetails(Shipper.Id);
                return new RateResp { IsSuccessResponse = true, LabellessReturnDetails = labellessReturnDetails };
            }

            // Device identity comes from the local device details, while role, user, password and
            // country are sent as null. The account status, payer indication, click-and-collect
            // flag and locale are fixed values regardless of the shipper passed in.
            var rateRequest = new RateRequest
            {
                Role = null,
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = null,
                RmsCountry = null,
                Locale = "en_US",
                PrivateAccessPointID = 0,
                Shipper = new ShipperData
                {
                    AccountNumber = Shipper.AccountInformation.AccountNumber,
                    AccountStatus = "ACTIVE",
                    AccountName = Shipper.AccountInformation.AccountName,
                    AccountCountry = Shipper.AccountInformation.AccountCountry,
                    AccountPostal = Shipper.AccountInformation.AccountPostal,
                    ClickAndCollectIndicator = false,
                    PayerIndication = "CUSTOMER"
                }
            };

            var restService = App.Container.Resolve<IRestServiceHandler>();
            // If the REST handler cannot be resolved, this default RateResp is returned as built,
            // with no error text.
            RateResp rateResp = new RateResp();
            try
            {
                if (restService != null)
                {
                    // The endpoint URL is looked up from configuration under the key
                    // "labelless_getrate".
                    var endpoint = App.Container.Resolve<IAppConfig>().GetAPIUrl("labelless_getrate");

                    var result = await restService.PostAsyncRequest(endpoint, rateRequest, "GetShipperRate");

                    if (!result.HasErrors)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "GetShipperRateRequest :REST Webservice Response body\n" + result.HttpResponseContent);

                        // The body is deserialized as JSON; a body that deserializes to null, or
                        // one with no Response, takes the else branch below.
                        var rateResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<RateResponse>(result.HttpResponseContent);

                        if (rateResponse != null && rateResponse.Response != null)
                        {
                            if (rateResponse.Response.MoniesDue != null)
                            {
                                // Both the required and received amounts are set to the monies
                                // due, so the received amount starts equal to the charge. For
                                // example, 12.50 in EUR gives PaymentReqdAmt = PaymentRcvdAmt =
                                // 12.50 and both currencies "EUR".
                                rateResp = new RateResp
                                {
                                    LabellessReturnDetails = new LabellessReturnDtls
                                    {
                                        Shipper = new ShipperDetails(),
                                        PaymentReqdAmt = (decimal)rateResponse.Response.MoniesDue.Amount,
                                        PaymentReqdCurrency = rateResponse.Response.MoniesDue.Currency,
                                        PaymentRcvdAmt = (decimal)rateResponse.Response.MoniesDue.Amount,
                                        PaymentRcvdCurrency = rateResponse.Response.MoniesDue.Currency,
                                        CustomerDtls = null,
                                        TrackingNumber = null,
                                        InvoiceNumber = null,
                                        DoPrint = false,
                                        LabelImage = null,
                                        PackingSlipImage = null
                                    },
                                    IsSuccessResponse = true
                                };
        

                            }
                            else
                            {
                                // A response without MoniesDue is reported as a failure with a
                                // localized message and an empty error code.
                                rateResp = new RateResp
                                {
                                    IsSuccessResponse = false,
                                    ErrorCode = "",
                                    ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_LABELLESS_RETURN_MONIES_DUE_ERROR")
                                };
                            }
                        }
                        else
                        {
                            // A response with no body data yields empty details with only a blank
                            // shipper; neither IsSuccessResponse nor an error message is set here.
                            rateResp = new RateResp
                            {
                                LabellessReturnDetails = new LabellessReturnDtls
                                {
                                    Shipper = new ShipperDetails()
                                }
                            };
                        }
                    }
                    else
                    {
                        // Service-reported errors are reduced to the first error code and message
                        // only.
                        rateResp = new RateResp
                        {
                            IsSuccessResponse = false,
                            ErrorCode = result.ErrorResponse.FirstErrorCode,
                            ErrorMessage = result.ErrorResponse.FirstErrorMessage
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in LabellessReturnManager.GetShipperRateRequest(ShipperDetails) : " + ex.Message);
                // Any exception, including from JSON deserialization, is mapped to the custom
                // time-out error code with a fixed message.
                rateResp = new RateResp { IsSuccessResponse = false, ErrorCode = WebserviceConstants.CUSTOM_TIME_OUT_ERROR_CODE, ErrorMessage = "Api Request Failed in PostAsyncRequest Method" };
            }
            return rateResp;
        }

        /// <summary>
        /// function to submit a labelless return package
        /// </summary>
        /// <param name="labellessReturnDtls"></param>
        /// <returns></returns>
        public LabellessReturnResp SubmitLabellessReturnPackage(LabellessReturnDtls labellessReturnDtls)
        {
            // Mutates the passed details object and returns it inside the response, so the caller
            // sees the assigned invoice number, tracking number and images on its own instance.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR SubmitLabellessReturnPackage Start>"));
            ScanResp scanResp = null;
            string errorMessage;
            Exception ex = null;
            List<ReceiptTrackingNumber> trackingNumbers = new List<ReceiptTrackingNumber>();

            try
            {
                // A null details object outside demo mode takes neither branch; scanResp stays
                // null and the final response reports failure with an empty message.
                if (labellessReturnDtls != null && !App.IsDemoRunning)
                {
                    //Set ScanTime
                    labellessReturnDtls.ScanTime = DateTime.Now;
                    // The package manager is disposed as soon as the synchronous upload returns.
                    // ScanTime is set just before this, so the request carries the submit time.
                    using (var package = App.Container.Resolve<IXOLTPackageManager>())
                    {
                        scanResp = package.UploadSinglePackageSynchronous(NewLabellessReturnScan(labellessReturnDtls));
                    }
                    if (scanResp != null && scanResp.IsSuccessResponse)
                    {
                        //Assign invoice number
                        labellessReturnDtls.InvoiceNumber = scanResp.InvoiceNumber;

                        // Only the first package info is used; with no package infos, the invoice
                        // number is still set but trackingNumbers stays empty.
                        if (scanResp.PackageInfos != null && scanResp.PackageInfos.Any())
                        {
                            //Assign TrackingNo and Image 
                            labellessReturnDtls.TrackingNumber = scanResp.PackageInfos.FirstOrDefault().TrackingNo;
                            labellessReturnDtls.LabelImage = scanResp.PackageInfos.FirstOrDefault().LabelImage;
                            labellessReturnDtls.PackingSlipImage = scanResp.PackageInfos.FirstOrDefault().PackingSlipImage;
                            // The receipt entry uses a fixed carrier type, and that carrier type's
                            // name doubles as the account name.
                            trackingNumbers.Add(new ReceiptTrackingNumber { TrackingNumber = scanResp.PackageInfos.FirstOrDefault().TrackingNo, Carrier = new Carrier { AccountName = CarrierType.DALSALOR.ToString(), CarrierType = CarrierType.DALSALOR } });
                        }
                    }
                    else
                    {
                        // Create exception for error log
                        ex = scanResp != null ? new Exception(string.Format("Labelless Return Scan Event Failed. Pre Label Package ID {0}. XOLT Error Code: {1}; Error Message: {2}", labellessReturnDtls.Barcode != null && labellessReturnDtls.Barcode.Code != null ? labellessReturnDtls.Barcode.Code : string.Empty, scanResp.ErrorCode != null ? scanResp.ErrorCode : string.Empty, scanResp.ErrorMessage != null ? scanResp.ErrorMessage : string.Empty)) : new Exception("Exception occurred at Labelless Return scan submit event");

                        // Messages are chosen in this order: no response, scan alert codes, code
                        // "400", VAT errors, tax and VAT ID scan failures, then a generic message.
                        // A code found in more than one list gets the message of the first match.
                        if (scanResp == null)
                        {
                            errorMessage = Utility.GetApplicationExceptionMessage();
                        }
                        else if (scanResp.ErrorCode != null && Utility.WhiteListErrors.ScanEvent.Alerts.Any(x => x.Code.Equals(scanResp.ErrorCode)))
                        {
                            errorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID_OR_STICKER_NO");
                        }
                        else if (scanResp.ErrorCode != null && scanResp.ErrorCode == "400")
                        {
                            // For code "400" the server's own message is shown as is, not
                            // localized.
                            errorMessage = scanResp.ErrorMessage;
                        }
                        else if (scanResp.ErrorCode != null && Utility.WhiteListErrors.ReRate.VATErrors.Any(x => x.Code.Equals(scanResp.ErrorCode)))
                        {
                            errorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("ERROR_MESSAGE_SHIPMENT_NOT_CREATED");
                        }
                        else if (scanResp.ErrorCode != null && Utility.WhiteListErrors.ScanEvent.TaxIdandVatIdScanFailures.Any(x => x.Code.Equals(scanResp.ErrorCode)))
                        {
                            // The error code is appended after the localized text, for example
                            // "<message> : <code>".
                            errorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("ERROR_MESSAGE_TAXID_SCANREQUEST_ERROR") + " : " + scanResp.ErrorCode;
                        }
                        else
                        {
                            errorMessage = Utility.GetApplicationExceptionMessage();

                        }
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "Labelless Return Scan Event Failed error");
                        // The failure returns early, so the logged exception above is never thrown
                        // and trackingNumbers is not returned.
                        return new LabellessReturnResp { IsSuccessResponse = false, ErrorMessage = errorMessage };
                    }
                }
                else if (App.IsDemoRunning)
                {
                    // Demo mode reads an embedded label resource from the app assembly instead of
                    // calling the package service.
                    string LabelString = "";
                    Assembly assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));

                    string resourceName = "";
                    // The resource is chosen by the access point's label format: ZPL text for ZPL
                    // printers, otherwise the GIF variant.
                    if (Utility.GetAccessPointDetails().LabelFormat == LabelFormat.ZPL)
                    {
                        resourceName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoLabelString_ZPL.txt";
                    }
                    else
                    {
                        resourceName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoLabelString_GIF.txt";
                    }
                    using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                    {
                        using (StreamReader reader = new StreamReader(stream)) LabelString = reader.ReadToEnd();
                    }
                    if (labellessReturnDtls != null)
                    {
                        // A fixed tracking number is used for every demo return; no receipt
                        // tracking number is added in this path.
                        labellessReturnDtls.TrackingNumber = "1ZX5R548CR94651537";
                        labellessReturnDtls.ScanTime = DateTime.Now;
                        labellessReturnDtls.LabelImage = LabelString;
                    }

                    scanResp = new ScanResp
                    {
                        IsSuccessResponse = true
                    };
                }
            }
            catch (Exception senException)
            {
                // Any exception from building, uploading or reading the demo resource ends here
                // with the generic application message.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, senException, "Labelless Return Scan Event Failed error");
                return new LabellessReturnResp { IsSuccessResponse = false, ErrorMessage = Utility.GetApplicationExceptionMessage() };
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<LLR SubmitLabellessReturnPackage End>"));
            // The response's error text is the scan response's ErrorMessage passed through
            // localization as a key; with scanResp null it is empty.
            return new LabellessReturnResp
            {
                LabellessReturnDtls = labellessReturnDtls,
                IsSuccessResponse = scanResp != null ? scanResp.IsSuccessResponse : false,
                ErrorMessage = scanResp != null ? App.Container.Resolve<IFileManager>().GetLocalizedMessage(scanResp.ErrorMessage) : string.Empty,
                TrackingNumbers = trackingNumbers
            };
        }
        /// <summary>
        /// The scan request for a labelless return, as SubmitLabellessReturnPackage sends it.
        /// </summary>
        public PackageScanDtls PrepareScanRequest(LabellessReturnDtls labellessReturnDtls)
        {
            // Unlike SubmitLabellessReturnPackage, this does not set ScanTime, so the request
            // carries whatever time the caller's details already hold.
            return NewLabellessReturnScan(labellessReturnDtls);
        }

        /// <summary>
        /// Validates the scanned code by the rules of its scan module, against the codes already scanned.
        /// </summary>
        public BarcodeValidationResp ValidateLabellessReturnPackage(BarcodeBase barcode, List<ScanDetails> scanList)
        {
            // Delegates entirely to the resolved barcode validator; scanList is passed through so
            // that the validator can compare against codes already scanned.
            return App.Container.Resolve<IBarcodeValidator>().ValidateBarcode(barcode, scanList);
        }

        #region DWS Functionality

        /// <summary>
        /// Nothing to release, since the class holds no fields; the package manager used during
        /// submit is disposed inside that method.
        /// </summary>
        public void Dispose()
        {
        }
       
        #endregion DWS Functionality
    }
}
