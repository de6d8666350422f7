/*
 * Runs the app's backend jobs through the services BackendApp resolves and the handlers and
 * utilities the screens call, checking both the answers and the state they leave behind, such as
 * AppValues after a login or the user records in app.Backend.State. Each test makes its own
 * BackendApp in a using block. Login resolves ILoginService, sends a user id and password, and
 * parses the answer into a LoginResponseState the same way the login screen does. Many steps
 * depend on earlier ones in the same test, such as a login leaving the tokens the next call sends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;
using DALSALOR.TelleTra.Forms.Views.Locator;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Login;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// The jobs behind the screens, through the services and handlers the app registers and its
    /// view models call, against the backend stand-in: login and its branches, forgotten user id,
    /// temporary and new password, cancel registration, tracking, track lists, locator, profile,
    /// payments, address book, fraud contact number, licence.
    /// </summary>
    public class BackendJobTests
    {
        /// <summary>
        /// Only the parsed state is returned; signing in also leaves the user id and tokens in
        /// AppValues for the calls that follow.
        /// </summary>
        private static async Task<LoginResponseState> Login(string userId, string password)
        {
            var response = await BackendApp.Resolve<ILoginService>().LoginToMyDalsalor(new UserCredentialsType { userID = userId, password = password });
            return LoginSelectionViewModelUtility.ParseLoginResponse(response);
        }

        [Fact]
        public async Task Login_UserIdAndPassword_SignsInTheUser()
        {
            using (new BackendApp())
            {
                // A good login stores the user id and a non-empty authentication token in
                // AppValues.
                Assert.Equal(LoginResponseState.SUCCESS, await Login("jdoe", "Parcel#2024"));
                Assert.Equal("jdoe", AppValues.UserID);
                Assert.False(string.IsNullOrEmpty(AppValues.AuthenticationToken));
            }
        }

        [Fact]
        public async Task Login_AnswerBranches_WrongPasswordTermsExpiredAndLocked()
        {
            using (new BackendApp())
            {
                // Each of these users answers with its own branch: a wrong password, an expired
                // password and a locked account.
                Assert.Equal(LoginResponseState.PASSWORD_INVALID, await Login("jdoe", "wrong"));
                Assert.Equal(LoginResponseState.PASSWORD_EXPIRED, await Login("oldpass", "Expired#2020"));
                Assert.Equal(LoginResponseState.USER_LOCKED, await Login("lockedout", "Locked#2024"));

                // Terms to accept: the session token of that answer accepts them and signs in.
                Assert.Equal(LoginResponseState.INVALID_TERMS_AND_CONDITIONS, await Login("newterms", "Terms#2024"));
                var accepted = await LoginHandler.LoginAcceptTermsAndConditions();
                // The accept answer has its own parser, separate from the login one, and reports
                // SUCCESS.
                Assert.Equal(LoginResponseState.SUCCESS, LoginSelectionViewModelUtility.ParseLoginAcceptTermsAndConditionsResponse(accepted));
            }
        }

        [Fact]
        public async Task ForgotUserId_KnownEmailIsSent_UnknownEmailGetsNotFound()
        {
            using (new BackendApp())
            {
                // A known address gets status code 1 in the restore response; an unknown one comes
                // back as an error whose code ContainsError finds.
                var sent = await LoginHandler.RequestUserId("jane.doe@example.com");
                Assert.Equal("1", sent.RestoreUserIDsResponse.Response.ResponseStatus.Code);

                var unknown = await LoginHandler.RequestUserId("nobody@example.com");
                Assert.True(unknown.ContainsError("9610073"));
            }
        }

        [Fact]
        public async Task TemporaryPassword_SignsInToSetANewPassword()
        {
            using (var app = new BackendApp())
            {
                // The temporary password is stored on the user in app.Backend.State and read from
                // there, since the response does not return it.
                var sent = await LoginHandler.SendTemporaryPassword(new TempPasswordStruct { userID = "jdoe", email = "jane.doe@example.com" });
                Assert.Equal("1", sent.SendTempPasswordResponse.Response.ResponseStatus.Code);

                string temporary = app.Backend.State.FindUser("jdoe").TemporaryPassword;
                // Signing in with the temporary password reports PASSWORD_EXPIRED and leaves
                // AppValues.SessionToken set, which ChangePassword needs next.
                Assert.Equal(LoginResponseState.PASSWORD_EXPIRED, await Login("jdoe", temporary));
                var changed = await LoginHandler.ChangePassword(new ChangePasswordStruct { userID = "jdoe", newPassword = "Brand#New2026", loginSessionToken = AppValues.SessionToken });
                // Change password reports success as code 0 in its login response, not as the
                // status code 1 of the other answers.
                Assert.Equal("0", changed.LoginChangePasswordResponse.LoginResponse.ResponseCode.Code);

                // After the change the old password is refused and the new one signs in.
                Assert.Equal(LoginResponseState.PASSWORD_INVALID, await Login("jdoe", "Parcel#2024"));
                Assert.Equal(LoginResponseState.SUCCESS, await Login("jdoe", "Brand#New2026"));
            }
        }

        [Fact]
        public async Task FraudHold_ErrorShowsTheContactNumber()
        {
            using (new BackendApp())
            {
                // A temporary password request for this user is refused with an error that
                // ContainsError finds.
                var held = await LoginHandler.SendTemporaryPassword(new TempPasswordStruct { userID = "fraudhold", email = "hold@example.com" });
                Assert.True(held.ContainsError("9651012"));

                // The message the temporary password page shows holds the contact number.
                string message = await ErrorUtils.GetErrorMessage(held.Fault.detail.Errors.ErrorDetail, ErrorArea.Login, false, false);
                Assert.Contains("1-800-555-0199", message);
            }
        }

        [Fact]
        public async Task CancelRegistration_RemovesTheUser()
        {
            using (new BackendApp())
            {
                // RequestHeaders builds the headers from the access token and the credentials, and
                // the registration URL is built on APP_DOMAIN.
                var headers = CancelRegistrationUtils.RequestHeaders(AppValues.accessToken, new UserCredentialsType { userID = "jdoe", password = "Parcel#2024" });
                var response = await BackendApp.Resolve<ICancelRegistrationService>()
                    .DeleteAsync_Cancel_Registration_DALSALOR_ID(AppConstants.APP_DOMAIN + "/login/v1/registration/basic/en_US", headers);

                Assert.False(response.HasError);
                Assert.NotEqual(90, response.responseCode);
                // After cancelling, the same credentials are refused, so the user is gone.
                Assert.Equal(LoginResponseState.PASSWORD_INVALID, await Login("jdoe", "Parcel#2024"));
            }
        }

        [Fact]
        public async Task TrackingDetails_ShowTheStatusAndEvents_UnknownNumberHasNoInformation()
        {
            using (new BackendApp())
            {
                var service = BackendApp.Resolve<ITrackingDetailsService>();
                var response = await service.GetFullTrackingDetailsAsync("1ZX1R1701390295764", AppValues.SelectedLocale);

                // Single needs exactly one shipment in the answer; its current status and its
                // three activities come from the backend state.
                var shipment = response.TrackResponse.Shipment.Single();
                Assert.Equal("005", TrackingResponseExtensions.GetCurrentStatus(shipment));
                Assert.Equal(3, shipment.Package[0].Activity.Count);

                var unknown = await service.GetFullTrackingDetailsAsync("1ZX1R1709999999999", AppValues.SelectedLocale);
                // A number unknown to the backend comes back as an error rather than an empty
                // shipment.
                Assert.True(unknown.ContainsError("151044"));
            }
        }

        [Fact]
        public async Task TrackList_Guest_SavedNumbersGetTheirStatus()
        {
            using (new BackendApp())
            {
                // The splash creates the local table at start.
                await DALSALOR.TelleTra.PCL.Services.TrackingNumberDatabase.Instance.InitAsync();
                var list = BackendApp.Resolve<IDatabaseTrackingService>();
                // A number can be saved with or without a nickname; both are saved locally, with
                // no sign-in.
                await list.AddOrUpdateItem(new TrackingItem { TrackingNumber = "1ZX1R1702390295763", NickName = "Gadget" });
                await list.AddOrUpdateItem(new TrackingItem { TrackingNumber = "1ZX1R1703390295762" });

                // Other tests of this process may have saved numbers of their own.
                var items = (await list.GetTrackingListWithUpdatedData(AppValues.SelectedLocale)).Items
                    .Where(i => i.TrackingNumber == "1ZX1R1702390295763" || i.TrackingNumber == "1ZX1R1703390295762").ToList();

                // The refreshed list keeps the nickname and adds each number's latest status from
                // the backend.
                Assert.Equal(2, items.Count);
                Assert.Equal("Gadget", items.Single(i => i.TrackingNumber == "1ZX1R1702390295763").NickName);
                Assert.Contains(items, i => i.TrackingNumber == "1ZX1R1702390295763" && i.StatusDescription == "Delivered");
            }
        }

        [Fact]
        public async Task TrackList_SignedIn_AddNicknameAndRemoveGoToTheHistory()
        {
            using (var app = new BackendApp())
            {
                await Login("jdoe", "Parcel#2024");
                var history = BackendApp.Resolve<ITrackHistoryService>();
                // The signed-in history starts with the two entries the backend holds for this
                // user.
                Assert.Equal(2, (await history.GetTrackList(AppValues.SelectedLocale)).Items.Count);

                // Adding a number with a nickname returns true and grows the history to three.
                Assert.True(await history.AddOrUpdateItem(new TrackingItem { TrackingNumber = "1ZX1R1703390295762", NickName = "Books" }));
                var items = (await history.GetTrackList(AppValues.SelectedLocale)).Items;
                Assert.Equal(3, items.Count);
                Assert.Equal("Books", items.Single(i => i.TrackingNumber == "1ZX1R1703390295762").NickName);

                // The delete is checked on the user's backend record, not on the list the app
                // reads.
                Assert.True(await history.DeleteItem("1ZX1R1701390295764"));
                Assert.DoesNotContain(app.Backend.State.FindUser("jdoe").TrackHistory, h => h.InquiryNumber == "1ZX1R1701390295764");
            }
        }

        [Fact]
        public async Task Locator_ListsNearestFirst_UnknownAddressIsAnError()
        {
            using (new BackendApp())
            {
                var locator = BackendApp.Resolve<ILocatorService>();
                // A postal code search returns four drop locations, nearest first; distances
                // arrive as text and are parsed with the invariant culture before the first two
                // are compared.
                var all = await locator.GetLocations(new GlobalLocatorInput { ZipString = "30328", CountryCode = "US" }, null, 100);
                var drop = all.LocatorResponse.SearchResults.DropLocation;
                Assert.Equal(4, drop.Count);
                Assert.True(double.Parse(drop[0].Distance.Value, System.Globalization.CultureInfo.InvariantCulture)
                    <= double.Parse(drop[1].Distance.Value, System.Globalization.CultureInfo.InvariantCulture));

                // An unknown place comes back as an error that ShowLocationError turns into the
                // invalid search key text.
                var nowhere = await locator.GetLocations(new GlobalLocatorInput { ZipString = "Atlantis", CountryCode = "US" }, null, 100);
                Assert.Equal(AppStringResources.locator_invalid_serach_key, ErrorUtils.ShowLocationError(nowhere.LocatorResponse.Response.Error));
            }
        }

        // On the map, filters that leave no location say so and take the earlier pins off.
        [Fact]
        public async Task Locator_OnTheMap_FiltersThatFindNothing_SaySo_AndTakeThePinsOff()
        {
            using (new BackendApp())
            using (var dialogs = new Dialogs())
            {
                // The locator display mode is stored in preferences before the page opens, so the
                // page reads it on start.
                FormsTestPlatform.Preferences.SetInt("LOCATORDISPLAYMODE", 2);
                // The page's services as MainApplication registers them.
                DALSALOR.TelleTra.PCL.Services.Manager.ServiceContainer.Register<DALSALOR.TelleTra.PCL.Services.Definitions.IDeviceOperations>(new DALSALOR.TelleTra.Droid.Providers.Services.DeviceOperationsService());
                DALSALOR.TelleTra.PCL.Services.Manager.ServiceContainer.Register<DALSALOR.TelleTra.PCL.Services.Definitions.ITagManagementService>(new DALSALOR.TelleTra.Droid.Providers.Services.TagManagementService());
                var search = new GlobalLocatorInput { ZipString = "30328", CountryCode = "US" };
                // The page is opened with the search and the current location flag, then the test
                // waits until the first search has filled the list with four locations.
                var page = await dialogs.Open(new LocatorSummaryPage(), new Dictionary<string, object> { { "GLOBAL_LOCATOR_INPUT", search }, { "IS_USER_CURRENT_LOCATION_CLICKED", false } });
                var summary = (LocatorSummaryPageViewModel)page.BindingContext;
                await dialogs.Until(() => summary.LocationsList.Count == 4);

                // Access point together with notary service matches none of the four locations.
                summary.OnFiltersSelected(new GlobalLocatorInput { ZipString = "30328", CountryCode = "US", IsFiltersAvailable = true, DalsalorAccessPoint = true, NotaryService = true });
                // The alert text is read before checking the list, which by then is empty and
                // shows the no location layout.
                Assert.Equal(AppStringResources.no_locations_found, await dialogs.Next());
                Assert.Empty(summary.LocationsList);
                Assert.True(summary.IsNolocationStacklayoutVisible);
            }
        }

        [Fact]
        public async Task Locator_FilterPageOffersTheCountrysOptions_AppliedFiltersOpeningHoursAndDropOffDeadlineNarrowTheList_SortedAsChosen_DetailsShowHoursAndDeadlines()
        {
            using (new BackendApp())
            {
                // The filter page reports its choices as MainApplication registers it.
                DALSALOR.TelleTra.PCL.Services.Manager.ServiceContainer.Register<DALSALOR.TelleTra.PCL.Services.Definitions.ITagManagementService>(new DALSALOR.TelleTra.Droid.Providers.Services.TagManagementService());
                var search = new GlobalLocatorInput { ZipString = "30328", CountryCode = "US" };
                GlobalLocatorInput applied = null;
                // The callback given to the filter page stores the chosen input in applied, which
                // SetFiltersCommand fills later rather than at once.
                var filters = (LocationFiltersViewModel)new LocationsFilterPage(search, input => applied = input).ViewModel;
                await filters.InitAsync(new Dictionary<string, object> { { "GLOBAL_LOCATOR_INPUT", search }, { "CURRENT_LatLng_POSITION", null } });
                // For US the page offers package supplies, notary service and access point
                // filters, and neither mailbox rentals nor the store filter.
                Assert.True(filters.ShowPackageSupplies && filters.ShowNotaryService && filters.ShowDalsalorAccessPoint);
                Assert.False(filters.ShowMailBoxRentals || filters.ShowDalsalorStore);

                filters.PackageSupplies = true;
                filters.SetFiltersCommand.Execute(null);
                // Polls at most 200 times, 50 ms apart, about ten seconds, for the command to
                // report the applied filters.
                for (int i = 0; applied == null && i < 200; i++)
                    await Task.Delay(50);
                var locator = BackendApp.Resolve<ILocatorService>();
                // With only package supplies set, the search keeps the corner market and the
                // store.
                var found = (await locator.GetLocations(applied, null, 100)).LocatorResponse.SearchResults.DropLocation;
                Assert.Equal(new[] { "CORNER MARKET", "DALSALOR STORE 1022" }, found.Select(l => l.AddressKeyFormat.ConsigneeName));

                // The store has hours to show, in three rows with the first marked closed.
                var store = found[1];
                Assert.True(store.ShouldShowHours);
                Assert.Equal(3, store.WorkingHoursList.Count);
                Assert.Equal(AppStringResources.closed, store.WorkingHoursList[0].HoursItem);

                // Open on Sunday from 8 to 9 pm: the corner market (every day to 10 pm) and the locker.
                var open = new GlobalLocatorInput { ZipString = "30328", CountryCode = "US", UseOpenTime = true, DayOfWeek = 0, OpenTime = "2000", CloseTime = "2100" };
                Assert.Equal(new[] { "CORNER MARKET", "DALSALOR LOCKER GLENLAKE" },
                    (await locator.GetLocations(open, null, 100)).LocatorResponse.SearchResults.DropLocation.Select(l => l.AddressKeyFormat.ConsigneeName));

                // Ground drop-off until 6 pm or later, by name: the drop box and the store (both 6:30 pm), whose details show both deadlines.
                var late = new GlobalLocatorInput { ZipString = "30328", CountryCode = "US", UseDropOffDeadline = true, DropOffEndTime = "1800", ServiceType = "01", SortByLocation = "NAME" };
                var dropOff = (await locator.GetLocations(late, null, 100)).LocatorResponse.SearchResults.DropLocation;
                Assert.Equal(new[] { "DALSALOR DROP BOX", "DALSALOR STORE 1022" }, dropOff.Select(l => l.AddressKeyFormat.ConsigneeName));
                var deadlines = LocatorUtils.GetDropOffDeadlinesDisplayList(dropOff[1].LocationAttribute, "US");
                Assert.Equal(new[] { AppStringResources.ground_deadline, AppStringResources.air_deadline }, deadlines.Select(row => row.Split('|')[0]));
                Assert.Contains("6:30", deadlines[0]);

                // Adding access point and notary to the applied filters leaves no match, answered
                // with an error code rather than an empty list.
                applied.DalsalorAccessPoint = applied.NotaryService = true;
                var none = await locator.GetLocations(applied, null, 100);
                Assert.Equal("350201", none.LocatorResponse.Response.Error.Single().ErrorCode);
            }
        }

        [Fact]
        public void Locator_TodaysHours_TwoStandardHoursEntries_ClosedRangeListedFirst()
        {
            using (new BackendApp())
            {
                // Today's hours on the summary page, from structured hours that hold two standard entries.
                var week = Enumerable.Range(1, 7).Select(d => new DayOfWeekType { Day = d.ToString(), OpenHours = new List<string> { "0900" }, CloseHours = new List<string> { "1700" } }).ToList();
                var standard = new List<StandardHoursType> { new StandardHoursType { HoursType = "10", DayOfWeek = week }, new StandardHoursType { HoursType = "10", DayOfWeek = week } };
                // Even with the duplicate entries, today's hours come out non-empty.
                Assert.NotEmpty(new DropLocationType { OperatingHours = new OperatingHoursType { StandardHours = standard } }.getCurrentDayOperatingHours);

                // From the hours text, where the next two days are closed and listed before today.
                string[] days = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
                // The text is built by indexing days with today, so the test relies on
                // GetIntForCurrentDay counting from Sunday as 0; the next two days wrap with
                // modulo 7.
                int today = DALSALOR.TelleTra.PCL.Services.Utilities.DateTimeFormatter.GetIntForCurrentDay();
                var text = new DropLocationType { StandardHoursOfOperation = $"{days[(today + 1) % 7]}-{days[(today + 2) % 7]}: Closed; {days[today]}: 9:00am-5:00pm" };
                // Today's range is found behind the closed range, and its times come back with
                // uppercase AM and PM.
                Assert.Equal("9:00 AM-5:00 PM", text.getCurrentDayOperatingHours);
            }
        }

        [Fact]
        public async Task Profile_PaymentsAndAddressBook_AreTheSignedInUsers()
        {
            using (new BackendApp())
            {
                await Login("jdoe", "Parcel#2024");

                // The profile, the payment list and the address book all come from the signed-in
                // user's backend record.
                var profile = await BackendApp.Resolve<IUserProfileService>().GetProfileUserInfoAsync("jdoe");
                Assert.Equal("jane.doe@example.com", profile.ProfileRetrieveUserInfoResponse.UserInformation.EmailAddress);

                var payments = await BackendApp.Resolve<IProfileService>().PostAsync<DALSALOR.TelleTra.PCL.Services.Models.Profile.ProfileGetPaymentListResponseExt>(
                    new DALSALOR.TelleTra.PCL.Services.Models.Request.JsonRequest(new DALSALOR.TelleTra.PCL.Services.Models.Profile.ProfileGetPaymentListRequest()));
                // Cards are told apart by their last four digits, in the order the backend returns
                // them.
                Assert.Equal(new[] { "4242", "5100" }, payments.ProfileGetPaymentListResponse.PaymentInfoList.PaymentInfo.Select(p => p.Card.SecureCardNumber.LastFourChars));

                var shipment = new DALSALOR.TelleTra.PCL.Services.Models.Tracking.TrackingDetailsForm { ShipToAddressType = new AddressType { CountryCode = "US" } };
                // DCOHandler is given a tracking form whose ship-to country is US, and the
                // signed-in user's book returns two addresses.
                var addresses = await new DCOHandler(shipment).GetAddressBookLocationsRequest();
                Assert.Equal(2, addresses.Count);
                // The address book page's search finds an address by its nickname.
                var listed = DALSALOR.TelleTra.Forms.Common.Utils.DC.AddressBookUtils.ConvertToObservableAddressBookList(addresses);
                // Exactly one listed address matches the text work through
                // IsUserInputtedAddressInList, and its phone number is compared.
                Assert.Equal("4045550188", listed.Single(a => DALSALOR.TelleTra.Forms.Common.Utils.DC.AddressBookUtils.IsUserInputtedAddressInList(a, "work")).Phone.Number);
                // The new-address page's address book button hands OneName.
                Assert.Equal("LOAD_DALSALOR_ADDRESS_SEARCH", DALSALOR.TelleTra.Forms.Common.Utils.DC.DeliveryChangeUtils.GetWhatSearchTypeUserWantsToPerform(SearchAddressBookType.OneName));
            }
        }

        [Fact]
        public async Task Licence_IsAlwaysRefused()
        {
            using (new BackendApp())
            {
                // The licence call throws LicenseToolFailureException, so a caller sees a failure
                // rather than a result.
                await Assert.ThrowsAsync<DALSALOR.TelleTra.PCL.Services.Exceptions.LicenseToolFailureException>(() => LicenseHandler.CallLicenseService());
            }
        }
    }
}
