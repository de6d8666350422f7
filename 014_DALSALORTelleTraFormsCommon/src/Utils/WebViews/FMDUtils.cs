/*
 * Intercepts navigation inside the FMD web view. A recognized url pattern is handed to
 * JSBridgeRequestService as a native request and refused in the view. Any other url is allowed to
 * load.
 */
using System;
using System.Collections.Generic;
using System.Web;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Common.Utils.WebViews
{
    public static class FMDUtils
    {
        public static bool ShouldLoadUrlInView(string url)
        {
            var urlAccepted = true;

            // Matching is on lowercased substrings and the first branch that matches wins, so the
            // order of the checks decides which request is sent.
            if (url.ToLower().Contains("webtracking/mcrequest"))
            {
                urlAccepted = false;
                JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.MychoiceLogin);
            }
            else if (url.ToLower().Contains("wwwapps.dalsalor.com/mcdp"))
            {
                urlAccepted = false;
                JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.Mcdp);
            }
            else if (url.ToLower().Contains("dalsalor.com/doapp/signup"))
            {
                urlAccepted = false;
                JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.MychoiceEnroll);
            }
            else if (url.ToLower().Contains("webtracking/processinputrequest") || (url.ToLower().Contains("dalsalor.com/track")))
            {
                urlAccepted = false;

                // The Uri is built from the lowercased url, so the tracking number arrives
                // lowercase.
                var uri = new Uri(url.ToLower());
                var trackingNumber = HttpUtility.ParseQueryString(uri.Query).Get("tracknum");

                // Without a tracknum parameter the url is still refused, but no request is sent.
                if (!string.IsNullOrEmpty(trackingNumber))
                {
                    var payload = new Dictionary<string, object>()
                    {
                        { "track_number", trackingNumber }
                    };
                    JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.TAF, payload);
                }
            }
            else if (url.ToLower().Contains("maps.google.com/maps"))
            {
                urlAccepted = false;
                // The original, non-lowercased url is passed on for the map.
                var payload = new Dictionary<string, object>()
                {
                    { "mapUrl", url }
                };
                JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.ViewMap, payload);
            }

            return urlAccepted;
        }

    }
}
