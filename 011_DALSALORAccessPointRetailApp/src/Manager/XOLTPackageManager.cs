/*
 * Sends package data to the backend over two channels. For scans and package-info lookups, the
 * code builds a request object, wraps its XML in a SOAP envelope and posts it synchronously
 * through SendSoapRequest, which returns the raw body or a fault; the public methods map that
 * result to local response types. For shelf-location updates and receipts, the code builds REST
 * requests from device and access point details and posts them through the resolved REST handler.
 * Each public method catches exceptions inside its try block and returns an unsuccessful response
 * with an error code.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using RestEntity = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// The package calls to the service. Scans and package information go as XOLT SOAP requests
    /// (the request's XML in an envelope with the security header) to the address set as
    /// "XOLTServiceUrl"; shelf locations and receipts go through the REST handler.
    /// </summary>
    public class XOLTPackageManager : IXOLTPackageManager
    {
        /// <summary>
        /// The SOAP 1.1 envelope namespace, bound to the soapenv prefix when SendSoapRequest builds
        /// the envelope.
        /// </summary>
        private const string SoapEnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public Task<ScanResp> UploadSinglePackage(PackageScanDtls packageScanDtls)
        {
            // SendSoapRequest blocks on the HTTP call, so the synchronous method runs on a pool
            // thread.
            return Task.Run(() => UploadSinglePackageSynchronous(packageScanDtls));
        }

        /// <summary>
        /// Sends one scan. A service fault comes back as an unsuccessful response with the fault's
        /// code; no answer at all as the time-out error code, so that the scan is retried.
        /// </summary>
        public ScanResp UploadSinglePackageSynchronous(PackageScanDtls packageScanDtls)
        {
            // This log call runs before the try and uses null-conditional access. A null scan or
            // barcode is therefore logged with a null code rather than throwing at this point.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<UploadSinglePackage Start>", packageScanDtls?.Barcode?.Code);
            try
            {
                var request = new ScanRequest
                {
                    Request = WebServiceHelper.GetRequestType(),
                    ClientInformation = WebServiceHelper.GetClientInformation(),
                    ScanDetails = packageScanDtls.ToModel()
                };
                var answer = SendSoapRequest(request.XML, "UploadSinglePackage");
                // Fault is set only when the HTTP status was not successful; a successful status
                // moves on to deserialization.
                if (answer.Fault != null)
                {
                    return new ScanResp { IsSuccessResponse = false, ErrorCode = answer.Fault.Code, ErrorMessage = answer.Fault.Description };
                }
                var response = XMLHandler.DeserializeSoapObject<ScanResponse>(answer.Content);
                return response.Response.ToLocal(response.ScheduledPickupDate, response.PackageInfo, null, response.MyChoiceEligibility, response.ConsigneeInfo);
            }
            catch (Exception ex)
            {
                // Every exception is logged and reported with the custom time-out code, not the
                // generic one. This covers an unreachable service, an elapsed timeout and a
                // response that fails to deserialize.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "UploadSinglePackage");
                return new ScanResp { IsSuccessResponse = false, ErrorCode = WebserviceConstants.CUSTOM_TIME_OUT_ERROR_CODE, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Asks for the packages behind an eATN or prelabel code.
        /// </summary>
        public Task<GetPackageInfoResp> GetPackageInfo(ScanDetails scanItem)
        {
            // Follows the same flow as UploadSinglePackageSynchronous, written inline on a pool
            // thread. Only the barcode code is sent, as the electronic ATN.
            return Task.Run(() =>
            {
                try
                {
                    // A null scan item or barcode throws here, inside the try, and so returns as a
                    // time-out response.
                    var request = new GetPackageInfoRequest
                    {
                        Request = WebServiceHelper.GetRequestType(),
                        ClientInformation = WebServiceHelper.GetClientInformation(),
                        GetPackageInfoDetail = new GetPackageInfoDetailType { ElectronicATN = scanItem.Barcode.Code }
                    };
                    var answer = SendSoapRequest(request.XML, "GetPackageInfo");
                    if (answer.Fault != null)
                    {
                        return new GetPackageInfoResp { IsSuccessResponse = false, ErrorCode = answer.Fault.Code, ErrorMessage = answer.Fault.Description };
                    }
                    var response = XMLHandler.DeserializeSoapObject<GetPackageInfoResponse>(answer.Content);
                    return response.Response.ToLocal(scanItem, response.PackageInfo);
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "GetPackageInfo");
                    return new GetPackageInfoResp { IsSuccessResponse = false, ErrorCode = WebserviceConstants.CUSTOM_TIME_OUT_ERROR_CODE, ErrorMessage = ex.Message };
                }
            });
        }

        /// <summary>
        /// Sends a package's shelf location (REST "update_shelf_location").
        /// </summary>
        public async Task<UpdateShelfLocationResp> SendPackageToXolt(ShelflocationDtls shelfLocationDtls)
        {
            try
            {
                // Device details and the access point country fill the request's identity fields.
                // A missing access point leaves RmsCountry null instead of throwing.
                var device = Utility.GetDeviceDetails();
                var request = new RestEntity.UpdateShelfLocationRequest
                {
                    DeviceID = device.DeviceId,
                    SerialNumber = device.SerialNo,
                    ModelNumber = device.ModelNo,
                    AccessPointID = device.AccessPointID,
                    RmsCountry = Utility.GetAccessPointDetails()?.CountryCode,
                    Locale = "en_US",
                    TrackingNumber = shelfLocationDtls.TrackingNumber,
                    InboundCarrierInformation = shelfLocationDtls.CarrierInfo?.ToModelClass(),
                    ShelfLocation = shelfLocationDtls.ShelfLocation
                };
                var url = App.Container.Resolve<IAppConfig>().GetAPIUrl(WebserviceConstants.REST_API_KEY_UPDATE_SHELF_LOCATION);
                var apiResponse = await App.Container.Resolve<IRestServiceHandler>().PostAsyncRequest(url, request, "UpdateShelfLocation");
                // On errors, the method returns the first error code and message, which are both
                // empty strings when the error list is empty. On success, only the partial-success
                // flag is carried over.
                return apiResponse.HasErrors
                    ? new UpdateShelfLocationResp { IsSuccessResponse = false, ErrorCode = apiResponse.ErrorResponse.FirstErrorCode, ErrorMessage = apiResponse.ErrorResponse.FirstErrorMessage }
                    : new UpdateShelfLocationResp { IsSuccessResponse = true, IsPartialSucess = apiResponse.IsPartialSuccess };
            }
            catch (Exception ex)
            {
                // Exceptions here take the generic error code, unlike the SOAP calls, which use
                // the time-out code.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "SendPackageToXolt");
                return new UpdateShelfLocationResp { IsSuccessResponse = false, ErrorCode = WebserviceConstants.GENERIC_ERROR_CODE, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Asks for the receipt of the packages (REST "receipt"): printed, e-mailed or sent by SMS as
        /// the receipt data says.
        /// </summary>
        public async Task<ReceiptResp> GetRestReceipt(ReceiptData receiptData, string countryCode, string isConsentRequired)
        {
            try
            {
                var device = Utility.GetDeviceDetails();
                // Consent is true only for the text True in any letter case, so null or any other
                // text gives false. An empty e-mail or phone value is sent as null. The RMA list
                // keeps only non-empty numbers: entries with RMA null, empty and R1 give just R1.
                // Without tracking numbers, both lists are null.
                var request = new RestEntity.ReceiptRequest
                {
                    DeviceId = device.DeviceId,
                    SerialNumber = device.SerialNo,
                    ModelNumber = device.ModelNo,
                    AccessPointId = device.AccessPointID,
                    Locale = "en_US",
                    RmsCountry = Utility.GetAccessPointDetails()?.CountryCode,
                    country = countryCode,
                    consentAgreement = string.Equals(isConsentRequired, bool.TrueString, StringComparison.OrdinalIgnoreCase),
                    ServiceType = receiptData.ServiceType.ToString(),
                    RequestType = receiptData.RequestType.ToString(),
                    RequestedDate = Utility.GetCurrentDateTime().ToString(BusinessConstant.TimeStampFormatter, CultureInfo.InvariantCulture),
                    langCodes = receiptData.Languages,
                    EmailAddress = string.IsNullOrEmpty(receiptData.Email) ? null : receiptData.Email,
                    PhoneNumber = string.IsNullOrEmpty(receiptData.Phone) ? null : receiptData.Phone,
                    TrackingInfoList = receiptData.TrackingNumbers?.Select(x => new RestEntity.TrackingInfo
                    {
                        TrackingNumber = x.TrackingNumber,
                        OtcAccountInfo = x.Carrier?.ToModelClass()
                    }).ToList(),
                    RmaNumberList = receiptData.TrackingNumbers?.Where(x => !string.IsNullOrEmpty(x.RmaNumber)).Select(x => x.RmaNumber).ToList()
                };
                var url = App.Container.Resolve<IAppConfig>().GetAPIUrl(WebserviceConstants.REST_API_KEY_RECEIPT);
                var apiResponse = await App.Container.Resolve<IRestServiceHandler>().PostAsyncRequest(url, request, "ReceiptRequest");
                if (apiResponse.HasErrors)
                {
                    return new ReceiptResp { IsSuccessResponse = false, ErrorCode = apiResponse.ErrorResponse.FirstErrorCode, ErrorMessage = apiResponse.ErrorResponse.FirstErrorMessage };
                }
                // The body is parsed only after the error check has passed.
                var response = Newtonsoft.Json.JsonConvert.DeserializeObject<RestEntity.ReceiptsResponse>(apiResponse.HttpResponseContent);
                // A body with no response or receipt content still counts as success, with
                // ReceiptContent null. The requested tracking numbers are returned unchanged.
                return new ReceiptResp
                {
                    IsSuccessResponse = true,
                    IsPartialSucess = apiResponse.IsPartialSuccess,
                    ReceiptContent = response?.Response?.ReceiptContent,
                    TrackingNumbers = receiptData.TrackingNumbers
                };
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "GetRestReceipt");
                return new ReceiptResp { IsSuccessResponse = false, ErrorCode = WebserviceConstants.GENERIC_ERROR_CODE, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Posts the request XML in a SOAP envelope and returns the answer, or the fault the service
        /// answered with. Throws when the service cannot be reached.
        /// </summary>
        private SoapAnswer SendSoapRequest(string requestXml, string callName)
        {
            var config = App.Container.Resolve<IAppConfig>();
            // The request XML goes into the body verbatim, so it has to be a complete element
            // already. Only the security header is serialized here.
            var envelope = "<soapenv:Envelope xmlns:soapenv=\"" + SoapEnvelopeNamespace + "\"><soapenv:Header>"
                + XMLHandler.SerializeToCustomXML(WebServiceHelper.GetSecurityHeader())
                + "</soapenv:Header><soapenv:Body>" + requestXml + "</soapenv:Body></soapenv:Envelope>";

            // Each call creates and disposes its own client. The timeout property is read in
            // milliseconds with the invariant culture, so 30000 means 30 seconds. A missing
            // property converts to 0, which HttpClient rejects as a timeout, and the call then
            // throws.
            using (var client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(Convert.ToDouble(config.GetProperty("WebClientTimeoutInMilliseconds"), CultureInfo.InvariantCulture)) })
            {
                var start = Utility.GetCurrentDateTime();
                // Result blocks until the post completes. A timeout or connection failure surfaces
                // as an exception, which the public callers catch.
                var result = client.PostAsync(config.GetProperty("XOLTServiceUrl"), new StringContent(envelope, Encoding.UTF8, "text/xml")).Result;
                // The body is read before the status check so that a fault body is available for
                // parsing.
                var content = result.Content.ReadAsStringAsync().Result;
                var answer = new SoapAnswer { Content = content };
                if (!result.IsSuccessStatusCode)
                {
                    // For a non-success status, the first error detail in the SOAP fault becomes
                    // the fault. If none is found, the generic code and the HTTP reason phrase are
                    // used instead; for example, a 500 with no detail gives Internal Server Error.
                    var errors = XMLHandler.DeserializeSoapErrorObject<Errors>(content);
                    answer.Fault = errors?.ErrorDetail?.FirstOrDefault() ?? new ErrorDetailType { Code = WebserviceConstants.GENERIC_ERROR_CODE, Description = result.ReasonPhrase };
                }
                // The duration is logged for successful and faulted answers alike, but not when
                // the post threw.
                Utility.LogDuration(callName, start, Utility.GetCurrentDateTime(), answer.Fault == null, answer.Fault?.Code, answer.Fault?.Description);
                return answer;
            }
        }

        /// <summary>
        /// Content always holds the raw body, and Fault is null exactly when the HTTP status was
        /// successful.
        /// </summary>
        private class SoapAnswer
        {
            public string Content { get; set; }

            public ErrorDetailType Fault { get; set; }
        }

        public void Dispose()
        {
        }
    }
}
