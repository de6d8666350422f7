/*
 * Shows a terms-agreement page and drives what happens after the user responds. The view model
 * raises messages that the page turns into navigation: opening the legal agreement in a browser,
 * running a pending call to action, or moving on to a new-password page. Cancelling, from the
 * toolbar or the back button, removes saved credentials, reloads the main navigation and logs out.
 * Leaving the page without a cancel or continue flag set clears the stored user ID and login
 * preferences.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Constants = DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.Login
{
    public partial class UserTermsAgreementsPage : BaseView
    {
        public UserTermsAgreementsViewModel viewModel;

        public bool _userHasCancelled;
        public UserTermsAgreementsPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The base ViewModel and the typed field hold the same instance; the field lets
            // OnPoppedOrRemoved read _userClickedContinue.
            ViewModel = viewModel = new UserTermsAgreementsViewModel();
            BindingContext = viewModel;
            SetupPage();
            AccessibilityAdditions();
        }

        private void SetupPage()
        {
            ToolbarItems.Add(new ToolbarItem
            {
                Text = AppStringResources.cancel_button_text,
                Command = new Command(async () =>
                {
                    await userCancelled();
                })
            });
        }

        /// <summary>
        /// Credentials are removed and the main navigation is loaded before logout. This page is
        /// then popped only if it is on top of a stack with pages below it; otherwise the top
        /// modal, if any, is dismissed.
        /// </summary>
        private async Task userCancelled()
        {
            CredentialService.RemoveUserCredentials();
            await App.NavigationService.LoadMainMasterDetailNav();
            LoginHandler.Logout();
            if (App.NavigationService.NavigationStackCount > 1 && App.NavigationService.CurrentPage.GetType() == typeof(UserTermsAgreementsPage))
            {
                await App.NavigationService.PopAsync();
            }
            else if (App.NavigationService.ModalStackCount > 0)
            {
                await App.NavigationService.PopModalAsync();
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true suppresses the default back navigation, and the cancel steps run
            // asynchronously on the main thread instead.
            Device.BeginInvokeOnMainThread(async () => { await userCancelled(); });
            return true;
        }

        protected override async Task OnViewModelDeactivated(ViewModelDeactivatedEventArgs e)
        {
            // Deactivation dismisses only the top modal, and only if one is open.
            if (App.NavigationService.ModalStackCount > 0)
            {
                await App.NavigationService.PopModalAsync();
            }
        }

        protected override void OnPoppedOrRemoved()
        {
            base.OnPoppedOrRemoved();
            // Clears the user ID and both login flags unless a cancel or continue flag is set.
            if(!_userHasCancelled && !viewModel._userClickedContinue)
            {
                LocalStore.AppValues.UserID = string.Empty;
                Preferences.SetBool("ThirdPartyLoggedIn", false);
                Preferences.SetBool(Constants.MYUPS_LOGIN, false);
            }
        }

        protected override async Task OnViewModelMessageReceived(ViewModelMessageEventArgs e)
        {
            if (e.MessageID == "MESSAGE_UTA")
            {
                string url = LocalStore.AppValues.LegalAgreementURL;
                // An empty URL or one containing ".pdf" is replaced by a web page built from the
                // locale. For example, country "US" and language "EN" give
                // "<domain>/us/en/help-center/legal-terms-conditions/technology-agreement.page".
                if (string.IsNullOrEmpty(url) || url.Contains(".pdf"))
                {
                    url = $"{(Utils.IsES_USLocale() ? Constants.APP_WEB_DOMAIN_ES_US : Constants.APP_WEB_DOMAIN)}/{LocalStore.AppValues.SelectedLocale.Country.ToLower()}/{LocalStore.AppValues.SelectedLocale.Language.ToLower()}/help-center/legal-terms-conditions/technology-agreement.page";
                }
                await FormUtils.LoadUrlInBrowser(this, url);
            }
            else if (e.MessageID == "STACK_CLEANUP")
            {
                // With no pending intent information, this message does nothing.
                if(App.Instance.IntentInformation != null)
                {
                    await App.Instance.HandleCallToAction();
                    return;
                }
            }
            else if(e.MessageID == "MESSAGE_NEW_PASSWORD")
            {
                CreateANewPasswordPage page = new CreateANewPasswordPage();
                // The new page's view model is initialized before the page is pushed.
                await (page.BindingContext as BaseViewModel).InitAsync();
                await App.NavigationService.PushAsync(page);
                // After the push, a terms page sitting just beneath is removed from the back
                // stack, so Back skips it. With a single-page stack, an open modal is dismissed
                // instead.
                if (App.NavigationService.NavigationStackCount > 1)
                {
                    if (App.NavigationService.PreviousPage.GetType() == typeof(UserTermsAgreementsPage))
                    {
                        await App.NavigationService.RemoveLastFromBackStackAsync();
                    }
                }
                else if (App.NavigationService.ModalStackCount > 0)
                {
                    await App.NavigationService.PopModalAsync();
                }
            }
        }

        private void AccessibilityAdditions()
        {
            chkbox.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            chkbox.SetValue(AutomationProperties.NameProperty, chkbox.Text);
            acceptBTN.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            // The spoken name is the button text with the accessibility_button resource appended.
            acceptBTN.SetValue(AutomationProperties.NameProperty, acceptBTN.Text + AppStringResources.accessibility_button);
        }
    }
}
