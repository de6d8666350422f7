/*
 * After each page load in the shipping web view, refreshes the back URL and CSRF token kept in the
 * Xamarin.Forms application properties from the page's cookies. Old values are removed first, so a
 * page without these cookies leaves none behind. getCookieValue pulls a named value out of each
 * matching cookie's string form. Pages under "/ums/m.ship" are then handed to the element's
 * ShouldLoadUrlInView.
 */
using Android.Webkit;

using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Services;

using Xamarin.Forms.Platform.Android;

using Application = Xamarin.Forms.Application;
using System.Collections.Generic;
using System.Net;

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews.Navigation
{
    public class ShipWebviewNavigationClient : WebviewExtNavigationClient
    {
        public ShipWebviewNavigationClient(Android.Webkit.WebView webview, BaseWebviewExt webControl)
            : base(webview, webControl)
        {
        }

        public override async void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);

            if (Application.Current.Properties.ContainsKey("back_URL"))
            {
                Application.Current.Properties.Remove("back_URL");
            }

            if (Application.Current.Properties.ContainsKey(AppConstants.CSRF_TOKEN))
            {
                Application.Current.Properties.Remove(AppConstants.CSRF_TOKEN);
            }

            // When no cookies exist, the list holds a "none" placeholder, so the loop simply finds
            // no match.
            var cookieStrings = await CookieManagementService.ViewCookies(url);
            string quoteBackCookieString = null;
            string csrfToken = null;

            // If both back cookies are present, whichever comes later in the list supplies the
            // back URL.
            foreach (System.Net.Cookie cookie in cookieStrings)
            {
                if (cookie.Name == AppConstants.MOBILE_BACK_COOKIE)
                {
                    quoteBackCookieString = getCookieValue(cookie.ToString(), "mobilecookieshipback");
                }
                else if (cookie.Name == AppConstants.MOBILE_QUOTE_BACK_COOKIE)
                {
                    quoteBackCookieString = getCookieValue(cookie.ToString(), "mobilecookiequoteback");
                }
                else if (cookie.Name == AppConstants.MOBILE_SHIP_TOKEN_COOKIE)
                {
                    csrfToken = getCookieValue(cookie.ToString(), "mobilecookieshiptoken");
                }
            }

            if (quoteBackCookieString != null)
            {
                Application.Current.Properties["back_URL"] = quoteBackCookieString;

                // The token is stored only alongside a back URL; a token cookie on its own is
                // discarded.
                if (csrfToken != null)
                {
                    Application.Current.Properties[AppConstants.CSRF_TOKEN] = csrfToken;
                }
            }

            if (url.Contains("/ums/m.ship"))
            {
                Element.ShouldLoadUrlInView(url);
            }
        }

        private string getCookieValue(string cookieString, string cookieName)
        {
            string value = null;
            var cookieValues = cookieString.Split(';');
            foreach (var cVal in cookieValues)
            {
                // The prefix test ignores case but the key test below is exact, so
                // "MobileCookieShipToken=abc" passes here yet yields null; segments are not
                // trimmed, so a leading space also fails the prefix test.
                if (cVal.StartsWith(cookieName, true, null) && cVal.Contains("="))
                {
                    string[] cookieKeyValPair = cVal.Split("=".ToCharArray(), 2);
                    // Only the first '=' separates name from value, so "x=a=b" gives "a=b".
                    if (cookieKeyValPair != null && cookieKeyValPair.Length == 2 && cookieKeyValPair[0] == cookieName)
                    {
                        value = cookieKeyValPair[1];
                    }
                }
            }
            // Returns null when no segment matches and the last match when several do; for
            // example, "mobilecookieshiptoken=abc" with that name gives "abc".
            return value;
        }
    }
}
