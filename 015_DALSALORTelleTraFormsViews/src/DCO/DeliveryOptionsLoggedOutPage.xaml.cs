using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Analytics;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Text;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    /// <summary>
    /// Generic view page for login selection for the CTA Launches from email link.  
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]    
    public partial class DeliveryOptionsLoggedOutPage : BaseView, ILoginStateChangeListener
    {
        bool continueClicked = false;

        DeliveryOptionsLoggedOutViewModel _viewModel;
        public DeliveryOptionsLoggedOutPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            ViewModel = _viewModel = new DeliveryOptionsLoggedOutViewModel();

            // SingleTapCommand wraps Continue so repeated taps do not run it concurrently.
            continueBtn.Command = new SingleTapCommand(async () =>
            {
                await ContinueClicked();
            });

            LocalStore.AppValues.RegisterLoginStateChange(this);
            addAutomationIds();
        }

        /// <summary>
        /// Adding auto mation id's
        /// </summary>
        private void addAutomationIds()
        {

        }
        protected override bool OnBackButtonPressed()
        {
            // Pending call to action data is cleared on every way out (hardware back, toolbar
            // back, the tracking button) so it cannot be replayed later.
            App.Instance.CTACleanUp();
            return base.OnBackButtonPressed();
        }

        public override async Task ToolbarBackButtonClickedAsync()
        {
            App.Instance.CTACleanUp();
            await base.ToolbarBackButtonClickedAsync();
        }

        /// <summary>
        /// Handle the event when the view track details button is clicked
        /// </summary>
        /// <param name="sender">The button clicked</param>
        /// <param name="args">Event args</param>
        private async void TrackingClicked(object sender, EventArgs args)
        {
            App.Instance.CTACleanUp();
            // Pops only when the stack has a page, as this page is created with
            // addToNavigationStack false.
            if (App.NavigationService.NavigationStackCount > 0)
            {
                await App.NavigationService.PopAsync();
            }
        }

        /// <summary>
        /// Handle the event when the Log in state is changed
        /// </summary>
        /// <param name="state">The state of login info</param>
        public void OnStateChanged(LoginStateEnum state)
        {
            // Only the two signed-in states launch the pending call to action; any other state
            // change is ignored.
            if (LocalStore.AppValues.LoggedInState == LoginStateEnum.DCOLoggedIn || LocalStore.AppValues.LoggedInState == LoginStateEnum.SimpleLoggedIn)
            {
                //launch cta
                if (App.Instance.IntentInformation != null && !continueClicked)
                {
                    launchNavigationChanges(null, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Launches the pending call to action after the user has logged in
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Event args</param>
        private async void launchNavigationChanges(object sender, EventArgs e)
        {
            await App.Instance.HandleCallToAction(null);
        }

        /// <summary>
        /// Handle the event when the continue button is clicked if delivery options access
        /// </summary>
        /// <returns>The task rendering the page content</returns>
        private async Task ContinueClicked()
        {
            // Set before any navigation so a login completed from the pushed sign-in page does not
            // also fire the call to action from OnStateChanged; once set it is never reset, so
            // this page will not launch it again.
            continueClicked = true;
            if (LocalStore.AppValues.LoggedInState == LoginStateEnum.NotLoggedIn)
            {
                Page page = new LoginSelectionPage();
                if (page != null)
                {
                    await App.NavigationService.PushAsync(new NoLogoNavigationPage(page));
                    // The view model is initialised only after the page is pushed, through its
                    // BindingContext.
                    await (page.BindingContext as BaseViewModel).InitAsync(null);
                }
            }
            else
            {
                // The tap lock keeps a repeated tap from pushing a second web page; if the lock is
                // already held the tap does nothing.
                if (TapLockUtility.AcquireTapLock())
                {
                    OnboardingWebview ctaUrl = new OnboardingWebview(WebviewType.DeliveryOptions);
                    OnBoardingNavigationInfo navigationInfo = new OnBoardingNavigationInfo(_viewModel?.TrackingNumber, App.NavigationService?.CurrentPage.GetType());
                    await App.NavigationService.PushAsync(ctaUrl, navigationInfo);
                    // Holds the lock for 500 ms after the push completes so taps landing during
                    // the transition are still dropped.
                    await Task.Delay(500);
                    TapLockUtility.ReleaseTapLock();
                }
            }
            
        }

        public override void Dispose()
        {
            base.Dispose();
            // Unregisters from login state changes so this page stops receiving them once it is
            // popped or removed.
            LocalStore.AppValues.DeRegisterLoginStateChange(this);
        }
    }
}
