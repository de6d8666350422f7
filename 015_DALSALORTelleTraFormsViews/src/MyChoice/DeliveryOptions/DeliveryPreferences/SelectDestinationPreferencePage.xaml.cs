/*
 * Shows a page whose view model is built from three services taken from the service container and
 * stored both as the base view's ViewModel and in a typed field. When the page appears, it reports
 * a screen-view analytics event before the base appearing logic runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPrefrences;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Common;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectDestinationPreferencePage : BaseView
    {
        /// <summary>
        /// Typed reference to the same instance assigned to the base ViewModel, which avoids casts.
        /// </summary>
        SelectDestinationPreferenceViewModel viewModel = null;
        public string SelectedPreference { get; set; } = string.Empty;

        /// <summary>
        /// The dispose flags release this page and its base view model once it is popped or removed
        /// from navigation.
        /// </summary>
        public SelectDestinationPreferencePage(): base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            this.ViewModel = viewModel = new SelectDestinationPreferenceViewModel(
                ServiceContainer.Resolve<IEnrollmentService>(false),
                ServiceContainer.Resolve<IDeliveryOptionPreferenceService>(false),
                ServiceContainer.Resolve<IFraudInfoService>(false));
        }

        protected override void OnAppearing()
        {
            // The event is sent before base.OnAppearing, so it is reported first.
            ReportAnalytics("onScreenView", "2.3.2.4.1", null );
            base.OnAppearing();

        }
    }
}
