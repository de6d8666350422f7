/*
 * Builds the page's view model from two services resolved from the service container, lets the
 * base view dispose it once the page is popped or removed, and reports a screen-view analytics
 * event whenever the page appears.
 */
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.Forms.Common.Controls.DCO;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    public partial class CancelDeliveryChangePage : BaseView
    {
        private CancelDeliveryChangeViewModel _cancelDeliveryViewModel;
        public CancelDeliveryChangePage() : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The same instance goes to the base ViewModel and to the typed field.
            ViewModel = _cancelDeliveryViewModel = new CancelDeliveryChangeViewModel(
                ServiceContainer.Resolve<ITrackingDetailsService>(),
                ServiceContainer.Resolve<IMcclService>());
            AddAutomationIds();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Fires on every appearance, not only the first.
            ReportAnalytics("onScreenView", "3.25");
        }

        private void AddAutomationIds()
        {
        }
    }
}
