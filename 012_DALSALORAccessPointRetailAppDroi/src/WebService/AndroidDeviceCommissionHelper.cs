/*
 * Builds the two licensing requests used when commissioning a device, sends them and a new-ID
 * request through one WebServiceHandler, and turns the licensing responses into an access license
 * number. CallLicenseAgreementService posts a request string it is given. SendAccessLicenseRequest
 * builds and serializes its own request around the license text it receives.
 * PerformLicensingDeviceForAutoCommission then takes both responses, returns a license number
 * already saved under the "AccessLicense" setting if there is one, and otherwise saves and returns
 * the new one. The logger and config are resolved from App.Container at each use rather than held
 * in fields.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission;


namespace DALSALOR.AccessPoint.RetailApp.Droid.Webservice
{
    public class AndroidDeviceCommissionHelper : IAndroidDeviceCommissionHelper
    {
        /// <summary>
        /// One handler is created with the helper and shared by every service call it makes.
        /// </summary>
        WebServiceHandler _webServiceHandler = new WebServiceHandler();
        /// <summary>
        /// DeveloperLicenseNumber is read from config on every call, while country, language and
        /// tool values are fixed and match those sent by GetAccessLicenseRequest.
        /// </summary>
        public AccessLicenseAgreementRequest GetAccessLicenseAgreementRequest()
        {
            #region Logger
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<GetAccessLicenseAgreementRequest>");
            #endregion
            return new AccessLicenseAgreementRequest
            {
                Request = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement.RequestType
                {
                    RequestAction = "AccessLicense"
                },
                DeveloperLicenseNumber = App.Container.Resolve<IAppConfig>().GetProperty("DeveloperLicenseNumber"),
                AccessLicenseProfile = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement.AccessLicenseProfileType
                {
                    CountryCode = "US",
                    LanguageCode ="EN"
                },
                OnLineTool = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement.OnLineToolType
                {
                    ToolID = "ACSPNTWSXML",
                    ToolVersion = "1.0"
                }
            };
        }

        /// <summary>
        /// Any exception from the handler is logged by message and inner exception and swallowed,
        /// so a failed call returns null and callers must check for it; the End log line is written
        /// on both paths.
        /// </summary>
        public async Task<AccessLicenseAgreementResponse> CallLicenseAgreementService(string ReqContent)
        {
            AccessLicenseAgreementResponse accessLicenseAgreementResp = null;
            try
            {
                #region Logger
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<CallLicenseAgreementService Start>");  
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "CallLicenseAgreementService"); 
                #endregion
                // The request string is passed to the handler unchanged; this method does no
                // serialization.
                accessLicenseAgreementResp = await _webServiceHandler.CallLicenseAgreementService(ReqContent);
            }
            catch (Exception Ex)
            {
                #region Logger
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, Ex.Message);
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, Ex.InnerException);
                #endregion
            }
            #region Logger
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<CallLicenseAgreementService End>");
            #endregion
            return accessLicenseAgreementResp;
        }
        /// <summary>
        /// Builds the second request around the given text, serializes it to XML and posts it,
        /// returning null if any step throws.
        /// </summary>
        public async Task<AccessLicenseResponse> SendAccessLicenseRequest(string strAccessLicenseText)
        {
            AccessLicenseResponse accessLicenseRes = null;
            try
            {
                #region Logger
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<SendAccessLicenseRequest Start>");
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "SendAccessLicenseRequest\n" + strAccessLicenseText);
                #endregion
                // The text is placed only in AccessLicenseProfile.AccessLicenseText; all other
                // request fields are fixed or come from config.
                string reqContent = XMLHandler.Serialize<AccessLicenseRequest>(GetAccessLicenseRequest(strAccessLicenseText));
                accessLicenseRes = await _webServiceHandler.CallLicenseRequestService(reqContent);
                #region Logger
                // If the handler returns null, reading AccessLicenseNumber here throws, the catch
                // below logs it and the method returns null; in that case the End log line is
                // never written.
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Second AccessLicense Agreement response: AccessLicenseNo received: " + !string.IsNullOrEmpty(accessLicenseRes.AccessLicenseNumber));
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<SendAccessLicenseRequest End>");
                #endregion
            }
            catch (Exception Ex)
            {
                #region Logger
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, Ex.Message);
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, Ex.InnerException);
                #endregion
            }
            return accessLicenseRes;
        }
        /// <summary>
        /// Unlike the two calls above, this has no try/catch, so handler exceptions reach the
        /// caller; all four arguments are forwarded unchanged.
        /// </summary>
        public async Task<AutoCommissionResponse> GetNewAPIdRequest(string deviceserialNO, string deviceModelNo, string storeID, string requsetTypeValue)
        {
            AutoCommissionResponse autoCommissionResp = null;
            #region Logger
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<GetAPIdForAutoCommissionRequest Start>");
            #endregion
            autoCommissionResp = await _webServiceHandler.GetNewAPIDForDeviceByStoreID(deviceserialNO, deviceModelNo, storeID, requsetTypeValue);
            #region Logger
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<GetAPIdForAutoCommissionRequest End>"); 
            #endregion
            return autoCommissionResp;
        }
        /// <summary>
        /// The access license text is the only caller-supplied value; everything else is a fixed
        /// literal or the configured DeveloperLicenseNumber.
        /// </summary>
        private AccessLicenseRequest GetAccessLicenseRequest(string strAccessLicenseText)
        {
            #region Logger
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<GetAccessLicenseRequest>");
            #endregion
            return new AccessLicenseRequest
            {
                Request = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber.RequestType { RequestAction = "AccessLicense" },
                Address = new AddressType
                {
                    AddressLine1 = "100 Sample Street",
                    City = "Springfield",
                    StateProvinceCode = "NJ",
                    PostalCode = "00000",
                    CountryCode = "US"
                },
                CompanyName = "Example Corp",
                PrimaryContact = new ContactType
                {
                    Name = "Jane Doe",
                    Title = "Product Owner",
                    EMailAddress = "team@company.example",
                    PhoneNumber = "5550100000"
                },
                CompanyURL = "www.company.example",
                DeveloperLicenseNumber = App.Container.Resolve<IAppConfig>().GetProperty("DeveloperLicenseNumber"),
                AccessLicenseProfile = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber.AccessLicenseProfileType
                {
                    AccessLicenseText = strAccessLicenseText,
                    CountryCode = "US",
                    LanguageCode = "EN"
                },
                OnLineTool = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber.OnLineToolType
                {
                    ToolID = "ACSPNTWSXML",
                    ToolVersion = "1.0"
                },
                ClientSoftwareProfile = new ClientSoftwareProfile
                {
                    SoftwareInstaller = "NA",
                    SoftwareProductName = "AccessPoint Mobile",
                    SoftwareProvider = "Example Corp",
                    SoftwareVersionNumber = "1.0"
                }
            };
        }

        /// <summary>
        /// Returns the stored license number if one exists, ignoring both responses even when they
        /// are null. Otherwise both status codes must be "1" and the save must report more than
        /// zero rows. For example, agreement "1" with license "0" returns an empty string and saves
        /// nothing.
        /// </summary>
        public string PerformLicensingDeviceForAutoCommission(AccessLicenseAgreementResponse objAccessLicenseAgreementResponse, AccessLicenseResponse objAccessLicenseResponse)
        {
            string strAccessLicenseNo = string.Empty;
            #region Logger
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<PerformLicensingDeviceForAutoCommission Start>");
            #endregion
            ILogger logger = App.Container.Resolve<ILogger>();

            // The setting is fetched twice, so the value used below comes from a second read,
            // which is why it is checked for null again.
            if (Utility.GetSettings("AccessLicense") != null)
            {
                Settings objSettings = Utility.GetSettings("AccessLicense");
                strAccessLicenseNo = objSettings != null ? objSettings.Value : string.Empty;
            }
            else
            {
                try
                {
                    // Only the response objects are null-checked; a null Response inside either
                    // one throws, and the catch below turns that into an empty-string result.
                    if (objAccessLicenseAgreementResponse != null &&
                        objAccessLicenseAgreementResponse.Response.ResponseStatusCode.Equals("1"))
                    {
                        #region Logger
                        logger.Log(LogLevel.Debug, "PerformLicensingDeviceForAutoCommission | first AccessLicenseAgreement for auto-commission success");
                        #endregion
                        // The license response is only examined after the agreement succeeded, so
                        // a successful license response alone is not enough.
                        if (objAccessLicenseResponse != null && objAccessLicenseResponse.Response.ResponseStatusCode.Equals("1"))
                        {
                            #region Logger
                            logger.Log(LogLevel.Debug, "PerformLicensingDeviceForAutoCommission | second AccessLicense Agreement for auto-commission success");
                            #endregion
                            // The number is returned only after it has been persisted, so a later
                            // call takes it from the settings branch instead of needing fresh
                            // responses.
                            if (Utility.SaveSettings(objAccessLicenseResponse.AccessLicenseNumber, "AccessLicense") > 0)
                            {
                                strAccessLicenseNo = objAccessLicenseResponse.AccessLicenseNumber;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    #region Logger
                    // Logged at Fatal with the exception object; the method still returns normally
                    // with whatever value it holds.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, ex, "LicensingForAutoCommission");
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex.InnerException);
                    #endregion
                }
            }
            #region Logger
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "<PerformLicensingDeviceForAutoCommission End>");
            #endregion
            // An empty string means no license number is stored and none was obtained from these
            // responses.
            return strAccessLicenseNo;
        }
    }
}
