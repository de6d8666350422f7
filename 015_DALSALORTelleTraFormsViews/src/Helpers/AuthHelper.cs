/*
 * Resumes what the user was doing after an authentication webview closes, entered either from the
 * back button or from the webview's callback string. Both entry points read the flow kind from the
 * "authFlow" entry of a shared data dictionary. On success, LoadOriginalRequest refreshes and
 * saves any tracked package, then AuthenticationFlow hands off to a per-flow handler that calls an
 * enrollment or tracking service and navigates. Handlers read other keys from the same dictionary,
 * such as ENROLLMENT_NUMBER, ENROLLMENT_TOKEN, TRACKING_REQUEST_INFO_KEY and deliveryChange.
 * Failures surface as alerts on the current page or go to ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using EnrollmentOptionsType = DALSALOR.TelleTra.PCL.Services.Models.Tracking.EnrollmentOptionsType;

namespace DALSALOR.TelleTra.Forms.Views.Helpers
{
    /// <summary>
    /// Stateless helper: all members are static, and each call gets its context only from the
    /// dictionary it is given plus the AppValues and App.NavigationService globals.
    /// </summary>
    public static class AuthHelper
    {
        /// <summary>
        /// Resumes only if the identity session already reports success; any other session state,
        /// or no session data, leaves the user where they are without an alert.
        /// </summary>
        public static async Task HandleBackButtonPressed(Dictionary<string, object> dataDictionary)
        {
            try
            {
                // A missing dictionary or missing key falls back to default(AuthFlowEnum). A value
                // of another type makes the cast throw, and the catch below handles it.
                AuthFlowEnum authFlow = dataDictionary != null && dataDictionary.ContainsKey("authFlow") ? (AuthFlowEnum)dataDictionary["authFlow"] : default(AuthFlowEnum);
                Logger.Debug("Removing authentication webview for " + authFlow);
                Progress.Show(AppStringResources.please_wait);
                // The session result is stored under IV_RESPONSE_SESSION_KEY, and its
                // IDENTITY_RESPONSE field holds the enum name as text.
                DalsalorSessionResultStruct dalsalorSessionResult = await DalsalorSessionUtils.GetSessionData("IV_RESPONSE_SESSION_KEY");
                Progress.Dismiss();
                if (dalsalorSessionResult != null)
                {
                    // Compares strings, so the stored value must match the enum name exactly, e.g.
                    // "Success".
                    if (dalsalorSessionResult.IDENTITY_RESPONSE == AuthResultEnum.Success.ToString())
                    {
                        await LoadOriginalRequest(dataDictionary, authFlow);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "Class: AuthHelper; Method: HandleBackButtonPressed");
            }
        }

        /// <summary>
        /// Decides where to go from the flags parsed out of the callback string. A pass, or an
        /// added name and address, resumes the original request. A letter request goes to a
        /// flow-specific page. Anything else pops the webview page.
        /// </summary>
        public static async Task HandleCallback(Dictionary<string, object> dataDictionary, string callbackData = null)
        {
            try
            {
                AuthFlowEnum authFlow = dataDictionary != null && dataDictionary.ContainsKey("authFlow") ? (AuthFlowEnum)dataDictionary["authFlow"] : default(AuthFlowEnum);
                Logger.Debug("Removing authentication webview for " + authFlow);

                DoAppResponseDataStruct dataStruct = WebviewUtils.ParseWebviewCallbackData(callbackData);
                // Either a missing callback string or one that does not parse gives the
                // system-unavailable alert and stops here, so no navigation happens.
                if (callbackData == null || dataStruct == null)
                {
                    await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                    return;
                }

                // A timeout does not end the method: after the idle alert, the flags below still
                // choose the navigation. E.g. didTimeout and didPassAuth both true show
                // idleContinue, then resume the original request.
                if (dataStruct.didTimeout)
                {
                    var idleMessage = dataStruct.didPassAuth ? AppStringResources.idleContinue : AppStringResources.idleStartOver;
                    await App.NavigationService.CurrentPage.DisplayAlert(AppStringResources.idleHeader, idleMessage, AppStringResources.ok);
                }

                // This branch is checked first, so a callback that sets both didPassAuth and
                // didRequestLetter resumes the request rather than taking a letter branch.
                if (dataStruct.didPassAuth || dataStruct.didAddNameAndAddress)
                {
                    await LoadOriginalRequest(dataDictionary, authFlow);
                }
                else if (dataStruct.didRequestLetter && authFlow.Equals(AuthFlowEnum.MembershipInfo))
                {
                    // MembershipInfo and NameAndAddress letter requests both return to the
                    // MyChoice home page. A missing enrollment number is passed on as an empty
                    // string.
                    await LoadMyChoiceHomePage(dataDictionary != null && dataDictionary.ContainsKey("ENROLLMENT_NUMBER") ? (string)dataDictionary["ENROLLMENT_NUMBER"] : string.Empty);
                }
                else if (dataStruct.didRequestLetter && authFlow.Equals(AuthFlowEnum.HouseholdMembers))
                {
                    // For household members, the letter request returns through the cached
                    // household member pages instead of the home page.
                    await LoadHouseholdMember(dataDictionary);
                }
                else if (dataStruct.didRequestLetter && authFlow.Equals(AuthFlowEnum.NameAndAddress))
                {
                    await LoadMyChoiceHomePage(dataDictionary != null && dataDictionary.ContainsKey("ENROLLMENT_NUMBER") ? (string)dataDictionary["ENROLLMENT_NUMBER"] : string.Empty);
                }
                else if (dataStruct.didCancel)
                {
                    // Cancel and the fallback case below both just pop the current page.
                    await App.NavigationService.PopAsync();
                }
                else
                {
                    await App.NavigationService.PopAsync();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "Class: AuthHelper; Method: HandleCallback");
            }
        }

        /// <summary>
        /// Loads the refresh view, or the Package Release or Package Leave view if applicable
        /// </summary>
        /// <param name="dataDictionary"></param>
        /// <param name="authFlow"></param>
        /// <returns></returns>
        private static async Task LoadOriginalRequest(Dictionary<string, object> dataDictionary, AuthFlowEnum authFlow)
        {
            // Called only after a successful authentication, from either entry point.
            Logger.Debug("Authentication passed");

            // When the app was opened from an intent, package release and leave-at flows are
            // handed back to the app's call-to-action handling. The tracking refresh and the flow
            // dispatch below are skipped.
            if (App.Instance.IntentInformation != null && 
                (authFlow.Equals(AuthFlowEnum.PackageActionRelease) || authFlow.Equals(AuthFlowEnum.PackageActionLeaveAt)))
            {
                await App.Instance.HandleCallToAction(null);
                return;
            }

            // The tracking item is refreshed and saved before the flow handler runs, so pages
            // pushed by the handler see the saved item.
            await UpdateTrackingInformation(dataDictionary);
            await AuthenticationFlow(dataDictionary, authFlow);
        }

        private static async Task UpdateTrackingInformation(Dictionary<string, object> dataDictionary)
        {
            // Does nothing unless the dictionary carries a tracking request.
            if (dataDictionary != null && dataDictionary.ContainsKey("TRACKING_REQUEST_INFO_KEY"))
            {
                // Sends "TRACK_PACKAGE" with the class name string as sender, so subscribers must
                // subscribe with a string sender type to receive it.
                MessagingCenter.Send(nameof(AuthHelper), "TRACK_PACKAGE");

                ITrackingDetailsService trackingDetailsService = ServiceContainer.Resolve<ITrackingDetailsService>();
                var trackRequest = (TrackRequestInfo)dataDictionary["TRACKING_REQUEST_INFO_KEY"];
                // Drops any cached details for this tracking number before fetching again with the
                // authenticated session.
                trackingDetailsService.RemoveCachedTrackingDetails(trackRequest.TrackingNumber);
                TrackResponseExt trackResponse = 
                    await trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackRequest.TrackingNumber, AppValues.SelectedLocale);
                // On a response error, nothing is saved and no message is shown.
                if (!trackResponse.HasError)
                {
                    // The converted form supplies the current status and status description for
                    // the saved list item.
                    TrackingDetailsForm resultForm = trackResponse.TrackResponse.ToTrackingResult(true, false);
                    await SaveItem(TrackingUtils.CreateTrackingItem(
                        trackRequest.TrackingNumber, resultForm.CurrentStatus, resultForm.StatusDescription));
                }
            }
        }

        /// <summary>
        /// Picks the store by login state: a user who is not logged in gets the local database
        /// tracking service, and any other state gets the track history service. Returns false when
        /// the service cannot be resolved. The caller ignores the result.
        /// </summary>
        private static async Task<bool> SaveItem(TrackingItem item)
        {
            ITrackListService saveService;
            if (AppValues.LoggedInState == LoginStateEnum.NotLoggedIn)
            {
                saveService = ServiceContainer.Resolve<IDatabaseTrackingService>();
            }
            else
            {
                saveService = ServiceContainer.Resolve<ITrackHistoryService>();
            }

            return saveService != null && await saveService.AddOrUpdateItem(item);
        }

        /// <summary>
        /// Loads the MyChoiceHomePage or other pages after successful authentication respectively
        /// </summary>
        /// <param name="dataDictionary"></param>
        /// <param name="authFlow"></param>
        /// <returns></returns>
        private static async Task AuthenticationFlow(Dictionary<string, object> dataDictionary, AuthFlowEnum authFlow)
        {
            // Flows without a case, including a default value from a missing "authFlow" key, do
            // nothing. PackageActionRelease and DeliveryOptions share the same handler.
            switch (authFlow)
            {
                case AuthFlowEnum.MembershipInfo:
                    await CompleteMembershipInfoAsync(dataDictionary);
                    break;
                case AuthFlowEnum.NameAndAddress:
                    await CompleteNameAndAddressAsync(dataDictionary);
                    break;
                case AuthFlowEnum.Vacation:
                    await LoadVacationAsync(dataDictionary);
                    break;
                case AuthFlowEnum.HouseholdMembers:
                    await CompleteHouseholdMemberAsync(dataDictionary);
                    break;
                case AuthFlowEnum.PackageActionRelease:
                    await LoadDeliveryOptionsAsync(dataDictionary);
                    break;
                case AuthFlowEnum.PackageActionLeaveAt:
                    await LoadPackageDeliveryChangeAsync(dataDictionary);
                    break;
                case AuthFlowEnum.PreferenceChange:
                    await LoadPreferenceDeliveryChangeAsync(dataDictionary);
                    break;
                case AuthFlowEnum.DeliveryOptions:
                    await LoadDeliveryOptionsAsync(dataDictionary);
                    break;
            }
        }

        /// <summary>
        /// Calls MYCWS
        /// </summary>
        /// <param name="dataDictionary"></param>
        /// <returns></returns>
        private static async Task CompleteNameAndAddressAsync(Dictionary<string, object> dataDictionary)
        {
            // Get Param Keys
            string enrollmentNumber = dataDictionary != null && dataDictionary.ContainsKey("ENROLLMENT_NUMBER") ? (string)dataDictionary["ENROLLMENT_NUMBER"] : "";
            // The status sent to the service is the ENROLLMENT_TOKEN entry, not a status code.
            string status = dataDictionary != null && dataDictionary.ContainsKey("ENROLLMENT_TOKEN") ? (string)dataDictionary["ENROLLMENT_TOKEN"] : "";
            // These headers replace the top-level access license number and authentication token
            // with the current values held in AppValues.
            Dictionary<string, string> mustOverrideTopLevelHeaders = new Dictionary<string, string>
            {
                { AppConstants.ACCESS_LICENSE_NUMBER, AppValues.accessToken },
                { AppConstants.AUTHENTICATION_TOKEN, AppValues.AuthenticationToken },
            };

            // Call Service
            var mycRequest = new MYCEnrollmentRequest()
            {
                Status = status, // Must be from the document.write on Add Address Landing page
            };
            // The token is checked only after the request object is built. An empty or missing
            // token shows the system-unavailable alert and no service call is made.
            if (string.IsNullOrEmpty(status))
            {
                await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                return;
            }
            IMyChoiceComponentService mcComponentService = ServiceContainer.Resolve<IMyChoiceComponentService>();
            MYCEnrollmentResponse response = null;
            // On the normal path, enrollment details are refreshed before the progress indicator
            // closes and before the response is judged, so the refresh runs even when the response
            // reports failure. The catch paths below skip that refresh.
            try
            {
                // Start progress indicator
                Progress.Show();

                // Make Service Call
                response = await mcComponentService.CompleteAddNameAddressToSimplePostAsync<MYCEnrollmentResponse>(mycRequest, AppValues.SelectedLocale, mustOverrideTopLevelHeaders);

                // Refresh EnrollmentDetails from database
                await UpdateEnrollmentDetailsAsync(enrollmentNumber);

                // End progress indicator
                Progress.Dismiss();

                // Handle Service Response
                await HandleMYCWSResponse(response);
            }
            catch (ServiceAuthenticationException ex)
            {
                // Ignore because AuthHelper handles authentication
                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(ex.Content);
                // The error body is parsed into the same response type, so HandleMYCWSResponse
                // decides between the success and failure alerts.
                Progress.Dismiss();
                await HandleMYCWSResponse(response);
            }
            catch (BadRequestException httpEx)
            {
                // The error body is parsed and handed to the same response handling as a normal
                // reply, after the progress indicator is dismissed.
                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(httpEx.Content);
                Progress.Dismiss();
                await HandleMYCWSResponse(response);
            }
            catch (InternalServerRequestException ex)
            {
                // Server errors follow the same path: the body is parsed and judged like a normal
                // reply.
                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(ex.Content);
                Progress.Dismiss();
                await HandleMYCWSResponse(response);
            }
            catch (Exception ex)
            {
                // Any other exception goes to ExceptionHandler with no alert from this method.
                ExceptionHandler.Handle(ex, "CompleteNameAndAddressAsync");
            }
        }

        /// <summary>
        /// The returned details are discarded; only the call itself matters here.
        /// </summary>
        private static async Task UpdateEnrollmentDetailsAsync(string enrollmentNumber)
        {
            IEnrollmentService service = ServiceContainer.Resolve<IEnrollmentService>();
            await service.GetEnrollmentDetailsNoCacheAsync(enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
        }

        /// <summary>
        /// On success, shows the address-updated alert, then pops to the root page with
        /// isGetCachedData set to true. Otherwise it shows the system-unavailable alert and leaves
        /// navigation unchanged.
        /// </summary>
        private static async Task HandleMYCWSResponse(MYCEnrollmentResponse mycEnrollmentResponse)
        {
            if (MembershipInfoUtils.IsSuccessMYCWSResponse(mycEnrollmentResponse))
            {
                await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.addressUpdateSuccessful, AppStringResources.ok);
                var dict = new Dictionary<string, object>
                {
                    { "isGetCachedData", true }
                };
                await App.NavigationService.PopToRootAsync(dict);
            }
            else
            {
                await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }


        /// <summary>
        /// Calls MYCEnrollment Service
        /// </summary>
        /// <param name="dataDictionary"></param>
        /// <returns></returns>
        private static async Task CompleteMembershipInfoAsync(Dictionary<string, object> dataDictionary)
        {
            // Requires a non-null, non-empty dictionary that contains ENROLLMENT_TOKEN; otherwise
            // the system-unavailable alert is shown.
            if (dataDictionary != null && dataDictionary.Count > 0 && dataDictionary.ContainsKey("ENROLLMENT_TOKEN"))
            {
                string token = (string)dataDictionary["ENROLLMENT_TOKEN"];
                MCEnrollmentResponseExt enrollmentResponse = await MakeEnrollmentCall(token);
                // Success requires a non-null response with no fault and the MyChoice success
                // status code.
                if (HandleEnrollmentWSResponse(enrollmentResponse))
                {
                    Logger.Debug("Retry of request that caused authentication successfull");
                    // Flags the subcategory cache for update before the home page is reloaded.
                    AppValues.UpdateSubcategoryCache = true;
                    await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.addressUpdateSuccessful, AppStringResources.ok);
                    // The enrollment number comes from the service response, not from the
                    // dictionary.
                    await LoadMyChoiceHomePage(enrollmentResponse.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber);
                }
                else
                {
                    Xamarin.Forms.Page currentPage = App.NavigationService.CurrentPage;
                    // Null-conditional access lets a null response still reach GetErrorMessage,
                    // which then receives null error details.
                    string message = await ErrorUtils.GetErrorMessage(enrollmentResponse?.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.Tracking);
                    await currentPage.DisplayAlert(string.Empty, message, AppStringResources.ok);
                }
            }
            else
            {
                await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Wraps the membership update call in a progress indicator that shows the submitting text.
        /// </summary>
        private static async Task<MCEnrollmentResponseExt> MakeEnrollmentCall(string updateMembershipEnrollmentToken)
        {
            Progress.Show(AppStringResources.submittingDeliveryInformationChange);
            MCEnrollmentResponseExt enrollmentResponse =
                await MCHandler.CompleteMembershipInfoUpdate(updateMembershipEnrollmentToken);
            Progress.Dismiss();

            return enrollmentResponse;
        }

        /// <summary>
        /// Returns true only when the response is non-null, carries no Fault, and its status code
        /// equals MYCHOICE_RESPONSE_SUCCESS. A null anywhere along that chain gives false.
        /// </summary>
        private static bool HandleEnrollmentWSResponse(MCEnrollmentResponseExt enrollmentResponse)
        {
            bool result = false;

            if (enrollmentResponse != null)
            {
                if (enrollmentResponse?.Fault == null)
                {
                    // Update cached enrollment info
                    if (enrollmentResponse?.MCEnrollmentResponse?.Response?.ResponseStatus?.Code == MyChoiceConstants.MYCHOICE_RESPONSE_SUCCESS)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The enrollment lookup only decides whether to continue. The root page is then asked to
        /// use cached data through isGetCachedData.
        /// </summary>
        private static async Task LoadMyChoiceHomePage(string enrollmentNumber)
        {
            Progress.Show(AppStringResources.please_wait);
            MCEnrollmentResponseExt enrollmentResponseExt = await MCHandler.GetEnrollmentInformation(enrollmentNumber, null);
            Progress.Dismiss();

            // A null response fails this test too, because the null-conditional chain makes
            // MCEnrollmentResponse null.
            if (enrollmentResponseExt?.Fault == null && enrollmentResponseExt?.MCEnrollmentResponse != null)
            {
                Progress.Show();
                // Load MyChoice homepage with cache data
                Dictionary<string, object> dict = new Dictionary<string, object>
                {
                    { "isGetCachedData", true }
                };
                await App.NavigationService.PopToRootAsync(dict);
                Progress.Dismiss();

                Logger.Debug("Updated MyChoiceHomepage loaded - Removing old Delivery Address and MembershipInformation pages");
            }
            else
            {
                await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Sets the subcategory cache flag, then pushes the vacation settings page with the
        /// enrollment number, or an empty string when the key is missing.
        /// </summary>
        private static async Task LoadVacationAsync(Dictionary<string, object> dataDictionary)
        {
            AppValues.UpdateSubcategoryCache = true;
            string enrollmentNumber = dataDictionary != null && dataDictionary.ContainsKey("ENROLLMENT_NUMBER") ?
                (string)dataDictionary["ENROLLMENT_NUMBER"] : "";
            var navigationInfo = new VacationNavigationInfo
            {
                EnrollmentNumber = enrollmentNumber
            };
            await App.NavigationService.PushAsync(new VacationSettingsPage(), navigationInfo);
        }

        /// <summary>
        /// Calls MCEnrollment Service for Which updates the Household Member
        /// </summary>
        /// <param name="dataDictionary"></param>
        /// <returns></returns>
        private static async Task CompleteHouseholdMemberAsync(Dictionary<string, object> dataDictionary)
        {
            // A missing token becomes an empty string. The call below then returns null without
            // contacting the service, and the check that follows reports failure.
            MCEnrollmentResponseExt enrollmentResponse = 
                await MCEnrollmentUpdateHouseholdMemberWSCall(
                    dataDictionary != null && dataDictionary.ContainsKey("UPDATE_HOUSEHOLDMEMBER_ENROLLMENTTOKEN") ? (string)dataDictionary["UPDATE_HOUSEHOLDMEMBER_ENROLLMENTTOKEN"] : "");

            // A null or faulted response shows the error message built from the fault details;
            // otherwise the household member success alert is shown.
            if (HandleEnrollmentWSResponse(enrollmentResponse))
            {
                await App.NavigationService.CurrentPage.DisplayAlert(string.Empty, AppStringResources.householdMemberSuccessful, AppStringResources.ok);
            }
            else
            {
                Xamarin.Forms.Page currentPage = App.NavigationService.CurrentPage;
                string message = await ErrorUtils.GetErrorMessage(enrollmentResponse?.Fault?.detail?.Errors?.ErrorDetail, ErrorArea.Tracking);
                await currentPage.DisplayAlert(string.Empty, message, AppStringResources.ok);
            }
            // Runs after either alert, so the user always returns to the household member pages.
            await LoadHouseholdMember(dataDictionary);
        }

        private static async Task<MCEnrollmentResponseExt> MCEnrollmentUpdateHouseholdMemberWSCall(string updateHouseholdMemberEnrollmentToken)
        {
            MCEnrollmentResponseExt enrollmentResponse = null;
            // An empty token skips the progress indicator, the fraud info and the service call,
            // and the method returns null.
            if (!string.IsNullOrEmpty(updateHouseholdMemberEnrollmentToken))
            {
                Progress.Show(AppStringResources.submittingHouseholdMemberUpdate);

                // Make enrollment request
                string fraudInfo = await GenerateFraudInfoProviderString();
                // The fraud info string is built before the service is resolved and goes with the
                // token, locale and OS type.
                IMembershipInfoService membershipInfoService = ServiceContainer.Resolve<IMembershipInfoService>();
                enrollmentResponse = await membershipInfoService.
                    CompleteHouseholdMembersAsync(updateHouseholdMemberEnrollmentToken, fraudInfo, AppValues.SelectedLocale, DeviceInformation.OSType);

                // End progress indicator
                Progress.Dismiss();
            }
            return enrollmentResponse;
        }

        /// <summary>
        /// Builds the fraud info JSON from AppValues.Blackbox and a session id. With no location,
        /// coordinates 0, 0 are sent instead of skipping the session id lookup.
        /// </summary>
        private static async Task<string> GenerateFraudInfoProviderString()
        {
            IFraudInfoService fraudInfoService = ServiceContainer.Resolve<IFraudInfoService>();
            LatLng latLng = await FraudInfoProviderUtils.GetGeolocation();
            string solviNiaSessionId = string.Empty;
            if (latLng != null)
            {
                solviNiaSessionId = await fraudInfoService.GetSolviNiaSessionID(latLng.Latitude, latLng.Longitude);
            }
            else
            {
                solviNiaSessionId = await fraudInfoService.GetSolviNiaSessionID(0, 0);
            }

            return FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, solviNiaSessionId);
        }

        /// <summary>
        /// With a null dictionary, nothing is navigated.
        /// </summary>
        private static async Task LoadHouseholdMember(Dictionary<string, object> dataDictionary)
        {
            Progress.Show();
            if (dataDictionary != null)
            {
                string enrollmentNumber = dataDictionary.ContainsKey("ENROLLMENT_NUMBER") ? (string)dataDictionary["ENROLLMENT_NUMBER"] : "";
                Dictionary<string, object> dict = new Dictionary<string, object>
                {
                    { "isGetCachedData", true }
                };
                // Pops to the root first, so the household members page, when pushed below, sits
                // directly on the root page.
                await App.NavigationService.PopToRootAsync(dict);

                // Redirect back the original page (membership information page) and load from cached data
                MCEnrollmentResponse enrollmentResponse = CacheService.Get<MCEnrollmentResponse>(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber));
                // Pushes HouseholdMembersPage only when the cached enrollment under this number
                // has at least one member; otherwise the user stays on the root page.
                if (enrollmentResponse != null && enrollmentResponse.EnrollmentInformation.HouseHoldMembers != null && enrollmentResponse.EnrollmentInformation.HouseHoldMembers.Any())
                {
                    Dictionary<string, object> parameter = new Dictionary<string, object>
                    {
                        { "ENROLLMENT_NUMBER", enrollmentNumber }
                    };
                    await App.NavigationService.PushAsync(new HouseholdMembersPage(), parameter);
                }

                Progress.Dismiss();

                Logger.Debug("Authentication passed and original request loaded - Removing HouseholdMemberAuthView and old MembershipInformation page (and maybe HouseholdMember page)");
            }
        }

        /// <summary>
        /// Needs both deliveryChange and TRACKING_REQUEST_INFO_KEY; otherwise nothing happens. The
        /// stack is first rebuilt as root plus tracking details. Then the deliveryChange text is
        /// mapped to an option, whose page is pushed only when the tracking form shows eligibility.
        /// An ineligible option leaves the user on the tracking details page with no alert.
        /// </summary>
        private static async Task LoadDeliveryOptionsAsync(Dictionary<string, object> dataDictionary)
        {
            if (dataDictionary != null && dataDictionary.ContainsKey("deliveryChange") &&
            dataDictionary.ContainsKey("TRACKING_REQUEST_INFO_KEY"))
            {
                var trackRequestInfo = (TrackRequestInfo)dataDictionary["TRACKING_REQUEST_INFO_KEY"];

                await LoadTrackingDetailsAsync(trackRequestInfo);

                ITrackingDetailsService uspsService = ServiceContainer.Resolve<ITrackingDetailsService>();
                // The tracking form is fetched again after the tracking details page is pushed,
                // and only feeds the eligibility checks below.
                TrackingDetailsForm myChoiceTrackingResponseForm = await Utils.GetTrackingDetailsFormAsync(trackRequestInfo.TrackingNumber, uspsService, AppValues.SelectedLocale, AppValues.HasMyChoice);
                var deliveryChange = DeliveryOptionsUtils.CreateDCO((string)dataDictionary["deliveryChange"]);
                switch (deliveryChange)
                {
                    case DeliveryOptionsUtils.Create.ReturnToSender:
                        if (DeliveryOptionsUtils.HasReturnToSenderEligibility(myChoiceTrackingResponseForm))
                        {
                            await App.NavigationService.PushAsync(new ReturnToSenderPage(), dataDictionary);
                        }
                        break;
                    case DeliveryOptionsUtils.Create.RedeliverToAddress:
                        if (DeliveryOptionsUtils.HasRedeliverToMyAddressEligibility(myChoiceTrackingResponseForm))
                        {
                            RedeliverToMyAddressPage page = new RedeliverToMyAddressPage();
                            await App.NavigationService.PushAsync(page, dataDictionary);
                        }
                        break;
                    case DeliveryOptionsUtils.Create.LocationPickup:
                        // Only the keys are checked here. The address value may still be null and
                        // is passed on as it is, while the locations response must also be
                        // non-null.
                        bool containsResolvedAddressKeyAndValue = dataDictionary.ContainsKey("addressInfo");
                        bool containsMCCLLocationKey = dataDictionary.ContainsKey("locationsResponse");
                        BillingAddressType dataDictionaryAddressType = containsResolvedAddressKeyAndValue ? (BillingAddressType)dataDictionary["addressInfo"] : null;
                        var dataDictionaryMcclDalsalorLocationsResponse = containsMCCLLocationKey ? (MyChoiceDalsalorLocationsResponse)dataDictionary["locationsResponse"] : null;

                        // Location pickup also needs retail or will-call eligibility; either one
                        // is enough.
                        if (containsResolvedAddressKeyAndValue
                            && containsMCCLLocationKey
                            && dataDictionaryMcclDalsalorLocationsResponse != null
                            && (DeliveryOptionsUtils.HasRetailEligibility(myChoiceTrackingResponseForm) ||
                            DeliveryOptionsUtils.HasWillCallEligibility(myChoiceTrackingResponseForm)))
                        {
                            // The pickup summary page receives a new dictionary with its own key
                            // names rather than the incoming one.
                            await App.NavigationService.PushAsync(new LocationPickupSummaryPage(), new Dictionary<string, object>
                            {
                                { "TRACKING_REQUEST_INFO_KEY", trackRequestInfo },
                                { "MCCL_LOCATIONS_KEY", dataDictionaryMcclDalsalorLocationsResponse },
                                { "PARAM_ADDRESS", dataDictionaryAddressType },
                            });
                        }
                        break;
                    case DeliveryOptionsUtils.Create.LeaveWithNeighbor:
                        if (DeliveryOptionsUtils.HasLeaveWithNeighborEligibility(myChoiceTrackingResponseForm))
                        {
                            await App.NavigationService.PushAsync(new LeaveWithNeighborView(), dataDictionary);
                        }
                        break;
                    case DeliveryOptionsUtils.Create.DeliverToAddress:
                        // Authorization is checked before eligibility. When it is required, the
                        // user goes to the delivery options page with only the tracking request
                        // instead of the alternate address page.
                        if (DeliveryOptionsUtils.IsAuthorizationRequiredForDeliverToAnotherAddress(myChoiceTrackingResponseForm))
                        {
                            await App.NavigationService.PushAsync(new DeliveryOptionsPage(), trackRequestInfo);
                        }
                        else if (DeliveryOptionsUtils.HasDeliveryToAnotherAddressEligibility(myChoiceTrackingResponseForm))
                        {
                            await App.NavigationService.PushAsync(new AlternateAddressMainPage(), dataDictionary);
                        }
                        break;
                    case DeliveryOptionsUtils.Create.RescheduleDelivery:
                        if (DeliveryOptionsUtils.HasRescheduleDeliveryEligibility(myChoiceTrackingResponseForm))
                        {
                            await App.NavigationService.PushAsync(new RescheduleDeliveryPage(), dataDictionary);
                        }
                        break;
                    default:
                        // Any option that CreateDCO maps outside these cases shows the generic
                        // sorry alert over the tracking details page.
                        await App.NavigationService.CurrentPage.DisplayAlert(AppStringResources.we_r_sorry, AppStringResources.sys_error, AppStringResources.ok);
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the nickname of a saved list item, if one exists, onto the request. That is the
        /// same object held in the caller's dictionary. Then it resets the stack to root plus a
        /// tracking details page.
        /// </summary>
        private static async Task LoadTrackingDetailsAsync(TrackRequestInfo trackRequestInfo)
        {
            TrackingItem savedItem = ServiceContainer
                .Resolve<ITrackingDetailsService>().GetTrackingItemFromList(trackRequestInfo.TrackingNumber);

            if (savedItem != null)
            {
                trackRequestInfo.NickName = savedItem.NickName;
            }

            await App.NavigationService.PopToRootAsync();
            await App.NavigationService.PushAsync(new TrackDetailsPage(), trackRequestInfo);
        }

        /// <summary>
        /// Uses the upper-case DELIVERYCHANGE key, unlike the delivery options and preference
        /// handlers. TRACKING_REQUEST_INFO_KEY is read without a check, so if it is missing the
        /// indexer throws and the entry point's catch handles it.
        /// </summary>
        private static async Task LoadPackageDeliveryChangeAsync(Dictionary<string, object> dataDictionary)
        {
            if (dataDictionary != null && dataDictionary.ContainsKey("DELIVERYCHANGE"))
            {
                var trackRequestInfo = (TrackRequestInfo)dataDictionary["TRACKING_REQUEST_INFO_KEY"];

                await LoadTrackingDetailsAsync(trackRequestInfo);

                // Each code gets its own view and parameter shape: EDW gets navigation info with
                // an empty string, LEAVEAT gets the tracking request alone, and SECCODE and CDW
                // get the whole dictionary.
                switch ((string)dataDictionary["DELIVERYCHANGE"])
                {
                    case "EDW":
                        await App.NavigationService.PushAsync(new PackageShipmentReleaseView(), new PackageDeliveryInstructionNavigationInfo(trackRequestInfo, String.Empty));
                        break;
                    case "LEAVEAT":
                        await App.NavigationService.PushAsync(new PackageLeaveAtView(), trackRequestInfo);
                        break;
                    case "SECCODE":
                        await App.NavigationService.PushAsync(new PackageSecurityCodeView(), dataDictionary);
                        break;
                    case "CDW":
                        await App.NavigationService.PushAsync(new ConfirmedDeliveryWindowPage(), dataDictionary);
                        break;
                    default:
                        await App.NavigationService.CurrentPage.DisplayAlert(AppStringResources.we_r_sorry, AppStringResources.sys_error, AppStringResources.ok);
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike the package flows, the stack is not rebuilt; the preference page is pushed on top
        /// of the current page. A missing deliveryChange key does nothing.
        /// </summary>
        private static async Task LoadPreferenceDeliveryChangeAsync(Dictionary<string, object> dataDictionary)
        {
            if (dataDictionary != null && dataDictionary.ContainsKey("deliveryChange"))
            {
                AppValues.UpdateSubcategoryCache = true;
                string enrollmentNumber = dataDictionary.ContainsKey("ENROLLMENT_NUMBER") ? (string)dataDictionary["ENROLLMENT_NUMBER"] : "";
                switch ((string)dataDictionary["deliveryChange"])
                {
                    case "EDW":
                        await App.NavigationService.PushAsync(new ShipmentReleasePreferenceView(), dataDictionary);
                        break;
                    case "LEAVEAT":
                        await App.NavigationService.PushAsync(new LeaveAtPreferenceView(), enrollmentNumber);
                        break;
                    case "SECCODE":
                        // Builds a minimal tracking form holding only the enrollment number, so
                        // the security code navigation info can come from
                        // SetupSecurityCodePrefNavigationInfo.
                        TrackingDetailsForm myChoiceTrackingResponseForm = new TrackingDetailsForm { MyChoiceResponse = new MyChoiceResponse { EnrollmentOptions = new EnrollmentOptionsType() { EnrollmentNumber = enrollmentNumber } } };
                        await App.NavigationService.PushAsync(new SecurityCodePreferenceView(), myChoiceTrackingResponseForm.SetupSecurityCodePrefNavigationInfo(true));
                        break;
                    case "RETAIL":
                        // The page is pushed first and its view model is initialized afterwards
                        // with the enrollment number. A binding context that is not a
                        // BaseViewModel makes the cast give null, and the InitAsync call then
                        // throws.
                        var selectDestinationPage = new SelectDestinationPreferencePage();
                        await App.NavigationService.PushAsync(selectDestinationPage);
                        await (selectDestinationPage.BindingContext as BaseViewModel).InitAsync(enrollmentNumber);
                        break;
                    default:
                        // Unknown preference codes show the generic sorry alert and push nothing.
                        await App.NavigationService.CurrentPage.DisplayAlert(AppStringResources.we_r_sorry, AppStringResources.sys_error, AppStringResources.ok);
                        break;
                }
            }
        }
    }
}
