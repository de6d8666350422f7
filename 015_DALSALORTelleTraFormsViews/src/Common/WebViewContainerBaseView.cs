using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.Views;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Common;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Views.Common
{
    /// <summary>
    /// Base of the pages that host a web view (WebviewContainer). The page sets ContainerView and
    /// hooks its load events and JS-bridge requests to the virtuals below; it starts with a
    /// WebViewContainerBaseViewModel, which answers the web page when a page pushed from it pops.
    /// </summary>
    public abstract class WebViewContainerBaseView : BaseView
    {
        /// <summary>
        /// The web view of the page.
        /// </summary>
        public WebviewContainer ContainerView { get; protected set; }

        protected WebViewContainerBaseView(bool doInit = false, DisposeOptions disposeOptions = DisposeOptions.OnPoppedOrRemoved |
            DisposeOptions.IncludeBaseViewModel) : base(doInit, disposeOptions)
        {
            ViewModel = new WebViewContainerBaseViewModel(ServiceContainer.Resolve<IDeviceOperations>(true));
        }

        public virtual void PageStartLoad(WebviewExtEventArgs args)
        {
        }

        public virtual void PageFinishedLoad(WebviewExtEventArgs args)
        {
        }

        /// <summary>
        /// Prints the page shown in the web view (the print button of the label pages).
        /// </summary>
        protected async Task PrintButton()
        {
            if (ContainerView?.WebView != null)
            {
                await ContainerView.WebView.EvaluateJavaScriptAsync("window.print();");
            }
        }

        /// <summary>
        /// A request of the web page through the JS bridge; pages handle the ones they know and
        /// pass the rest here.
        /// </summary>
        protected virtual Task HandleRequest(NativeServiceRequest request, IDictionary<string, object> parameters)
        {
            Logger.Debug($"Web view request not handled by {GetType().Name}: {request}");
            return Task.CompletedTask;
        }
    }
}
