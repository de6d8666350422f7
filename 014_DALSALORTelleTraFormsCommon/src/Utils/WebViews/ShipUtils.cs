/*
 * Builds the ship, history and price web view addresses and filters navigation inside the ship web
 * view. Ship and quote pages stay in the view, tel, geo and mailto links go to
 * WebappNavigationUtils, and the rest are raised to the browser.
 */
using System;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Utils.WebViews
{
    public class ShipUtils
    {
        private const string SHIP_URL = "ums/m.ship";
        private const string QUOTE_FINAL = "mobile/quoteFinal";
        private const string QUOTE_SERVICE = "/mobile/quoteService";

        /// <summary>
        /// selectedLocale picks the domain, while the loc parameter always uses the globally stored
        /// locale. Any other type gives an empty string.
        /// </summary>
        public static string GetViewUrl(WebviewType type, Locale selectedLocale)
        {
            var viewUrl = string.Empty;
            var modal = DeviceInfoService.PlatformString;
            var globalLocale = LocalStore.AppValues.SelectedLocale;

            var domain = LocaleUtils.GetWebDomain(selectedLocale);

            // Android and other platforms use different path prefixes, and both end in the
            // SHIP_URL segment checked in ShouldLoadUrlInView.
            var shipUrl = Device.RuntimePlatform == Device.Android ? "/klm/ums/m.ship" : "/btm/ums/m.ship";

            switch (type)
            {
                case WebviewType.Ship:
                    viewUrl = $"{domain}{shipUrl}?{modal}&loc={globalLocale}&ActionOriginPair=Ship___MobileStartSession";
                    break;
                case WebviewType.History:
                    viewUrl = $"{domain}{shipUrl}?{modal}&loc={globalLocale}&ActionOriginPair=History___MobileStartSession";
                    break;
                case WebviewType.Price:
                    viewUrl = $"{domain}{"/mobile/ratetnthome"}?{modal}&loc={globalLocale}";
                    break;
            }

            return viewUrl;
        }
        public static bool ShouldLoadUrlInView(BaseWebviewExt webView, string url)
        {
            // Sent on every navigation before filtering, including navigations that go on to load.
            JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.Ship);

            if (PCL.Utilities.Utils.Utils.UrlHasAnchor(url) || url.Contains(SHIP_URL) || url.Contains("/mobile/ratetnthome")
                || url.Contains(QUOTE_FINAL) || url.Contains(QUOTE_SERVICE))
            {
                return true;
            }

            // tel, geo and mailto links that were handled natively are refused in the view.
            if (WebappNavigationUtils.HandlePhoneEmailGeoLinks(url))
                return false;

            webView.OnBrowserLoadRequest?.Invoke(webView, new WebviewExtEventArgs(url));
            return false;
        }
    }
}
