/*
 * Builds its view model from services resolved out of the service container, then logs a
 * screen-view analytics event each time the page appears.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.Forms.Common.UserControls;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts
{
	public partial class AddSMSTextPage : BaseView
	{
		public AddSMSTextPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent ();
			// The view model is created once per page instance, after the XAML is loaded by
			// InitializeComponent.
			ViewModel = new AddSMSTextViewModel(ServiceContainer.Resolve<IUserProfileService>(),
                ServiceContainer.Resolve<IEnrollmentService>(),
                ServiceContainer.Resolve<IVoiceOverService>());
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// This runs on every appearance, not only the first, so returning to the page logs the
			// event again.
			ReportAnalytics("onScreenView", "2.3.3.4"); 
		}

	}
}
