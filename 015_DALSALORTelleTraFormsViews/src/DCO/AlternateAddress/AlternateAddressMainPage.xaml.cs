/*
 * Page whose constructor builds its view model from services resolved through ServiceContainer and
 * stores it as the base ViewModel, then reports a screen-view analytics event each time the page
 * appears.
 */
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress
{
    /// <summary>
    /// This page is to save an alternate address
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlternateAddressMainPage : BaseView
    {
        /// <summary>
        /// Typed reference to the same instance held in the base ViewModel property; the
        /// constructor always assigns it, so default! only quiets the nullable warning.
        /// </summary>
        private AlternateAddressMainViewModel _vm = default!;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AlternateAddressMainPage() : base(
            false,
            disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            // The chained assignment makes the field and the base property point to one object.
            ViewModel = _vm = new AlternateAddressMainViewModel(
               ServiceContainer.Resolve<ITrackingDetailsService>(),
               ServiceContainer.Resolve<IFraudInfoService>(),
               ServiceContainer.Resolve<IVoiceOverService>());

            AddAutomationIds();
        }

        private void AddAutomationIds()
        {

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // OnAppearing runs on every return to this page, not only the first display, so the
            // event repeats.
            ReportAnalytics("onScreenView", "3.7");
        }
    }
}
