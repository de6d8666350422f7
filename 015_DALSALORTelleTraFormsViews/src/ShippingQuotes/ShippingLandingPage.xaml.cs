/*
 * Sets up a page whose view model is also kept in a typed field, so the page can reach the view
 * model's pending task source. Each time the page appears with no modal open, that task source is
 * completed with false and cleared. Disposing the page also removes its "PACKAGE_DIMENSIONS"
 * subscription for PackageDimensions messages.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Shipping;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Interfaces;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.HelpItemData;
using DALSALOR.TelleTra.PCL.Services.Models.Shipping;
using DALSALOR.TelleTra.PCL.Services.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Authorization;
using DALSALOR.TelleTra.PCL.Services.Models.HomeScreen;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Shipping.ShippingLanding;
using DALSALOR.TelleTra.PCL.Utilities;


namespace DALSALOR.TelleTra.Forms.Views.ShippingQuotes
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ShippingLandingPage : BaseView
	{
		ShippingLandingPageViewModel vm;

		public ShippingLandingPage() : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
			
			NavigationPage.SetTitleIconImageSource(this, "");
			this.BackgroundColor = ColorResources.PageBGColor;
			// One chained assignment makes vm and ViewModel refer to the same instance.
			this.ViewModel = vm = new ShippingLandingPageViewModel();
			// This reads offline mode once, at construction, not on every appearance.
			this.ShowConnectionStatusLabel = AppValues.AppInOfflineMode;
		}

		protected override void OnAppearing()
		{
			// If NavigationService is null, the comparison is null == 0, which is false, so the
			// task source is left untouched.
			if (App.NavigationService?.ModalStackCount == 0)
			{
				if (vm != null)
				{
					// TrySetResult does not throw if the task has already completed, and clearing
					// it stops a later appearance from completing it again.
					vm.tcs?.TrySetResult(false);
					vm.tcs = null;
				}
			}
			
			base.OnAppearing();
		}

		public override void Dispose()
		{
			base.Dispose();
			DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter.Unsubscribe<PackageDimensions>(this, "PACKAGE_DIMENSIONS");
		}
	}
}
