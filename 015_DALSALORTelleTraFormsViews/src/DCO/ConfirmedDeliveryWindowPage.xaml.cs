/*
 * Builds a page whose view model gets its tracking-details, profile and MCCL services from the
 * service container, and reports a screen-view analytics event on each appearance.
 */
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    public partial class ConfirmedDeliveryWindowPage : PaymentsBaseView
    {
        public ConfirmedDeliveryWindowPage()
            : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            AddAutomationIds();
            // Created after InitializeComponent, so the XAML controls exist before the view model
            // is assigned.
            ViewModel = new ViewModels.DCO.ConfirmedDeliveryWindowViewModel(
                ServiceContainer.Resolve<PCL.Services.Definitions.Tracking.ITrackingDetailsService>(),
                ServiceContainer.Resolve<PCL.Utilities.HttpConnections.IProfileService>(),
                ServiceContainer.Resolve<PCL.Utilities.HttpConnections.MCCL.IMcclService>());
        }

        private void AddAutomationIds()
        {
        }

        protected override void OnAppearing()
        {
            // Base appearing logic runs before the analytics report.
            base.OnAppearing();
            ReportAnalytics("onScreenView", "3.17");
        }
    }
}
