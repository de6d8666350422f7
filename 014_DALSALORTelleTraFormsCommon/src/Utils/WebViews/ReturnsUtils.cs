/*
 * Adds the platform query string to returns web view addresses, swapping known web domains for the
 * app domain in pickup and returns start modes. Also classifies urls as blocked, or as the signal
 * to go back to the home page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Utils.WebViews
{
    public static class ReturnsUtils
    {

        /// <summary>
        /// Fragments matched as substrings anywhere in the url, case-sensitively.
        /// </summary>
        private static readonly IList<string> ReturnShouldNotLoadUrlList = new ReadOnlyCollection<string>(
            new List<string>
            {
                "dalsalor.demdex.net",
                "normenex/",
                "adservice.google",
                "doubleclick.net",
                "adnxs",
                "dsum"
            });

        public static string BuildReturnsURLWithPlatformString(string returnsUrl, string platformString)
        {
            var returnsNewUrl = returnsUrl;

            // In Pickup or Returns mode, a url containing neither known domain comes back
            // unchanged without the platform string.
            if (new List<AppStartMode> { AppStartMode.Pickup, AppStartMode.Returns }.Contains(LocalStore.AppValues.StartMode))
            {
                if (returnsUrl.Contains(AppConstants.APP_WEB_DOMAIN_ES_US))
                {
                    returnsNewUrl = returnsUrl.Replace(AppConstants.APP_WEB_DOMAIN_ES_US, AppConstants.APP_DOMAIN) + "&" + platformString;
                }
                else if (returnsUrl.Contains("https://www.dalsalor.com"))
                {
                    returnsNewUrl = returnsUrl.Replace("https://www.dalsalor.com", AppConstants.APP_DOMAIN) + "&" + platformString;
                }
            }
            else
            {
                // "&" is appended without checking, so the url is expected to already carry a
                // query.
                returnsNewUrl = returnsNewUrl + "&" + platformString;
            }

            return returnsNewUrl;
        }

        /// <summary>
        /// True when the address matches the blocked list above; null gives false.
        /// </summary>
        public static bool IsReturnsURLBlocked(string url)
        {
            return (url != null ? ReturnShouldNotLoadUrlList.Any(s => url.Contains(s)) : false);
        }

        public static bool IsReturnsURLAllowedBackToHomePage(string url)
        {
            // Both substrings are required, case-sensitively.
            return (url != null ? (url.Contains("mobile/deliveryplanner") && url.Contains("action=back")) : false);
        }
    }
}
