/*
 * Hosts a web page that shows a delivery-tracking URL, decoded through FormUtils, and turns
 * requests raised by that page into native navigation. The constructor points the container's
 * request callback at HandleRequest. HandleRequest lets the base class process each request first,
 * then switches on its kind. Depending on the kind, it pops the page, opens login, opens a map URL
 * on the device, or broadcasts a tracking number or a tab switch through MessagingCenter.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Extensions;
using Enumerations = DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    public partial class FollowMyDeliveryWebView : Common.WebViewContainerBaseView
    {
        /// <summary>
        /// Any exception during setup goes to ExceptionHandler and is not rethrown, so creating the
        /// page does not fail even if web view setup does.
        /// </summary>
        public FollowMyDeliveryWebView(string fmdURL) : base()
        {
            try {
                InitializeComponent();
                // ContainerView must be assigned before SetupWebview and the callback hookup,
                // because both go through it.
                ContainerView = followMyDeliveryView;
                ContainerView.SetupWebview();
                ContainerView.OnHandleRequest = HandleRequest;
                var url = fmdURL;
                // The incoming URL is decoded by FormUtils before it becomes the web view source.
                followMyDeliveryView.Source = FormUtils.GetFMDDecodedUrl(url);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        protected override async Task HandleRequest(NativeServiceRequest request, System.Collections.Generic.IDictionary<string, object> parameters)
        {
            // The base handler runs before the specific cases; request kinds not listed below are
            // ignored.
            await base.HandleRequest(request, parameters);
            switch (request)
            {
                case Enumerations.NativeServiceRequest.DeliveryChange:
                    await DeliveryChangeRequested();
                    break;
                case Enumerations.NativeServiceRequest.ManageDelivery:
                    await ManageDeliveryRequested();
                    break;
                case Enumerations.NativeServiceRequest.LoadLogin:
                    await LoadLogin();
                    break;
                case Enumerations.NativeServiceRequest.Tracking:
                    await TrackingRequested(parameters);
                    break;
                case Enumerations.NativeServiceRequest.MapsPage:
                    await MapsRequested(parameters);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pops one page, returning to the previous screen.
        /// </summary>
        private async Task DeliveryChangeRequested()
        {
            await App.NavigationService.PopAsync();
        }

        private async Task ManageDeliveryRequested()
        {
            // Pops only when the stack has pages. HandleCallToAction is then called with null only
            // if App.Instance exists.
            if (App.NavigationService.NavigationStackCount > 0)
            {
                await App.NavigationService.PopAsync();
            }

            if (App.Instance != null)
            {
                await App.Instance.HandleCallToAction(null);
            }

            // The "GoToManageTab" message is sent even when App.Instance is null or nothing was
            // popped.
            PCL.Services.Services.MessagingCenter.Send<object>(this, "GoToManageTab");
        }

        private async Task MapsRequested(System.Collections.Generic.IDictionary<string, object> parameters)
        {
            // Null parameters make this a no-op; otherwise the "mapUrl" value is handed to the
            // device to open.
            if (parameters != null)
            {
                DeviceOperationsService.LoadUrl((string)parameters["mapUrl"]);
            }
        }

        private async Task TrackingRequested(System.Collections.Generic.IDictionary<string, object> parameters)
        {
            if (parameters != null)
            {
                // The ?. operator turns a null value into a null tracking number, which is still
                // broadcast below.
                string trackingNumber = parameters["track_number"]?.ToString();
                if (App.NavigationService.NavigationStackCount > 0)
                {
                    await App.NavigationService.PopAsync();
                }

                if (App.Instance != null)
                {
                    await App.Instance.HandleCallToAction(null);
                }
                // Sent after the pop and the call-to-action step, with this page as sender and the
                // tracking number as payload.
                PCL.Services.Services.MessagingCenter.Send<object, string>(this, "TRACK_CLIPBOARD_TRACKING_NUMBER", trackingNumber);
            }
        }

        public async Task LoadLogin()
        {
            try
            {
                // Login is pushed only when all three hold: the stack is non-empty, the current
                // page is not already LoginSelectionPage, and the user is logged out. For example,
                // a logged-in user falls through to ManageDeliveryRequested.
                if (App.NavigationService.NavigationStackCount > 0 && App.NavigationService.CurrentPage.GetType() != typeof(LoginSelectionPage)
                               && AppValues.LoggedInState == PCL.Resources.Enumerations.LoginStateEnum.LoggedOut)
                {
                    Page page = new LoginSelectionPage();
                    await App.NavigationService.PushAsync(page);
                    // The view model is initialised after the push, through the page's
                    // BindingContext cast to LoginSelectionViewModel.
                    await (page.BindingContext as LoginSelectionViewModel).InitAsync(null);
                    return;
                }


                await ManageDeliveryRequested();

            }
            catch (Exception ex)
            {
                // Errors are reported tagged "LoadLogin" and not rethrown.
                ExceptionHandler.Handle(ex, "LoadLogin");
            }
        }

        /// <summary>
        /// Both overrides only defer to the base class.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
