/*
 * Builds the upgrade page's view model from three services resolved from the service container,
 * then reports a screen-view analytics event each time the page appears.
 */
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SurePostUpgrade : PaymentsBaseView
    {
        /// <summary>
        /// The combined flags make disposal run when the page is popped or removed and extend it to
        /// the base view model.
        /// </summary>
        public SurePostUpgrade() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // Created after InitializeComponent, so the XAML-defined elements already exist when
            // the view model is assigned.
            ViewModel = new SurePostUpgradeViewModel(ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.Tracking.ITrackingDetailsService>(false), ServiceContainer.Resolve<IProfileService>(false), ServiceContainer.Resolve<IMcclService>(false));
            AccessibilityAdditions();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The null argument sends the screen-view event with no extra data.
            ReportAnalytics("onScreenView",
                            "3.20",
                            null);
        }

        private void AccessibilityAdditions()
        {

        }
    }
}
