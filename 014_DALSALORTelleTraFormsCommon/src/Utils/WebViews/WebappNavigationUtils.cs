/*
 * Shared web view navigation rules. UrlsToBrowser lists url fragments to open in the external
 * browser, and StopNavigating is a separate stop rule. IsDalsalorUrl checks the host.
 * HandlePhoneEmailGeoLinks hands tel, geo and mailto links to the device, and ShipUtils calls it.
 * GetWebViewUrl builds the sign-up addresses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Utils.WebViews
{
    public static class WebappNavigationUtils
    {
        /// <summary>
        /// Fragments are matched as case-sensitive substrings, and a match on any one of them sends
        /// the url to the browser.
        /// </summary>
        public static readonly IList<string> UrlsToBrowser = new ReadOnlyCollection<string>(
            new List<string>
            {
                "legal-terms-conditions",
                "help-center",
                "service-alerts",
                "mobileshipping",
                "services/tracking/mychoice",
                "shipping/rates.page",
                "shipping/rates-update.page",
                "daily-rates",
                "retail-rates",
                "verification-code.page",
                "evidon.com",
                ".gov",
                "adr.org",
                "www.youtube.com/watch?v=yhhXrL6fqcA#action=share",
                "http://www.facebook.com/dialog/share?",
                "https://twitter.com/intent/tweet?",
                "https://www.youtube.com/signin?context=popup",
                "https://www.youtube.com/channel",
                "youtu.be/yhhXrL6fqcA",
                "m.youtube.com/watch?v=yhhXrL6fqcA",
                "youtube.com/watch?v",
                "assets/resources/media/",
                "personalizationOptOut",
                "policies.google.com/privacy",
                "www.google.com/intl/"
            });

        public static bool NavigateToBrowser(string url)
        {
            // url must not be null, since Contains is called on it.
            return UrlsToBrowser.Any(s => url.Contains(s));
        }

        public static bool StopNavigating(string url)
        {
            var value = false;

            // Both substrings may appear anywhere in the url.
            if (url.Contains("dropoff") && url.Contains("llp"))
            {
                value = true;
            }

            return value;
        }

        /// <summary>
        /// Accepts a host equal to "dalsalor.com" or ending in ".dalsalor.com". A relative or
        /// malformed url throws UriFormatException.
        /// </summary>
        public static bool IsDalsalorUrl(string url)
        {
            var uri = new Uri(url);
            if (string.Equals(uri.Host, "dalsalor.com", StringComparison.OrdinalIgnoreCase)
                || uri.Host.EndsWith(".dalsalor.com", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        public static bool HandlePhoneEmailGeoLinks(string url)
        {
            var shouldNotLoad = false;

            //  Handle tel case
            if (url.ToLower().StartsWith("tel:", StringComparison.InvariantCulture))
            {
                shouldNotLoad = true;

                if (DeviceOperationsService.SupportsTelephony())
                {
                    Device.OpenUri(new Uri(url));
                }
            }
            // Handle geo case
            else if (url.ToLower().StartsWith("geo:", StringComparison.InvariantCulture))
            {
                // Accepts "geo:lat,long" with an optional sign, optional decimals and optional
                // whitespace after the comma. Other geo forms return false and load in the view.
                // The 250 ms timeout makes runaway input throw RegexMatchTimeoutException.
                var matched = Regex.IsMatch(url.ToLower(), @"^(geo:(\-|\+)?\d+(\.\d+)?),\s*((\-|\+)?\d+(\.\d+)?)$", RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
                if (matched)
                {
                    //Ignore the protocol, find the start and end positions of the coordinates we're trying to extract
                    int startIndex = url.IndexOf(":", StringComparison.InvariantCulture);
                    // The regex guarantees the first colon ends the scheme and the first comma
                    // splits the coordinates. Example: "geo:40.7,-74.0" gives lat "40.7" and
                    // longitude "-74.0". With "geo:40.7, -74.0" the longitude keeps its leading
                    // space.
                    int endIndex = url.IndexOf(",", StringComparison.InvariantCulture);

                    string lat = url.Substring(startIndex + 1, endIndex - startIndex - 1);
                    string longitude = url.Substring(endIndex + 1, url.Length - endIndex - 1);

                    if (!string.IsNullOrEmpty(lat) && !string.IsNullOrEmpty(longitude))
                    {
                        DeviceOperationsService.OpenLocationOnMap(lat, longitude);
                        shouldNotLoad = true;
                    }
                }
            }
            //  Handle mail case
            else if (url.ToLower().StartsWith("mailto:", StringComparison.InvariantCulture))
            {
                shouldNotLoad = true;
                // A mailto link is always refused in the view and opened through the device.
                Device.OpenUri(new Uri(url));
            }

            return shouldNotLoad;
        }

        public static string GetWebViewUrl(WebviewType type, string platformString, string clientID, PCL.Services.Models.Common.Locale userLocale, string domain)
        {
            string url = string.Empty;
            switch (type)
            {
                case WebviewType.ConfirmMyChoice:
                    // platformString is appended as raw query text. ConfirmMyChoice and
                    // SignUpMyChoice produce identical urls. Unknown types return an empty string.
                    url = string.Format("{0}/doapp/SignUp?loc={1}&ClientId={2}&" + platformString, domain, userLocale.ToString().Trim(), clientID);
                    break;
                case WebviewType.ConfirmMCDP:
                    url = string.Format("{0}/doapp/SignUpMyChoice?loc={1}&ClientId={2}&" + platformString, domain, userLocale.ToString().Trim(), clientID);
                    break;
                case WebviewType.SignUpMyChoice:
                    url = string.Format("{0}/doapp/SignUp?loc={1}&ClientId={2}&" + platformString, domain, userLocale.ToString().Trim(), clientID);
                    break;
                case WebviewType.AdSignUp:
                    // AdSignUp and EmailSignUp differ only in the mc_fl value, "ad" or "em".
                    url = domain + "/doapp/SignUpMyChoice?loc=" + userLocale.ToString().Trim() + "&ClientId=" + clientID + "&mc_fl=ad&" + platformString;
                    break;
                case WebviewType.EmailSignUp:
                    url = domain + "/doapp/SignUpMyChoice?loc=" + userLocale.ToString().Trim() + "&ClientId=" + clientID + "&mc_fl=em&" + platformString;
                    break;
            }
            return url;
        }

    }
}
