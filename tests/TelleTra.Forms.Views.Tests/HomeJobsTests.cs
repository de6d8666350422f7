/*
 * Tests home-page and menu behaviour on the real app pages. StartAtHome resets the test platform
 * offline, seeds preferences, registers stub services, builds the app and runs the splash steps
 * synchronously until the menu shell holds the home page, then returns that page's view model.
 * Each test then binds a TrackTab or takes a page from the shell, looks up controls through the
 * logical tree with Card and Descendants, runs their commands and waits with Until or a fixed
 * delay. Confirmation alerts are answered through a temporary Forms alert subscription. Changed
 * static state is put back in finally blocks.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection;
using DALSALOR.TelleTra.Forms.Views.Menu;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.ShippingQuotes;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels.CountrySelector;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner;
using DALSALOR.TelleTra.Forms.Views.ViewModels.StartUp;
using DALSALOR.TelleTra.Forms.Views.Views.Homepage;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Menu;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// Jobs of the home page and the menu, through the pages the app builds (the menu shell with
    /// its home page, started offline so the splash stops at the shell).
    /// </summary>
    public class HomeJobsTests
    {
        /// <summary>
        /// Shared by the track-card tests; the shipment test uses a number of its own, so its
        /// clean-up does not touch this item.
        /// </summary>
        private const string TRACKING_NUMBER = "1ZX1R1701390295764";

        /// <summary>
        /// Saves one tracking item and refreshes, so the first card comes from the store; tapping
        /// it must reach the details page, and hiding a shipment card must record its number.
        /// </summary>
        [Fact]
        public async Task TrackCard_TapOpensItsDetails_HideHidesIt()
        {
            // Records every hidden number, so the test can check what the hide action saved.
            var cards = new CardsKept();
            var viewModel = StartAtHome(cards);
            await ServiceContainer.Resolve<ITrackingDbService>().SaveItemAsync(
                new TrackingItem { TrackingNumber = TRACKING_NUMBER, CurrentStatus = "005", StatusDescription = "On the Way", TimeStamp = System.DateTime.Now });
            // The tab takes the home view model as its binding context, so its list shows the view
            // model's card collection.
            var trackTab = new TrackTab { BindingContext = viewModel };
            await viewModel.RefreshTrackTabAsync();

            var open = Card(trackTab).GestureRecognizers.OfType<TapGestureRecognizer>().Single();
            open.Command.Execute(open.CommandParameter);
            await Until(() => App.NavigationService.CurrentPage is TrackDetailsPage);
            Assert.IsType<TrackDetailsPage>(App.NavigationService.CurrentPage);

            // A MyChoice shipment card offers hiding; the confirmation is answered yes.
            var shipment = new HomePageCardData
            {
                TrackingNumber = TRACKING_NUMBER,
                CardType = HomePageCardType.Shipment,
                HasShowHidePackageOption = true,
                Shipment = new MCShipment { TrackingNumber = TRACKING_NUMBER }
            };
            viewModel.HomepageTrackCardData = new ObservableCollection<HomePageCardData> { shipment };
            // Every alert is answered yes, so the hide confirmation goes ahead without a user.
            Xamarin.Forms.MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => alert.SetResult(true));
            // Alerts reach the platform once the page is shown on it.
            foreach (var page in ((NavigationPage)((MainMasterDetailNav)Application.Current.MainPage).Detail).Navigation.NavigationStack.ToList())
                typeof(VisualElement).GetProperty("IsPlatformEnabled", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(page, true);
            // Card is read again after the collection was replaced, so it finds the shipment
            // card's buttons and not the tracking card's.
            var hide = Descendants(Card(trackTab)).OfType<Button>().Single(button => button.AutomationId == "HidePackageButton");
            Assert.True(hide.IsVisible);
            hide.Command.Execute(hide.CommandParameter);
            // Waits until SaveHiddenShipment has been called.
            await Until(() => cards.Hidden.Count > 0);
            // The yes-handler is removed, so it cannot answer alerts of later tests.
            Xamarin.Forms.MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            Assert.True(shipment.IsHidden);
            Assert.Contains(TRACKING_NUMBER, cards.Hidden);
        }

        /// <summary>
        /// Saves a nickname through the card's entry and checks it in the store, then opens more
        /// options and removes the number from the list.
        /// </summary>
        [Fact]
        public async Task TrackCard_NicknameIsSavedWithItsNumber_MoreOptionsRemoveTakesTheNumberOffTheList()
        {
            var viewModel = StartAtHome(new CardsKept());
            var store = ServiceContainer.Resolve<ITrackingDbService>();
            await store.SaveItemAsync(new TrackingItem { TrackingNumber = TRACKING_NUMBER, CurrentStatus = "005", StatusDescription = "On the Way", TimeStamp = System.DateTime.Now });
            var trackTab = new TrackTab { BindingContext = viewModel };
            await viewModel.RefreshTrackTabAsync();

            var buttons = Descendants(Card(trackTab)).OfType<Button>().ToList();
            var edit = buttons.Single(button => button.AutomationId == "EditNicknameButton");
            edit.Command.Execute(edit.CommandParameter);
            var nickname = Descendants(Card(trackTab)).OfType<Entry>().Single(entry => entry.AutomationId == "NicknameEntry");
            nickname.Text = "Gadget";
            // The save ends with a refresh of the home page that rebuilds its cards.
            bool refreshed = false;
            // The flag becomes true only when IsRefreshing changes to false, which marks the end
            // of a refresh, and the |= keeps it true after that.
            viewModel.PropertyChanged += (sender, e) => refreshed |= e.PropertyName == nameof(viewModel.IsRefreshing) && !viewModel.IsRefreshing;
            nickname.ReturnCommand.Execute(nickname.ReturnCommandParameter);
            await Until(() => refreshed);
            Assert.Equal("Gadget", (await store.GetItemAsync(TRACKING_NUMBER)).NickName);

            // Buttons are looked up again because the refresh rebuilt the cards, and the earlier
            // references point to views that were replaced.
            buttons = Descendants(Card(trackTab)).OfType<Button>().ToList();
            var remove = buttons.Single(button => button.AutomationId == "RemoveFromListButton");
            // Remove stays hidden until More options has been run.
            Assert.False(remove.IsVisible);
            var more = buttons.Single(button => button.AutomationId == "MoreOptionsButton");
            more.Command.Execute(more.CommandParameter);
            Assert.True(remove.IsVisible);

            Xamarin.Forms.MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => alert.SetResult(true));
            foreach (var page in ((NavigationPage)((MainMasterDetailNav)Application.Current.MainPage).Detail).Navigation.NavigationStack.ToList())
                typeof(VisualElement).GetProperty("IsPlatformEnabled", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(page, true);
            remove.Command.Execute(remove.CommandParameter);
            // Until takes a synchronous predicate, so the async check is waited on inside each
            // poll.
            await Until(() => !store.HasItemAsync(TRACKING_NUMBER).GetAwaiter().GetResult());
            Xamarin.Forms.MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            Assert.False(await store.HasItemAsync(TRACKING_NUMBER));
        }

        [Fact]
        public async Task ShipmentCard_NicknameIsSavedUnderTheShipmentsNumber()
        {
            const string shipmentNumber = "1ZX1R1706390295769";
            var viewModel = StartAtHome(new CardsKept());
            var store = ServiceContainer.Resolve<ITrackingDbService>();
            var trackTab = new TrackTab { BindingContext = viewModel };
            var shipment = new HomePageCardData
            {
                TrackingNumber = shipmentNumber,
                CardType = HomePageCardType.Shipment,
                Shipment = new MCShipment { TrackingNumber = shipmentNumber }
            };
            // Nothing is saved to the store first, so this card exists only in the collection.
            viewModel.HomepageTrackCardData = new ObservableCollection<HomePageCardData> { shipment };

            var edit = Descendants(Card(trackTab)).OfType<Button>().Single(button => button.AutomationId == "EditNicknameButton");
            edit.Command.Execute(edit.CommandParameter);
            var nickname = Descendants(Card(trackTab)).OfType<Entry>().Single(entry => entry.AutomationId == "NicknameEntry");
            nickname.Text = "Boots";
            nickname.ReturnCommand.Execute(nickname.ReturnCommandParameter);
            // Waits until saving the nickname has created an item under the shipment's number.
            await Until(() => store.HasItemAsync(shipmentNumber).GetAwaiter().GetResult());
            var saved = await store.GetItemAsync(shipmentNumber);
            // The list of the other tests stays as they left it.
            if (saved != null)
                await store.DeleteItemAsync(saved);
            // If no item was saved, saved is null and the assertion fails instead of throwing a
            // NullReferenceException.
            Assert.Equal("Boots", saved?.NickName);
        }

        /// <summary>
        /// Completing an empty tracking field must put the same message on the field data and on
        /// the control that shows it.
        /// </summary>
        [Fact]
        public async Task EmptyTrackingNumber_FieldShowsItsMessage()
        {
            var viewModel = StartAtHome(new CardsKept());
            var home = (HomePage)App.NavigationService.CurrentPage;
            // Finds the edit field whose DataSource is the view model's field data object itself,
            // compared by reference.
            var field = Descendants(home).OfType<EditFieldExt>().Single(f => f.DataSource == viewModel.TrackNumberFieldData);

            viewModel.TrackingEntryCompletedCommand.Execute(null);
            // A fixed short wait gives the command's asynchronous work time to set the message;
            // nothing is polled.
            await Task.Delay(100);

            Assert.Equal("Enter tracking number", viewModel.TrackNumberFieldData.UserMessage);
            Assert.Equal("Enter tracking number", field.ErrorMessage);
        }

        /// <summary>
        /// Opens the country selection, opens the supported-country list from it, taps Italy, and
        /// checks that the code reaches the selection view model.
        /// </summary>
        [Fact]
        public async Task CountryPickedOnTheList_ComesBackToTheSelection()
        {
            StartAtHome(new CardsKept());
            var selection = new CountryLanguageSelectionPage();
            await App.NavigationService.PushAsync(selection);
            var selectionViewModel = (CountryLanguageSelectionViewModel)selection.ViewModel;

            selectionViewModel.CountrySelectorCommand.Execute(null);
            await Task.Delay(100);
            var list = Assert.IsType<SupportedCountryListPage>(App.NavigationService.CurrentPage);
            var listViewModel = (SupportedCountryListViewModel)list.ViewModel;
            Assert.True(listViewModel.IsSupportedCountryOption);
            listViewModel.SupportedCountryListTapped.Execute(listViewModel.SupportedCountryList.First(c => c.Code == "IT"));
            // A fixed 1.2-second wait gives the tap's asynchronous handling time to reach the
            // selection view model; nothing is polled here.
            await Task.Delay(1200);

            Assert.Equal("IT", selectionViewModel.CountrySelected);
        }

        /// <summary>
        /// Each web view builds its source when it is constructed, so only fragments of its path
        /// and query are checked, not the whole address.
        /// </summary>
        [Fact]
        public void ShipPage_GetsItsAddress()
        {
            StartAtHome(new CardsKept());

            var ship = new ShippingWebView(WebviewType.Shipping);
            var quote = new ShippingWebView(WebviewType.Quote);

            Assert.Contains("/ums/m.ship?", ship.ContainerView.WebView.Source);
            Assert.Contains("ActionOriginPair=Ship___MobileStartSession", ship.ContainerView.WebView.Source);
            Assert.Contains("/mobile/ratetnthome?", quote.ContainerView.WebView.Source);
        }

        /// <summary>
        /// Points the web domain at a local backend and captures the activity host's output, so the
        /// contact entry's dial intent can be read as text.
        /// </summary>
        [Fact]
        public async Task MenuContact_DialsTheLocalesSupportNumber()
        {
            // The backend is disposed when the test ends, after the finally block has put the
            // static values back.
            using var backend = TelleTraBackend.Backend.Start(0);
            // Both static values are kept so the finally block can restore them for later tests.
            var webDomain = AppConstants.APP_WEB_DOMAIN;
            var output = Android.App.ActivityHost.Output;
            var intents = new System.IO.StringWriter();
            try
            {
                AppConstants.APP_WEB_DOMAIN = backend.Url;
                Android.App.ActivityHost.Output = intents;
                StartAtHome(new CardsKept());
                var menu = (MenuPage)((MainMasterDetailNav)Application.Current.MainPage).Master;
                // The menu lists its entries once its own build has checked the virtual assistant.
                await Until(() => menu.FindByName<ListView>("MainMenuListView").ItemsSource != null);
                var contact = menu.FindByName<ListView>("MainMenuListView").ItemsSource.Cast<MenuPageItems>()
                    .Single(item => item.ClickNavigation == ViewNavigation.ContactUs);

                menu.MainMenuTapped.Execute(contact);
                // Waits for any intent line before asserting the exact dial line.
                await Until(() => intents.ToString().Contains("[intent]"));

                Assert.Contains("[intent] android.intent.action.DIAL tel:1-800-555-0142", intents.ToString());
            }
            finally
            {
                AppConstants.APP_WEB_DOMAIN = webDomain;
                Android.App.ActivityHost.Output = output;
            }
        }

        /// <summary>
        /// Builds the menu while logged out, switches to logged in, and checks that opening the
        /// menu then shows the signed-in entries.
        /// </summary>
        [Fact]
        public async Task Menu_OpenedAfterLogin_ShowsTheSignedInEntries()
        {
            // Set before the app is built, so the menu's first build shows the logged-out entries.
            AppValues.LoggedInState = LoginStateEnum.LOGGED_OUT;
            StartAtHome(new CardsKept());
            var shell = (MainMasterDetailNav)Application.Current.MainPage;
            var menu = (MenuPage)shell.Master;
            // The list has no entries until the menu's own build has checked the virtual assistant.
            System.Func<IEnumerable<string>> entries = () => ((IEnumerable<MenuPageItems>)menu.FindByName<ListView>("MainMenuListView").ItemsSource)?.Select(item => item.OptionType).ToList() ?? new List<string>();
            await Until(() => entries().Contains("Login"));

            // A login pops back to the home page under the same shell; the menu shows its state when opened.
            AppValues.LoggedInState = LoginStateEnum.LOGGED_IN_NATIVE_MC;
            try
            {
                // Setting IsPresented opens the master page, which is the menu.
                shell.IsPresented = true;
                await Until(() => entries().Contains("Logout"));
                Assert.DoesNotContain("Login", entries());
                Assert.Contains("Logout", entries());
            }
            finally
            {
                // Puts the state back to logged out, so later tests start logged out even when
                // this one fails.
                AppValues.LoggedInState = LoginStateEnum.LOGGED_OUT;
            }
        }

        /// <summary>
        /// Starts the app offline with the terms accepted and the onboarding shown: the menu shell
        /// with the home page; returns the home page's view model.
        /// </summary>
        private static HomePageViewModel StartAtHome(ICardPreferenceService cards)
        {
            FormsTestPlatform.Reset(online: false);
            FormsTestPlatform.Preferences.SetBool("User_Accepted_Eula", true);
            FormsTestPlatform.Preferences.SetString("APP_ONBOARDINGCARDS_VERSION", "ONBOARDING_VERSION_1");
            // Stubs are registered after Reset, because Reset clears the container.
            ServiceContainer.Register<ISoftInputService>(new NoKeyboard());
            ServiceContainer.Register<ICardPreferenceService>(cards);
            ServiceContainer.Register<ITagManagementService>(new NoTags());
            ServiceContainer.Register<IVoiceOverService>(new NoTags());
            ServiceContainer.Register<IVirtualAssistantService>(new NoTags());

            var app = new App(null);
            var splash = (SplashViewModel)((SplashPage)app.MainPage).BindingContext;
            splash.IsDotAnimationVisible = true;
            // Both splash steps are waited on synchronously, so when they return the main page has
            // already been replaced by the shell.
            ServiceContainer.Resolve<ITrackingDbService>().InitAsync().GetAwaiter().GetResult();
            splash.LoadOnBoardingPages().GetAwaiter().GetResult();

            var shell = (MainMasterDetailNav)Application.Current.MainPage;
            // Each cast throws InvalidCastException if the start did not end at the shell with the
            // home page on top of its navigation stack.
            return (HomePageViewModel)((HomePage)((NavigationPage)shell.Detail).CurrentPage).ViewModel;
        }

        /// <summary>
        /// The first card of the track tab's list, as its row shows it.
        /// </summary>
        private static Frame Card(TrackTab trackTab)
        {
            // Takes the first templated row; a list with no rows makes the indexer throw.
            var cell = (ViewCell)((ITemplatedItemsView<Cell>)trackTab.Content).TemplatedItems[0];
            // Single throws unless the row holds exactly one HomepageCardView.
            return (Frame)((IElementController)cell.View).LogicalChildren.OfType<HomepageCardView>().Single().Content;
        }

        /// <summary>
        /// Checks the condition before each 100 ms wait, up to 200 times, so it returns at once
        /// when the condition already holds and after about 20 seconds at most; a timeout returns
        /// without error, and the assertion that follows reports the failure.
        /// </summary>
        internal static async Task Until(System.Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
                await Task.Delay(100);
        }

        /// <summary>
        /// Walks the logical tree depth first, yielding each child before its own descendants; the
        /// walk is lazy, so enumerating again after the view changes sees the new tree.
        /// </summary>
        internal static IEnumerable<Element> Descendants(Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        private sealed class NoKeyboard : ISoftInputService
        {
            public void SetSoftInputMode(int mode) { }
            public void HideKeyboard() { }
        }

        /// <summary>
        /// One no-op class serves three interfaces, and each registration gets its own instance.
        /// </summary>
        private sealed class NoTags : ITagManagementService, IVoiceOverService, IVirtualAssistantService
        {
            public void Init() { }
            public void InvokeVirtualAssistant(Dictionary<string, string> trackingContext, DALSALOR.TelleTra.PCL.Services.Models.Common.Locale locale, AppStartMode startMode) { }
            /// <summary>
            /// Callers get null instead of track request info.
            /// </summary>
            public DALSALOR.TelleTra.PCL.Services.Models.Tracking.TrackRequestInfo GetTrackRequestInfo() => null;
            public bool IsVoiceOverEnabled => false;
            public void PostNotification(VoiceOverType voiceOverType, string announcement) { }
            public void TrackView(string viewname, Dictionary<string, object> data) { }
            public void TrackEvent(string eventname, Dictionary<string, object> data) { }
        }

        /// <summary>
        /// Keeps hidden numbers in memory in the order they were added; Add does not check, so
        /// hiding the same number twice stores it twice.
        /// </summary>
        private sealed class CardsKept : ICardPreferenceService
        {
            public List<string> Hidden { get; } = new List<string>();
            public bool IsShipmentHidden(string trackingNumber) => Hidden.Contains(trackingNumber);
            public void SaveHiddenShipment(string trackingNumber) => Hidden.Add(trackingNumber);
        }
    }
}
