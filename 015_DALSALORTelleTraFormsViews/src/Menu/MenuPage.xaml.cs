/*
 * Builds and maintains the side menu page: a list of navigation entries, a profile header for
 * signed-in users, and a footer with country, language, privacy and version labels. The
 * constructor creates each entry object once, then UpdateMenuItemsCollection picks which of them
 * to show from login state, locale and eligibility checks and binds the result to
 * MainMenuListView. Taps run through single-tap commands that disable the list, await the
 * host-supplied PageSelected delegate, then re-enable it. A network-state message recolours
 * entries and footer labels; that subscription is dropped when the page is popped or removed. Test
 * builds also get footer buttons for domain switching, debug configuration and the social-media
 * source.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Transformations;
using DALSALOR.TelleTra.Forms.Common.Configuration;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.Forms;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Providers;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Services.Commons.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Auth;
using DALSALOR.TelleTra.PCL.Services.Models.Common.Actions;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Menu;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Services.Location;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Commons.Services;
using DALSALOR.TelleTra.PCL.Utilities.Generators;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services.Services.Storage;
using DALSALOR.TelleTra.Forms.Common.Utils.Chat;
using DALSALOR.TelleTra.Forms.Common.Resources;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;
using FontSizeConverter = DALSALOR.TelleTra.Forms.Common.Converters.FontSizeConverter;

namespace DALSALOR.TelleTra.Forms.Views.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : BaseView
    {
        /// <summary>
        /// Entry objects are created once in CreateMenuItems and reused by every rebuild, so
        /// selection and offline flags live on these instances rather than on the collection.
        /// </summary>
        private MenuPageItems loginMenuEntry;
        private MenuPageItems myPackagesMenuEntry;
        private MenuPageItems shippingLandingMenuEntry;
        private MenuPageItems findLocationsMenuEntry;
        private MenuPageItems settingsMenuEntry;
        private MenuPageItems virtualAssistantMenuEntry;
        private MenuPageItems contactDALSALORMenuEntry;
        private MenuPageItems thankAUPSHeroMenuEntry;
        private MenuPageItems logoutMenuEntry;
        private MenuPageItems mainMenuDivider;
        private MenuPageItems logoutDivider;
        /// <summary>
        /// Replaced with a new collection on every rebuild; selection, colour and
        /// settings-visibility updates act on whichever collection is current.
        /// </summary>
        ObservableCollection<MenuPageItems> Items;
        /// <summary>
        /// Captured in the constructor so IsMainThread can compare against it; it only feeds debug
        /// logging.
        /// </summary>
        private Thread _mainThread;

        /// <summary>
        /// Navigation handler set by the hosting page; every tap path awaits it while the list is
        /// disabled.
        /// </summary>
        public Func<ViewNavigation, Task> PageSelected;

        public int tapCounter = 0;

        /// <summary>
        /// Expression-bodied, so each read of the property builds a fresh SingleTapCommand; the
        /// wrapped method does the offline check and navigation.
        /// </summary>
        public ICommand CountryLanguageCommand => new DALSALOR.TelleTra.PCL.Utilities.Utils.SingleTapCommand(async () => await CountryLanguageTapped());
        public ICommand PrivacyLinkCommand => new DALSALOR.TelleTra.PCL.Utilities.Utils.SingleTapCommand(async () => await PrivacyLinkTapped());
        /// <summary>
        /// The list is disabled for the whole awaited navigation so a second entry tap cannot start
        /// another navigation before the first finishes.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Utilities.Utils.SingleTapCommand<MenuPageItems> MainMenuTapped => new DALSALOR.TelleTra.PCL.Utilities.Utils.SingleTapCommand<MenuPageItems>(async (item) =>
        {
            MainMenuListView.IsEnabled = false;
            await PageSelected?.Invoke(item.ClickNavigation);
            MainMenuListView.IsEnabled = true;
        });

        /// <summary>
        /// Disposal is tied to the page being popped or removed and also covers the base view
        /// model.
        /// </summary>
        public MenuPage()
            : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            _mainThread = Thread.CurrentThread;
            // Must run before any named element such as countryText or MainMenuListView is
            // touched, since those are created here.
            InitializeComponent();

            // XAML bindings to the tap commands resolve against this page.
            BindingContext = this;

            // Settings visibility starts as shown, and ShowSettingsMenuItem receives this flag
            // during the first rebuild.
            AppValues.IsShowSettings = true;
            countryText.Text = LocaleCountry;
            languageText.Text = LocaleLanguage;
            versionText.Text = AppStringResources.appVersionText + " " + DeviceInformation.AppVersion;
            CreateMenuItems();
            // Async and not awaited, so the constructor returns before the virtual assistant check
            // finishes and the list is bound.
            UpdateMenuItemsCollection();
            // The bool argument is passed straight to UpdateMenuColors, so true means offline
            // styling.
            MessagingCenter.Subscribe<object, bool>(this, "NETWORK_STATE_CHANGED", (sender, arg) =>
            {
                UpdateMenuColors(arg);
            });

            AccessibilityAdditions();
        }

        /// <summary>
        /// Test-build footer label showing the user id, added only when the user is not anonymous;
        /// font size comes from the Body named size via the converter.
        /// </summary>
        private void AddLoggedInUser()
        {
            if (AppValues.LoggedInState != LoginStateEnum.Anonymous)
            {
                FontSizeConverter converter = new FontSizeConverter();
                Label labelLogged = new Label()
                {
                    Text = "Logged In User: " + AppValues.UserID,
                    TextColor = Color.Blue,
                    BackgroundColor = Color.Yellow,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = (double)converter.Convert(NamedSize.Body, typeof(double), 0, System.Globalization.CultureInfo.CurrentCulture)
                };
                FooterStack.Children.Add(labelLogged);
            }
        }

        /// <summary>
        /// Removes the network subscription so its handler no longer recolours this page after it
        /// leaves the stack.
        /// </summary>
        protected override void OnPoppedOrRemoved()
        {
            MessagingCenter.Unsubscribe<object>(this, "NETWORK_STATE_CHANGED");
        }


        /// <summary>
        /// Test-build button whose label is the current start mode; tapping it opens the domain
        /// chooser.
        /// </summary>
        private void AddDomainButton()
        {
            FontSizeConverter converter = new FontSizeConverter();
            Button domainjToggle = new Button()
            {
                Text = AppValues.StartMode.ToString(),
                TextColor = Color.Red,
                BackgroundColor = Color.Transparent,
                BorderColor = Color.Gray,
                BorderWidth = 0,
                FontSize = (double)converter.Convert(NamedSize.Body, typeof(double), 0, System.Globalization.CultureInfo.CurrentCulture),
                CornerRadius = 0,
            };
            domainjToggle.Clicked += HandleDomainChangeEvent;
            FooterStack.Children.Add(domainjToggle);
        }

        private void AddDebugButton()
        {
            Button debugToggle = new Button()
            {
                Text = "Debug Configuration",
                TextColor = Color.Red,
                BackgroundColor = Color.Transparent,
                BorderColor = Color.Gray,
                BorderWidth = 0,
                CornerRadius = 0,
            };
            debugToggle.Clicked += OnDebugButtonClicked;
            FooterStack.Children.Add(debugToggle);
        }

        private async void HandleDomainChangeEvent(object sender, EventArgs e)
        {
            // Only an explicit true restarts the app; null and false both leave it running.
            bool? dataChanged = await FormUtils.GetAppDomain(this);
            if (dataChanged.HasValue && dataChanged.Value)
                await App.NavigationService.RestartApp();
        }

        /// <summary>
        /// Progress is shown before the awaited navigation and dismissed after it; clearing
        /// SelectedItem leaves no row highlighted on return.
        /// </summary>
        private async void OnDebugButtonClicked(object sender, EventArgs e)
        {
            Progress.Show(null);
            MainMenuListView.IsEnabled = false;
            await PageSelected?.Invoke(ViewNavigation.DebugConfiguration);
            MainMenuListView.IsEnabled = true;
            MainMenuListView.SelectedItem = null;

            Progress.Dismiss();
        }
        /// <summary>
        /// Test-build toggle between local and remote social media; the label reflects the stored
        /// flag when the button is created.
        /// </summary>
        private void AddSocialButtion()
        {
            string socialMessage = Preferences.GetBool("LOCAL_SOCIAL_MEDIA_ENABLED", false) ? "Local" : "Remote";
            socialMessage += " social media enabled";
            FontSizeConverter converter = new FontSizeConverter();
            Button socialToggle = new Button()
            {
                Text = socialMessage,
                TextColor = Color.Red,
                BackgroundColor = Color.Transparent,
                BorderColor = Color.Gray,
                BorderWidth = 0,
                FontSize = (double)converter.Convert(NamedSize.Body, typeof(double), 0, System.Globalization.CultureInfo.CurrentCulture),
                CornerRadius = 0,
            };
            socialToggle.Clicked += async (object sender, EventArgs e) =>
            {
                // Flips the stored flag and sets the message to describe the new state, e.g. local
                // true becomes false and the text reads Remote.
                if (Preferences.GetBool("LOCAL_SOCIAL_MEDIA_ENABLED", false))
                {
                    Preferences.SetBool("LOCAL_SOCIAL_MEDIA_ENABLED", false);
                    socialMessage = "Remote social media enabled";
                }
                else
                {
                    Preferences.SetBool("LOCAL_SOCIAL_MEDIA_ENABLED", true);
                    socialMessage = "Local social media enabled";
                }
                // Clearing the cached list makes the availability check recompute it against the
                // newly chosen source.
                AppValues.SocialMediaNotAvailableList = null;
                await Utils.CheckSocialMediaAvailability();
                await DisplayAlert("", socialMessage, AppStringResources.ok);
                ToastService.Show(socialMessage);
                socialToggle.Text = socialMessage;
            };
            FooterStack.Children.Add(socialToggle);
        }

        private object selectedItem = null;

        /// <summary>
        /// Raises change notification so bindings on the page pick up the new selection.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                return selectedItem;
            }

            set
            {
                selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        /// <summary>
        /// Full country name for the selected locale in the translation culture; it is read once in
        /// the constructor, so the footer text does not refresh on this page instance.
        /// </summary>
        public string LocaleCountry => ResourceReader.GetFullCountryName(AppValues.SelectedLocale.Country, AppValues.TranslationCulture);

        string LocaleLanguage => ResourceReader.GetFullLanguageName(AppValues.SelectedLocale.Language, AppValues.TranslationCulture);

        /// <summary>
        /// Offline mode returns with no navigation or feedback; otherwise an analytics screen view
        /// is reported before navigating to the privacy page, and any exception goes to
        /// ExceptionHandler.
        /// </summary>
        private async Task PrivacyLinkTapped()
        {
            try
            {
                if (AppValues.AppInOfflineMode)
                {
                    return;
                }
                Progress.Show(null);
                MainMenuListView.IsEnabled = false;
                ReportAnalytics("onScreenView", "9.1");
                await PageSelected?.Invoke(ViewNavigation.Privacy);
                MainMenuListView.IsEnabled = true;
                MainMenuListView.SelectedItem = null;
                Progress.Dismiss();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Same sequence as the privacy link, without analytics, navigating to the language/country
        /// selection.
        /// </summary>
        private async Task CountryLanguageTapped()
        {
            try
            {
                if (AppValues.AppInOfflineMode)
                {
                    return;
                }
                Progress.Show(null);
                MainMenuListView.IsEnabled = false;
                await PageSelected?.Invoke(ViewNavigation.LanguageCode);
                MainMenuListView.IsEnabled = true;
                MainMenuListView.SelectedItem = null;
                Progress.Dismiss();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Only My Packages starts selected; Contact, Thank a hero and Logout are flagged as
        /// actions, and the login entry has an empty icon name.
        /// </summary>
        void CreateMenuItems()
        {
            // Logs the caller name and whether it runs on the captured thread; it changes no
            // state.
            OnMainThread();

            mainMenuDivider = new MenuPageItems
            {
                IsDivider = true,
            };

            loginMenuEntry = CreateMenuItem(AppStringResources.login_button_text, MenuItemEnum.Login, ViewNavigation.Login, "");

            myPackagesMenuEntry = CreateMenuItem( AppStringResources.MenuPackages, MenuItemEnum.MyPackages, ViewNavigation.Home, "myPackagesIcon", true);
            shippingLandingMenuEntry = CreateMenuItem( AppStringResources.TabsShip, MenuItemEnum.ShippingLanding, ViewNavigation.ShippingLanding, "shipPackagesIcon");
            findLocationsMenuEntry = CreateMenuItem( AppStringResources.MenuLocations, MenuItemEnum.FindLocations, ViewNavigation.Locations, "findLocationsIcon");
            virtualAssistantMenuEntry = CreateMenuItem(AppStringResources.virtual_assistant, MenuItemEnum.VirtualAssistant, ViewNavigation.VirtualAssistantChat, "VirtualAssistantIcon");
            settingsMenuEntry = CreateMenuItem( AppStringResources.MenuProfilePreferences, MenuItemEnum.Settings, ViewNavigation.Settings, "settingsIcon");
            contactDALSALORMenuEntry = CreateMenuItem( AppStringResources.MenuContactDALSALOR, MenuItemEnum.ContactDalsalor, ViewNavigation.ContactUs, "contactDALSALORIcon", false, true);
            thankAUPSHeroMenuEntry = CreateMenuItem( AppStringResources.thank_a_dalsalor_hero, MenuItemEnum.ThankAUPSHero, ViewNavigation.ThankAUPSHero, "thank_dalsalor_hero_icon", false, true);
            logoutMenuEntry = CreateMenuItem(AppStringResources.MenuLogout, MenuItemEnum.Logout, ViewNavigation.Logout, "logoutIcon", false, true);
        }

        /// <summary>
        /// Null entries are skipped; the three footer labels switch between the offline and normal
        /// footer colours together with the entries.
        /// </summary>
        private void UpdateMenuColors(bool offline = false)
        {
            foreach (var menuItem in Items)
            {
                if (menuItem!=null)
                {
                    menuItem.IsOffline = offline;
                }
            }

            languageText.TextColor = offline ? ColorResources.DrawerOfflineMenuTextItemColor : ColorResources.MenuFooterTextColor;
            countryText.TextColor = offline ? ColorResources.DrawerOfflineMenuTextItemColor : ColorResources.MenuFooterTextColor;
            privacyLegalText.TextColor = offline ? ColorResources.DrawerOfflineMenuTextItemColor : ColorResources.MenuFooterTextColor;
        }

        /// <summary>
        /// OptionType holds the enum name as a string, which is what UpdateSelectedTabIndicator
        /// matches against.
        /// </summary>
        MenuPageItems CreateMenuItem(string title, MenuItemEnum optionType, ViewNavigation navigation, string icon, bool isSelected = false, bool isaction = false)
        {
            return new MenuPageItems { Title = title, IsSelected = isSelected, OptionType = optionType.ToString(), ClickNavigation = navigation, Icon = icon, IsAction = isaction };
        }

        /// <summary>
        /// Moves the single selected flag: e.g. going from MyPackages to FindLocations clears My
        /// Packages and sets Find Locations. If both lookups return the same entry nothing changes;
        /// if the target is not in the list (such as hidden settings), the old flag is cleared and
        /// nothing is selected.
        /// </summary>
        public void UpdateSelectedTabIndicator(MenuItemEnum selectedMenuItem)
        {
             try
            {
                if (Items != null)
                {
                    // ToList takes a snapshot so the lookups enumerate a copy, not the live
                    // collection.
                    MenuPageItems selectedMenuPageEntry = Items.ToList().FirstOrDefault(x => x != null && x.IsSelected);
                    MenuPageItems newSelectedMenuPageEntry = Items.ToList().FirstOrDefault(x => x?.OptionType == selectedMenuItem.ToString());


                    if (newSelectedMenuPageEntry != selectedMenuPageEntry)
                    {
                        if (selectedMenuPageEntry != null)
                        {
                            selectedMenuPageEntry.IsSelected = false;
                        }

                        if (newSelectedMenuPageEntry != null)
                        {
                            newSelectedMenuPageEntry.IsSelected = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
                // The current item count is attached to the monitoring report; it is null when
                // Items is null.
                MonitoringService.ReportException(ex,new Dictionary<string, string>()
                {
                    {"Items Count",Items?.Count.ToString()},
                    {"added by","dev01" }
                });
            }
        }


        /// <summary>
        /// Builds the list in this order: Login (anonymous only), My Packages, Shipping, Locations,
        /// Settings (when allowed), Virtual Assistant (when eligible), Contact, Thank a hero
        /// (locale-dependent), Logout (signed in only). An anonymous user in an ineligible locale
        /// without the hero entry sees Login, My Packages, Shipping, Locations, Settings if
        /// allowed, then Contact.
        /// </summary>
        public async Task UpdateMenuItemsCollection()
        {
            Items = new ObservableCollection<MenuPageItems>();

            if (AppValues.LoggedInState == LoginStateEnum.Anonymous)
            {
                Items.Add(loginMenuEntry);
            }

            Items.Add(myPackagesMenuEntry);
            // Selection is cleared on the first entries so a rebuild starts with none of them
            // highlighted until UpdateSelectedTabIndicator runs.
            myPackagesMenuEntry.IsSelected = false;

            Items.Add(shippingLandingMenuEntry);
            shippingLandingMenuEntry.IsSelected = false;

            Items.Add(findLocationsMenuEntry);
            findLocationsMenuEntry.IsSelected = false;

            if (MenuPageUtils.ShowSettingsMenuItem(AppValues.IsShowSettings,AppValues.LoggedInState,AppValues.AvailableMyChoiceCountries,AppValues.SelectedLocale?.Country))
            {
                Items.Add(settingsMenuEntry);
                settingsMenuEntry.IsSelected = false;
            }

            // The eligibility result is also stored in AppValues.VAEligibility on both branches,
            // so other code sees the latest answer.
            if (await VirtualAssistantChatUtils.IsVAEligibile(AppValues.SelectedLocale))
            {
                AppValues.VAEligibility = true;
                Items.Add(virtualAssistantMenuEntry);
            }
            else
            {
                AppValues.VAEligibility = false;
            }
            Items.Add(contactDALSALORMenuEntry);
            if (MenuPageUtils.ShowThankAUPSHeroMenuItem(AppValues.SelectedLocale))
            {
                Items.Add(thankAUPSHeroMenuEntry);
            }

            if (AppValues.LoggedInState != LoginStateEnum.Anonymous)
            {
                Items.Add(logoutMenuEntry);
            }
            
            // Two rebuilds that overlap at the awaited check above add their last entries to the same collection.
            Items = new ObservableCollection<MenuPageItems>(Items.Distinct());
            // The list view is bound to the deduplicated copy, which also becomes the Items that
            // later updates act on.
            MainMenuListView.ItemsSource = Items;

            // Every rebuild resets to the online colour scheme; later network messages switch it
            // again.
            UpdateMenuColors(false);

            // The profile header is hidden and collapsed first, and only ShowProfile can reveal
            // it, for the GiggyLogin and Login states.
            ProfileLayout.IsVisible = false;
            ProfileLayout.HeightRequest = 0;
            if (AppValues.LoggedInState == LoginStateEnum.GiggyLogin || AppValues.LoggedInState == LoginStateEnum.Login)
            {
                ShowProfile();
            }

            if (AppConstants.APP_IN_TEST)
            {
                // Clearing first keeps repeated rebuilds from stacking duplicate test buttons in
                // the footer.
                FooterStack.Children.Clear();
                if (AppConstants.USE_MOCKS)
                    AddDebugButton();
                AddDomainButton();
                AddSocialButtion();
                AddLoggedInUser();
            }
        }



        /// <summary>
        /// Reads the social profile, resolving multi-identity profiles through GetCorrectProfile,
        /// and shows the header at height 102 only when there is a photo or a first or last name.
        /// Exceptions are passed to ExceptionHandler, leaving the header in whatever state it
        /// reached.
        /// </summary>
        private void ShowProfile()
        {
          
            try {
                SocialLoginProfile profile = AppValues.RegisteredSocialService.GetProfileInfo();
                if (profile != null) {
                    if (profile.identities?.Length > 1) {
                        profile = SocialLoginUtils.GetCorrectProfile(profile);
                    }

                    bool hasImage = !string.IsNullOrEmpty(profile.photoURL);
                    // Either name part is enough; GetSocialHelloText builds the greeting from the
                    // profile.
                    bool hasName = !string.IsNullOrEmpty(profile.firstName) || !string.IsNullOrEmpty(profile.lastName);
                    if (hasImage || hasName) {
                        ProfileLayout.IsVisible = true;
                        ProfileLayout.HeightRequest = 102;

                        if (hasImage) {
                            ProfileImageView.IsVisible = true;
                            Logger.Debug("Setting Facebook image");
                            // A whitespace-only URL passes hasImage but fails here, so the image
                            // view is visible with no source set.
                            if (!string.IsNullOrWhiteSpace(profile.photoURL)) {
                                // The image source and transformations are applied through
                                // MainThread.Invoke; the URL goes through FormatToSecureUrl first
                                // and CircleTransformation crops it to a circle.
                                MainThread.Invoke(() => {
                                    string newUrl = profile.photoURL.FormatToSecureUrl();
#pragma warning disable XF0500 // Invalid image source
                                    ProfileImage.Source = newUrl;
#pragma warning restore XF0500 // Invalid image source
                                    ProfileImage.Transformations = new List<FFImageLoading.Work.ITransformation> { new CircleTransformation() };
                                    if (!hasName) {
                                        //center the image because hello name is as well
                                        ProfileLayout.HorizontalOptions = LayoutOptions.Center;
                                    }
                                });
                            }
                        } else {
                            // Without a photo, the name expands and centres to fill the row.
                            ProfileImageView.IsVisible = false;
                            ProfileName.HorizontalOptions = LayoutOptions.CenterAndExpand;
                        }

                        if (hasName) {
                            ProfileName.Text = Utils.GetSocialHelloText(profile, true);
                        }
                    }
                }
            }
            catch (Exception e) {
                ExceptionHandler.Handle(e);
            }

        }

        /// <summary>
        /// Hiding removes the entry, which does nothing if it is absent; showing inserts it at
        /// fixed index 2 only when it is not already in the list, so it is never added twice.
        /// </summary>
        public void SettingsView(Boolean hideSettings)
        {
            if (settingsMenuEntry!=null)
            {
                if (hideSettings)
                {
                    Items.Remove(settingsMenuEntry);
                }
                else
                {
                    if (!Items.Contains(settingsMenuEntry))
                    {
                        Items.Insert(2, settingsMenuEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Diagnostics only: true when called on the thread that constructed the page.
        /// </summary>
        bool IsMainThread => Thread.CurrentThread == _mainThread;

        /// <summary>
        /// CallerMemberName fills in the calling method's name, so CreateMenuItems logs as itself.
        /// </summary>
        void OnMainThread([CallerMemberName]string propertyName = "")
        {
            Logger.Debug(@"@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@");
            Logger.Debug(string.Format("---- {0}: Is on the main thread: {1} ------", propertyName, IsMainThread));
            Logger.Debug(@"@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@");
        }

        /// <summary>
        /// Icons are removed from the accessibility tree so screen readers only announce the text
        /// labels, then platform-specific names are set.
        /// </summary>
        private void AccessibilityAdditions()
        {
            AccessibilityForBothPlatforms();
            AccessibilityAdditionsForAndroid();
            AccessibilityAdditionsForiOS();
        }

        private void AccessibilityForBothPlatforms()
        {
            AutomationProperties.SetIsInAccessibleTree(menuCountryIcon, false);
            AutomationProperties.SetIsInAccessibleTree(menuLanguageIcon, false);
            AutomationProperties.SetIsInAccessibleTree(privacyIcon, false);
        }

        /// <summary>
        /// Android names combine a prompt resource with the button suffix and do not include the
        /// current country or language.
        /// </summary>
        private void AccessibilityAdditionsForAndroid()
        {
            if (Device.RuntimePlatform == "Android")
            {
                AutomationProperties.SetIsInAccessibleTree(countryText, true);
                AutomationProperties.SetName(countryText, AppStringResources.select_a_country + AppStringResources.accessibility_button);

                AutomationProperties.SetIsInAccessibleTree(languageText, true);
                AutomationProperties.SetName(languageText, AppStringResources.select_a_language + AppStringResources.accessibility_button);

                AutomationProperties.SetIsInAccessibleTree(privacyLegalText, true);
                AutomationProperties.SetName(privacyLegalText, AppStringResources.privacyLegal_accessibility + AppStringResources.accessibility_button);

                AutomationProperties.SetIsInAccessibleTree(versionText, true);
                AutomationProperties.SetName(versionText, AppStringResources.app_version_accessibility);
            }
        }

        /// <summary>
        /// iOS names start with the label's current text, e.g. a country label reading "Canada" is
        /// announced as "Canada. " followed by the select-a-country prompt. They are set once in
        /// the constructor, so they reflect the values at that time.
        /// </summary>
        private void AccessibilityAdditionsForiOS()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                AutomationProperties.SetIsInAccessibleTree(countryText, true);
                AutomationProperties.SetName(countryText, countryText.Text + ". " + AppStringResources.select_a_country);

                AutomationProperties.SetIsInAccessibleTree(languageText, true);
                AutomationProperties.SetName(languageText, languageText.Text + ". " + AppStringResources.select_a_language);

                AutomationProperties.SetIsInAccessibleTree(privacyLegalText, true);
                AutomationProperties.SetName(privacyLegalText, privacyLegalText.Text + ". " + AppStringResources.privacyLegal_accessibility);

                AutomationProperties.SetIsInAccessibleTree(versionText, true);
                AutomationProperties.SetName(versionText, AppStringResources.app_version_accessibility + versionText.Text);
            }
        }
    }
}
