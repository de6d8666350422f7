using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.SettingsCommon;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.SettingsCommon
{
    /// <summary>
    /// Page to select location where to pick package from
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccessPointListPage : BaseView
    {
        AccessPointListViewModel viewModel;

        /// <summary>
        /// Constructor for AccessPointListPage
        /// </summary>
        public AccessPointListPage() : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
			// The model is kept both in the typed field, so back handling can call it, and in the
			// base ViewModel, so the page disposes it when popped or removed.
			ViewModel = viewModel = new AccessPointListViewModel(ServiceContainer.Resolve<IMyChoiceService>(false), ServiceContainer.Resolve<IEnrollmentService>(false), ServiceContainer.Resolve<IAccessPointLocationsService>(false));
		}

        /// <summary>
        /// Gets called when the page appears
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Sends a screen-view event on every appearance, including returns to this page.
            ReportAnalytics("onScreenView", "2.3.4.5");

        }

        /// <summary>
        /// Gets called when base view's back arrow is clicked
        /// </summary>
        /// <returns></returns>
        public override Task ToolbarBackButtonClickedAsync()
        {
            HandleBackPressed();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Gets called when the back button is pressed
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {
            HandleBackPressed();
            // Returning true stops the platform from popping the page, so back navigation only
            // goes through the view model.
            return true;
        }

        /// <summary>
        /// Helper method to handle page specific back pressed
        /// </summary>
        void HandleBackPressed()
        {          
            // The view model call is marshalled to the main thread. The handler returns before it
            // finishes, so the back press is always reported as handled.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await viewModel.HandleUserBackButtonPressed().ConfigureAwait(true);
            });

        }
    }

}
