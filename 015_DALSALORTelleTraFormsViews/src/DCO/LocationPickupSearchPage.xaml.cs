/*
 * Builds the pickup location search screen. The constructor loads the XAML, then gives the page a
 * LocationPickupSearchViewModel built from four services resolved from the shared service
 * container. Each time the page appears, it reports a screen-view analytics event. The base
 * options dispose the page, including its view model, once it is popped or removed.
 */
using DALSALOR.TelleTra.Forms.Views;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    /// <summary>
    /// LocationPickupSearchPage Class
    /// </summary>
    public partial class LocationPickupSearchPage : BaseView
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="LocationPickupSearchPage"/> class.
        /// </summary>
        public LocationPickupSearchPage() : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved |DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The services are resolved when the page is constructed, so they must already be
            // registered in ServiceContainer by then.
            ViewModel = new LocationPickupSearchViewModel(
            PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.Tracking.ITrackingDetailsService>(),
            PCL.Services.Manager.ServiceContainer.Resolve<PCL.Utilities.HttpConnections.IDCOService>(),
            PCL.Services.Manager.ServiceContainer.Resolve<PCL.Utilities.HttpConnections.MCCL.IMcclService>(),
            PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.IDeviceOperations>());

            AddAutomationIds();
        }

        private void AddAutomationIds()
        {

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            ReportAnalytics("onScreenView", "3.26", null);
        }

        #endregion
    }
}
