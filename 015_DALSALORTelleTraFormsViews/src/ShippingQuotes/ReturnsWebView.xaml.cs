/*
 * Shows a returns web page inside a web view container, whose address is built from the given URL
 * plus the device platform string, and routes page requests to the inherited HandleRequest. It
 * listens for the "MESSAGE_WEBVIEW_CLOSED" message that ShippingLabelWebView sends when it closes,
 * and forwards that to the contained web view's change handler. The constructor subscribes, and
 * each exit path unsubscribes: being popped or removed, the toolbar back button and the hardware
 * back button. PresentPrintWebview picks what to show by platform; on iOS it keeps this page and
 * adds a print button.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.WebViews;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ShippingQuotes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReturnsWebView : WebViewContainerBaseView
    {
        #region Declarations

        #endregion

        #region Properties
        #endregion

        #region Constructors

        public ReturnsWebView(string url)
        {
            InitializeComponent();
            NavigationPage.SetTitleIconImageSource(this, "");

            // ContainerView has to be assigned first, because the next three lines all reach the
            // web view through it.
            this.ContainerView = returnsView;
            this.ContainerView.SetupWebview();
            this.ContainerView.OnHandleRequest = this.HandleRequest;
            // The address passed in is not loaded as given; ReturnsUtils combines it with the
            // platform string.
            this.ContainerView.Source = ReturnsUtils.BuildReturnsURLWithPlatformString(url, DeviceInfoService.PlatformString);

            // The type argument must match the one the sender uses, which is
            // WebViewContainerBaseView in ShippingLabelWebView, or the message is not delivered.
            MessagingCenter.Subscribe<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED", WebviewClosedMessageHandler);
        }

        private void WebviewClosedMessageHandler(object sender)
        {
            // If the web view or its change handler is not set, the null-conditional calls drop
            // the message without error.
            ContainerView.WebView?.WebviewChangeEventHandler?.Invoke(sender, new EventArgs());
        }

        public void PresentPrintWebview()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                remainOnReturnsWebViewAndShowPrintIcon();
            } else 
            {
                goToShippingLabelWebView();
                
            }
        }

        private void remainOnReturnsWebViewAndShowPrintIcon()
        {
            // Each call adds another button, so calling PresentPrintWebview twice on iOS shows two
            // print icons.
            ToolbarItems.Add(new ToolbarItem
            {
                Icon = "print_icon.png",
                Command = new Command(async () => await PrintButton()   )
            });
        }

        private void goToShippingLabelWebView()
        {
        }

    protected override void OnPoppedOrRemoved()
    {
	    base.OnPoppedOrRemoved();

        MessagingCenter.Unsubscribe<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
    }

    public override async Task ToolbarBackButtonClickedAsync()
    {
        await base.ToolbarBackButtonClickedAsync();

        MessagingCenter.Unsubscribe<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
    }

    protected override bool OnBackButtonPressed()
    {
        MessagingCenter.Unsubscribe<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");

        return base.OnBackButtonPressed();
        }
        #endregion
    }
}
