/*
 * Shows a web view for one onboarding flow, chosen by the WebviewType passed to the constructor
 * and stored on both the page and its OnboardingViewModel. The constructor builds the view model,
 * lets it build the URL, configures the container view and routes the web page's native requests
 * to HandleRequest. Those requests open login, finish registration or sign-in, or complete
 * membership setup, each with its own navigation. When the view model is deactivated,
 * NavigationActionAsync chooses a return page from the navigation info, the previous page, the
 * session result and the login state. Hardware and toolbar back both go to CallSessionData(true)
 * instead of popping directly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.ShippingQuotes;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Onboarding;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Onboarding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnboardingWebview : WebViewContainerBaseView
    {

        private WebviewType _type;
        private OnboardingViewModel _viewModel;
        public OnboardingWebview(WebviewType _webViewType)
        {
            InitializeComponent();

            // The same instance is stored as the base ViewModel and in the typed field, so
            // base-class messages and this page's calls act on one object.
            ViewModel = _viewModel = new OnboardingViewModel(ServiceContainer.Resolve<PCL.Services.Definitions.IFraudInfoService>(false));
            // The type is set on the view model before SetupUrl, and the page keeps its own copy
            // for LoadLogin and the Lanribex checks.
            _type = _viewModel._type = _webViewType;

            // Must run before Url is read when the Source is set further down.
            _viewModel.SetupUrl();
            ContainerView = OnboardingView;
            ContainerView.Type = _viewModel._type;
            // The container is given its Type and set up before HandleRequest is attached and the
            // Source is assigned.
            ContainerView.SetupWebview();
            OnboardingView.OnHandleRequest = HandleRequest;

            // Only the Lanribex flow hooks PageLoaded. When the page loads it pushes the stored
            // social-login response into the page.
            if (_type == WebviewType.Lanribex)
            {
                OnboardingView.PageLoaded = OnPageLoaded;
            }
            ContainerView.Source = _viewModel.Url;
            NavigationPage.SetTitleIconImageSource(this, "");
        }


        /// <summary>
        /// The event arguments are ignored; every Lanribex page load pushes the stored response
        /// again.
        /// </summary>
        void OnPageLoaded(WebviewExtEventArgs args)
        {
            PushLanribexResponse();
        }

        protected override async Task HandleRequest(NativeServiceRequest request, IDictionary<string, object> parameters)
        {
            try
            {
                // The base class handles the request first. Request kinds not listed below get no
                // further action here.
                await base.HandleRequest(request, parameters);

                switch (request)
                {
                    case NativeServiceRequest.NavigateToLogin:
                        await LoadLogin();
                        break;
                    case NativeServiceRequest.CompleteRegistration:
                        // The indexer reads the "data" entry directly, so a missing key throws and
                        // is handled by the catch below, which pops to root.
                        var dataToken = parameters["data"]?.ToString();
                        await _viewModel.HandleWebViewCallbackAction(dataToken);
                        await App.NavigationService.PopToRootAsync();
                        break;
                    // Sign-in pops to root before the view model completes registration, while
                    // MMSuccess below completes first, then pops, then opens membership
                    // preferences.
                    case NativeServiceRequest.SignInSuccess:
                        await App.NavigationService.PopToRootAsync();
                        await _viewModel.RegistrationCompletedAsync();
                        break;
                    case NativeServiceRequest.MMSuccess:
                        await _viewModel.RegistrationCompletedAsync();
                        await App.NavigationService.PopToRootAsync();
                        _viewModel.ManageMyMembershipsPreferences();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Progress is dismissed in case it was left showing, and the stack is reset to
                // root so the user does not stay on a failed web flow.
                ExceptionHandler.Handle(ex);
                PCL.Services.Services.Progress.Dismiss();
                await App.NavigationService.PopToRootAsync();
            }
        }

        public override async Task ToolbarBackButtonClickedAsync()
        {
            // The toolbar back button does not pop; leaving the page is left to the view model's
            // session-data call.
            await _viewModel.CallSessionData(true);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back press, so the platform does not pop the
            // page. The session-data call is queued on the main thread and not awaited by this
            // handler.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => await _viewModel.CallSessionData(true));
            return true;
        }

        /// <summary>
        /// Registration clears the stack to root before pushing login. SSO pops only this page.
        /// Lanribex just pops, and any other type does nothing.
        /// </summary>
        public async Task LoadLogin()
        {

            if (WebviewType.DALSALORRegistration == _type)
            {
                await App.NavigationService.PopToRootAsync();
                await App.NavigationService.PushAsync(new LoginSelectionPage(), _viewModel._onBoardingNavigationInfo);
            }
            else if (WebviewType.SSO == _type)
            {
                // The navigation info is read before the pop and then passed to the new
                // LoginSelectionPage.
                var NavData = _viewModel._onBoardingNavigationInfo;
                await App.NavigationService.PopAsync();
                var view = new LoginSelectionPage();
                await App.NavigationService.PushAsync(view, NavData);
            }
            else if (_type == WebviewType.Lanribex)
                await App.NavigationService.PopAsync();
        }

        protected override async Task OnViewModelDeactivated(ViewModelDeactivatedEventArgs e)
        {
            try
            {
                // Return navigation runs first; pending call-to-action intent information is
                // handled only after it.
                await NavigationActionAsync();
                // Check for Deferred CTA's, if we (again) have to take custom actions
                if (App.Instance?.IntentInformation != null)
                {
                    await App.Instance?.HandleCallToAction(null);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
                await App.NavigationService.PopToRootAsync();
            }
        }

        /// <summary>
        /// Branches are checked in order and the first match wins. For example, a target of
        /// DeliveryOptionsPage while the previous page is a ShippingWebView takes the shipping
        /// branch, not the delivery-options one.
        /// </summary>
        private async Task NavigationActionAsync()
        {
            if (_viewModel._onBoardingNavigationInfo.NavigateToPageType == typeof(TrackDetailsPage))
            {
                await GoBackToTrackingDetailsPageAsync();
            }
            else if (App.NavigationService?.PreviousPage?.GetType() == typeof(ShippingWebView))
            {
                await GoBackToShippingWebViewAsync();
            }

            // DCO navigation deeplink signup, coming back to DCO page
            else if (_viewModel._onBoardingNavigationInfo.NavigateToPageType == typeof(DeliveryOptionsPage))
            {
                await GoBackToDeliveryOptionsPageAsync();
            }
            else if (!_viewModel.IsMyChoiceLoggedin() && _viewModel._onBoardingNavigationInfo.NavigateToPageType == typeof(DeliveryOptionsLoggedOutPage))
            {
                await GoBackToDeliveryOptionsLoggedOutPageAsync();
            }
            else if (
                (_viewModel?._dalsalorSessionResultStruct == null && _viewModel._onBoardingNavigationInfo.NavigateToPageType == typeof(LoginSelectionPage)) ||
                (_viewModel?._dalsalorSessionResultStruct == null && _viewModel._onBoardingNavigationInfo.NavigateToPageType == typeof(LinkSocialLoginPage)))
            {
                ViewModel.ReportCynovik("22.8.2", true, null);
                await App.NavigationService.PopAsync();
            }

            // When come from Notification center/push notification and try to login
            else if ((_viewModel?._dalsalorSessionResultStruct != null && _viewModel?._onBoardingNavigationInfo?.NavigateToPageType == typeof(LoginSelectionPage)) ||
                        (_viewModel?._dalsalorSessionResultStruct != null && _viewModel?._onBoardingNavigationInfo?.NavigateToPageType == typeof(LinkSocialLoginPage)))
            {
                ViewModel.ReportCynovik("22.8.2", true, null);
                await App.NavigationService.PopToRootAsync();
            }
            // Login from any page with already loggedIn and once out of session data then have to navigate to that respective page which the user has  logged in
            else if (AppValues.LoggedInState != LoginStateEnum.Anonymous && _viewModel._onBoardingNavigationInfo != null && _viewModel._onBoardingNavigationInfo.NavigatingFromType != null)
            {
                // Only a non-anonymous user whose navigation info records a source type reaches
                // this branch.
                await NavigationToStackPageAsync(_viewModel._onBoardingNavigationInfo.NavigatingFromType);
            }
            else
            {
                // Fallback for every case above that did not match: report and return to root.
                ViewModel.ReportCynovik("22.8.2", true, null);
                await App.NavigationService.PopToRootAsync();
            }
        }

        private async Task NavigationToStackPageAsync(Object PageType)
        {
            // The source may be stored as a Type or as an instance, and an instance is mapped to
            // its runtime type. The caller has already checked it is not null.
            var navObject = PageType as Type ?? PageType.GetType();
            {
                if (navObject != null)
                {
                    // Matching is by the type's short name, so source pages other than these three
                    // cause no navigation.
                    switch (navObject.Name)
                    {
                        case "TrackDetailsPage":
                            await GoBackToTrackingDetailsPageAsync();
                            break;
                        case "DeliveryOptionsPage":
                            await GoBackToDeliveryOptionsPageAsync();
                            break;
                        case "DeliveryOptionsLoggedOutPage":
                            await GoBackToDeliveryOptionsLoggedOutPageAsync();
                            break;
                    }
                }
            }
        }

        private async Task GoBackToTrackingDetailsPageAsync()
        {
            // Without a tracking number the details page gets an empty TrackRequestInfo.
            var requestObj = new TrackRequestInfo();

            if (_viewModel._onBoardingNavigationInfo.TrackingNumber != null)
            {
                requestObj = new TrackRequestInfo
                {
                    TrackingNumber = _viewModel._onBoardingNavigationInfo.TrackingNumber,
                    NickName = "",
                };
            }

            var detailsPage = new TrackDetailsPage();
            // Busy and progress are shown across the pop to root and the push of the rebuilt
            // details page.
            IsBusy = true;
            PCL.Services.Services.Progress.Show(AppStringResources.loading);
            await App.NavigationService.PopToRootAsync();
            await App.NavigationService.PushAsync(detailsPage, requestObj);
            PCL.Services.Services.Progress.Dismiss();
            IsBusy = false;
        }

        private async Task GoBackToShippingWebViewAsync()
        {
            var shippingWebViewPage = new ShippingWebView(WebviewType.Ship);
            await App.NavigationService.PopToRootAsync();
            await App.NavigationService.PushAsync(shippingWebViewPage);
        }

        /// <summary>
        /// Rebuilds the stack as root, then tracking details, then delivery options, and passes the
        /// tracking number to the last page.
        /// </summary>
        private async Task GoBackToDeliveryOptionsPageAsync()
        {
            //back to  tracking detail
            await GoBackToTrackingDetailsPageAsync();

            //navigate to DCO PAge
            var deliveryOptionsView = new DeliveryOptionsPage();
            await App.NavigationService.PushAsync(deliveryOptionsView, _viewModel._onBoardingNavigationInfo.TrackingNumber);
        }
        /// <summary>
        /// Same stack rebuild as above, ending on the logged-out delivery options page.
        /// </summary>
        private async Task GoBackToDeliveryOptionsLoggedOutPageAsync(string trackingNumber = null)
        {
            //back to  tracking detail
            await GoBackToTrackingDetailsPageAsync();

            //navigate to DCO PAge
            var deliveryOptionsView = new DeliveryOptionsLoggedOutPage();
            await App.NavigationService.PushAsync(deliveryOptionsView, _viewModel._onBoardingNavigationInfo.TrackingNumber);
        }

        protected override async Task OnViewModelMessageReceived(ViewModelMessageEventArgs e)
        {
            // This message triggers the app's call-to-action cleanup before the base class handles
            // it.
            if (e.MessageID == "CLEANUP_CTA")
            {
                App.Instance.CTACleanUp();
            }

            await base.OnViewModelMessageReceived(e);
        }

        void PushLanribexResponse()
        {
            Logger.Debug("LANRIBEX ACTION INVOKED");
            // Nothing is sent to the page when no social-login response is stored.
            if (!string.IsNullOrEmpty(AppValues.SocialLoginResponse))
            {
                Task.Delay(500);
                JSBridgeResponseService.InvokeJS(NativeServiceResponse.SocialLoginResult, AppValues.SocialLoginResponse);
            }
        }

        protected override void OnPoppedOrRemoved()
        {
            // Clears the PageLoaded handler so the container stops calling back into this page
            // once it is popped or removed.
            ContainerView.PageLoaded = null;
            base.OnPoppedOrRemoved();
        }
    }
}
