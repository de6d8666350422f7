using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Common;
using DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection;
using DALSALOR.TelleTra.Forms.Views.Locator;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.Menu;
using DALSALOR.TelleTra.Forms.Views.Mocks;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.ShippingQuotes;
using DALSALOR.TelleTra.Forms.Views.TermsConditions;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Mocks;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.Forms.Views.Views.VirtualAssistant;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.ContactUs;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Navigation
{
    /// <summary>
    /// The menu shell: the side menu (MenuPage) as Master and a LogoNavigationPage as Detail.
    /// A menu entry replaces the Detail with the entry's page (or pushes it, for the pages that
    /// are opened on top of the current one); a call to action opens its page over the home page.
    /// </summary>
    public class MainMasterDetailNav : MasterDetailPage, IDisposable
    {
        /// <summary>
        /// The page type behind each menu entry, to show the entry of the current detail page as
        /// selected.
        /// </summary>
        private static readonly Dictionary<Type, MenuItemEnum> MenuItems = new Dictionary<Type, MenuItemEnum>
        {
            { typeof(HomePage), MenuItemEnum.MyPackages },
            { typeof(ShippingLandingPage), MenuItemEnum.ShippingLanding },
            { typeof(LocatorMainPage), MenuItemEnum.FindLocations },
            { typeof(MyChoiceHomePage), MenuItemEnum.Settings },
            { typeof(VirtualAssistantWebPage), MenuItemEnum.VirtualAssistant },
        };

        private MenuPage _menuPage;

        private NavigationService Navigation => App.NavigationService;

        /// <summary>
        /// Builds the menu and the home page, then opens the page the intent names (if any).
        /// </summary>
        public async Task SetupUI(IntentInformation intent = null)
        {
            _menuPage = new MenuPage { Title = "Menu" };
            _menuPage.PageSelected = OnPageSelectedAsync;
            Master = _menuPage;
            // The menu shows the entries of the login state when it opens (a login pops back to
            // the home page under the same shell).
            IsPresentedChanged += async (sender, e) =>
            {
                if (IsPresented && _menuPage != null)
                {
                    await _menuPage.UpdateMenuItemsCollection();
                    SetSelectedMenu((Detail as NavigationPage)?.RootPage?.GetType());
                }
            };

            var homePage = new HomePage();
            Detail = new LogoNavigationPage(homePage);
            SetSelectedMenu(typeof(HomePage));
            if (homePage.BindingContext is BaseViewModel viewModel)
            {
                await viewModel.InitAsync(null);
            }

            if (intent != null)
            {
                await OpenIntentAsync(intent);
            }
        }

        /// <summary>
        /// Marks the menu entry of the given page type as selected.
        /// </summary>
        public void SetSelectedMenu(Type pageType)
        {
            if (_menuPage != null && pageType != null && MenuItems.TryGetValue(pageType, out var menuItem))
            {
                _menuPage.UpdateSelectedTabIndicator(menuItem);
            }
        }

        /// <summary>
        /// Called by the platform when the side menu has closed.
        /// </summary>
        public void OnDrawerClosed()
        {
            App.NavigationService?.IsGesturedEnabled();
        }

        private async Task OnPageSelectedAsync(ViewNavigation navigation)
        {
            try
            {
                switch (navigation)
                {
                    case ViewNavigation.HOME:
                        await Navigation.SetDetailPage(new HomePage());
                        break;
                    case ViewNavigation.ShippingLanding:
                    case ViewNavigation.SHIP:
                        await Navigation.SetDetailPage(new ShippingLandingPage());
                        break;
                    case ViewNavigation.LOCATIONS:
                        await Navigation.SetDetailPage(new LocatorMainPage());
                        break;
                    case ViewNavigation.SETTINGS:
                        await Navigation.SetDetailPage(new MyChoiceHomePage());
                        break;
                    case ViewNavigation.VIRTUAL_ASSISTANT:
                    case ViewNavigation.VIRTUAL_ASSISTANT_CHAT:
                        await Navigation.SetDetailPage(new VirtualAssistantWebPage(
                            ServiceContainer.Resolve<IVirtualAssistantService>(), AppValues.StartMode));
                        break;
                    case ViewNavigation.LOGIN:
                        IsPresented = false;
                        await Navigation.PushAsync(new LoginSelectionPage());
                        break;
                    case ViewNavigation.LOGOUT:
                        IsPresented = false;
                        LoginHandler.Logout();
                        await Navigation.RestartApp();
                        break;
                    case ViewNavigation.PRIVACY:
                        IsPresented = false;
                        await Navigation.PushAsync(new LegalLandingPage());
                        break;
                    case ViewNavigation.LanguageCode:
                    case ViewNavigation.LOCALE_SETTINGS:
                        IsPresented = false;
                        await Navigation.PushAsync(new CountryLanguageSelectionPage());
                        break;
                    case ViewNavigation.ContactUs:
                    case ViewNavigation.CONTACT_DALSALOR:
                        // The contact list of the selected locale gives the number to call.
                        IsPresented = false;
                        var contacts = await ServiceContainer.Resolve<IContacts>().GetContactsAsync<ContactDalsalorPhoneList>();
                        var number = contacts?.Phone?.FirstOrDefault(phone => !string.IsNullOrEmpty(phone?.Number))?.Number;
                        if (number != null)
                        {
                            Xamarin.Essentials.PhoneDialer.Open(number);
                        }
                        break;
                    case ViewNavigation.DebugConfiguration:
                    case ViewNavigation.DEBUG:
                        IsPresented = false;
                        await Navigation.PushAsync(new DebugPage(new DebugPageViewModel()));
                        break;
                    default:
                        // Thank-a-hero has no page, address or number in this app.
                        Logger.Debug($"Menu entry without a page: {navigation}");
                        IsPresented = false;
                        break;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception, "OnPageSelected");
            }
        }

        /// <summary>
        /// A tracking call to action (or a link's TRACK action) opens the package, a web one its
        /// follow-my-delivery page; the MyChoice ones open the settings.
        /// </summary>
        private async Task OpenIntentAsync(IntentInformation intent)
        {
            switch (intent.CallToAction == CallToAction.TRACK ? CallToActionType.TRACKING : intent.CallToActionType)
            {
                case CallToActionType.TRACKING:
                case CallToActionType.PACKAGE:
                    if (!string.IsNullOrEmpty(intent.TrackingNumber))
                    {
                        await PushOnDetailAsync(new TrackDetailsPage(), new TrackRequestInfo { TrackingNumber = intent.TrackingNumber });
                    }
                    break;
                case CallToActionType.WEBVIEW:
                    if (!string.IsNullOrEmpty(intent.fmdURL))
                    {
                        await PushOnDetailAsync(new FollowMyDeliveryWebView(intent.fmdURL), null);
                    }
                    break;
                case CallToActionType.MYCHOICE_MEMBERSHIP:
                case CallToActionType.MANAGE_PREFERENCES:
                case CallToActionType.BILLP:
                    var settingsPage = new MyChoiceHomePage();
                    Detail = new LogoNavigationPage(settingsPage);
                    SetSelectedMenu(typeof(MyChoiceHomePage));
                    if (settingsPage.BindingContext is BaseViewModel settingsViewModel)
                    {
                        await settingsViewModel.InitAsync(null);
                    }
                    break;
            }
        }

        /// <summary>
        /// The shell is not the main page yet while it is set up, so the page goes straight onto
        /// the Detail's stack.
        /// </summary>
        private async Task PushOnDetailAsync(Page page, object navigationData)
        {
            await ((LogoNavigationPage)Detail).PushAsync(page, false);
            if (page.BindingContext is BaseViewModel viewModel)
            {
                await viewModel.InitAsync(navigationData);
            }
        }

        public void Dispose()
        {
            if (_menuPage != null)
            {
                _menuPage.PageSelected = null;
                _menuPage.Dispose();
                _menuPage = null;
            }
        }
    }
}
