/*
 * Obtains an access license number from a license service. It picks a developer key by app start
 * mode and builds an AccessLicenseRequest from fixed company contact fields, the selected locale
 * and the app version. The request is serialized to XML and posted through the
 * IXmlConnectionManager resolved from ServiceContainer. Any failure on that path, including a
 * missing license number, surfaces as a LicenseToolFailureException naming the developer key.
 * LocalStore.AppValues.SelectedLocale must be set before a request is built.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Common;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Exceptions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.License.Request;
using DALSALOR.TelleTra.PCL.Services.Models.License.Type;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    public static class LicenseHandler
    {
        #region Private Read Only Member Variables

        /// <summary>
        /// Fixed address and contact values that AccessLicenseRequest places into every license
        /// request.
        /// </summary>
        private static string addressLine1 = "100 Example Street";
        private static string city = "Springfield";
        private static string companyName = "ExampleCo";
        private static string companyURL = "www.company.example";
        private static string zipCode = "12345";
        private static string phone = "18005550100";
        private static string email = "contact@company.example";
        private static string softwareProvider = "ExampleCo";
        private static string state = "XX";
       
        #endregion
        
        #region Private Methods
        
        /// <summary>
        /// Production and PreProduction both use the production developer license; every other
        /// start mode gets the test one.
        /// </summary>
        private static string GetDeveloperKey()
        {
            if (LocalStore.AppValues.StartMode == AppStartMode.Production ||
                LocalStore.AppValues.StartMode == AppStartMode.PreProduction)
            {
                return WebServiceConstants.PROD_DEVELOPER_LICENSE;
            }
            // Else
            return WebServiceConstants.TEST_DEVELOPER_LICENSE;
        }
        
        #endregion
        
        #region Public Methods

        public static async Task<string> CallLicenseService(List<string> requestOptions = null)
        {
            // If the serialized request is blank, the post is skipped and this empty string is
            // returned as the result.
            var licenseNumber = string.Empty;
            string devKey = GetDeveloperKey();

            try
            {
                // Serialization runs inside the try, so its errors are wrapped by the catch below
                // as well.
                string licenseRequest = XMLUtilities.convertToXML<AccessLicenseRequest>(AccessLicenseRequest(devKey));
                
                if (!string.IsNullOrWhiteSpace(licenseRequest))
                {
                    AccessLicenseResponse response = await ServiceContainer.Resolve<IXmlConnectionManager>().PostXMLActionLicenseAsync<AccessLicenseResponse>(licenseRequest);

                    // A null response, or one with a null or empty number, counts as a failure.
                    if (response != null && !string.IsNullOrEmpty(response.AccessLicenseNumber))
                    {
                        licenseNumber = response.AccessLicenseNumber;
                    }
                    else
                    {
                        // Because this is thrown inside the try, the catch below also catches it
                        // and wraps it as the inner exception of a second
                        // LicenseToolFailureException.
                        throw new LicenseToolFailureException("License Tool Failed to retrieve a valid license number for key: " + devKey)
                        {
                            Source = "LicenseToolHandler.CallLicenseService"
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception from serialization or the post is rethrown as this type, with
                // the original as the inner exception and Source set.
                throw new LicenseToolFailureException("License Tool Failed to retrieve a valid license number for key: " + devKey, ex)
                {
                    Source = "LicenseToolHandler.CallLicenseService"
                };
            }
            
            return licenseNumber;
        }

        /// <summary>
        /// Builds the request without any network call. It reads SelectedLocale.Country and
        /// Language directly, so a null SelectedLocale throws here; inside CallLicenseService that
        /// exception gets wrapped.
        /// </summary>
        public static AccessLicenseRequest AccessLicenseRequest(string devKey)
        {
            // The company name also serves as the contact name, and LICENSE_TITLE is used both as
            // the contact title and as the software product name. AccessLicenseText is sent as an
            // empty string.
            return new AccessLicenseRequest
            {
                Request = new SoapRequestType
                {
                    TransactionReference = new Services.Models.Locator.TransactionReference(),
                    RequestAction = "AccessLicense",
                    RequestOption = "AllTools"
                },
                CompanyName = companyName,
                Address = new AddressType
                {
                    AddressLine1 = addressLine1,
                    City = city,
                    StateProvinceCode = state,
                    PostalCode = zipCode,
                    CountryCode = LocalStore.AppValues.SelectedLocale.Country
                },
                PrimaryContact = new ContactInfo
                {
                    Name = companyName,
                    Title = WebServiceConstants.LICENSE_TITLE,
                    PhoneNumber = phone,
                    EMailAddress = email
                },
                CompanyURL = companyURL,
                DeveloperLicenseNumber = devKey,
                AccessLicenseProfile = new AccessLicenseProfile
                {
                    CountryCode = LocalStore.AppValues.SelectedLocale.Country,
                    LanguageCode = LocalStore.AppValues.SelectedLocale.Language,
                    AccessLicenseText = string.Empty
                },
                ClientSoftwareProfile = new ClientSoftwareProfile
                {
                    SoftwareInstaller = WebServiceConstants.LICENSE_SOFTWARE_INSTALLER,
                    SoftwareProductName = WebServiceConstants.LICENSE_TITLE,
                    SoftwareProvider = softwareProvider,
                    SoftwareVersionNumber = DeviceInformation.AppVersion,
                }
            };
        }

        #endregion
    }
}
