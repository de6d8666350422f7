/*
 * Shows a web page from the injected view model's URL: the constructor keeps the view model,
 * registers it with the base view, and sets up the XAML web view as the container before giving it
 * that URL.
 */
using DALSALOR.TelleTra.Forms.Common.Services;
using DALSALOR.TelleTra.Forms.Common.ViewModels;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocatorWebView : WebViewContainerBaseView
    {
        private LocatorWebViewViewModel _viewModel;

        public LocatorWebView(LocatorWebViewViewModel viewModel)
        {
            // Must run first, because it creates the locatorView element used below.
            InitializeComponent();

            ViewModel = _viewModel = viewModel;
            ContainerView = locatorView;
            ContainerView.SetupWebview();
            ContainerView.Source = _viewModel.Url;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
