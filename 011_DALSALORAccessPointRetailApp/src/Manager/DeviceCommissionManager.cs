/*
 * Commissions a retail access-point device with a REST service and keeps the result in local
 * repositories. CommissionDevice and AutoCommissionDevice first copy the serial, model and access
 * point id into instance fields. SendCommissionDeviceRequest then builds a request from those
 * fields, posts it to the "commission_device" URL and turns the reply or any failure into a
 * CommissionDeviceResponse. A reply with a non-empty DeviceID leads to the device record being
 * saved, the serial number being stored as a setting and a metadata fetch. IsCommissioned reads
 * the last saved device record, and DecommissionDevice uploads logs and empties the local tables.
 */
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class DeviceCommissionManager : IDeviceCommissionManager
    {
        /// <summary>
        /// These hold the inputs of the latest CommissionDevice or AutoCommissionDevice call.
        /// GetCommissionDeviceRequest and SaveDeviceInfo read them, so they must be set before
        /// either runs, and overlapping calls on one instance share them.
        /// </summary>
        private string mSerialNo;
        private string mModelNo;
        private string mApId;
        private string mAppVersion;

        /// <summary>
        /// method to commission the device.
        /// </summary>
        public async Task<CommissionDeviceResponse> CommissionDevice(string strSerialNo, string strModelNo, string strApId, string strAppVersion, string accessLicenseNumber)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<CommissionDevice Start>");
            // The fields are set before the await so that both the request and the later save use
            // this call's values.
            mSerialNo = strSerialNo;
            mModelNo = strModelNo;
            mApId = strApId;
            mAppVersion = strAppVersion;
            CommissionDeviceResponse result = null;
            ILogger logger = App.Container.Resolve<ILogger>();
            try
            {
                // Failures caught inside the post come back as a response with IsSuccessResponse
                // false, not as an exception. The result is null only when no IRestServiceHandler
                // resolves.
                result = await SendCommissionDeviceRequest(accessLicenseNumber);

                // All four checks must pass. A successful reply without a DeviceID is still
                // returned to the caller but nothing is saved, so IsCommissioned keeps its earlier
                // answer.
                if (result != null && result.IsSuccessResponse && result.Response != null && !string.IsNullOrEmpty(result.Response.DeviceID))
                {
                    logger.Log(LogLevel.Information, "CommissionDevice | Commissioning success");
                    // The value SaveDeviceInfo returns (-1 on failure) is not checked, so the
                    // serial setting and metadata fetch still run.
                    SaveDeviceInfo(result.Response.DeviceID);
                    Utility.SaveSettings(mSerialNo, "SerialNo");
                    App.Container.Resolve<IConfigureItemManager>().FetchMetaDataItems();
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, ProcessName.COMMISION);
                // The exception is logged and rethrown, so the caller sees it and the closing
                // debug line below is not written.
                throw ex;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<CommissionDevice End>");
            return result;
        }

        /// <summary>
        /// method to check whether the device is already doing commisssion.
        /// </summary>
        public bool IsCommissioned()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<IsCommissioned>");
            // The device counts as commissioned when the last DeviceInfo row has a non-empty
            // DeviceId. For example, an empty table gives LastOrDefault null, then an empty
            // string, then false.
            return string.IsNullOrEmpty(GetDeviceID()) ? false : true;
        }

        /// <summary>
        /// method to request for commissioning.
        /// </summary>
        private async Task<CommissionDeviceResponse> SendCommissionDeviceRequest(string accessLicenceNo)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SendCommissionDeviceRequest Start>");
            // Only whether a license number was passed is logged. The request below is built from
            // the stored fields alone.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SendCommissionDeviceRequest | " + (string.IsNullOrEmpty(accessLicenceNo) ? "no access license" : "access license set"));

            CommissionDeviceRequest serviceReq = GetCommissionDeviceRequest();

            CommissionDeviceResponse serviceRes = null;
            IRestServiceHandler restServiceHandler = App.Container.Resolve<IRestServiceHandler>();
            if (restServiceHandler != null)
            {
                try
                {
                    string strUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("commission_device");
                    // The two timestamps bracket only the post, and LogDuration uses them to
                    // record how long the call took.
                    DateTime? dtStart = Utility.GetCurrentDateTime();
                    ApiResponseModel responseModel = await restServiceHandler.PostAsyncRequest(strUrl, serviceReq, "SendCommissionDeviceRequest");
                    DateTime? dtEnd = Utility.GetCurrentDateTime();
                    if (!responseModel.HasErrors)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SendCommissionDeviceRequest :REST Webservice Response body\n" + responseModel.HttpResponseContent);
                        // If parsing fails here, the exception goes to the catch below, which
                        // reports it with the same offline message as a network failure.
                        serviceRes = JsonConvert.DeserializeObject<CommissionDeviceResponse>(responseModel.HttpResponseContent);
                        serviceRes.IsSuccessResponse = true;
                    }
                    else
                    {
                        // Only the first error code and message are kept. Response stays null, so
                        // the callers' success check fails.
                        serviceRes = new CommissionDeviceResponse
                        {
                            IsSuccessResponse = false,
                            ErrorCode = responseModel.ErrorResponse.FirstErrorCode,
                            ErrorMessage = responseModel.ErrorResponse.FirstErrorMessage
                        };
                    }
                    if (serviceRes != null)
                    {
                        Utility.LogDuration("SendCommissionDeviceRequest", dtStart, dtEnd, serviceRes.IsSuccessResponse, serviceRes.ErrorCode, serviceRes.ErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the post, the parse or LogDuration becomes a failed
                    // response carrying the offline message. It is not rethrown.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "SendCommissionDeviceRequest", ProcessName.COMMISION, "Device is currently offline. Please connect and try again.");
                    serviceRes = new CommissionDeviceResponse
                    {
                        IsSuccessResponse = false,
                        ErrorMessage = "Device is currently offline. Please connect and try again."
                    };
                }
            }

            // If IRestServiceHandler resolved to null, serviceRes is still null here and is
            // returned as is. Both callers check for null.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SendCommissionDeviceRequest End>");
            return serviceRes;
        }

        /// <summary>
        /// method to create CommissionDeviceRequest object.
        /// </summary>
        private CommissionDeviceRequest GetCommissionDeviceRequest()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetCommissionDeviceRequest>");

            // Locale, country, role and PrivateAccessPointID are fixed values. Only the access
            // point id, model number and serial number come from the fields set by the public
            // entry points.
            return new CommissionDeviceRequest
            {
                AccessPointID = mApId,
                DeviceID = null,
                EmailAddress = null,
                Locale = "en-US",
                ModelNumber = mModelNo,
                Password = null,
                PrivateAccessPointID = 0,
                RmsCountry = "US",
                Role = "EXTERNAL",
                SerialNumber = mSerialNo,
                UserID = null
            };
        }

        /// <summary>
        /// method to save device info.
        /// </summary>
        private int SaveDeviceInfo(string deviceId)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SaveDeviceInfo Start>");
            try
            {
                // The new row carries the device id from the service reply plus the stored serial,
                // model and access point id.
                IBaseRepository<DeviceInfo> repo = App.Container.Resolve<IBaseRepository<DeviceInfo>>();
                DeviceInfo deviceInfo = new DeviceInfo();
                deviceInfo.DeviceId = deviceId;
                deviceInfo.SerialNo = mSerialNo;
                deviceInfo.ModelNo = mModelNo;
                deviceInfo.AccessPointID = mApId;
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SaveDeviceInfo End>");
                // The repository's SaveItem result is passed back to the caller. Any exception
                // while saving gives -1 instead.
                return repo.SaveItem(deviceInfo);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "SaveDeviceInfo failed.");
                return -1;
            }
        }

        /// <summary>
        /// method to get device is from DB.
        /// </summary>
        private string GetDeviceID()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetDeviceID Start>");
            string deviceId = string.Empty;
            IBaseRepository<DeviceInfo> repo = App.Container.Resolve<IBaseRepository<DeviceInfo>>();
            if (repo != null)
            {
                // The last row is treated as the current device. DecommissionDevice empties this
                // table, which makes IsCommissioned false again.
                DeviceInfo item = repo.GetItems().LastOrDefault();
                deviceId = item == null ? string.Empty : item.DeviceId;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetDeviceID End>");
            return deviceId;
        }

        /// <summary>
        /// method to De-commission the device.
        /// </summary>
        public void DecommissionDevice()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DecommissionDevice Start>");
            try
            {
                // A failure to upload logs is only logged, so it never stops the local data from
                // being deleted below.
                App.Container.Resolve<ILogger>().UploadLogFilesAsync();
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "UploadLogFilesAsync error");
            }

            try
            {
                // Each repository is resolved with ?., so a null resolution skips that table. An
                // exception stops the remaining deletions and the helper resets, and is logged,
                // not rethrown.
                App.Container.Resolve<IBaseRepository<DeviceInfo>>()?.DeleteAllItems();
                App.Container.Resolve<ISettingsRepository>()?.DeleteAllItems();
                App.Container.Resolve<IMesagesRepository>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<DropOff>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<CustomerPickup>>()?.DeleteAllItems();

                App.Container.Resolve<IBaseRepository<PaymentsReceived>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<MetaDataProvider>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<CarrierTrackingNoPattern>>()?.DeleteAllItems();
                App.Container.Resolve<IInventoryRepository>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<Shipper>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<PaymentsDue>>()?.DeleteAllItems();

                App.Container.Resolve<IBaseRepository<PaymentsReceived>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<MyChoiceEnrollment>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<PaymentsDue>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<ShelfLocation>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<APDetails>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<Carrier>>()?.DeleteAllItems();
                App.Container.Resolve<IBaseRepository<CloseBagRePrintData>>()?.DeleteAllItems();

                // The static WebServiceHelper values are set to null along with the tables.
                WebServiceHelper.MRequestType = null;
                WebServiceHelper.MClientInfoType = null;
                WebServiceHelper.MSecurityheader = null;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, "DecommissionDevice", "Faild to delete device details.");
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DecommissionDevice End>");
        }

        /// <summary>
        /// method to AutoCommisssion the device.
        /// </summary>
        public async Task<CommissionDeviceResponse> AutoCommissionDevice(string strSerialNo, string strModelNo, string strApId, string strAppVersion)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<AutoCommissionDevice Start>");
            CommissionDeviceResponse serviceRes = null;
            ILogger logger = App.Container.Resolve<ILogger>();
            mSerialNo = strSerialNo;
            mModelNo = strModelNo;
            mApId = strApId;
            mAppVersion = strAppVersion;
            try
            {
                // The license comes from the stored "AccessLicense" setting. A missing setting
                // gives an empty string.
                Settings setting = Utility.GetSettings("AccessLicense");
                string accessLicenseNum = setting != null ? setting.Value : string.Empty;
                serviceRes = await SendCommissionDeviceRequest(accessLicenseNum);

                if (serviceRes != null && serviceRes.IsSuccessResponse && serviceRes.Response != null && !string.IsNullOrEmpty(serviceRes.Response.DeviceID))
                {
                    // When Utility.IsDeviceStoreChanged is set, all local data is wiped, which
                    // includes the settings table. The license is then saved again so that it
                    // survives the wipe. The wipe must come before SaveDeviceInfo, or the new
                    // device record would be deleted with the rest.
                    if (Utility.IsDeviceStoreChanged)
                    {
                        // DecommissionDevice also starts a log upload before the tables are
                        // cleared.
                        DecommissionDevice();
                        Utility.SaveSettings(accessLicenseNum, "AccessLicense");
                    }
                    logger.Log(LogLevel.Information, "AutoCommissionDevice | AutoCommissioning success");
                    // This runs on every successful reply, whether or not the store changed.
                    SaveDeviceInfo(serviceRes.Response.DeviceID);
                    Utility.SaveSettings(mSerialNo, "SerialNo");
                    App.Container.Resolve<IConfigureItemManager>().FetchMetaDataItems();
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, ProcessName.COMMISION);
                // As in CommissionDevice, the exception is logged and rethrown, so the End log
                // line and the return are skipped.
                throw ex;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<AutoCommissionDevice End>");
            return serviceRes;
        }
    }
}
