/*
 * Requests promotional content for groups of packages. GetPromotionContentResponse builds a
 * fixed-shape request through SetupPromotionContentRequest and posts it with an
 * AccessLicenseNumber header through the resolved IPromotionalContentService. Typed HTTP failures
 * go to ReportError, which passes them to ExceptionHandler with an alert state. Every failure path
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using static DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    public static class PromotionContentHandler
    {
        /// <summary>
        /// Get promotion content from DALSALOR service when DALSALOR API services are deprecated.
        /// After devolving DALSALOR API services, call GetPromotionsByMarketingAreaAndCategory instead.
        /// </summary>
        [Obsolete]
        public static async Task<PromotionContentResponse> GetPromotionContentResponse(
            List<List<Package>> packages)
        {
            PromotionContentResponse response = null;
            // The request is built before the try so that its AccessKey is available to the error
            // reports in the catch blocks.
            var wsRequest = SetupPromotionContentRequest(packages);

            try
            {
                // The header value is read from AppValues.accessToken at call time, so it must be
                // set before this runs.
                var headers = new Dictionary<string, string> { { "AccessLicenseNumber", AppValues.accessToken } };
                response = await ServiceContainer.Resolve<IPromotionalContentService>().PostAsync(wsRequest, headers);
            }
            catch (PartialContentExeption pce)
            {
                //Partial content report error and continue.
                ReportError(pce.HttpCode.ToString(), pce.Content, wsRequest.AccessKey);
            }
            catch (ServiceAuthenticationException sae)
            {
                // The four typed exceptions, partial content included, are reported with their
                // HTTP code and body. response stays null for each, because the await never
                // assigned it.
                ReportError(sae.HttpCode.ToString(), sae.Content, wsRequest.AccessKey);
            }
            catch (BadRequestException bre)
            {
                ReportError(bre.HttpCode.ToString(), bre.Content, wsRequest.AccessKey);
            }
            catch (InternalServerRequestException ise)
            {
                ReportError(ise.HttpCode.ToString(), ise.Content, wsRequest.AccessKey);
            }
            catch (Exception e)
            {
                // Any other exception goes to ExceptionHandler without the error-response
                // parameter, and null is still returned.
                ExceptionHandler.Handle(e);
            }

            return response;
        }

        [Obsolete]
        private static void ReportError(string code, string message, string accessKey)
        {
            // Code and message are joined into one PRCS_ErrorResponse entry. Code 400 with body
            // "bad" gives "Error code : 400, Error Message : bad".
            var additionalParametersDictionary = new Dictionary<string, string>
            {
                {"PRCS_ErrorResponse", $"Error code : {code}, Error Message : {message}"}
            };
            // The body text becomes the exception message, which is passed with
            // ErrorStateEnum.ShowAlert.
            ExceptionHandler.Handle(new Exception(message), additionalParametersDictionary, ErrorStateEnum.ShowAlert);
        }

        /// <summary>
        /// Setups the promotion content request.
        /// </summary>
        /// <param name="packages">The packages.</param>
        /// <returns>PromotionContentRequest.</returns>
        [Obsolete]
        private static PromotionContentRequest SetupPromotionContentRequest(List<List<Package>> packages)
        {

            // The access key is picked by comparing APP_DOMAIN with one fixed host; any other
            // domain gets the second key. Locale comes from AppValues.SelectedLocale, and
            // Timestamp is local time formatted with the current culture. ClientId, RequestType
            // and TransactionId are constants.
            return new PromotionContentRequest
            {
                ClientId = "mobile",
                AccessKey = APP_DOMAIN == "https://uat-host.example" ? "<ACCESS_KEY_UAT>" : "<ACCESS_KEY_PROD>",
                RequestType = "mobilepromoIndicator",
                Locale = AppValues.SelectedLocale.ToString(),
                TransactionId = "prcs03311335",
                Timestamp = DateTime.Now.ToString(),
                PackageList = packages
            };



        }
    }
}
