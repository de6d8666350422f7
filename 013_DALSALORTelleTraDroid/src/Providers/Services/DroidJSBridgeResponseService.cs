using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Services;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// Answers the web page shown: each response type is the name of the page's JavaScript
    /// function, called with the result (a JSON object or array as it is, any other text as a
    /// string). The web view renderer tells this service which web view is shown.
    /// </summary>
    public class DroidJSBridgeResponseService : IJSBridgeResponseService
    {
        private Android.Webkit.WebView _control;
        private BaseWebviewExt _webView;

        public void SetWebView(Android.Webkit.WebView control, BaseWebviewExt webView)
        {
            _control = control;
            _webView = webView;
        }

        public void Reset()
        {
            _control = null;
            _webView = null;
        }

        public void InvokeJS(NativeServiceResponse type, string result)
        {
            var control = _control;
            if (control == null || _webView == null || _webView.IsDisposed)
            {
                Logger.Debug($"JS response {type} with no web page to answer");
                return;
            }

            var script = $"{type}({FormatArgument(result)});";
            MainThread.Invoke(() => control.EvaluateJavascript(script, null));
        }

        public static string FormatArgument(string result)
        {
            var trimmed = result?.Trim() ?? string.Empty;
            if ((trimmed.StartsWith("{") && trimmed.EndsWith("}")) || (trimmed.StartsWith("[") && trimmed.EndsWith("]")))
            {
                return trimmed;
            }
            return JsonConvert.ToString(result ?? string.Empty);
        }
    }
}
