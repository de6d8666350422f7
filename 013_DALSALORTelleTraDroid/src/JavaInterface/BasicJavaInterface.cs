/*
 * Exposes native actions to a WebView's JavaScript. Export and JavascriptInterface make each
 * public method callable from script. Every method logs the call and then hands one
 * NativeServiceRequest value to JSBridgeRequestService.HandleJSRequest, with an optional
 * dictionary of parameters. Subclasses add further bridge methods on top of these two.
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
    public class BasicJavaInterface : Java.Lang.Object
    {
        [Export]
        [JavascriptInterface]
        public void invokeCameraAction()
        {
            Logger.Debug("Invoking invokeCameraAction JavaScript callback");
            JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.OpenCapturePhoto, null);            
        }

        [Export]
        [JavascriptInterface]
        public void invokePrinterAction(string labelURL)
        {
            Logger.Debug("Invoking invokePrinterAction JavaScript callback");
            // The label URL goes in unchanged under the key "url"; a null URL from script is
            // passed on as null.
            JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.PrintLabel, new Dictionary<string, object> { { "url", labelURL } });
        }
    }
}
