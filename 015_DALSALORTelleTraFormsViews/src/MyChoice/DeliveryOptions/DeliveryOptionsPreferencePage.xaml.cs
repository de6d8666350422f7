/*
 * Builds a delivery-option preference view model from the enrollment and preference services
 * resolved out of the service container, and refreshes it each time the page appears. When an
 * authentication web view model is activated, it pushes a matching web view page through the app's
 * navigation service.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Authentication;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeliveryOptionsPreferencePage : BaseView
    {
        private DeliveryOptionsPreferenceViewModel _viewModel;

        public DeliveryOptionsPreferencePage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            // The base ViewModel and the typed field share one instance, so RefreshAsync can be
            // called without a cast.
            ViewModel = _viewModel = new DeliveryOptionsPreferenceViewModel(
                ServiceContainer.Resolve<IEnrollmentService>(),
                ServiceContainer.Resolve<IDeliveryOptionPreferenceService>()
            );
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, including returning from the pushed authentication page,
            // so the preferences reload each time.
            await _viewModel.RefreshAsync();
        }

        protected async override Task OnNewViewModelActivated(ViewModelActivatedEventArgs e)
        {
            // Only AuthWebViewViewModel instances trigger navigation; any other activated view
            // model is ignored.
            switch (e.Instance)
            {
                case AuthWebViewViewModel authWebViewViewModel:
                    await App.NavigationService.PushAsync(new AuthWebView(authWebViewViewModel));
                    break;
            }
        }
    }
}
