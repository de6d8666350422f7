/*
 * A payments page: the constructor loads its compiled XAML, then builds its view model from five
 * services resolved from the shared service container, and every time the page appears it reports
 * a screen-view analytics event.
 */
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RedeliverToMyAddressPage : PaymentsBaseView
    {
        /// <summary>
        /// The combined dispose flags tie disposal to the page being popped or removed, with the
        /// base view model included.
        /// </summary>
        public RedeliverToMyAddressPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // Loads the XAML first, so the view model and automation ids are set up on a built
            // layout.
            InitializeComponent();
            ViewModel = new RedeliverToMyAddressViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(), ServiceContainer.Resolve<IProfileService>(), ServiceContainer.Resolve<ITagManagementService>(), ServiceContainer.Resolve<IFraudInfoService>(), ServiceContainer.Resolve<IMcclService>());
            AddAutomationIds();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs after the base appearing logic and fires on each appearance, not only the
            // first.
            this.ReportAnalytics("onScreenView", "3.23", null);
        }

        private void AddAutomationIds()
        {
        }
    }
}
