/*
 * Code-behind for the reschedule delivery page: the constructor builds its view model from four
 * services resolved through ServiceContainer, and each appearance reports a screen-view analytics
 * event.
 */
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
    public partial class RescheduleDeliveryPage : Common.PaymentsBaseView
    {
        private readonly RescheduleDeliveryViewModel _viewmodel;

        /// <summary>
        /// Both dispose flags are combined with bitwise OR, so the two options are requested
        /// together.
        /// </summary>
        public RescheduleDeliveryPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The same instance is stored in the base ViewModel and the typed private field, so
            // the page can reach its members without casting.
            ViewModel = _viewmodel = new RescheduleDeliveryViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(),
                ServiceContainer.Resolve<IProfileService>(),
                ServiceContainer.Resolve<IFraudInfoService>(),
                ServiceContainer.Resolve<IMcclService>());
            AddAutomationIds();
        }

        protected override void OnAppearing()
        {
            // The event is reported on every appearance, not only the first, and before the base
            // handling runs.
            ReportAnalytics("onScreenView", "3.13");
            base.OnAppearing();
        }

        #region Initialize

        private void AddAutomationIds()
        {
        }

        #endregion
    }
}
