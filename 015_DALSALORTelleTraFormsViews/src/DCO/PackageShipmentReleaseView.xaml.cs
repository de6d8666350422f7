/*
 * Code-behind for a XAML page that builds its view model from two services resolved from the
 * service container and reports two screen-view analytics events whenever the page appears.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PackageShipmentReleaseView:BaseView
	{
        #region Constructor
        /// <summary>
        /// The flags are combined so that disposal happens when the page is popped or removed, and
        /// it also covers the base view model.
        /// </summary>
        public PackageShipmentReleaseView() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            ViewModel = new PackageShipmentReleaseViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(), ServiceContainer.Resolve<IMcclService>());
            ViewModel.OnPageStartupEvent = this; // get notified for page startup/ finish events
            AddAutomationIds();
        }
        #endregion

        #region Methods
        void AddAutomationIds()
        {
        }

        protected override void OnAppearing()
        {
            // Base handling runs first; then both screen-view events are reported on every
            // appearance, not just the first.
            base.OnAppearing();
            ReportAnalytics("onScreenView", "3.15", null);
            ReportAnalytics("onScreenView", "3.16", null);
        }
        #endregion
    }
}
