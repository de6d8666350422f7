/*
 * Builds the shipping landing menu and routes taps on its entries to web views or the
 * package-measuring help page, asking for login where needed. InitAsync fills OptionsList and
 * registers for login state changes, which Dispose undoes. A tap may first prompt a guest to log
 * in, and it refreshes the session when the user is already logged in. When login is required it
 * pushes the login selection page and waits on tcs, which OnStateChanged completes once the state
 * leaves NotLoggedIn. OpenWebViewAsync then pushes the page for the option unless a
 * ShippingWebView is already on top.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Login;
using DALSALOR.TelleTra.Forms.Views.ShippingQuotes;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Shipping;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using static DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources;
using DALSALOR.TelleTra.Forms.Views.Dimensions;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;
using AppValues = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore.AppValues;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.Forms.Common.Resources;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Shipping
{
    public class ShippingLandingPageViewModel : BaseViewModel, ILoginStateChangeListener
    {
        List<ShipLandingOption> optionsList;
        public List<ShipLandingOption> OptionsList
        {
            get { return optionsList; }
            set
            {
                optionsList = value;
                OnPropertyChanged("OptionsList");
            }
        }
        /// <summary>
        /// These are identifiers compared against OptionType; the text shown to the user comes from
        /// the string resources instead.
        /// </summary>
        public const string ShipPackage = "Ship a package";
        public const string Quote = "Get a quote";
        public const string ShippingHistory = "Shipping history";
        public const string MeasurePackage = "Measure a Package";

        public const string VmMessage_OpenLoginPage = "OpenLoginPage";
        public const string VmMessage_OpenWebPage = "OpenWebPage";
        /// <summary>
        /// A new source is created for each tap that needs login. Within this class it is only ever
        /// completed with true, by OnStateChanged.
        /// </summary>
        public TaskCompletionSource<bool> tcs;


        public override Task InitAsync(object navigationData)
        {
            SetupShippingListView();
            AppValues.RegisterLoginStateChange(this);
            // The base receives null rather than the navigation data passed in.
            return base.InitAsync(null); 
        }

        private void SetupShippingListView()
        {
            OptionsList = new List<ShipLandingOption>();
            var shipOption = new ShipLandingOption
            {
                ImageName = "shipPackage.png",
                OptionDescription = ship_a_package,
                OptionType = ShipPackage
            };
            var quoteOption = new ShipLandingOption
            {
                ImageName = "getAQuote.png",
                OptionDescription = get_a_quote,
                OptionType = Quote
            };
            var shippingHistoryOption = new ShipLandingOption
            {
                ImageName = "shippingHistory.png",
                OptionDescription = shipping_history,
                OptionType = ShippingHistory
            };

            var measureOption = new ShipLandingOption
            {
                ImageName = "measure.png",
                OptionDescription = AppStringResources.MeasurePackage,
                OptionType = ShippingLandingPageViewModel.MeasurePackage
            };
            
            // Display order is history, ship, quote, with measure added last only when the check
            // below passes.
            OptionsList.Add(shippingHistoryOption);
            OptionsList.Add(shipOption);
            OptionsList.Add(quoteOption);
            if (MatchesCountryAndARCapability()) OptionsList.Add(measureOption);
        }

        /// <summary>
        /// Country and language are compared case-insensitively by lowercasing both sides, and the
        /// non-short-circuit &amp; evaluates all three operands. For example, locale US/en on a
        /// device without AR support gives false, so the measure option is left out.
        /// </summary>
        public bool MatchesCountryAndARCapability()
            => (AppValues.SelectedLocale.Country.ToLower() == "US".ToLower())
            & (AppValues.SelectedLocale.Language.ToLower() == "en".ToLower())
            & (DeviceInfoService.IsARSupported == true);
    

        public SingleTapCommand<ShipLandingOption> ShippingItemClicked
        {
            get
            {
                // The getter builds a new command on every access.
                return new SingleTapCommand<ShipLandingOption>(async option =>
                {
                    // A guest tapping history is asked first, and cancelling ends the tap.
                    // Confirming falls through to DoesNeedToLogIn, which returns true for history.
                    if (AppValues.LoggedInState == LoginStateEnum.NotLoggedIn && ShippingHistory == option.OptionType)
                    {
                        var optionSelected = await DialogService.DisplayAlertAsync(string.Empty, login_required_shipping_history, login_button_text, cancel_button_text);
                        if (!optionSelected)
                            return;
                    }

                    if (AppValues.LoggedInState != LoginStateEnum.NotLoggedIn)
                    {
                        await ProfileUtils.ImsSessionRefresh(isRefreshIfLoggedIn: true);
                    }

                    if (DoesNeedToLogIn(option))
                    {
                        // A fresh source here keeps an earlier login from completing this wait.
                        tcs = new TaskCompletionSource<bool>();
                        await LoginAsync();
                        // By this point LoginAsync has awaited the task, so reading Result does
                        // not block. A true result continues after a 500 ms pause.
                        if (tcs?.Task == null || tcs.Task.Result == true)
                            await Task.Delay(500);
                        else
                            return;
                    }

                    await OpenWebViewAsync(option);
                });
            }
        }

        /// <summary>
        /// Worked cases: logged in gives false; a guest choosing history gives true; a guest
        /// choosing quote gives false. A guest choosing ship or measure gets false only if the
        /// selected country's info marks it as a guest-ship country, and true otherwise.
        /// </summary>
        bool DoesNeedToLogIn(ShipLandingOption landingOption)
        {
            if (AppValues.LoggedInState != LoginStateEnum.NotLoggedIn)
                return false;
            if (AppValues.LoggedInState == LoginStateEnum.NotLoggedIn && ShippingHistory == landingOption.OptionType)
                return true;
            if (ShippingLandingPageViewModel.Quote == landingOption.OptionType)
                return false;
            if (ResourceReader.GetCountryInfo(AppValues.SelectedLocale.Country).GuestShipCountry)
                return false;

            return true;
        }

        public void OnStateChanged(LoginStateEnum state)
        {
            // Any state other than NotLoggedIn completes the wait. TrySetResult makes repeat
            // notifications harmless.
            if (state != LoginStateEnum.NotLoggedIn && tcs != null)
                tcs?.TrySetResult(true);
        }

        async Task LoginAsync()
        {
            await App.NavigationService.PushAsync(new LoginSelectionPage());
            // The tap stays suspended here until a login state change completes tcs.
            if (tcs?.Task != null)
                await tcs.Task;
        }

        async Task OpenWebViewAsync(ShipLandingOption selectedOption)
        {
            // Nothing opens if the navigation stack is empty or a ShippingWebView is already the
            // current page, so a second tap does not stack another web view.
            if (App.NavigationService.NavigationStackCount > 0 
                && App.NavigationService.CurrentPage.GetType() != typeof(ShippingWebView))
            {                
                // Quote, ship and history each report their own analytics code before loading,
                // while measure reports none. The final else handles history and any other
                // OptionType.
                if (selectedOption.OptionType == ShippingLandingPageViewModel.Quote)
                {
                    ReportAnalytics("onButtonClick", "11.77.2", null);
                    Logger.Debug("QUOTE OPTION TAPPED");
                    await LoadWebview(WebviewType.Quote);
                }
                else if (selectedOption.OptionType == ShippingLandingPageViewModel.ShipPackage)
                {
                    ReportAnalytics("onButtonClick", "11.77.1", null);
                    Logger.Debug("SHIP OPTION TAPPED");
                    await LoadWebview(WebviewType.Shipping);
                }
                else  if (selectedOption.OptionType == ShippingLandingPageViewModel.MeasurePackage)
                {
                    DimensionalizerHelp dimensionalizerHelp = new DimensionalizerHelp();
                    await App.NavigationService.PushAsync(dimensionalizerHelp);
                }
                else
                {
                    ReportAnalytics("onButtonClick", "11.77.3", null);
                    Logger.Debug("HISTORY OPTION TAPPED");
                    await LoadWebview(WebviewType.History);
                }
            }
        }

        async Task LoadWebview(WebviewType type)
        {
            var webView = new ShippingWebView(type);
            webView.BackgroundColor = ColorResources.AppBackground;
            await App.NavigationService.PushAsync(webView);
        }

        public override void Dispose()
        {
            base.Dispose();
            // Deregistering stops AppValues from notifying this view model after it is disposed.
            AppValues.DeRegisterLoginStateChange(this);
        }


    }

}
