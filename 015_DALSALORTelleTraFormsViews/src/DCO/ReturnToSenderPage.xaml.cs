/*
 * Page that builds a return-to-sender view model from three container services and reports a
 * screen-view analytics event whenever it appears.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    public partial class ReturnToSenderPage : BaseView
    {
        ReturnToSenderViewModel _viewmodel;

        /// <summary>
        /// The dispose options are OR-combined flags, so both apply together.
        /// </summary>
        public ReturnToSenderPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            this.InitializeComponent();
            // The view model is kept in the base ViewModel property and in a typed field.
            ViewModel = _viewmodel = new ReturnToSenderViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(false), ServiceContainer.Resolve<IMcclService>(false),ServiceContainer.Resolve<IFraudInfoService>(false));
            AddAutomationIds();
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Base handling runs first; the event is sent on every appearance, not just the first.
            ReportAnalytics("onScreenView", "3.14", null);
        }

        private void AddAutomationIds()
        {
        }
    }
}
