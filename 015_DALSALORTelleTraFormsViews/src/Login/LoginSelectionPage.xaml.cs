/*
 * Builds the login selection screen. The constructor inflates the XAML, builds the view model from
 * services resolved out of the service container, binds it, and applies the accessibility and
 * tablet layout changes once. Each time the page appears, it scrolls back to the header, clears
 * error state on the user ID and password entries, and reports a screen-view analytics event.
 * Accessibility setup shows the field labels only while voice over is enabled. On iOS, it gives
 * the buttons and the switch accessible names with a role suffix appended.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.PCL.Resources.DataContracts.Response.Authentication;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.ServiceUtility;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Forms.Views.Login
{
    /// <summary>
    /// Class for Login screen
    /// </summary>
    public partial class LoginSelectionPage : BaseView
    {
        /// <summary>
        /// Public constructor for LoginSelection
        /// </summary>
        public LoginSelectionPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // Must run before anything else here, because the named elements used below are only
            // assigned once the XAML is loaded.
            InitializeComponent();
            NavigationPage.SetTitleIconImageSource(this, string.Empty);
            LoginSelectionHeaderText.Focus();
            // The view model takes thirteen services by position, so the order of these Resolve
            // calls must match its constructor. The last four calls pass true instead of false, so
            // keep each call's flag as it is when editing this list.
            LoginSelectionViewModel viewModel = new LoginSelectionViewModel(
                                            ServiceContainer.Resolve<IBiometricService>(false),
                                            ServiceContainer.Resolve<ISoftInputService>(false),
                                            ServiceContainer.Resolve<ILoginService>(false),
                                            ServiceContainer.Resolve<ISocialLoginService>(false),
                                            ServiceContainer.Resolve<ISecureCredential>(false),
                                            ServiceContainer.Resolve<IVoiceOverService>(false),
                                            ServiceContainer.Resolve<ILoginSelectionViewModelService>(false),
                                            ServiceContainer.Resolve<IPreferencesService>(false),
                                            ServiceContainer.Resolve<ISocialMedia>(false),
                                            ServiceContainer.Resolve<IAutofillService>(true),
                                            ServiceContainer.Resolve<ISmartLockService>(true),
                                            ServiceContainer.Resolve<ISignInService>(true),
                                            ServiceContainer.Resolve<IUserProfileService>(true));

            // The same instance serves as the base view's view model and as the binding context,
            // so XAML bindings and the base view work on one object.
            ViewModel = viewModel;
            BindingContext = viewModel;
            // Runs only once, after construction, so a voice over setting changed later is not
            // picked up until a new page is created.
            AccessibilityAdditions();
            // On tablets, the forgot ID link and the agreement text are moved to the start edge
            // instead of keeping the layout set in XAML.
            if (DeviceInfoService.IsATablet)
            {
                ForgotID.HorizontalOptions = LayoutOptions.StartAndExpand;
                DALSALORAgreementText.HorizontalOptions = LayoutOptions.StartAndExpand;
                DALSALORAgreementText.HorizontalTextAlignment = TextAlignment.Start;
            }
        }

        /// <summary>
        /// Used for initializing the Login Service page .
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Scrolling on every appearance means that returning to this page shows the header
            // again rather than the last scroll position.
            FormUtils.ScrollToField(scrollView, LoginSelectionHeaderText);
            // Clearing here means validation errors from an earlier attempt do not linger when the
            // user navigates back.
            LoginInitialization();
            // Fires on every appearance, not just the first, so each return to the page counts as
            // a new screen view.
            ReportAnalytics("onScreenView", "10.2", null);
        }
        #region LoginEntryHandling
        /// <summary>
        /// Clears the errors of the login entries.
        /// </summary>
        private void LoginInitialization()
        {
            LoginUserIDEntry.ClearError();
            LoginPasswordEntry.ClearError();
        }
        #endregion LoginEntryHandling

        #region Accessibility_Methods
        /// <summary>
        /// Method for Accessibility Checks.
        /// </summary>
        private void AccessibilityAdditions()
        {
            VoiceOverServiceCheckAdditions();
            AccessibilityAdditionsForiOS();
        }

        /// <summary>
        /// Method for checking if voice over service is enabled.
        /// </summary>
        private void VoiceOverServiceCheckAdditions()
        {
            // Both labels always switch together, so they are visible exactly while voice over is
            // on.
            if (VoiceOverService.IsVoiceOverEnabled)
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

        /// <summary>
        /// Method for Accessibility related changes for iOS.
        /// </summary>
        private void AccessibilityAdditionsForiOS()
        {
            // These changes apply only on iOS; other platforms keep their default accessibility
            // tree and names.
            if (Device.RuntimePlatform == Device.iOS)
            {
                AutomationProperties.SetIsInAccessibleTree(login_button_text, true);
                // The name is plain concatenation with no separator, so any spacing before the
                // role word has to be inside the resource string.
                AutomationProperties.SetName(login_button_text, login_button_text.Text + AppStringResources.accessibility_button);
                AutomationProperties.SetIsInAccessibleTree(signUp, true);
                AutomationProperties.SetName(signUp, signUp.Text + AppStringResources.accessibility_button);
                AutomationProperties.SetIsInAccessibleTree(UseTouchId, true);
                AutomationProperties.SetName(UseTouchId, UseTouchId.Text + AppStringResources.accessibility_button);
                AutomationProperties.SetIsInAccessibleTree(EnableTouchIdSwitch, true);
                // Unlike the buttons, the switch is named from the separate EnableTouchIDText
                // label, because the switch itself has no text.
                AutomationProperties.SetName(EnableTouchIdSwitch, EnableTouchIDText.Text + AppStringResources.accessibility_switch);
            }
        }
        #endregion Accessibility_Methods
    }
}
