/*
 * Extends the basic bridge, so one instance gives script the camera and printer calls as well as
 * these two ID calls. As in the base class, each method logs and forwards a request enum, plus
 * optional parameters, to JSBridgeRequestService.HandleJSRequest.
 */
using Android.Webkit;
using Java.Interop;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Droid.JavaInterface
{
    /// <summary>
    /// JavaInterface
    /// Handles for JS Bridge methods
    /// </summary>
    public class ShippingJavaInterface : BasicJavaInterface
    {
        [Export]
        [JavascriptInterface]
        public void invokePassIDAction(string uID)
        {
            Logger.Debug("Invoking invokePassIDAction JavaScript callback");
            // The ID from script is stored under the key "ID", which is case-sensitive in the
            // default dictionary comparer.
            JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.OpenIOToBlackBerry, new Dictionary<string, object> { { "ID", uID } });
        }

        [Export]
        [JavascriptInterface]
        public void invokeRetrieveIDAction()
        {
            Logger.Debug("Invoking invokeRetrieveIDAction JavaScript callback");
            // No parameters are sent, so the handler gets null rather than an empty dictionary.
            JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.GetIOFromBlackBerry, null);            
        }
    }
}
