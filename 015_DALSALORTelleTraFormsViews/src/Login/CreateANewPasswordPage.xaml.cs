using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.Dependencies;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Modules.Profile.Requests;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Services.Voiceover;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.ExtensionMethods;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Login
{
    public partial class CreateANewPasswordPage : BaseView
    {
        public CreateNewPasswordViewModel viewModel;
        public static event EventHandler<LoginModalEventArgs> LoadLoginModal;

        /// <summary>
        /// Disposal runs when the page is popped or removed, and it also disposes the base view
        /// model.
        /// </summary>
        public CreateANewPasswordPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            ViewModel = viewModel = new CreateNewPasswordViewModel(
                voiceOverService: ServiceContainer.Resolve<IVoiceOverService>(false),
                signInService: ServiceContainer.Resolve<ISignInService>(true),
                userProfileService: ServiceContainer.Resolve<IUserProfileService>(true));
            BindingContext = viewModel;
            SetupPage();
            AccessibilityAdditions();
        }

        private void OnLoadLoginModal(object sender, LoginModalEventArgs e)
        {
            LoadLoginModal?.Invoke(this, e);
        }

        private void SetupPage()
        {
            // On tablets the two password fields sit side by side and share the row width.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                passwordView.Orientation = StackOrientation.Horizontal;
                passwordEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
                passwordCheckEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            }

            dalsalorIDLabel.Text = AppValues.UserID;
            passwordHintLayout.IsVisible = false;
            // The re-entry stays disabled until the password passes the rules.
            passwordCheckEntry.Enabled = false;

            SetupPasswordEntryEventListeners();
            SetupPasswordCheckEventListeners();
        }

        private void SetupPasswordEntryEventListeners()
        {
            passwordEntry.OnFocused += async (sender, EventArgs) =>
            {
                if (String.IsNullOrEmpty(passwordEntry.Text))
                {
                    passwordHintLayout.IsVisible = true;
                }

                //wait used to allow other scroll code to run first
                await FormUtils.ScrollToField(scrollView, passwordEntry);
            };

            passwordEntry.OnUnFocused += async (sender, EventArgs) =>
            {
                await FormUtils.ScrollToField(scrollView, passwordEntry);
                ValidatePassword();
            };

            passwordEntry.TextChanged += (sender, EventArgs) =>
            {
                // Any change to the password invalidates the re-entry. The re-entry is cleared and
                // disabled until ValidatePassword enables it again.
                passwordCheckEntry.Text = string.Empty;
                passwordCheckEntry.Enabled = false;
                passwordCheckEntry.ClearError();

                ValidatePassword();
            };

            passwordEntry.OnDeleteClicked += async (obj) =>
            {
                // Delete wipes both fields and the validated value. The hints reappear only when
                // the password is now empty.
                resetEverything();
                passwordCheckEntry.ClearError();

                if (String.IsNullOrEmpty(passwordEntry.Text))
                {
                    passwordHintLayout.IsVisible = true;
                }
                await FormUtils.ScrollToField(scrollView, passwordEntry);
            };
        }

        private void SetupPasswordCheckEventListeners()
        {
            /*
             * when enabled --> handles when the user has reentered the password and
             * taps away from the CFN without validating. Says passwords don't match if the
             * initial new password begins with the characters they entered
             */
            passwordCheckEntry.OnUnFocused += (sender, EventArgs) =>
            {
                ValidatePasswordCheck(unFocused: true);
            };

            passwordCheckEntry.TextChanged += (sender, EventArgs) =>
            {
                ValidatePasswordCheck();
            };

            passwordCheckEntry.OnDeleteClicked += (obj) =>
            {
                // The view model's _validatedPassword is the value the page hands over as the
                // confirmed password, so deleting in the re-entry field must drop it.
                viewModel._validatedPassword = string.Empty;
            };
        }

        /*
		 * Validates the password against the password rules when the user leaves
		 * focus on the passwordEntry CFN. If the password is valid, enables the
		 * passwordCheckEntry CFN. If not, an error is displayed on the CFN
		 **/
        private void ValidatePassword()
        {
            /* if the field is not empty try to enable it */
            if (!String.IsNullOrWhiteSpace(passwordEntry.Text))
            {
                // The hints are updated before the enable check, so the check marks always reflect
                // the current text, even when the password is rejected.
                UpdatePasswordHints();
                EnableReEnterPassword();
            }
            else
            {
                passwordEntry.ShowError(PCL.Resources.Resx.AppStringResources.login_password_required);
                // Whitespace-only input is treated as empty: the error is shown and both fields
                // are reset.
                resetEverything();
            }
        }

        /*
         * Validates the password against the password rules and to see if it matches the password
         * password in the passwordEntry CFN. If they don't match or if there is a password violation, an
         * error is displayed on the CFN
         */
        private void ValidatePasswordCheck(Boolean unFocused = false)
        {
            // The value is cleared first so that a stale match never survives an edit to the
            // re-entry field.
            viewModel._validatedPassword = String.Empty;

            if (!String.IsNullOrWhiteSpace(passwordCheckEntry.Text))
            {
                int passwordLength = passwordEntry.Text.Length;
                int passwordCheckLength = passwordCheckEntry.Text.Length;

                // Prefix match: a re-entry is accepted while it equals the start of the password.
                // For example, with "Abc12!", "Abc" passes and "Abd" fails. A re-entry longer than
                // the password is never a prefix, so Substring is only taken when it fits.
                Boolean passwordCheckIsValid = passwordCheckLength <= passwordLength && passwordCheckEntry.Text.Equals((passwordEntry.Text).Substring(0, passwordCheckLength));
                Boolean incomplete = passwordCheckEntry.Text.Length < passwordEntry.Text.Length;

                // A mismatch is shown for three cases: a re-entry that is too long, one that
                // diverges from the password, or one that is still a correct but shorter prefix
                // when focus leaves the field. While typing, a partial prefix is not treated as an
                // error.
                if (passwordCheckLength > passwordLength || !passwordCheckIsValid || (unFocused && incomplete))
                {
                    passwordCheckEntry.ShowError(PCL.Resources.Resx.AppStringResources.passwordMismatchException);
                }
                else if (passwordCheckLength == passwordLength)
                {
                    passwordCheckEntry.ClearError();
                    // _validatedPassword is set only here, when both texts are equal in full.
                    // Every other path leaves it empty, because it was cleared at the top of the
                    // method.
                    viewModel._validatedPassword = passwordEntry.Text;
                }
                else
                {
                    // A prefix that is still growing shows no error and does not count as
                    // validated.
                    passwordCheckEntry.Error = null;
                }
            }
            else
            {
                passwordCheckEntry.ShowError(PCL.Resources.Resx.AppStringResources.passwordReEnterError);
            }
        }

        /*
         * Resets icons in the password hints layout
         * Clears the text from the passwordEntry CFN
         * Disables and clears the passwordCheckEntry CFN
         */
        private void resetEverything()
        {
            viewModel._validatedPassword = String.Empty;
            passwordEntry.Text = String.Empty;
            passwordCheckEntry.Enabled = false;
            passwordCheckEntry.Text = String.Empty;
            passwordHintLayout.resetLayout();
        }

        private async System.Threading.Tasks.Task popAsyncAndLogout()
        {
            // Logout happens before any navigation, so going back from this screen never leaves
            // the user signed in.
            LoginHandler.Logout();
            // When the current page is the terms page, the pages below it are removed from the
            // back stack instead of being popped. The count is read once, before entries are
            // removed, so the loop runs the starting count minus one times.
            if (App.NavigationService.NavigationStackCount > 1 && App.NavigationService.CurrentPage.GetType() == typeof(UserTermsAgreementsPage))
            {
                for (int i = 1, count = App.NavigationService.NavigationStackCount; i < count; i++)
                {
                    await App.NavigationService.RemoveLastFromBackStackAsync();
                }
            }
            else
            {
                await App.NavigationService.PopAsync();
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // IsBusy guards against repeated back presses. Returning true always suppresses the
            // default back navigation, because the page handles it itself.
            if (IsBusy) return true;
            IsBusy = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await popAsyncAndLogout();
            });
            // IsBusy is reset right after the navigation is queued, not after it finishes, so the
            // guard covers only presses that arrive during this call.
            IsBusy = false;
            return true;
        }

        protected override async Task OnViewModelDeactivated(ViewModelDeactivatedEventArgs e)
        {
            // Arriving from the social link flow means three pages sit above the root part of the
            // stack: this page, the link page and the social login page. All three are popped
            // together, and only when more than two pages are present.
            if (App.NavigationService.PreviousPage.GetType() == typeof(LinkSocialLoginPage))
            {
                if (App.NavigationService?.NavigationStackCount > 2)
                {
                    Progress.Show();
                    await App.NavigationService.PopAsync();//create new password
                    await App.NavigationService.PopAsync();//link social login
                    await App.NavigationService.PopAsync();//social login
                    Progress.Dismiss();
                }
            }
            else if (App.NavigationService?.NavigationStackCount > 1)
            {
                Progress.Show();
                // Any other route clears everything back to the root once this page is done.
                await App.NavigationService.PopToRootAsync();
                Progress.Dismiss();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ReportAnalytics("onScreenView", "10.5");
        }

        protected async override Task OnViewModelMessageReceived(ViewModelMessageEventArgs e)
        {
            // Pending call-to-action intents are resumed only on the STACK_CLEANUP message.
            if (e.MessageID == "STACK_CLEANUP" && App.Instance.IntentInformation != null)
            {
                await App.Instance.HandleCallToAction(null);
            }

            if (e.MessageID == "VALIDATE_FIELDS")
            {
                ValidatePassword();

                // The re-entry is checked only when the password itself has passed the rules and
                // enabled it.
                if (passwordCheckEntry.Enabled)
                {
                    ValidatePasswordCheck();
                }
            }
        }

        /*
         * Needed for iOS to allow double taps to accept the button with voice over enabled.
         * This must be set in code for iOS
        **/
        private void AccessibilityAdditions()
        {
            // The runtime platform is compared as a string. Other platforms get no extra
            // accessibility settings.
            if (Device.RuntimePlatform == "iOS")
            {
                AutomationProperties.SetIsInAccessibleTree(save, true);
                AutomationProperties.SetHelpText(save, save.Text + PCL.Resources.Resx.AppStringResources.accessibility_button);
            }
        }

        /*
		 * if the password meets all requirements (is not blank, meets the password
		 * complexity rules, it doesn't contain the DALSALOR id, name, or email) then we
		 * enable the passwordCheckEntry CFN
		 */
        private void EnableReEnterPassword()
        {
            if (CreateNewPasswordViewModelUtility.IsPasswordValid(
                password: passwordEntry.Text,
                userID: viewModel._userID,
                userName: viewModel._userName,
                userEmail: viewModel._userEmail))
            {
                passwordCheckEntry.Enabled = true;
                passwordHintLayout.IsVisible = false;
            }
            else
            {
                // A password that fails the rules keeps the re-entry disabled, or leaves it as it
                // was, and clears its text.
                passwordEntry.ShowError(PCL.Resources.Resx.AppStringResources.login_password_required);
                passwordHintLayout.IsVisible = true;
                passwordCheckEntry.Text = String.Empty;
            }
        }

        private void UpdatePasswordHints()
        {
            if (CreateNewPasswordViewModelUtility.HasOneLowerCaseLetter(passwordEntry.Text))
            {
                // Hint indexes 1 to 4 map to lowercase, uppercase, number and special character,
                // in that order.
                passwordHintLayout.showCheck(1);
            }
            else
            {
                passwordHintLayout.showBullet(1);
            }

            if (CreateNewPasswordViewModelUtility.HasOneUpperCaseLetter(passwordEntry.Text))
            {
                passwordHintLayout.showCheck(2);
            }
            else
            {
                passwordHintLayout.showBullet(2);
            }

            if (CreateNewPasswordViewModelUtility.HasOneNumber(passwordEntry.Text))
            {
                passwordHintLayout.showCheck(3);
            }
            else
            {
                passwordHintLayout.showBullet(3);
            }

            if (CreateNewPasswordViewModelUtility.HasOneSpecialCaseLetter(passwordEntry.Text))
            {
                passwordHintLayout.showCheck(4);
            }
            else
            {
                passwordHintLayout.showBullet(4);
            }
        }
    }
}
