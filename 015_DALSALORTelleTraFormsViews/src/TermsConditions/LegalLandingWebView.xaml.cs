/*
 * Shows the legal terms in a web view and enables acceptance only after a load that reports no
 * error. The container's load callbacks feed UpdatePage, which sets whether the EULA checkbox can
 * be clicked and whether the accept button is enabled. A load error also raises an alert when the
 * error maps to a message. Accepting with the box checked stores the acceptance flag and time,
 * then replaces the main page with the splash page. Both back paths load the country and language
 * selection page before the base handling runs.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Popups;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebView;
using DALSALOR.TelleTra.Forms.Common.Utils.WebViews;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Events;

namespace DALSALOR.TelleTra.Forms.Views.TermsConditions
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LegalLandingWebView : WebViewContainerBaseView
	{
		string languageCode = AppValues.SelectedLocale.Language.ToLower();

		public LegalLandingWebView()
		{
			try
			{
				InitializeComponent();
                AccessibilityAdditions();
				// ContainerView is assigned before setup and before the callbacks are attached, so
				// they act on this page's legalLandingView.
				ContainerView = legalLandingView;
				ContainerView.SetupWebview();
				ContainerView.PageLoading = PageStartLoad;
				ContainerView.PageLoaded = PageFinishedLoad;
				ContainerView.PageLoadError = async args => await HandleLoadingError(args);

				Logger.Debug($"WEBVIEW URL: {legalLandingView.Source}");

				// Accept starts disabled and only becomes enabled when a load result passes
				// through UpdatePage.
				btnAccept.IsEnabled = false;
			    // On tablets the third grid row gets a 0.1 star height.
			    if (Device.Idiom == TargetIdiom.Tablet)
			        MainGrid.RowDefinitions[2].Height = new GridLength(0.1, GridUnitType.Star); 
			}
			catch (Exception ex)
			{
				ExceptionHandler.Handle(ex);
			}
		}

		public override void PageFinishedLoad(WebviewExtEventArgs args)
		{
			UpdatePage(args.ErrorState);
		}

		protected override void OnAppearing()
		{
			// The text is rebuilt each time the page appears, and the waiver sentence is added
			// only for countries the resource reader flags.
			if (ResourceReader.DisplayEULAWaiver(AppValues.SelectedLocale.Country))
			{
				chkEula.Text = AppStringResources.EULA_Acceptance + " " + AppStringResources.EULA_Acceptance_Waiver;
			}
			else
			{
				chkEula.Text = AppStringResources.EULA_Acceptance;
			}
			base.OnAppearing();
		}

		public async Task HandleLoadingError(WebviewExtEventArgs args)
		{
			UpdatePage(args.ErrorState);

			if (args.ErrorState != WebviewErrorEnum.None)
			{
				var errorMessage = ErrorUtils.GetWebViewError(args.ErrorState.ToString());
				// An error with no mapped message updates the controls but shows no alert.
				if (!string.IsNullOrEmpty(errorMessage))
				{
					await DisplayAlert("", errorMessage, AppStringResources.ok);
				}
			}
		}

		public override async Task ToolbarBackButtonClickedAsync()
		{
			StartupHelper.LoadDefaultCountryLanguageSelectionPage();
			await base.ToolbarBackButtonClickedAsync();
		}

        protected override bool OnBackButtonPressed()
        {
            StartupHelper.LoadDefaultCountryLanguageSelectionPage();
            return base.OnBackButtonPressed();
        }

        private void UpdatePage(WebviewErrorEnum webviewErrorReason)
		{
			// Any value other than None disables both controls, and None enables them again, so a
			// later good load reverses an earlier error.
			var triggerError = webviewErrorReason != WebviewErrorEnum.None;
			chkEula.IsClickable = !triggerError;
			btnAccept.IsEnabled = !triggerError;
		}

		public async void onclickAccept(object sender, EventArgs e)
		{
			try
			{
				// An unchecked box shows an error alert and stores nothing.
				if (chkEula.IsChecked)
				{
					Preferences.SetBool("User_Accepted_Eula", true);
					Preferences.SetDate("User_Accepted_Eula_Date", DateTime.Now);
					await App.NavigationService.SetMainPage(new SplashPage());
				}
				else
				{
					await DisplayAlert("", AppStringResources.EULA_Acceptance_error, AppStringResources.ok);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Handle(ex);
			}
		}

		public async void PrintSave_onTapped(object sender, EventArgs e)
		{
			// If the tap lock is already held, the tap is ignored. Because the lock is released
			// only after a 500 ms delay, repeat taps in that window are dropped.
			if (TapLockUtility.AcquireTapLock())
			{
				// CompleteEulaUrl fills the three placeholders from the selected locale.
				var eulaUrl = EulaUtils.CompleteEulaUrl("{0}/{1}/{2}/help-center/legal-terms-conditions/mobile-eula.page", AppValues.SelectedLocale);
				await FormUtils.LoadUrlInBrowser(this, eulaUrl);
				await Task.Delay(500);
				TapLockUtility.ReleaseTapLock();
			}
		}

		void AccessibilityAdditions()
		{
		    // The accept button gets an accessible name only on iOS, while the checkbox is added
		    // to the accessibility tree on every platform.
		    if (Device.RuntimePlatform == Device.iOS)
		    {
		        AutomationProperties.SetIsInAccessibleTree(btnAccept, true);
		        AutomationProperties.SetName(btnAccept, AppStringResources.accept_terms_accessibility);
		    }
			AutomationProperties.SetIsInAccessibleTree(chkEula, true);
			AutomationProperties.SetHelpText(chkEula, AppStringResources.EULA_Acceptance);
		}
	}
}
