/*
 * Sets up a delivery options page whose view model is built from tracking, DCO and enrollment
 * services resolved from the service container. Each time the page appears it sends screen-view
 * analytics, and once it is popped or removed it sends a report to the view model.
 */
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeliveryOptionsPage : BaseView
    {
        public DeliveryOptionsViewModel _viewModel;
        public DeliveryOptionsPage() :
            base(false, DisposeOptions.IncludeBaseViewModel | DisposeOptions.OnPoppedOrRemoved)
        {
            InitializeComponent();
            // The view model is stored in both ViewModel and the public _viewModel field, so
            // either reference reaches the same instance.
            ViewModel = _viewModel = new DeliveryOptionsViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(),
                 ServiceContainer.Resolve<IDCOService>(),
                 ServiceContainer.Resolve<IEnrollmentService>());
            // This must run after the assignment above, because ViewModel is only set there.
            ViewModel.OnPageStartupEvent = this;
            AddAutomationIds();
        }

        /// <summary>
        /// The body is empty, so this call currently adds nothing.
        /// </summary>
        private void AddAutomationIds()
        {
        }
        protected override void OnAppearing()
        {            
            base.OnAppearing();
            // Both codes are sent on every appearance, after the base handling.
            ReportAnalytics("onScreenView", "3.4");
            ReportAnalytics("onScreenView", "3.8");
        }

        protected override void OnPoppedOrRemoved()
        {
            base.OnPoppedOrRemoved();
            // The base handling runs first, then a Cynovik report is sent under code "3.8".
            ViewModel.ReportCynovik("3.8");
        }
    }
}
