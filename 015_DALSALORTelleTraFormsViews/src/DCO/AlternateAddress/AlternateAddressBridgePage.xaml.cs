/*
 * Code-behind for a XAML page that sets its view model from tracking and enrollment services
 * resolved from the service container, and logs a screen-view analytics event whenever the page
 * appears.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities;

namespace DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress
{
    public partial class AlternateAddressBridgePage : BaseView
    {
        /// <summary>
        /// The flags have the page and its base view model disposed once it is popped or removed.
        /// </summary>
        public AlternateAddressBridgePage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
                      
            ViewModel = new AlternateAddressBridgeViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(),ServiceContainer.Resolve<IEnrollmentService>());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, so returning to the page logs another screen view.
            ReportAnalytics("onScreenView", "3.5", null);
        }
    }
}
