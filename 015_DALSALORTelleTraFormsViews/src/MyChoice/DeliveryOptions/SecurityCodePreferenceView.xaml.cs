/*
 * Page that builds its view model from four services resolved from the service container, reports
 * a screen-view analytics event when created, and closes itself when its view model deactivates.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Resources.Resx;


namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions
{
	public partial class SecurityCodePreferenceView : BaseView
	{
		/// <summary>
		/// Both dispose options are combined with a bitwise OR, so the base view receives them
		/// together.
		/// </summary>
		public SecurityCodePreferenceView() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
			// The event is reported before the view model is assigned, so the event is not tied to
			// any view-model state.
			ReportAnalytics("onScreenView", "2.3.2.3.2", null);

			ViewModel = new SecurityCodePreferenceViewModel(
				ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment.IEnrollmentService>(false),
				ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.ISoftInputService>(false),
				ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment.IDeliveryOptionPreferenceService>(false),
				ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.IVoiceOverService>(false));
		}
		protected override async Task OnViewModelDeactivated(ViewModelDeactivatedEventArgs e)
		{
			// Deactivation of the view model pops this page from the navigation stack, and the
			// override completes only after the pop finishes.
			await App.NavigationService.PopAsync();
		}
	}
}
