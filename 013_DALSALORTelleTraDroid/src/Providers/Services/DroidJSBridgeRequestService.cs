using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.Forms.Common.Views;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// Requests of the web page shown (through the "Mobile" JavaScript interface or the page's
    /// links) go to the page that hosts the web view: its container's OnHandleRequest. The web
    /// view renderer tells this service which web view is shown.
    /// </summary>
    public class DroidJSBridgeRequestService : IJSBridgeRequestService
    {
        private BaseWebviewExt _webView;

        public void SetWebView(BaseWebviewExt webView)
        {
            _webView = webView;
        }

        public void Reset()
        {
            _webView = null;
        }

        /// <summary>
        /// JavaScript calls come on a background thread; the page handles them on the main thread.
        /// Without a shown web view or a handler the request is only logged.
        /// </summary>
        public void HandleJSRequest(NativeServiceRequest action, IDictionary<string, object> parameters = null)
        {
            var container = _webView?.Parent as WebviewContainer;
            var handler = container?.OnHandleRequest;
            if (handler == null)
            {
                Logger.Debug($"JS request {action} with no web page to handle it");
                return;
            }

            MainThread.Invoke(async () =>
            {
                try
                {
                    await handler(action, parameters);
                }
                catch (System.Exception ex)
                {
                    ExceptionHandler.Handle(ex, nameof(HandleJSRequest));
                }
            });
        }
    }
}
