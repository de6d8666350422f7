/*
 * Routes page navigation through whatever root Application.Current.MainPage holds. When the root
 * is a MasterDetailPage, operations act on its Detail LogoNavigationPage, and when the root is a
 * LogoNavigationPage they act on it directly. Data moves through BaseViewModel: InitAsync runs on
 * pages being shown forward, and UpdatedDataAsync runs on the page revealed after a pop. After
 * most stack changes, IsGesturedEnabled re-checks the master swipe gesture. The MainPage property
 * keeps the installed MainMasterDetailNav, so SetDetailPage needs it set first through SetMainPage
 * or LoadMainMasterDetailNav.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Helpers.Styling;
using DALSALOR.TelleTra.Forms.Common.Messages;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.Forms.Views.TermsConditions;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using Xamarin.Forms;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.Navigation
{
    /// <summary>
    /// Navigation service class where all the navigation logic of the application is implemented.
    /// </summary>
    /// <seealso cref="INavigationService" />
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// Holds the last MainMasterDetailNav installed by SetMainPage or LoadMainMasterDetailNav.
        /// SetMainPage with any other page type leaves it unchanged, so it can outlive the
        /// master-detail root.
        /// </summary>
        public MainMasterDetailNav MainPage { get; private set; }

        /// <summary>
        /// Gets the current page.
        /// </summary>
        /// <value><see cref="Page"/> object type.</value>
        public Page CurrentPage
        {
            get
            {
                // Resolves the visible page from the Detail navigation page when the root is
                // master-detail, and from the root itself when the root is a LogoNavigationPage.
                if (Xamarin.Forms.Application.Current?.MainPage is Xamarin.Forms.MasterDetailPage page)
                {
                    if (page?.Detail is LogoNavigationPage logoNavPage)
                    {
                        return logoNavPage.CurrentPage;
                    }
                }
                else if (Xamarin.Forms.Application.Current?.MainPage is LogoNavigationPage navPage)
                {
                    return navPage?.CurrentPage;
                }

                // Falls back to a fresh empty Page, so callers reading BindingContext from it get
                // null rather than an exception.
                return new Page();
            }
        }

        /// <summary>
        /// Gets the previous page.
        /// </summary>
        /// <value><see cref="Page"/> object type.</value>
        public Page PreviousPage
        {
            get
            {
                if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page)
                {
                    // Gives the second-to-top entry of the stack. For a stack [A, B, C] this
                    // yields B, which is the page a pop would reveal.
                    if (page.Detail is LogoNavigationPage logoNavPage && NavigationStackCount >= 2)
                    {
                        return logoNavPage.Navigation.NavigationStack[logoNavPage.Navigation.NavigationStack.Count - 2];
                    }
                }
                else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage navPage && NavigationStackCount >= 2)
                {
                    return navPage.Navigation.NavigationStack[navPage.Navigation.NavigationStack.Count - 2];
                }

                return new Page();
            }
        }

        public int NavigationStackCount
        {
            get
            {
                // When the Detail is not a LogoNavigationPage, or the root is not master-detail,
                // this counts the root page's own navigation stack instead.
                if (Application.Current.MainPage is MasterDetailPage page)
                {
                    if (page.Detail is LogoNavigationPage logoNavPage)
                    {
                        return logoNavPage.Navigation.NavigationStack.Count;
                    }
                }

                return Application.Current.MainPage.Navigation.NavigationStack.Count;
            }
        }

        public int ModalStackCount
        {
            get
            {
                // Mirrors NavigationStackCount, but for modal pages.
                if (Application.Current.MainPage is MasterDetailPage page)
                {
                    if (page.Detail is LogoNavigationPage logoNavPage)
                    {
                        return logoNavPage.Navigation.ModalStack.Count;
                    }
                }

                return Application.Current.MainPage.Navigation.ModalStack.Count;
            }
        }

        /// <summary>
        /// Sets the page to the base navigation.
        /// </summary>
        /// <param name="page">Corresponded <see cref="Page"/>.</param>
        /// <param name="navigationData"></param>
        /// <returns>Void</returns>
        public async Task SetMainPage(Page page, object navigationData = null)
        {
            if (page == null)
                return;

            // Records the master-detail root so later detail-level calls can reach it without
            // casting Application.Current.MainPage.
            if (page is MainMasterDetailNav mainMasterDetailNav)
            {
                MainPage = mainMasterDetailNav;
            }

            // The page becomes the root before its view model initializes, so InitAsync runs
            // against a page that is already attached.
            Xamarin.Forms.Application.Current.MainPage = page;
            // Pages whose BindingContext is not a BaseViewModel are shown without any
            // initialization. Otherwise InitAsync receives the data, or null when none was given.
            if (page.BindingContext is BaseViewModel viewModel)
            {
                if (navigationData != null)
                {
                    await viewModel.InitAsync(navigationData);
                }
                else
                {
                    await viewModel.InitAsync(null);
                }
            }
        }

        /// <summary>
        /// Pushes the asynchronous.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <returns>Void</returns>
        public async Task PushAsync(Page page)
        {
            // Pushes without animation. When no navigation root exists yet, the page is not
            // pushed; it becomes the root of a new LogoNavigationPage instead.
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page2)
            {
                await (page2.Detail as LogoNavigationPage).PushAsync(page, false);
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.PushAsync(page, false);
            }
            else
            {
                Xamarin.Forms.Application.Current.MainPage = new LogoNavigationPage(page);
            }
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pushes the asynchronous.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="navigationData">Object type.</param>
        /// <returns>Void</returns>
        public async Task PushAsync(Page page, object navigationData)
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page2)
            {
                await (page2.Detail as LogoNavigationPage).PushAsync(page, false);
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.PushAsync(page, false);
            }
            else
            {
                Xamarin.Forms.Application.Current.MainPage = new LogoNavigationPage(page);
            }
            // Initialization runs after the push, so the view model starts once its page is on the
            // stack.
            await (page.BindingContext as BaseViewModel).InitAsync(navigationData);
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pops the current page.
        /// </summary>
        /// <returns>Void</returns>
        public async Task PopAsync()
        {
            // When the root is neither master-detail nor a LogoNavigationPage, nothing is popped,
            // but the gesture state is still re-checked.
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page)
            {
                await page.Detail.Navigation.PopAsync();
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.PopAsync();
            }
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pops the current page and passes data to the page below it.
        /// </summary>
        /// <param name="navigationData">Object type.</param>
        /// <returns>Void</returns>
        public async Task PopAsync(object navigationData)
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page)
            {
                await page.Detail.Navigation.PopAsync();
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.PopAsync();
            }

            // Runs after the pop, so CurrentPage is already the page underneath. That page's view
            // model receives the returned data through UpdatedDataAsync.
            await (CurrentPage.BindingContext as BaseViewModel).UpdatedDataAsync(navigationData);
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pushes a modal page asynchronous.
        /// </summary>
        /// <param name="page"><see cref="Page"/> object type.</param>
        /// <returns>Void</returns>
        public async Task PushModalAsync(Page page)
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page2)
            {
                // The modal is pushed unanimated under a master-detail root but animated under a
                // plain LogoNavigationPage root. Otherwise it goes onto the root page's own modal
                // stack with the default animation.
                await (page2.Detail as LogoNavigationPage).Navigation.PushModalAsync(page, false);
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.Navigation.PushModalAsync(page, true);
            }
            else
            {
                await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(page);
            }
            IsGesturedEnabled();
        }

        public async Task PushModalAsync(Page page, object navigationData)
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page1)
            {
                await (page1.Detail as LogoNavigationPage).Navigation.PushModalAsync(page, false);
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page2)
            {
                await page2.Navigation.PushModalAsync(page, false);
            }
            else
            {
                // When neither navigation root is present, the page replaces the root inside a new
                // LogoNavigationPage instead of being shown modally.
                Xamarin.Forms.Application.Current.MainPage = new LogoNavigationPage(page);
            }
            // When the modal is itself a NavigationPage, the data goes to its current page's view
            // model, because that is the page bound to one. If no BaseViewModel is found, the ?.
            // chain yields a null task and initialization is skipped.
            var nav = page as Xamarin.Forms.NavigationPage;
            if (nav != null)
                page = nav?.CurrentPage;
            var initTask = (page?.BindingContext as BaseViewModel)?.InitAsync(navigationData);
            if (initTask != null)
                await initTask;
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pops the modal asynchronous.
        /// </summary>
        /// <returns>Void</returns>
        public async Task PopModalAsync()
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page)
            {
                await page.Detail.Navigation.PopModalAsync();
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.Navigation.PopModalAsync();
            }
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pops the modal asynchronous.
        /// </summary>
        /// <param name="navigationData"></param>
        /// <returns>Void</returns>
        public async Task PopModalAsync(object navigationData)
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page)
            {
                await page.Detail.Navigation.PopModalAsync();
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.Navigation.PopModalAsync();
            }

            // The revealed page is only notified when it has a BindingContext, so pages without
            // one are left untouched.
            if (CurrentPage.BindingContext != null)
            {
                await (CurrentPage.BindingContext as BaseViewModel).UpdatedDataAsync(navigationData);
            }
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pop to root element asynchronous.
        /// </summary>
        /// <param name="navigationData">Object Type.</param>
        public async Task PopToRootAsync(object navigationData = null)
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page)
            {
                // Clears the detail stack down to its root page, which then becomes CurrentPage
                // and receives the data. When no data is passed, UpdatedDataAsync gets null.
                await page.Detail.Navigation.PopToRootAsync();
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.PopToRootAsync();
            }

            if (CurrentPage.BindingContext != null)
            {
                await (CurrentPage.BindingContext as BaseViewModel).UpdatedDataAsync(navigationData);
            }
            IsGesturedEnabled();
        }

        /// <summary>
        /// Pops to root element asynchronous.
        /// </summary>
        /// <returns>Void</returns>
        public async Task PopToRootAsync()
        {
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page)
            {
                await page.Detail.Navigation.PopToRootAsync();
            }
            else if (Xamarin.Forms.Application.Current.MainPage is LogoNavigationPage page1)
            {
                await page1.PopToRootAsync();
            }
            IsGesturedEnabled();
        }

        /// <summary>
        /// Removes the last page from back stack.
        /// To use in a MenuPage.
        /// </summary>
        /// <returns>Void</returns>
        public Task RemoveLastFromBackStackAsync()
        {
            // Before a master-detail root has been installed, this completes without changing
            // anything.
            if (MainPage == null)
                return Task.FromResult(true);

            // Removes the page just below the top, so back navigation skips it. For example, [A,
            // B, C] becomes [A, C], and back from C goes to A. A stack of one page is left as is.
            if (MainPage.Detail != null && MainPage.Detail.Navigation.NavigationStack.Count > 1)
            {
                MainPage.Detail.Navigation.RemovePage(MainPage.Detail.Navigation.NavigationStack[MainPage.Detail.Navigation.NavigationStack.Count - 2]);
            }
            IsGesturedEnabled();
            return Task.FromResult(true);
        }

        /// <summary>
        /// Sets the detail page.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="navigationData"></param>
        public async Task SetDetailPage(Page page, object navigationData = null)
        {

            // A new LogoNavigationPage wraps the page, so the detail history restarts with this
            // page as its only entry. The menu selection is then matched to the page's type.
            MainPage.Detail = new LogoNavigationPage(page);
            MainPage.SetSelectedMenu(page.GetType());

            if (page.BindingContext is BaseViewModel viewModel)
            {
                await viewModel.InitAsync(navigationData);
            }
            // Closes the master pane only after the view model has initialized.
            MainPage.IsPresented = false;
        }

        /// <summary>
        /// Loads the eula or legal landing page.
        /// </summary>
        /// <returns></returns>
        public Page LoadEula()
        {
            // Without internet, the splash page is returned. With internet, the selected locale's
            // country chooses between the link page and the web view page.
            try
            {
                // Check if device has internet
                if (DeviceInfoService.DeviceHasInternetStatus)
                {
                    // if the country uses the link page
                    if (ResourceReader.IsGroupACountry(LocalStore.AppValues.SelectedLocale.Country))
                    {
                        return new LegalLandingLinkPage();
                    }
                    else
                    {
                        return new LegalLandingWebView();
                    }
                }
                else
                {
                    return new SplashPage();
                }
            }
            catch (Exception ex)
            {
                // Any exception from these checks is logged, and the splash page is used as the
                // fallback.
                Logger.Debug(ex.Message);
                return new SplashPage();
            }
        }

        /// <summary>
        /// Loads Main Master Detail nav.
        /// </summary>
        /// <param name="intent">Intent information object.</param>
        public async Task LoadMainMasterDetailNav(IntentInformation intent = null)
        {
            if (MainPage != null)
            {
                // Disposes the previous master-detail root before replacing it, so two instances
                // are not kept alive together.
                MainPage.Dispose();
            }
            // Create MasterDetail Screen
            MainPage = new MainMasterDetailNav();
            // SetupUI is awaited before the page becomes the application root, so the intent is
            // applied before anything is shown.
            await MainPage.SetupUI(intent);
            Xamarin.Forms.Application.Current.MainPage = MainPage;
        }

        /// <summary>
        /// Restarts the app.
        /// </summary>
        /// <returns></returns>
        public async Task RestartApp()
        {
            Logger.Debug("APP Restarting ... ");
            // Until the preference records EULA acceptance (false when it is missing), the app
            // restarts on the legal page. This page is set directly, with no view model
            // initialization.
            if (!Preferences.GetBool("User_Accepted_Eula", false))
            {
                Xamarin.Forms.Application.Current.MainPage = new LogoNavigationPage(LoadEula());
            }
            else
            {
                // Handle auto login
                LoginHandler.SessionReset();
                // Navigation to splash screen to check for an existent session.
                await this.SetMainPage(new SplashPage());
            }
        }

        /// <summary>
        /// Only acts when the root is master-detail. It disables the master swipe gesture whenever
        /// the detail has more than one page or any modal. For example, stacks of 1 and 0 enable
        /// the gesture, while 2 and 0 disable it.
        /// </summary>
        internal void IsGesturedEnabled()
        {
            if (!(Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.MasterDetailPage page))
            {
                return;
            }

            if (page.Detail.Navigation.NavigationStack.Count > 1 || page.Detail.Navigation.ModalStack.Count >= 1)
            {
                page.IsGestureEnabled = false;
            }
            else
            {
                page.IsGestureEnabled = true;
            }
        }
    }
}
