/*
 * Code-behind for the household members screen: the constructor loads the XAML and builds the view
 * model around the resolved enrollment service, and each appearance of the page reports a
 * screen-view analytics event.
 */
using DALSALOR.TelleTra.Forms.Common.StyleUtilities;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HouseholdMembersPage : BaseView
    {
        private HouseholdMembersViewModel viewModel;
        /// <summary>
        /// The combined dispose flags let the page and its base view model be disposed once it is
        /// popped or removed from navigation.
        /// </summary>
        public HouseholdMembersPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // Stores the view model both in the base ViewModel property and in the typed private
            // field.
            ViewModel = viewModel = new HouseholdMembersViewModel(ServiceContainer.Resolve<IEnrollmentService>(false));

        }
        #region Overrides

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reports the fixed screen code with no extra data.
            ReportAnalytics("onScreenView", "2.3.1.3", null);
        }

        #endregion

    }
}
