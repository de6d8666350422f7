/*
 * Backs the onboarding cards page: the constructor creates its own view model and binds the page
 * to it, and a hardware back press is routed to that view model's close routine.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.OnboardingCards;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Views.OnboardingCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnboardingCardsView : BaseView
    {
        OnboardingCardsViewModel _viewModel;

        public OnboardingCardsView() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            _viewModel = new OnboardingCardsViewModel();
            BindingContext = _viewModel;
            AccessibilityAdditions();
        }

        protected override bool OnBackButtonPressed()
        {
            _viewModel.CloseOnBoardingPagesAsync();
            // Returning true marks the back press as handled, so the platform does not pop the
            // page itself; closing is left to the view model.
            return true;
        }

        private void AccessibilityAdditions() 
        {
        }
    }
}
