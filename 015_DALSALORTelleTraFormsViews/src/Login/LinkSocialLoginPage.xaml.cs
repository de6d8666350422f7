/*
 * Hosts the screen for linking a social sign-in to an account. The constructor loads the layout,
 * reports a screen view, sets label visibility from VoiceOver and binds a view model built from
 * two resolved services. Each appearance clears errors on both entries. Toolbar and hardware back
 * both clear the stored social login response and log out the registered social service before the
 * base back handling runs.
 */
using System;

using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Login
{
   public partial class LinkSocialLoginPage : BaseView
	{
		/// <summary>
		/// The dispose options tie disposal of this page and its base view model to the page being
		/// popped or removed.
		/// </summary>
		public LinkSocialLoginPage () : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent ();
			ReportAnalytics("onScreenView", "10.6", null);
			AccessibilityAdditions();
			BindingContext = new PCL.ViewModels.Login.LinkSocialLoginViewModel(PCL.Services.Manager.ServiceContainer.Resolve<ViewModels.Login.Service.ILoginService>(false),
			                                                                    PCL.Services.Manager.ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ISignInService>(true));
		}
		protected async override void OnAppearing()
		{
			base.OnAppearing();
			LoginIntialization();
		}
		public void LoginIntialization()
		{
			LoginUserIDEntry.ClearError();
			LoginPasswordEntry.ClearError();
		}

		public async override System.Threading.Tasks.Task ToolbarBackButtonClickedAsync()
		{
			// Clearing runs before the awaited base call, so the stored response and social
			// session are gone before the page is left.
			ClearStoredLanribexResponse();
			await base.ToolbarBackButtonClickedAsync();
		}
		protected override bool OnBackButtonPressed()
		{
			ClearStoredLanribexResponse();
			return base.OnBackButtonPressed();
		}

		private void ClearStoredLanribexResponse()
		{
			PCL.Services.Models.Common.LocalStore.AppValues.SocialLoginResponse = null;
			PCL.Services.Models.Common.LocalStore.AppValues.RegisteredSocialService.Logout();
		}
		public void AccessibilityAdditions()
		{
			if (PCL.Services.Services.VoiceOverService.IsVoiceOverEnabled)
			{
				LoginUserId_label.IsVisible = true;
				LoginPassword_label.IsVisible = true;
			}
			else
			{
				LoginUserId_label.IsVisible = false;
				LoginPassword_label.IsVisible = false;
			}
		}
	}
}
