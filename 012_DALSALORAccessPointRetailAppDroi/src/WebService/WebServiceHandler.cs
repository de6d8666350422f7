using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Webservice
{
    /// <summary>
    /// The licensing and auto-commissioning calls of the commissioning helper: the licence
    /// requests are XML posts, the new access point id request a JSON post. The addresses come
    /// from the app config's API paths (license_agreement, access_license, auto_commission).
    /// The log upload posts a file's bytes to the app config's UploadLogRESTURL.
    /// </summary>
    public class WebServiceHandler
    {
        static readonly HttpClient client = new HttpClient();

        public async Task<AccessLicenseAgreementResponse> CallLicenseAgreementService(string reqContent)
        {
            var body = await Post("license_agreement", reqContent, "application/xml");
            return XMLHandler.Deserialize<AccessLicenseAgreementResponse>(body);
        }

        public async Task<AccessLicenseResponse> CallLicenseRequestService(string reqContent)
        {
            var body = await Post("access_license", reqContent, "application/xml");
            return XMLHandler.Deserialize<AccessLicenseResponse>(body);
        }

        public async Task<AutoCommissionResponse> GetNewAPIDForDeviceByStoreID(string deviceSerialNo, string deviceModelNo, string storeId, string requestType)
        {
            var request = JsonConvert.SerializeObject(new
            {
                DeviceSerialNumber = deviceSerialNo,
                DeviceModelNumber = deviceModelNo,
                StoreId = storeId,
                RequestType = requestType
            });
            var body = await Post("auto_commission", request, "application/json");
            return JsonConvert.DeserializeObject<AutoCommissionResponse>(body);
        }

        /// <summary>
        /// Sends one log file as it stands (application/octet-stream), its name in the fileName query
        /// value; an answer other than success throws.
        /// </summary>
        public async Task UploadLog(string fileName, Stream stream)
        {
            var url = App.Container.Resolve<IAppConfig>().GetProperty(WebserviceConstants.UPLOAD_LOG_REST_URL_KEY) + "?fileName=" + Uri.EscapeDataString(fileName);
            using (var message = new HttpRequestMessage(HttpMethod.Post, url))
            {
                message.Content = new StreamContent(stream);
                message.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                using (var response = await client.SendAsync(message))
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "WebServiceHandler UploadLog " + fileName + " answered " + (int)response.StatusCode);
                    response.EnsureSuccessStatusCode();
                }
            }
        }

        static async Task<string> Post(string apiKey, string content, string mediaType)
        {
            var config = App.Container.Resolve<IAppConfig>();
            var url = config.GetProperty("RestApiBaseUrl") + config.GetAPIUrl(apiKey);
            using (var message = new HttpRequestMessage(HttpMethod.Post, url))
            {
                message.Content = new StringContent(content, Encoding.UTF8, mediaType);
                message.Headers.Add("AccessLicenseNumber", config.GetProperty("DeveloperLicenseNumber"));
                message.Headers.Add("transactionSrc", config.GetProperty("RestApiTransactionSrcVal"));
                message.Headers.Add("x-ibm-client-id", config.GetProperty("RestApiclientIdVal"));
                using (var response = await client.SendAsync(message))
                {
                    var body = await response.Content.ReadAsStringAsync();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "WebServiceHandler " + apiKey + " answered " + (int)response.StatusCode);
                    response.EnsureSuccessStatusCode();
                    return body;
                }
            }
        }
    }

    /// <summary>
    /// The licensing steps of commissioning (licence agreement, licence request, new access point
    /// id for a store device), registered for the commissioning screen.
    /// </summary>
    public interface IAndroidDeviceCommissionHelper
    {
        AccessLicenseAgreementRequest GetAccessLicenseAgreementRequest();
        Task<AccessLicenseAgreementResponse> CallLicenseAgreementService(string ReqContent);
        Task<AccessLicenseResponse> SendAccessLicenseRequest(string strAccessLicenseText);
        Task<AutoCommissionResponse> GetNewAPIdRequest(string deviceserialNO, string deviceModelNo, string storeID, string requsetTypeValue);
        string PerformLicensingDeviceForAutoCommission(AccessLicenseAgreementResponse objAccessLicenseAgreementResponse, AccessLicenseResponse objAccessLicenseResponse);
    }
}
