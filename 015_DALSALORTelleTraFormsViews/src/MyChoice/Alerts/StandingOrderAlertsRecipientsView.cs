/*
 * Shows the standing order alerts recipients page: it builds its view model from three services
 * resolved from the shared container and sends a screen-view analytics event each time the page
 * appears.
 */
#pragma warning disable 1591

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts
{
	public partial class StandingOrderAlertsRecipientsView : global::DALSALOR.TelleTra.Forms.Views.BaseView
	{
		private readonly ViewModels.MyChoice.Alerts.StandingOrderAlertsRecipientsViewModel viewModel;

		public StandingOrderAlertsRecipientsView () : base (false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			this.InitializeComponent ();
			// The same view model goes into the base ViewModel property and the private field, so
			// both refer to one instance.
			ViewModel = viewModel = new ViewModels.MyChoice.Alerts.StandingOrderAlertsRecipientsViewModel (PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.Profile.IUserProfileService>(false), PCL.Services.Manager.ServiceContainer.Resolve<PCL.Utilities.HttpConnections.MyChoice.IDeliveryAlertService>(false), PCL.Services.Manager.ServiceContainer.Resolve<PCL.Services.Definitions.IVoiceOverService>(false));
        }

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			// This runs on every appearance, not only the first, so returning to the page reports
			// it again.
			ReportAnalytics("onScreenView", "2.3.3.3", null);
		}
	}
}
#pragma warning restore 1591
