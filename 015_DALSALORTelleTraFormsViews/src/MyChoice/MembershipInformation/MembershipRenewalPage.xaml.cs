/*
 * Hosts a membership renewal screen built from compiled XAML. The constructor pairs it with a view
 * model that gets the resolved enrollment and profile services. Each time the page appears, it
 * reports a screen-view analytics event.
 */
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xamarin.Forms.Xaml;
using Constants = DALSALOR.TelleTra.PCL.Resources.Constants;


namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MembershipRenewalPage : BaseView
    {
        /// <summary>
        /// The dispose flags ask the base view to dispose the page, and its view model, once the
        /// page is popped or removed from navigation.
        /// </summary>
        public MembershipRenewalPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            ViewModel = new MembershipRenewalViewModel(ServiceContainer.Resolve<IEnrollmentService>(false), ServiceContainer.Resolve<IProfileService>(false)); 
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, so returning to the page reports another screen view.
            ReportAnalytics(Constants.AnalyticsEventList.onScreenView.ToString(), "2.3.1.5", null);
        }
    }
}
