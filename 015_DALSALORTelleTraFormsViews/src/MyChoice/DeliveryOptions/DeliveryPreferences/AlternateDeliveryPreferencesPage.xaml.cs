/*
 * Builds the delivery preferences screen by creating its view model from four services resolved
 * out of the service container, then assigning it as the page's view model. Each time the page
 * appears it reports a screen-view analytics event.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPrefrences;


namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences
{    
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AlternateDeliveryPreferencesPage : BaseView
	{
		/// <summary>
		/// Typed reference to the same instance assigned to ViewModel.
		/// </summary>
		AlternateDeliveryPreferencesViewModel viewModel;
		public string LocationId { get; set; }

		public AlternateDeliveryPreferencesPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
			// The chained assignment makes the base ViewModel and this field share one instance.
			ViewModel = viewModel = new AlternateDeliveryPreferencesViewModel(
				ServiceContainer.Resolve<IEnrollmentService>(false),
				ServiceContainer.Resolve<IAccessPointLocationsService>(false),
				ServiceContainer.Resolve<IDeliveryOptionPreferenceService>(false),
				ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.IFraudInfoService>(false)
			);
			
		}

		protected override void OnAppearing()
		{
			// The analytics event is sent before the base appearing logic runs.
			this.ReportAnalytics("onScreenView", "2.3.2.4.6", null);
			base.OnAppearing();
		}
    }
}
