/*
 * Builds promotion content requests and reports promotion service errors to the shared exception
 * handler. Both credentials are masked before they are reported.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Promotions
{
    public class PromotionsUtils
    {
        static readonly string PRCS_ERROR_RESPONSE = "PRCS_ErrorResponse";
        static readonly string PRCS_ACCESS_KEY = "AccessKey";

        public static PromotionContentRequest SetupPromotionContentRequest(List<List<Package>> packages, Locale locale, string domain)
        {
            // The test access key is chosen only when domain equals the one test host string
            // exactly; any other value, including one with a trailing slash, gets the regular key.
            // Timestamp is local time in the current culture's format.
            return new PromotionContentRequest()
            {
                ClientId = "mobile",
                AccessKey = domain == "https://muat2.dalsalor.com" ? "YOUR_TEST_ACCESS_KEY" : "YOUR_ACCESS_KEY",
                RequestType = "mobilepromoIndicator",
                Locale = locale.ToString(),
                TransactionId = "prcs03311335",
                Timestamp = DateTime.Now.ToString(),
                PackageList = packages
            };
        }

        public static void ReportError(string code, string message, string accessKey, string accessToken)
        {
            // The information dictionary goes to the handler with a new Exception built from
            // message, so the code appears only in the dictionary entry.
            var information = new Dictionary<string, string>()
            {
                { PRCS_ERROR_RESPONSE, $"Error code : {code}, Error Message : {message}" },
                { PRCS_ACCESS_KEY, MaskSecret(accessKey) },
                { AppConstants.ACCESS_LICENSE_NUMBER, MaskSecret(accessToken) },
            };
            ExceptionHandler.Handle(new Exception(message), information, ErrorStateEnum.ERRORLOG);
        }

        private static string MaskSecret(string secret)
        {
            // A non-empty secret becomes "****", while null or empty passes through unchanged, so
            // the log still shows whether a credential was present.
            return string.IsNullOrEmpty(secret) ? secret : "****";
        }

    }
}
