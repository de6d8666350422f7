/*
 * Shows the premium payment step of enrollment. The constructor resolves six services into a view
 * model that becomes the binding context and registers the page for login-state changes. Both the
 * toolbar back button and the hardware back button route to the view model's enrollment
 * cancellation. A logout pops navigation to the root, and Dispose removes the login-state
 * registration.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FormUtils = DALSALOR.TelleTra.Forms.Common.Utils.FormUtils;

namespace DALSALOR.TelleTra.View.MyChoice.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PremiumPaymentPage : PaymentsBaseView, ILoginStateChangeListener
    {
        private readonly PremiumPaymentPageViewModel viewModel;

        public PremiumPaymentPage() : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            viewModel = new PremiumPaymentPageViewModel(ServiceContainer.Resolve<IEnrollmentService>(),
                                                        ServiceContainer.Resolve<IUpgradePremiumService>(),
                                                        ServiceContainer.Resolve<IMyChoiceService>(),
                                                        ServiceContainer.Resolve<ISoftInputService>(),
                                                        ServiceContainer.Resolve<IProfileService>(),
                                                        ServiceContainer.Resolve<IVoiceOverService>());
            BindingContext = viewModel;

            // Scrolls the scroll view so the promo code entry is in view each time it gets focus.
            promocode.OnFocused += async (s, e) => await FormUtils.ScrollToField(scrollView, promocode);

            // Paired with the deregistration in Dispose, so a disposed page stops getting
            // login-state callbacks.
            AppValues.RegisterLoginStateChange(this);
            applyPromoButton.IsEnabled = false;
        }        
        public override async Task ToolbarBackButtonClickedAsync()
        {
            await viewModel.CancelEnrollmentAsync();
        }

        /// <summary>
        /// Returning true consumes the hardware back press, so the system never pops the page
        /// directly. Cancellation is queued on the main thread and takes the same path as the
        /// toolbar back button.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            //Block ability to go back during payment processing
            Device.BeginInvokeOnMainThread(async () =>
            {
                await viewModel.CancelEnrollmentAsync();
            });
            return true;
        }

        public void OnStateChanged(LoginStateEnum state)
        {
            // Reads the global AppValues.LoggedInState rather than the state argument.
            if (AppValues.LoggedInState == LoginStateEnum.LoggedOut)
            {
                // When NavigationService is null, nothing happens; the returned task is not
                // awaited.
                App.NavigationService?.PopToRootAsync();
            }
        }

        public override void Dispose()
        {
            AppValues.DeRegisterLoginStateChange(this);
            base.Dispose();
        }
    }
}
