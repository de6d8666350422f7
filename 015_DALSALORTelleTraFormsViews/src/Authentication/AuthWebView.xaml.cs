/*
 * Hosts an authentication web page inside a JavaScript web container and routes the page's native
 * requests and back navigation to AuthHelper. The main constructor sets up the container right
 * away from the injected view model's URL. The parameterless constructor waits until the view
 * model calls back with a URL. Both back paths pop the page first, then pass the view model's
 * DataDictionary to AuthHelper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.Helpers;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Authentication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthWebView : WebViewContainerBaseView
    {
        /// <summary>
        /// Typed reference to the same object assigned to ViewModel; back handling and callbacks
        /// read its DataDictionary.
        /// </summary>
        private AuthWebViewViewModel _viewModel;

        public AuthWebView(AuthWebViewViewModel viewModel)
		{
            InitializeComponent();

            ViewModel = _viewModel = viewModel;

            ContainerView = identityView;
            ContainerView.Type = WebviewType.JSWebView;
            ContainerView.SetupWebview();
            ContainerView.Source = _viewModel.Url;
            // Routes the page's native requests through the HandleRequest override below, so cloud
            // callbacks reach AuthHelper.
            ContainerView.OnHandleRequest = HandleRequest;
        }

        public AuthWebView()
        {
            #region constructor to retain xaml previewer minimal functionality
            InitializeComponent();

            ViewModel = _viewModel = new AuthWebViewViewModel();

            // Setup is deferred: the view model invokes this with a URL, which configures and then
            // loads the container.
            _viewModel.LoadUrlWebViewFunctionAsync = SetupWebContainerView;
            #endregion
        }

        #region previewer related 
        private void SetupWebContainerView(string url)
        {
            ContainerView = identityView;
            ContainerView.Type = WebviewType.JSWebView;
            ContainerView.SetupWebview();
            ContainerView.Source = url;
            ContainerView.OnHandleRequest = HandleRequest;
            // Unlike the main constructor, loading is triggered explicitly here.
            ContainerView.LoadUrl(null);
        }
        #endregion

        public override async Task ToolbarBackButtonClickedAsync()
        {
            await App.NavigationService.PopAsync();
            await AuthHelper.HandleBackButtonPressed(_viewModel.DataDictionary);
        }

        protected override bool OnBackButtonPressed()
        {
            // The override must return a bool right away, so the async pop-and-notify work is
            // posted to the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await App.NavigationService.PopAsync();
                await AuthHelper.HandleBackButtonPressed(_viewModel.DataDictionary);
            });

            // Returning true stops the default back navigation, since the page is popped above.
            return true;
        }

        protected override async Task HandleRequest(NativeServiceRequest request, IDictionary<string, object> parameters)
        {
            if (request == NativeServiceRequest.CloudActionCallback)
            {
                // Expects a "data" entry in parameters; if it is missing, the lookup throws before
                // the base handler runs.
                await AuthHelper.HandleCallback(_viewModel.DataDictionary, parameters["data"].ToString());
            }
            // Every request, callbacks included, still reaches the base handler afterwards.
            await base.HandleRequest(request, parameters);
        }
    }
}
