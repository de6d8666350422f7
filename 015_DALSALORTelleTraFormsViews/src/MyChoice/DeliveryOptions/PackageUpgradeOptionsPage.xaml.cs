/*
 * Package upgrade options screen: the constructor loads the compiled XAML layout, then builds the
 * view model from five services resolved from the shared service container. Each time the page
 * appears, it reports a screen-view analytics event.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PackageUpgradeOptionsPage : BaseView, PCL.Services.Definitions.IOnPageStartup
    {
        /// <summary>
        /// The flags passed to the base class tie disposal to the page being popped or removed,
        /// including the base view model.
        /// </summary>
        public PackageUpgradeOptionsPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The view model is created after InitializeComponent, so the layout already exists
            // when it is assigned.
            ViewModel = new PackageUpgradeOptionsViewModel(PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IEnrollmentService>(),
                PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IDeliveryOptionPreferenceService>(),
                PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.Profile.IUserProfileService>(),
                PCL.Services.Manager.ServiceContainer.Resolve<PCL.Utilities.HttpConnections.IProfileService>(),
                PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.IVoiceOverService>()
            );

        }



        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The base appearing logic runs first; the event then carries this screen's fixed
            // identifier and no extra data.
            ReportAnalytics("onScreenView", "2.3.2.5.1", null);
        }

    }
}
