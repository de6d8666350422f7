/*
 * Shows the onboarding carousel: a registration card always, plus a My Choice sign-up card when
 * the user is eligible. Swiping changes the background colour and the continue-as-guest visibility
 * by position. The close, login and sign-up commands first load the main master-detail navigation.
 * Login and sign-up then push the login selection page or an onboarding web view on top of it.
 * InitAsync builds the cards and sets PageCount from them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.Onboarding;
using DALSALOR.TelleTra.Forms.Views.Views.OnboardingCards;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.OnboardingCards
{
    /// <summary>
    /// Onboarding Cards View Model
    /// </summary>
    public partial class OnboardingCardsViewModel : BaseViewModel
    {
        private List<ContentView> carouselPages;
        private int _carouselPosition;

        private bool isContinueAsGuestVisible;
        private bool isViewIndicatorsVisible;

        /// <summary>
        /// Starts at 1 from the constructor, then InitAsync replaces it with the real card count.
        /// </summary>
        private int pageCount;

        /// <summary>
        /// Close Button Action
        /// </summary>
        public ICommand CloseButtonCommand =>
            new Command(async () => await CloseOnBoardingPagesAsync(), CanExecute);

        /// <summary>
        /// Login Button Action
        /// </summary>
        public ICommand LoginButtonCommand =>
            new Command(LoadLoginPage, CanExecute);

        /// <summary>
        /// SignUp Button Action
        /// </summary>
        public ICommand SignUpButtonCommand =>
            new Command(LoadSignUpPage, CanExecute);

        /// <summary>
        /// Position Change Action
        /// </summary>
        public ICommand PositionChangeCommand =>
            new Command(OnPositionChanged, CanExecute);

        public OnboardingCardsViewModel()
        {
            // Starts with the onboarding colour, which matches the look UpdatetheCarouselPages
            // gives every position other than 1.
            gridBackgroundColor = ColorResources.onboardingColor;

            pageCount = 1;
        }

        /// <summary>
        /// Init Method - Sets the Carousel Pages
        /// </summary>
        /// <param name="navigationData"></param>
        /// <returns></returns>
        public override Task InitAsync(object navigationData = null)
        {
            CarouselPages = GetCarouselPages();
            // Either 1 or 2, depending on My Choice eligibility.
            PageCount = CarouselPages.Count;

            return base.InitAsync(navigationData);
        }

        /// <summary>
        /// Gets the Carousel Pages
        /// </summary>
        private List<ContentView> GetCarouselPages()
        {
            List<ContentView> views = new List<ContentView>();

            views.Add(new OnboardingRegistrationScreen());

            // The indicators are only turned on when a second card exists; with one card they keep
            // their default of false.
            if (LocalStore.AppValues.IsMyChoiceEligible)
            {
                IsViewIndicatorsVisible = true;
                views.Add(new OnboardingMyChoiceSignUpScreen());
            }

            return views;
        }

        /// <summary>
        /// Close OnBoarding Pages
        /// </summary>
        public async Task CloseOnBoardingPagesAsync()
        {
            IsBusy = true;
            // IsBusy is set around the await, so it stays true until the master-detail navigation
            // has loaded.
            await App.NavigationService.LoadMainMasterDetailNav(null);
            IsBusy = false;
        }

        /// <summary>
        /// Loads the Login Page
        /// </summary>
        private void LoadLoginPage()
        {
            IsBusy = true;
            Progress.Show(null);

            // BeginInvokeOnMainThread only queues this lambda, so the Progress.Dismiss and IsBusy
            // lines after it run without waiting for the navigation. The login selection page is
            // pushed only after the master-detail navigation has loaded, so it ends up on top of
            // it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                //First Load the Master Page and then load the LoginSelectionPage
                await App.NavigationService.LoadMainMasterDetailNav(null);

                Page page = new LoginSelectionPage();
                await App.NavigationService.PushAsync(page);
            });

            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// Load Signup Page
        /// </summary>
        private void LoadSignUpPage()
        {
            IsBusy = true;
            Progress.Show(null);

            Device.BeginInvokeOnMainThread(async () =>
            {
                ReportAnalytics("onCompleteEvent", "22.8.1");

                //First Load the Master Page and then load the WebView
                await App.NavigationService.LoadMainMasterDetailNav(null);

                // Taken after the master-detail navigation has loaded, so it records the type of
                // NavigationService's current page at that point.
                var navigationData = new OnBoardingNavigationInfo(NavigationService?.CurrentPage.GetType());

                // Eligible users get the My Choice registration web view; all others get the plain
                // registration one.
                if (LocalStore.AppValues.IsMyChoiceEligible)
                {
                    OnboardingWebview page = new OnboardingWebview(WebviewType.DOAPP_MY_CHOICE_REGISTRATION);
                    await App.NavigationService.PushAsync(page, navigationData);
                }
                else
                {
                    //Registration Flow for Non-MyChoice members
                    var onboardingWebview = new OnboardingWebview(WebviewType.DOAPP_REGISTRATION);
                    await App.NavigationService.PushAsync(onboardingWebview, navigationData);
                }
            });

            Progress.Dismiss();
            IsBusy = false;
        }

        /// <summary>
        /// Updates the Page when Position Changed Event is Triggered
        /// </summary>
        private void OnPositionChanged()
        {
            // Reads the bound position field rather than a command parameter, so CarouselPosition
            // must already hold the new index when the command fires.
            UpdatetheCarouselPages(_carouselPosition);
        }

        public int CarouselPosition
        {
            get => _carouselPosition;
            set
            {
                _carouselPosition = value;
                OnPropertyChanged();
            }
        }

        public bool IsViewIndicatorsVisible
        {
            get => isViewIndicatorsVisible;
            set
            {
                isViewIndicatorsVisible = value;
                OnPropertyChanged();
            }
        }

        public bool IsContinueAsGuestVisible
        {
            get => isContinueAsGuestVisible;
            set
            {
                isContinueAsGuestVisible = value;
                OnPropertyChanged();
            }
        }

        public Color GridBackgroundColor
        {
            get => gridBackgroundColor;
            set
            {
                gridBackgroundColor = value;
                OnPropertyChanged();
            }
        }

        public List<ContentView> CarouselPages
        {
            get => carouselPages;
            set
            {
                carouselPages = value;
                OnPropertyChanged();
            }
        }

        public int PageCount
        {
            get => pageCount;
            set
            {
                pageCount = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Updates the ViewCarousel Pages Based on the Position
        /// </summary>
        /// <param name="Position"></param>
        private void UpdatetheCarouselPages(int Position)
        {
            // For example, position 1, the My Choice card when present, gives a white background
            // with continue-as-guest shown. Position 0, or any other value, restores the
            // onboarding colour and hides it.
            if (Position == 1)
            {
                IsContinueAsGuestVisible = true;
                GridBackgroundColor = Color.White;
            }
            else
            {
                IsContinueAsGuestVisible = false;
                GridBackgroundColor = ColorResources.onboardingColor;
            }
        }
    }
}
