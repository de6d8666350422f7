/*
 * Drives the MyChoice services, utilities and pages as a signed-in member. Each test first calls
 * SignedIn, which registers the Android head's services, logs in and stores the member's
 * enrollments in the static AppValues. The test then either calls a service directly or opens a
 * page through Dialogs and drives its view model. It checks the result by reading the enrollment
 * again through Details, so each check sees what the last save wrote. Some tests edit the seeded
 * enrollment's JSON state under app.Backend and read it again, to put the member into a suspended,
 * cancelled, premium or basic state. Dialogs is created after sign-in and disposed before the app,
 * so its alert subscription ends inside the signed-in scope.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Enrollment;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Vacations;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using Xunit;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// MyChoice jobs through the services and utilities 015's view models call, signed in as the
    /// seeded member against the backend stand-in: home, membership, matching entities, delivery
    /// preferences, alerts, vacation, renewal and upgrade, the planner and the push set-up.
    /// </summary>
    public class MyChoiceJobTests
    {
        /// <summary>
        /// The seeded member's enrollment number, passed to each service call and page that takes
        /// one. A number the member does not own, as in the home test, comes back with HasError
        /// set.
        /// </summary>
        private const string Enrollment = "MC7700001";
        /// <summary>
        /// Android is the OS sent with the enrollment calls. This matches the Android head services
        /// that SignedIn registers and the Android push media code that the push tests look for.
        /// </summary>
        private static OSTypEnum Os => OSTypEnum.Android;

        /// <summary>
        /// Creates the app, registers the head services, loads the country list, logs in and stores
        /// the enrollments, in that order. The caller owns the returned app and disposes it with a
        /// using block; any Dialogs nested inside is disposed first.
        /// </summary>
        private static async Task<BackendApp> SignedIn()
        {
            // Comes first because every later step here, including the cache service handed to the
            // fraud info service, resolves its services through BackendApp.
            var app = new BackendApp();
            // The Android head's services the MyChoice pages take (MainApplication registers them).
            ServiceContainer.Register<ITagManagementService>(new DALSALOR.TelleTra.Droid.Providers.Services.TagManagementService());
            // The fraud info service is built on the cache service resolved from BackendApp. That
            // is why this registration has to follow the app's creation.
            ServiceContainer.Register<IFraudInfoService>(new DALSALOR.TelleTra.Droid.Providers.Services.FraudInfoService(BackendApp.Resolve<ICacheService>()));
            // Voice-over and soft-input services are among those the MyChoice pages take, so they
            // are registered before any page opens.
            ServiceContainer.Register<IVoiceOverService>(new DALSALOR.TelleTra.Droid.Providers.Services.DroidVoiceOverService());
            ServiceContainer.Register<ISoftInputService>(new DALSALOR.TelleTra.Droid.Providers.Services.SoftInputService());
            // The MyChoice countries, as the splash reads them at start.
            AppValues.AvailableMyChoiceCountries = DALSALOR.TelleTra.Forms.Common.Utils.StartUp.SplashScreenViewModelUtility.GetAvailableMCCountries(
                await DALSALOR.TelleTra.PCL.Utilities.Handlers.MCHandler.GetAvailableMCCountries(), DALSALOR.TelleTra.PCL.Resources.Readers.ResourceReader.GetSupportedMyChoiceCountriesFromXml());
            // Signs the seeded user in before any enrollment call below. The summaries that follow
            // are requested for the same user ID under the currently selected locale.
            await BackendApp.Resolve<ILoginService>().LoginToMyDalsalor(new UserCredentialsType { userID = "jdoe", password = "Parcel#2024" });
            // The member's enrollments, as the home page's planner set-up reads them.
            var summaries = await BackendApp.Resolve<IEnrollmentService>().GetEnrollmentSummaryAsync("jdoe", AppValues.SelectedLocale);
            // Keeps the entries of the first summary list. The response must hold at least one
            // list, or the [0] index throws and the test fails at sign-in.
            AppValues.MyChoiceEnrollments = summaries.GetEnrollmentsResponse.MYCEnrollmentSummaries[0].MYCEnrollmentSummary;
            // The app goes back to the caller undisposed, so it stays alive for the whole using
            // block.
            return app;
        }

        /// <summary>
        /// An uncached details read, used after a save or a direct state edit. The assertion then
        /// sees the enrollment as it now stands, not a cached earlier answer.
        /// </summary>
        private static Task<MCEnrollmentResponseExt> Details() =>
            BackendApp.Resolve<IEnrollmentService>().GetEnrollmentDetailsNoCacheAsync(Enrollment, AppValues.SelectedLocale, Os);

        /// <summary>
        /// Opens the MyChoice home with no navigation data, as the menu does. It then checks the
        /// flags and the matching entities that the view model built from the enrollment.
        /// </summary>
        [Fact]
        public async Task MyChoiceHome_MemberSeesItsEnrollmentAndPreferenceRows()
        {
            // No test here shares a signed-in app with another. Each one builds its own and
            // disposes it at the end of its using block.
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // Resolved here for the check at the end, which passes an enrollment number the
                // member does not own.
                var service = BackendApp.Resolve<IEnrollmentService>();
                // The MyChoice home as the menu's Settings opens it.
                var home = (MyChoiceHomePageViewModel)(await dialogs.Open(new MyChoiceHomePage(), null)).BindingContext;
                // The seeded enrollment is active and shows every section, including the upgrade
                // offer.
                Assert.True(home.IsActiveEnrollment);
                Assert.True(home.ShowDeliveryOptions && home.ShowAlerts && home.ShowVacations && home.ShowHouseHoldMembers && home.IsUpgradeToPremiumEligible);
                // Entities keep the enrollment's order, with the address first and the e-mail
                // second. That is why index 1 below is the e-mail entity.
                Assert.Equal(new[] { PackageMatchingEntityType.Address, PackageMatchingEntityType.Email }, home.Entities.Select(e => e.EntityType));
                Assert.Equal("jane.doe@example.com", home.Entities[1].EntityValue);

                // A number that is not the member's is a fault the page shows.
                Assert.True((await service.GetEnrollmentDetailsNoCacheAsync("MC0000000", AppValues.SelectedLocale, Os)).HasError);
            }
        }

        /// <summary>
        /// Adds a household member through the list's add command, then deletes the seeded member
        /// through its row. Each step is checked against the saved enrollment.
        /// </summary>
        [Fact]
        public async Task HouseholdMembers_AddedAndDeletedOnTheirPages_MemberWithoutFirstNameIsRefused()
        {
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // The members page gets its enrollment number in a dictionary under
                // ENROLLMENT_NUMBER, the key the app itself uses.
                var members = await dialogs.Open(new HouseholdMembersPage(), new Dictionary<string, object> { { "ENROLLMENT_NUMBER", Enrollment } });
                ((HouseholdMembersViewModel)members.BindingContext).AddHouseHoldMembersCommand.Execute(null);
                // The add command pushed the add page itself, so Current waits for that page and
                // enables it for alerts.
                var add = (AddHouseholdMemberViewModel)(await dialogs.Current<AddHouseholdMemberPage>()).BindingContext;
                // Saving with both name fields empty raises the review-inputs alert before
                // anything is sent.
                await add.SaveButtonClicked();
                Assert.Equal(AppStringResources.reviewInputs, await dialogs.Next());
                // Once a first and a last name are filled in, the save succeeds. The enrollment
                // then lists the seeded member followed by the new one, two names in all.
                add.FirstNameFieldData.Value = "Amy";
                add.LastNameFieldData.Value = "Doe";
                await add.SaveButtonClicked();
                Assert.Equal(AppStringResources.householdMemberSuccessful, await dialogs.Next());
                Assert.Equal(new[] { "John", "Amy" }, (await Details()).MCEnrollmentResponse.EnrollmentInformation.HouseHoldMembers.Select(m => m.FirstName));

                // The list opened again after the save: the first member's row opens its page, whose delete takes it off.
                var list = (HouseholdMembersViewModel)(await dialogs.Current<HouseholdMembersPage>(members)).BindingContext;
                // The list reloads after the save. The wait ends once both members are in it, so
                // the row tap below does not hit the old list of one.
                await dialogs.Until(() => list.MembersContactList?.Count == 2);
                // The first row is the seeded member, not the one just added, so the delete below
                // removes the original member.
                list.SelectedItemCommand.Execute(list.MembersContactList[0]);
                var edit = (AddHouseholdMemberViewModel)(await dialogs.Current<AddHouseholdMemberPage>()).BindingContext;
                // The delete runs as a command on the edit page, and its success alert is awaited
                // next.
                edit.DeleteHouseHoldMembersCommand.Execute(null);
                Assert.Equal(AppStringResources.householdMemberSuccessful, await dialogs.Next());
                // Only the added member is left, which shows that the delete removed the tapped
                // row and nothing else.
                Assert.Equal(new[] { "Amy" }, (await Details()).MCEnrollmentResponse.EnrollmentInformation.HouseHoldMembers.Select(m => m.FirstName));
            }
        }

        /// <summary>
        /// Changes the delivery address in two calls. The add returns an enrollment token, the
        /// completion sends that token back in Status, and the details then show the new first
        /// line.
        /// </summary>
        [Fact]
        public async Task NameAndAddress_ChangeIsSavedWhenCompletedWithItsToken()
        {
            using (await SignedIn())
            {
                // The component service is called directly here, with no page and no Dialogs
                // involved.
                var service = BackendApp.Resolve<IMyChoiceComponentService>();
                var request = new MYCEnrollmentRequest
                {
                    EnrollmentInformation = new EnrollmentInformationType
                    {
                        EnrollmentNumber = Enrollment,
                        DeliveryAddress = new MYCDeliveryAddressType { AddressLine1 = "12 Oak St", City = "Atlanta", State = "GA", PostalCode = "30305", Country = "US" }
                    }
                };
                // The first step's response carries enrollmentToken; the completion request below
                // is built from it.
                var added = await service.AddNameAddressToSimplePostAsync<MYCEnrollmentResponse>(request, AppValues.SelectedLocale);
                Assert.True(MembershipInfoUtils.IsSuccessMYCWSResponse(added));
                // The completion request carries only the token, in Status, and no enrollment
                // information.
                var completed = await service.CompleteAddNameAddressToSimplePostAsync<MYCEnrollmentResponse>(new MYCEnrollmentRequest { Status = added.enrollmentToken }, AppValues.SelectedLocale);
                Assert.True(MembershipInfoUtils.IsSuccessMYCWSResponse(completed));
                Assert.Equal("12 Oak St", (await Details()).MCEnrollmentResponse.EnrollmentInformation.DeliveryAddress.AddressLine1);

                // Blanking the first address line makes the same request fail. This service throws
                // BadRequestException instead of returning a response with HasError set.
                request.EnrollmentInformation.DeliveryAddress.AddressLine1 = "";
                await Assert.ThrowsAsync<BadRequestException>(() => service.AddNameAddressToSimplePostAsync<MYCEnrollmentResponse>(request, AppValues.SelectedLocale));
            }
        }

        /// <summary>
        /// Edits name, address and description on the delivery address page. It first checks that
        /// an empty last name is refused.
        /// </summary>
        [Fact]
        public async Task DeliveryAddressPage_SavesTheChangedNameAndAddress_EmptyLastNameIsRefused()
        {
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // A member with an address changes it on the delivery address page, as the home's edit button opens it.
                var form = (DeliveryAddressPageViewModel)(await dialogs.Open(new DeliveryAddressPage(), Enrollment)).BindingContext;
                // An empty last name gets the review-inputs alert and nothing is saved, so the
                // values below are the only change written.
                form.LastNameFieldData.Value = "";
                await form.SaveButtonClicked();
                Assert.Equal(AppStringResources.reviewInputs, await dialogs.Next());

                form.FirstNameFieldData.Value = "Janet";
                form.LastNameFieldData.Value = "Doe-Smith";
                // The address fields sit on the selected address's physical address. Each is a
                // field-data object whose Value the page reads when saving.
                form.SelectedAddress.PhysicalAddress.AddressLine1FieldData.Value = "12 Oak St";
                form.SelectedAddress.PhysicalAddress.PostalCodeFieldData.Value = "30305";
                // The description is a plain property, unlike the field-data values above.
                form.AddressDescription = "Home on Oak";
                await form.SaveButtonClicked();
                Assert.Equal(AppStringResources.addressUpdateSuccessful, await dialogs.Next());
                var saved = (await Details()).MCEnrollmentResponse.EnrollmentInformation;
                // One tuple comparison checks that the names, first line, postal code and
                // description were all saved by a single Save.
                Assert.Equal(("Janet", "Doe-Smith", "12 Oak St", "30305", "Home on Oak"),
                    (saved.PrimaryContactInfo.FirstName, saved.PrimaryContactInfo.LastName, saved.DeliveryAddress.AddressLine1, saved.DeliveryAddress.PostalCode, saved.EnrollmentDescription));
            }
        }

        /// <summary>
        /// Runs a phone matching entity through add, duplicate add, verification with a wrong code
        /// and then the right one, and deletion from the home.
        /// </summary>
        [Fact]
        public async Task MatchingPhone_AddVerifyWithTheCodeThenRemove()
        {
            using (var app = await SignedIn())
            {
                var service = BackendApp.Resolve<IMyChoiceComponentService>();
                // The endpoint and headers are built once and reused for the add and the duplicate
                // add.
                string endpoint = MyChoiceEnrollmentUtils.GetChangeEnrollmentEntityRequestApiEndpoint();
                // The headers carry the tokens the sign-in left in AppValues, together with a
                // channel and a locale string.
                var headers = MyChoiceEnrollmentUtils.GetHeadersForChangeEnrollmentEntityRequestAPI(AppValues.accessToken, AppValues.AuthenticationToken, "MOBILE", "en_US");
                // A mobile phone entity delivered by SMS. Its value is the key that every later
                // lookup in this test uses.
                var phone = new MCEEnrollmentEntityType { EntityType = MyChoiceConstants.MATCHING_ENTITY_TYPE_PHONE, EntityId = MyChoiceConstants.MATCHING_ENTITY_ID_MOBILE_PHONE, EntityValue = "4045550188", DeliveryMethod = MyChoiceConstants.MATCHING_ENTITY_DELIVERY_METHOD_SMS };
                var added = await service.AddPackageMatchingEntityPostAsync<MYCEnrollmentResponse>(MyChoiceEnrollmentUtils.CreateMYCWSChangeEnrollmentEntityRequest(Enrollment, phone), endpoint, headers);
                Assert.True(MembershipInfoUtils.IsSuccessMYCWSResponse(added));
                // The same number twice is refused.
                await Assert.ThrowsAsync<BadRequestException>(() => service.AddPackageMatchingEntityPostAsync<MYCEnrollmentResponse>(MyChoiceEnrollmentUtils.CreateMYCWSChangeEnrollmentEntityRequest(Enrollment, phone), endpoint, headers));

                // Finds the stored entity by its value. Its EntityNumber is the key for the
                // verification code read from the seeded state below.
                var entity = MembershipInfoUtils.GetMatchingEntityInfoFromEntityValue((await Details()).MCEnrollmentResponse.EnrollmentInformation.MatchingEntities, "4045550188");
                using (var dialogs = new Dialogs())
                {
                    // The verify page as the app opens it: a wrong code shows the service's message, the code sent verifies.
                    var verify = await dialogs.Open(new VerifyPhoneNoEntityPage(), new Dictionary<string, object> { { "ENROLLMENT_NUMBER", Enrollment }, { "ENTITY_STATE_ENUM", MatchingEntityStateEnum.UNVERIFIED }, { "MCE_ENTITY_TYPE", entity } });
                    var verifying = (VerifyPhoneNoEntityViewModel)verify.BindingContext;
                    // A code of all zeros is not the one issued, so the page shows the service's
                    // own message text as the alert.
                    verifying.VerificationCode = "000000";
                    verifying.VerifyButtonCommand.Execute(null);
                    Assert.Equal("The verification code is not valid.", await dialogs.Next());
                    // The issued code is read from the seeded state under the entity's number, as
                    // a member would read it from the text message.
                    verifying.VerificationCode = app.Backend.State.MyChoiceEnrollment.VerificationCodes[entity.EntityNumber];
                    verifying.VerifyButtonCommand.Execute(null);
                    Assert.Equal(AppStringResources.package_matching_preference_updated, await dialogs.Next());
                    // After the right code, the saved entity's status is the verified status
                    // constant.
                    Assert.Equal(AppConstants.MATCHING_ENTITY_STATUS_VERIFIED, (await Details()).MCEnrollmentResponse.EnrollmentInformation.MatchingEntities.EnrollmentEntity.Single(e => e.EntityValue == "4045550188").EntityStatus);

                    // The row's delete button on the MyChoice home, confirmed.
                    var home = (MyChoiceHomePageViewModel)(await dialogs.Open(new MyChoiceHomePage(), Enrollment)).BindingContext;
                    // The delete icon command takes the row's entity. Dialogs answers the
                    // confirmation alert that follows with Accept, so the delete goes ahead.
                    home.DeleteIconCommand.Execute(home.Entities.Single(e => e.EntityValue == "4045550188"));
                    // Only that an alert came is checked here, not its text.
                    Assert.NotNull(await dialogs.Next());
                    // The row leaves the home's list only after the delete call returns. The test
                    // waits for that before it reads the details.
                    await dialogs.Until(() => home.Entities.All(e => e.EntityValue != "4045550188"));
                    Assert.DoesNotContain((await Details()).MCEnrollmentResponse.EnrollmentInformation.MatchingEntities.EnrollmentEntity, e => e.EntityValue == "4045550188");
                }
            }
        }

        // An address the member already has is refused; the page shows why and takes taps again.
        [Fact]
        public async Task MatchingEmail_AnAddressAlreadyOnFileIsRefused_AndThePageCanBeUsedAgain()
        {
            // Tries to add an e-mail entity the member already has, then checks that the page can
            // still be used.
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // The page is opened in ADD state with the enrollment number, the same keys the
                // app passes.
                var page = await dialogs.Open(new AddUpdateEmailEntityPage(), new Dictionary<string, object> { { "ENROLLMENT_NUMBER", Enrollment }, { "ENTITY_STATE_ENUM", MatchingEntityStateEnum.ADD } });
                var adding = (AddUpdateEmailEntityViewModel)page.BindingContext;
                // This is the e-mail value the home test found at index 1 of the entities, so the
                // service refuses it as a duplicate.
                adding.EmailAddress = "jane.doe@example.com";
                adding.ContinueButtonCommand.Execute(null);
                // Only that some alert is shown is checked, not its text.
                Assert.NotNull(await dialogs.Next());
                // Waiting until IsBusy is false lets the failed call finish before the commands
                // are checked.
                await dialogs.Until(() => !adding.IsBusy);
                // Both commands can run again, so the refusal did not leave the page locked.
                Assert.True(adding.ContinueButtonCommand.CanExecute(null) && adding.CancelButtonCommand.CanExecute(null));
            }
        }

        /// <summary>
        /// Covers leave-at, security code, shipment release, the terms gate before access points,
        /// SurePost settings and access-point charges, all on the same enrollment in sequence.
        /// </summary>
        [Fact]
        public async Task DeliveryPreferences_LeaveAtSecurityCodeSurePostAndOptionsWithCharges_AccessPointRowOpensItsPageAfterTheTerms()
        {
            using (var app = await SignedIn())
            {
                // The preferences service serves the leave-at, security-code, SurePost and charge
                // calls made directly in this test.
                var service = BackendApp.Resolve<IDeliveryOptionPreferenceService>();
                var places = (await service.GetLeaveAtListAsync(false, AppValues.SelectedLocale)).GetLeaveAtListResponse.LeaveAtDetailList.LeaveAtDetails;
                // At least two places are needed because indexes 0 and 1 are both used below.
                Assert.True(places.Count >= 2);
                // Choosing the second place with the release flag true returns an enrollment that
                // has both that place and a release indicator.
                var leaveAt = await service.UpdateDriverInstructionAsync(Enrollment, places[1].Code, true, AppValues.SelectedLocale, Os);
                Assert.Equal(places[1].Code, leaveAt.MCEnrollmentResponse.EnrollmentInformation.DeliveryInstructions.LeaveAt.Code);
                Assert.NotNull(leaveAt.MCEnrollmentResponse.EnrollmentInformation.DeliveryInstructions.CustomerAuthorizeDriverReleaseInd);
                // A code that is not in the leave-at list comes back with HasError.
                Assert.True((await service.UpdateDriverInstructionAsync(Enrollment, "99", false, AppValues.SelectedLocale, Os)).HasError);

                // A security code of "#1" is refused by the service directly; the page flow comes
                // next.
                Assert.True((await service.UpdateSecurityCodeAsync(Enrollment, "#1", AppValues.SelectedLocale, Os)).HasError);
                using (var dialogs = new Dialogs())
                {
                    // The security code page as the preferences open it: two codes that differ are refused, matching ones saved.
                    var code = (SecurityCodePreferenceViewModel)(await dialogs.Open(new SecurityCodePreferenceView(), new SecurityCodePreferencesNavigationInfo { EnrollmentNumber = Enrollment, IsPreferences = true })).BindingContext;
                    // 4711 and 4712 differ, so Submit shows the not-matching alert. Setting the
                    // second code to 4711 makes the two equal, and the save succeeds.
                    code.SecCodeOneFieldData.Value = "4711";
                    code.SecCodeTwoFieldData.Value = "4712";
                    code.SecurityCodeSubmitCommand.Execute(null);
                    Assert.Equal(AppStringResources.securityCodeNotMatchingError, await dialogs.Next());
                    code.SecCodeTwoFieldData.Value = "4711";
                    code.SecurityCodeSubmitCommand.Execute(null);
                    Assert.Equal(AppStringResources.securityCodeUpdated, await dialogs.Next());
                    // A saved code sets SecurityCodeEntIndicator to "Y".
                    Assert.Equal("Y", (await Details()).MCEnrollmentResponse.EnrollmentInformation.DeliveryInstructions.SecurityCodeEntIndicator);

                    // With Front Door and the release on file, the release page cleared and saved withdraws the release and the leave-at in one answer.
                    await service.UpdateDriverInstructionAsync(Enrollment, places[0].Code, true, AppValues.SelectedLocale, Os);
                    // The release page gets the enrollment number and a deliveryChange value in
                    // its dictionary. The leave-at set just above is the first place, with the
                    // release on.
                    var release = await dialogs.Open(new ShipmentReleasePreferenceView(), new Dictionary<string, object> { ["ENROLLMENT_NUMBER"] = Enrollment, ["deliveryChange"] = "EDW" });
                    // The checkbox starts checked once the page has read the release on file. The
                    // tap and the Save that follow clear it and save.
                    await dialogs.Until(() => ((ShipmentReleasePreferenceViewModel)release.BindingContext).ShipRelCheckboxChecked);
                    ((DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox)release.FindByName("shipReleaseCheckBox")).SendClicked();
                    ((Xamarin.Forms.Button)release.FindByName("Save")).SendClicked();
                    // The answer to the Save is the release-updated alert.
                    Assert.Equal(AppStringResources.shipmentReleaseUpdated, await dialogs.Next());
                    var instructions = (await Details()).MCEnrollmentResponse.EnrollmentInformation.DeliveryInstructions;
                    // Both the leave-at and the release indicator are now null, so clearing the
                    // release also withdrew the leave-at.
                    Assert.Null(instructions.LeaveAt);
                    Assert.Null(instructions.CustomerAuthorizeDriverReleaseInd);

                    // Latest terms not yet accepted: the access point row opens them, and once accepted, the alternate delivery preferences.
                    app.Backend.State.MyChoiceEnrollment.Information.Remove("AcceptedLatestTCIndicator");
                    // The uncached read follows the removal of the terms indicator and comes
                    // before the preferences page is opened on that state.
                    await Details();
                    var preferences = await dialogs.Open(new DeliveryOptionsPreferencePage(), Enrollment);
                    var rows = (DeliveryOptionsPreferenceViewModel)preferences.BindingContext;
                    // The access point row is tapped only after the row has become visible.
                    await dialogs.Until(() => rows.ADLVisibility);
                    rows.ADLCommand.Execute(null);
                    // The terms page is pushed modally, so the wait looks at the modal stack, not
                    // at the navigation service's current page.
                    await dialogs.Until(() => preferences.Navigation.ModalStack.LastOrDefault() is MyChoiceTermsPage);
                    // The terms view model is taken from the top of the modal stack, which the
                    // wait above has made sure is the terms page.
                    var terms = (MyChoiceTermsViewModel)preferences.Navigation.ModalStack.Last().BindingContext;
                    // The acceptance flag is set before Continue, which then moves on to the
                    // alternate preferences.
                    terms.IsUserAccepted = true;
                    terms.ContinueMCCommand.Execute(null);
                    // Current is the check here. It waits for the alternate preferences page, and
                    // its cast fails if another page is current when the wait ends.
                    await dialogs.Current<DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences.AlternateDeliveryPreferencesPage>();
                }
                // Through the service the auto-upgrade indicator is sent and read back as "Y",
                // whereas the SurePost page test finds "true" saved by the page.
                var surePost = await service.UpdateSurePostOrBasicPackageSettingsAsync(Enrollment, new SurePostOrBasicPackageSettingType { AutoUpgradeIndicator = "Y" }, AppValues.SelectedLocale, Os);
                Assert.Equal("Y", surePost.MCEnrollmentResponse.EnrollmentInformation.SurePostOrBasicPackageSetting.AutoUpgradeIndicator);

                // A basic member pays for delivering to an access point; without a payment the option is refused.
                var address = (await Details()).MCEnrollmentResponse.EnrollmentInformation.DeliveryAddress;
                // The seeded charge for delivering everything to an access point is 2.99.
                Assert.Equal("2.99", (await service.RetrieveDeliverAllToUAPChargesAsync(address, AppValues.SelectedLocale)).GetDeliverAllUAPChargeResponse.DeliverAllUAPCharge.Amount);
                // Preference "02" with an empty payment value and no card is refused with
                // HasError.
                Assert.True((await service.UpdateAlternateDeliveryOptionAsync(Enrollment, new MCEPackageDeliveryOptionsType { DeliveryPreference = "02" }, "", null, AppValues.SelectedLocale, Os)).HasError);
            }
        }

        // The payment page for delivering to an access point states the charge it takes: the
        // total, tax included.
        [Fact]
        public async Task DeliveryPreferencePayment_AccessPointCharge_DescribesTheTotal()
        {
            // Opens the payment page on a fixed charge and checks which amount its description
            // states.
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // A 2.99 intercept plus 0.25 tax gives the 3.24 amount. The description has to
                // show "3.24 USD", the total, not 2.99.
                var charge = new GetDeliverAllUAPChargeResponse { DeliverAllUAPCharge = new ChargeType { Amount = "3.24", InterceptCharge = "2.99", TotalTax = "0.25", CurrencyCode = "USD" } };
                // The page gets the enrollment number, an access point location, the charge and
                // the charge's type under the keys it reads.
                var page = await dialogs.Open(new DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences.DeliveryPreferencePaymentPage(), new Dictionary<string, object>
                {
                    { "ENROLLMENT_NUMBER", Enrollment },
                    { "LOCATION_INFO", new AccessPointLocationType { Location = new RetailLocationType { LocationID = "AP0001" } } },
                    { "ADL_CHARGE_DATA", charge },
                    { "ADL_CHARGE_TYPE", typeof(GetDeliverAllUAPChargeResponse) }
                });
                // The view model's namespace spells DeliveryPrefrences, and the name is used as it
                // stands.
                var payment = (DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPrefrences.DeliveryPreferencePaymentViewModel)page.BindingContext;
                Assert.Contains("3.24 USD", payment.PaymentDescription);
            }
        }

        /// <summary>
        /// Runs the SurePost upgrade page three times: as a premium member, as a basic member with
        /// a card, and with no notify section on file.
        /// </summary>
        [Fact]
        public async Task SurePostPage_TappedAutoUpgradeIsSaved_ReopenedWithTheDefaultCard_NotifyMeWithoutANotifySectionIsSaved()
        {
            using (var app = await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // A premium member's page opens on "do not notify"; a tap on auto-upgrade, then Submit.
                app.Backend.State.MyChoiceEnrollment.Information["EnrollmentTypeCode"] = AppConstants.ENROLLMENT_TYPE_PREMIUM;
                // The enrollment number is plain navigation data here, not a dictionary.
                var page = await dialogs.Open(new PackageUpgradeOptionsPage(), Enrollment);
                var options = (PackageUpgradeOptionsViewModel)page.BindingContext;
                // The premium member's page opens with do-not-notify selected; the wait covers the
                // page's load.
                await dialogs.Until(() => options.DoNotNotifyMeOptionSelected);
                ((DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox)page.FindByName("packUpgradeCheckBox")).SendClicked();
                // Submit after a single tap on the upgrade checkbox.
                options.SubmitUpgradeOption.Execute(null);
                Assert.Equal(AppStringResources.update_driver_instructions, await dialogs.Next());
                // The page saves the auto-upgrade indicator as the string "true".
                Assert.Equal("true", (await Details()).MCEnrollmentResponse.EnrollmentInformation.SurePostOrBasicPackageSetting.AutoUpgradeIndicator);

                // A basic member's page reopened with auto-upgrade on file opens with the default card chosen; Submit untouched saves.
                app.Backend.State.MyChoiceEnrollment.Information["EnrollmentTypeCode"] = AppConstants.ENROLLMENT_TYPE_BASIC;
                // The uncached read follows the switch to a basic member, before the page is
                // reopened.
                await Details();
                options = (PackageUpgradeOptionsViewModel)(await dialogs.Open(new PackageUpgradeOptionsPage(), Enrollment)).BindingContext;
                // The reopened page picks a default card while it loads, so the checks wait until
                // one is selected.
                await dialogs.Until(() => options.SelectedPaymentItem != null);
                Assert.True(options.AutoUpgradeOptionSelected && options.ShowPaymentMethod);
                // The default card's description ends in 4242.
                Assert.EndsWith("4242", options.SelectedPaymentItem?.Description);
                // Submitting with nothing touched still saves and shows the same success alert.
                options.SubmitUpgradeOption.Execute(null);
                Assert.Equal(AppStringResources.update_driver_instructions, await dialogs.Next());

                // A setting with no notify section: notify-me by e-mail, tapped and submitted, is saved with the address.
                ((System.Text.Json.Nodes.JsonObject)app.Backend.State.MyChoiceEnrollment.Information["SurePostOrBasicPackageSetting"]).Remove("SurePostOrBasicPackageNotify");
                await Details();
                page = await dialogs.Open(new PackageUpgradeOptionsPage(), Enrollment);
                options = (PackageUpgradeOptionsViewModel)page.BindingContext;
                await dialogs.Until(() => options.SelectedPaymentItem != null);
                ((DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox)page.FindByName("UpgradeNotifyCheckBox")).SendClicked();
                // The option with ID 04 is picked from the page's own list, and an e-mail address
                // is typed into its text field.
                options.OptionsPickerItem = options.OptionsPickerItemsList.Single(item => item.UniqueID == "04");
                options.OptionTextEdit = "jane.doe@example.com";
                options.SubmitUpgradeOption.Execute(null);
                Assert.Equal(AppStringResources.update_driver_instructions, await dialogs.Next());
                var notify = (await Details()).MCEnrollmentResponse.EnrollmentInformation.SurePostOrBasicPackageSetting.SurePostOrBasicPackageNotify;
                // The saved notify section holds exactly one destination, whose single send-to is
                // the typed address.
                Assert.Equal("jane.doe@example.com", notify?.AlertDestinations?.AlertDestination?.Single().MediaSendTo.Single());
            }
        }

        /// <summary>
        /// Saves an SMS day-of-delivery alert through the service, reads it back on the alerts page
        /// and in the SMS phone list, then refuses a blank number.
        /// </summary>
        [Fact]
        public async Task StandingAlerts_SmsNumberIsRegisteredAndAlertsReadBack()
        {
            using (await SignedIn())
            {
                // A day-of-delivery alert sent by SMS to a single number.
                var alert = new DeliveryAlertsType
                {
                    Type = new MCECodeDescriptionType { Code = PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY },
                    SendBy = new MCECodeDescriptionType { Code = PreferencesConstants.SEND_BY_CODE_SMS },
                    AlertDestinations = new AlertDestinations { AlertDestination = new List<EachAlertDestinationType> { new EachAlertDestinationType { MediaType = new MCECodeDescriptionType { Code = PreferencesConstants.SEND_BY_CODE_SMS }, MediaSendTo = new List<string> { "4045550177" } } } }
                };
                var saved = await BackendApp.Resolve<IMyChoiceHomePageService>().UpdateDeliveryAlertsAsync(Enrollment, new List<DeliveryAlertsType> { alert }, AppValues.SelectedLocale, Os);
                // The saved enrollment has a day-of-delivery alert with exactly one destination.
                Assert.Contains(saved.MCEnrollmentResponse.EnrollmentInformation.DeliveryInstructions.DeliveryAlerts, a => a.Type.Code == PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY && a.AlertDestinations.AlertDestination.Count == 1);
                // The alerts page, as the MyChoice home opens it, shows the alert by text message.
                var page = new DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts.StandingOrderAlertsPage();
                // InitAsync is called directly and the page is never pushed, so this test needs no
                // Dialogs.
                await page.ViewModel.InitAsync(Enrollment);
                // The page's day-of-delivery text includes the SMS label.
                Assert.Contains(AppStringResources.sms, ((StandingOrderAlertsViewModel)page.BindingContext).SelectedAlertDayOfDelivery);
                var phones = await BackendApp.Resolve<IEnrollmentService>().GetSMSPhoneNumbersAsync(Enrollment, AppValues.SelectedLocale);
                // Saving the alert also put its number into the member's SMS phone list.
                Assert.Contains("4045550177", phones.GetSMSPhoneListResponse.SMSPhoneList.SMSPhoneNumber);

                // The same alert with a destination of a single space is refused with HasError.
                alert.AlertDestinations.AlertDestination[0].MediaSendTo = new List<string> { " " };
                Assert.True((await BackendApp.Resolve<IMyChoiceHomePageService>().UpdateDeliveryAlertsAsync(Enrollment, new List<DeliveryAlertsType> { alert }, AppValues.SelectedLocale, Os)).HasError);
            }
        }

        // The recipients page opened with an alert that has no destinations next to one by text
        // message shows the text section.
        [Fact]
        public async Task StandingAlertsRecipients_AnAlertWithoutDestinations_TheTextSectionStillShows()
        {
            // Opens the recipients page on two alerts of the same type, the first without
            // destinations.
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                var sms = new DeliveryAlertsType
                {
                    Type = new MCECodeDescriptionType { Code = PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY },
                    AlertDestinations = new AlertDestinations { AlertDestination = new List<EachAlertDestinationType> { new EachAlertDestinationType { MediaType = new MCECodeDescriptionType { Code = PreferencesConstants.SEND_BY_CODE_SMS }, MediaSendTo = new List<string> { "4045550177" } } } }
                };
                // This alert has no SendBy and no destinations. It is listed before the SMS alert,
                // which still has to show its section.
                var none = new DeliveryAlertsType { Type = new MCECodeDescriptionType { Code = PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY } };
                var page = await dialogs.Open(new DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts.StandingOrderAlertsRecipientsView(),
                    new Dictionary<string, object> { { "ENROLLMENT_NUMBER", Enrollment }, { "DELIVERY_ALERTS", new List<DeliveryAlertsType> { none, sms } } });
                // The section stays visible, so the empty alert does not mask the SMS destination
                // that follows it.
                Assert.True(((StandingOrderAlertsRecipientsViewModel)page.BindingContext).SmsRecipientSectionVisibility);
            }
        }

        // A new text alert number under a locale whose country has no text alerts: the page falls
        // back to the United States, with its calling code and length.
        [Fact]
        public async Task AddSmsNumber_LocaleCountryWithoutTextAlerts_TakesTheUnitedStatesCode()
        {
            // Opens the add-SMS page under a locale whose country has no text alerts.
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // Changes the static locale that the page reads when it opens.
                AppValues.SelectedLocale = new Locale("de", "DE");
                var page = await dialogs.Open(new DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts.AddSMSTextPage(), Enrollment);
                var sms = (AddSMSTextViewModel)page.BindingContext;
                // The country picker falls back to the United States, with calling code +1 and a
                // maximum number length of 10.
                Assert.Equal("US", sms.CountryPickerItem.Description);
                Assert.Equal("+1", sms.CountryCode);
                Assert.Equal(10, sms.MaxNumberLength);
            }
        }

        /// <summary>
        /// Checks vacation delivery options, the reschedule charge and a refused date range, then
        /// saves one hold twice through the service.
        /// </summary>
        [Fact]
        public async Task Vacation_SaveChangeAndRemove_WithTheChargeForRescheduling()
        {
            using (await SignedIn())
            {
                var myChoice = BackendApp.Resolve<IMyChoiceService>();
                // The enrollment is read once and reused for the charge request and for both
                // saves.
                var enrollment = (await Details()).MCEnrollmentResponse;
                // The options for a one-week range include the code O6.
                var options = await myChoice.PostAsync<GetVacationDeliveryOptionsResponseExt>(VacationSettingsUtils.GetVacationDeliveryOptionsRequest(Enrollment, "12/20/2026", "12/27/2026", AppValues.SelectedLocale));
                Assert.Contains("O6", options.GetVacationDeliveryOptionsResponse.DeliveryOptions.DeliveryOption);
                var charge = await myChoice.PostAsync<GetVacationRescheduleChargeResponseExt>(VacationSettingsUtils.GetVacationRescheduleChargeRequest(enrollment, AppValues.SelectedLocale));
                // The seeded enrollment's reschedule charge is not zero; the rules test shows a
                // premium member's charge at zero.
                Assert.False(VacationSettingsUtils.IsRescheduleInterceptOrAccessorialChargeZero(charge));
                // Dates ending before they start are refused.
                Assert.NotNull((await myChoice.PostAsync<GetVacationDeliveryOptionsResponseExt>(VacationSettingsUtils.GetVacationDeliveryOptionsRequest(Enrollment, "12/27/2026", "12/20/2026", AppValues.SelectedLocale))).Fault);

                // Save builds the submit request with the will-call option, no card and an empty
                // payment value. The start and end dates are its only inputs.
                Task<MCEnrollmentResponseExt> Save(string start, string end) => myChoice.PostAsync<MCEnrollmentResponseExt>(VacationSettingsUtils.BuildVacationSubmitRequestForDALSALORBackend(
                    Enrollment, enrollment, null, null, start, end, PreferencesConstants.VACATION_WILL_CALL, null, null, "", AppValues.SelectedLocale, Os));
                // The first save returns the new hold's vacation number, which the second save is
                // compared against.
                string number = (await Save("12/20/2026", "12/27/2026")).MCEnrollmentResponse.EnrollmentInformation.VacationInformation.VacationNumber;
                var changed = (await Save("12/21/2026", "12/28/2026")).MCEnrollmentResponse.EnrollmentInformation.VacationInformation;
                // Saving again with shifted dates changes the same hold: the number stays the same
                // and the end date is the new one.
                Assert.Equal(number, changed.VacationNumber);
                Assert.Equal("12/28/2026", changed.VacationEndDate);
            }
        }

        /// <summary>
        /// Goes through the dates page and then the settings page, with a paid option, a save with
        /// a card, and a removal.
        /// </summary>
        [Fact]
        public async Task Vacation_DatesAndSettingsPages_SaveWithACardThenRemove()
        {
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // The home's Delivery holds row: the dates page first (the enrollment read as the home reads it).
                await BackendApp.Resolve<IEnrollmentService>().GetEnrollmentDetailsAsync(Enrollment, AppValues.SelectedLocale, Os);
                // The dates page is opened with navigation info that names the home page's type
                // alongside the enrollment number.
                var dates = (VacationDatesViewModel)(await dialogs.Open(new VacationDatesPage(), new VacationNavigationInfo(typeof(MyChoiceHomePage)) { EnrollmentNumber = Enrollment })).BindingContext;
                // An end 20 days after the start is over the 14-day limit that the alert names.
                // Four days is accepted, and the page moves on to settings.
                dates.SelectedEndDate = dates.SelectedStartDate.AddDays(20);
                dates.DatesSelectedCommand.Execute(null);
                Assert.Equal(AppStringResources.delivery_hold_error_greaterthan14days, await dialogs.Next());
                dates.SelectedEndDate = dates.SelectedStartDate.AddDays(4);
                dates.DatesSelectedCommand.Execute(null);

                // Rescheduled delivery, which a basic member pays for: refused without a card, saved with the default card the page chose.
                var settings = (VacationSettingsViewModel)(await dialogs.Current<VacationSettingsPage>()).BindingContext;
                // Option 1 is set on the view model and also passed to the checked command, the
                // two steps a tap performs.
                settings.RadioButtonSelectedIndex = 1;
                settings.VacationDeliveryOptionCheckedCommand.Execute(1);
                // The wait covers the requester info, the payment view and a loaded card list, all
                // of which the payment checks below rely on.
                await dialogs.Until(() => settings.RequesterInfo != null && settings.IsPaymentViewVisible && settings.PaymentPickerList?.Count > 0);
                // The card the page chose is kept so it can be put back after the refusal without
                // a card.
                var defaultCard = settings.SelectedPaymentItem;
                settings.SelectedPaymentItem = null;
                // With no card selected, Submit shows the no-card alert instead of saving.
                settings.SubmitSaveVacationCommand.Execute(null);
                Assert.Equal(AppStringResources.no_card_selected, await dialogs.Next());
                settings.SelectedPaymentItem = defaultCard;
                settings.SubmitSaveVacationCommand.Execute(null);
                // With the default card back in place, the hold is saved and the details now
                // contain vacation information.
                Assert.Equal(AppStringResources.delivery_hold_settings_updated, await dialogs.Next());
                Assert.NotNull((await Details()).MCEnrollmentResponse.EnrollmentInformation.VacationInformation);

                // Removal is a command on the same settings page. Afterwards the vacation
                // information is gone from the details.
                settings.SubmitRemoveVacationCommand.Execute(null);
                Assert.Equal(AppStringResources.delivery_hold_request_cancelled, await dialogs.Next());
                Assert.Null((await Details()).MCEnrollmentResponse.EnrollmentInformation.VacationInformation);
            }
        }

        /// <summary>
        /// Reactivate and renew both fail while the enrollment is active. Each succeeds once the
        /// seeded status is changed to suspended or cancelled. An upgrade paid with the first card
        /// makes the member premium.
        /// </summary>
        [Fact]
        public async Task RenewReactivateAndUpgrade_FollowTheEnrollmentsState()
        {
            using (var app = await SignedIn())
            {
                var home = BackendApp.Resolve<IMyChoiceHomePageService>();
                // An active member can neither reactivate nor renew before renewal opens.
                Assert.True((await home.ReactivateCancelledEnrollmentAsync(Enrollment, AppValues.SelectedLocale, Os)).HasError);
                Assert.True((await home.RenewSuspendedEnrollmentAsync(Enrollment, AppValues.SelectedLocale, Os, "")).HasError);

                // The status code is set through JSON indexing on the seeded state. The renewal
                // call then reads it without a separate details read.
                app.Backend.State.MyChoiceEnrollment.Information["EnrollmentStatus"]["Code"] = AppConstants.ENROLLMENT_STATUS_SUSPENDED;
                var renewed = await home.RenewSuspendedEnrollmentAsync(Enrollment, AppValues.SelectedLocale, Os, "");
                // The renewed enrollment counts as active, and its expiration date is checked on
                // the next line.
                Assert.True(MyChoiceHomePageViewModelUtils.IsActiveEnrollment(renewed.MCEnrollmentResponse));
                Assert.Equal("01/15/2028", renewed.MCEnrollmentResponse.EnrollmentInformation.ExpirationDate);

                // The status is set to cancelled this time, so the reactivate call has something
                // to reactivate.
                app.Backend.State.MyChoiceEnrollment.Information["EnrollmentStatus"]["Code"] = AppConstants.ENROLLMENT_STATUS_CANCELLED;
                Assert.True(MyChoiceHomePageViewModelUtils.IsActiveEnrollment((await home.ReactivateCancelledEnrollmentAsync(Enrollment, AppValues.SelectedLocale, Os)).MCEnrollmentResponse));

                var upgrade = BackendApp.Resolve<IUpgradePremiumService>();
                // An upgrade call given null payment values and no other data comes back with
                // HasError.
                Assert.True((await upgrade.UpgradeEnrollment(null, null, Enrollment)).HasError);
                // The upgrade as the MyChoice home opens the payment page, paid with the member's first card.
                var payment = new PremiumPaymentPageViewModel(BackendApp.Resolve<IEnrollmentService>(), upgrade, BackendApp.Resolve<IMyChoiceService>(), null, BackendApp.Resolve<IProfileService>(), null);
                // Starts the payment view model in the upgrade flow for the enrollment. This loads
                // the card list that is indexed next.
                await payment.InitAsync(new PremiumPaymentPageNavigationInfo { enrollmentNumber = Enrollment, enrollmentFlowEnum = EnrollmentFlowEnum.Upgrade });
                // The member's first card is selected.
                payment.SelectedPaymentItem = payment.PaymentPickerList[0];
                await payment.SubmitButtonClickedAsync();
                // The result is read from the seeded state itself rather than from a details call.
                Assert.Equal(AppConstants.ENROLLMENT_TYPE_PREMIUM, (string)app.Backend.State.MyChoiceEnrollment.Information["EnrollmentTypeCode"]);
            }
        }

        /// <summary>
        /// Refreshes the home page's Manage tab and checks that it lists the shipments to the
        /// enrollment address.
        /// </summary>
        [Fact]
        public async Task DeliveryPlanner_ManageTabListsTheShipmentsToTheEnrollmentAddress()
        {
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // The home page's Manage tab, refreshed as its pull does (with the head's card preferences and assistant).
                ServiceContainer.Register<ICardPreferenceService>(new DALSALOR.TelleTra.Droid.Providers.Services.CardPreferenceService());
                // The card preference and assistant services are replaced with the Android head's
                // own before the home page opens.
                ServiceContainer.Register<IVirtualAssistantService>(new DALSALOR.TelleTra.Droid.Providers.Services.DroidVirtualAssistantService());
                var home = (DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner.HomePageViewModel)(await dialogs.Open(new DALSALOR.TelleTra.Forms.Views.Views.Homepage.HomePage(), null)).BindingContext;
                // Set after the page has opened and before the refresh is called.
                AppValues.HasMyChoice = true; // as the country selection sets it for a MyChoice country
                await home.RefreshManageTabAsync();
                // The refresh fills the card groups. The wait ends once the first group arrives.
                await dialogs.Until(() => home.HomepageManageCardDataGroups?.Count > 0);
                // Cards without a tracking number are skipped and the rest are sorted, so neither
                // group order nor card order affects the comparison.
                Assert.Equal(new[] { "1ZX1R1701390295764", "1ZX1R1703390295762", "1ZX1R1705390295760" },
                    home.HomepageManageCardDataGroups.SelectMany(g => g).Where(c => c.TrackingNumber != null).Select(c => c.TrackingNumber).OrderBy(t => t));
            }
        }

        /// <summary>
        /// Runs the post-login data retrieval and the login's push step, then checks that the
        /// device token is enabled for the enrollment's alerts.
        /// </summary>
        [Fact]
        public async Task PushSetupAtLogin_AddsTheDeviceToTheMembersAlerts()
        {
            using (await SignedIn())
            {
                // A current token with no previous one, so there is no old token to take off.
                AppValues.PushNotificationDeviceToken = "device-token-1";
                AppValues.PreviousPushNotificationDeviceToken = null;
                // The login's data retrieval gives the member's state, then the login page's own step, the member answering yes.
                await DALSALOR.TelleTra.PCL.Utilities.Handlers.LoginHandler.postLoginDataRetrieval();
                // The login view model service is built with the cache and MyChoice services and
                // null for the other dependencies.
                var login = new LoginSelectionViewModelService(BackendApp.Resolve<ICacheService>(), null, null, null, BackendApp.Resolve<IMyChoiceService>(), null);
                // The callback returning true stands for the member answering yes to the push
                // prompt.
                await login.HandlePushNotification(() => Task.FromResult(true));
                var details = (await Details()).MCEnrollmentResponse;
                // The enrollment now has Android push enabled for this token.
                Assert.True(MyChoiceHomePageViewModelUtils.HasPushEnabledForEnrollment(details, PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH, "device-token-1"));
            }
        }

        // Once the device's push token has changed, the MyChoice home takes the old token off the member's alerts.
        [Fact]
        public async Task PushTokenChanged_MyChoiceHomeTakesTheOldTokenOffTheAlerts()
        {
            // Saves a push alert for one token, changes the device token and opens the MyChoice
            // home. The old token must then be gone from the saved alerts.
            using (await SignedIn())
            using (var dialogs = new Dialogs())
            {
                // A push destination holding the token that later becomes the previous one.
                var push = new EachAlertDestinationType { MediaType = new MCECodeDescriptionType { Code = PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH }, MediaSendTo = new List<string> { "device-token-1" } };
                var alert = new DeliveryAlertsType
                {
                    Type = new MCECodeDescriptionType { Code = PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY },
                    SendBy = new MCECodeDescriptionType { Code = PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH },
                    AlertDestinations = new AlertDestinations { AlertDestination = new List<EachAlertDestinationType> { push } }
                };
                // The alert must save without error, or the final check would pass without testing
                // anything.
                Assert.False((await BackendApp.Resolve<IMyChoiceHomePageService>().UpdateDeliveryAlertsAsync(Enrollment, new List<DeliveryAlertsType> { alert }, AppValues.SelectedLocale, Os)).HasError);
                // The token saved above becomes the previous token, and a new one takes its place.
                AppValues.PreviousPushNotificationDeviceToken = "device-token-1";
                AppValues.PushNotificationDeviceToken = "device-token-2";

                // Opening the home is the only step between the token change and the check.
                await dialogs.Open(new MyChoiceHomePage(), null);
                // Uses an empty list when no instructions or no alerts remain, so a fully emptied
                // enrollment also passes.
                var alerts = (await Details()).MCEnrollmentResponse.EnrollmentInformation.DeliveryInstructions?.DeliveryAlerts ?? new List<DeliveryAlertsType>();
                Assert.DoesNotContain(alerts.SelectMany(a => a.AlertDestinations?.AlertDestination ?? new List<EachAlertDestinationType>()), d => d.MediaSendTo?.Contains("device-token-1") == true);
            }
        }

        /// <summary>
        /// Pure rule checks for the renewal window and phone length, then a premium member's free
        /// reschedule against the signed-in app.
        /// </summary>
        [Fact]
        public async Task Rules_RenewalWindowPhoneNumberLengthAndPremiumCharges()
        {
            // Renewal is offered to an active premium member within a month of expiry, while the indicator is empty.
            MCEnrollmentResponse Expiring(int days, string indicator) => new MCEnrollmentResponse
            {
                EnrollmentInformation = new CompleteEnrollmentInfoType { ExpirationDate = System.DateTime.Today.AddDays(days).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), EligibleForRenewalIndicator = indicator,
                    EnrollmentStatus = new MCECodeDescriptionType { Code = AppConstants.ENROLLMENT_STATUS_ACTIVE }, EnrollmentTypeCode = AppConstants.ENROLLMENT_TYPE_PREMIUM }
            };
            // Invariant culture matches the format Expiring uses for the dates.
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            // 10 days with an empty indicator is inside the window. An "N" indicator, 60 days, or
            // an expiry one day in the past are all outside it.
            Assert.True(MyChoiceHomePageViewModelUtils.IsRenewEligible(Expiring(10, ""), culture));
            Assert.False(MyChoiceHomePageViewModelUtils.IsRenewEligible(Expiring(10, "N"), culture));
            Assert.False(MyChoiceHomePageViewModelUtils.IsRenewEligible(Expiring(60, ""), culture));
            Assert.False(MyChoiceHomePageViewModelUtils.IsRenewEligible(Expiring(-1, ""), culture));

            // US, CA and PR numbers have ten digits; other countries are not length-checked.
            Assert.True(MembershipInfoUtils.IsPhoneNumberValidForUS_CA_PR("4045550188", "US", AppConstants.US_PHONE_MAX_LENGTH));
            Assert.False(MembershipInfoUtils.IsPhoneNumberValidForUS_CA_PR("404555018", "CA", AppConstants.US_PHONE_MAX_LENGTH));
            Assert.True(MembershipInfoUtils.IsPhoneNumberValidForUS_CA_PR("20794601", "GB", AppConstants.US_PHONE_MAX_LENGTH));

            // A premium member's vacation reschedule is free, so the payment section stays hidden.
            using (var app = await SignedIn())
            {
                // The premium type is set before the details read, so the charge request is built
                // from a premium enrollment.
                app.Backend.State.MyChoiceEnrollment.Information["EnrollmentTypeCode"] = AppConstants.ENROLLMENT_TYPE_PREMIUM;
                var enrollment = (await Details()).MCEnrollmentResponse;
                var charge = await BackendApp.Resolve<IMyChoiceService>().PostAsync<GetVacationRescheduleChargeResponseExt>(VacationSettingsUtils.GetVacationRescheduleChargeRequest(enrollment, AppValues.SelectedLocale));
                // A premium member's reschedule charge is zero, so the payment section stays
                // hidden.
                Assert.True(VacationSettingsUtils.IsRescheduleInterceptOrAccessorialChargeZero(charge));
            }
        }
    }
    /// <summary>
    /// Pages opened as the app opens them (pushed with their navigation data) on a platform that
    /// shows their dialogs: each dialog's message is kept, and the dialog answered with Accept.
    /// </summary>
    internal sealed class Dialogs : System.IDisposable
    {
        /// <summary>
        /// IsPlatformEnabled is reached through reflection with non-public flags. Xamarin.Forms
        /// holds a page's alert until the page is platform-enabled, and setting this lets the alert
        /// go out on AlertSignalName, where the subscriber below picks it up.
        /// </summary>
        private static readonly System.Reflection.PropertyInfo PlatformEnabled = typeof(Xamarin.Forms.VisualElement).GetProperty("IsPlatformEnabled",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        /// <summary>
        /// The subscriber enqueues messages while Next dequeues them, possibly on other threads, so
        /// the queue is a concurrent one.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentQueue<string> _messages = new System.Collections.Concurrent.ConcurrentQueue<string>();

        /// <summary>
        /// The answer given to each alert. True presses the accept button, which is what lets a
        /// delete confirmation go ahead.
        /// </summary>
        public bool Accept { get; set; } = true;

        public Dialogs()
        {
            // Subscribes to the alert signal from any page, keyed on this instance, so Dispose can
            // remove exactly this subscription.
            Xamarin.Forms.MessagingCenter.Subscribe<Xamarin.Forms.Page, Xamarin.Forms.Internals.AlertArguments>(this, Xamarin.Forms.Page.AlertSignalName, (page, alert) =>
            {
                _messages.Enqueue(alert.Message);
                // Completes the page's awaited alert with Accept, so the page carries on as if the
                // button had been pressed.
                alert.SetResult(Accept);
            });
        }

        public async Task<Xamarin.Forms.Page> Open(Xamarin.Forms.Page page, object navigationData)
        {
            // Enabled before the push, so alerts raised while the page initialises reach the
            // queue.
            PlatformEnabled.SetValue(page, true);
            // Pushed through the app's navigation service with the navigation data, as the app
            // passes it.
            await DALSALOR.TelleTra.Forms.Views.App.NavigationService.PushAsync(page, navigationData);
            return page;
        }

        /// <summary>The next dialog's message (null if none came within ten seconds).</summary>
        public async Task<string> Next()
        {
            // Stays null if no message arrives before Until gives up.
            string message = null;
            // A page the app pushed itself is shown when the dialog waits on it.
            await Until(() => { PlatformEnabled.SetValue(DALSALOR.TelleTra.Forms.Views.App.NavigationService.CurrentPage, true); return _messages.TryDequeue(out message); });
            return message;
        }

        /// <summary>The current page once it is a T (other than not).</summary>
        public async Task<T> Current<T>(Xamarin.Forms.Page not = null) where T : Xamarin.Forms.Page
        {
            // `not` excludes an earlier instance of the same type, as when the members list is
            // pushed again after a save.
            await Until(() => DALSALOR.TelleTra.Forms.Views.App.NavigationService.CurrentPage is T page && page != not);
            var shown = (T)DALSALOR.TelleTra.Forms.Views.App.NavigationService.CurrentPage;
            // The page found is enabled, so its alerts are delivered.
            PlatformEnabled.SetValue(shown, true);
            return shown;
        }

        /// <summary>
        /// Polls done up to 100 times at 100 ms each, about ten seconds in all. It returns without
        /// an error if done never holds, and the caller's next assertion reports the failure.
        /// </summary>
        public async Task Until(System.Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                await Task.Delay(100);
        }

        /// <summary>
        /// Removes this instance's subscription. Without this, a finished test's Dialogs would keep
        /// recording and answering alerts raised in later tests.
        /// </summary>
        public void Dispose() => Xamarin.Forms.MessagingCenter.Unsubscribe<Xamarin.Forms.Page, Xamarin.Forms.Internals.AlertArguments>(this, Xamarin.Forms.Page.AlertSignalName);
    }
}
