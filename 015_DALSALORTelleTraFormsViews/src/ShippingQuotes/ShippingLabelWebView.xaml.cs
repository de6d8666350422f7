/*
 * Shows a shipping label page at the given URL inside a web view container, with a print button in
 * the toolbar from the start. Page requests go to the inherited HandleRequest. On each way out
 * (hardware back, toolbar back, or being popped or removed), it sends "MESSAGE_WEBVIEW_CLOSED"
 * typed as WebViewContainerBaseView. ReturnsWebView subscribes to that message to refresh its own
 * web view.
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
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ShippingQuotes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShippingLabelWebView : WebViewContainerBaseView
    {
        #region Declarations

        #endregion

        #region Properties
        #endregion

        #region Constructors

        public ShippingLabelWebView(string url)
        {
            InitializeComponent();
            NavigationPage.SetTitleIconImageSource(this, "");

            this.ContainerView = shipLabelView;
            this.ContainerView.SetupWebview();
            // Unlike ReturnsWebView, the URL is loaded unchanged, with no platform string added.
            this.ContainerView.Source = url;
            this.ContainerView.OnHandleRequest = this.HandleRequest;
            ToolbarItems.Add(new ToolbarItem
            {
                Icon = "print_icon.png",
                Command = new Command(async () => await PrintButton()   )
            });
        }

        protected override bool OnBackButtonPressed()
        {
            // The message goes out before the base handling decides whether the page actually
            // leaves.
            MessagingCenter.Send<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {

            base.OnAppearing();
        }

    protected override void OnPoppedOrRemoved()
    {
	    base.OnPoppedOrRemoved();

        // Here the message is sent after the base removal logic has run.
        MessagingCenter.Send<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
    }

    public override async Task ToolbarBackButtonClickedAsync()
    {
        await base.ToolbarBackButtonClickedAsync();

        MessagingCenter.Send<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
    }
        #endregion
    }
}
