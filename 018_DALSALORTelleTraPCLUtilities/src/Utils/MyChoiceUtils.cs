/*
 * Works with MyChoice delivery-enrollment data for the signed-in user: it checks access
 * eligibility, loads the user's enrollments, registers the device token as a push destination on
 * delivery alerts, and maps alert, leave-at and delivery-change codes to display text. State is
 * shared through static AppValues fields, CacheService entries keyed per user or per enrollment,
 * and Preferences flags. GetEnrollments fills AppValues.MyChoiceEnrollments, which
 * HandlePushNotification and InitialPushSetup then read, so enrollments must be loaded first.
 * InitialPushSetup sets the PUSH_NOTIFICATION preference that later stops HandlePushNotification
 * from repeating the setup. The eligibility, enrollment and push-setup paths catch and log
 * exceptions instead of letting them reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// Stateless helpers apart from the static properties below; results are written into
    /// AppValues, the cache and preferences rather than kept in this class.
    /// </summary>
    public static class MyChoiceUtils
    {
        public static string PhoneNumberWithCode { get; set; }
        public static string StartDate { get; set; }
        public static string EndDate { get; set; }
        public static string DeliveryOption { get; set; }
        public static bool AccessPointLocationProximity { get; set; }
        public static string CurrentSelectedEnrollment { get; set; }

        /// <summary>
        /// Executes request that checks the user's MyChoice access eligibility
        /// </summary>
        /// <returns>detail string if error</returns>
        public static async Task<string> CheckMyChoiceEligibility(IEnumerable<string> availableMyChoiceCountries, string country)
        {
            // Stays empty unless the service returns error details, so callers treat an empty
            // string as no error to show.
            string errorResponse = string.Empty;
            var startMCEligible = DateTime.Now;
            // The key includes the user ID, so a cached eligibility answer is never reused for a
            // different signed-in user.
            var cacheKey = CacheKeyConstants.CACHE_KEY_MC_ACCESS_ELIGIBLITY + AppValues.UserID;
            try
            {
                // On a cache hit no service call is made and errorResponse stays empty.
                if (CacheService.Contains(cacheKey))
                {
                    AppValues.IsMyChoiceEligible = CacheService.Get<bool>(cacheKey);
                }
                else
                {
                    var mcAccessService = await MCHandler.CheckUserMCAccess();
                    // Only a fault-free response is cached, so a failed check is retried on the
                    // next call instead of being remembered for a day.
                    if (mcAccessService != null && mcAccessService?.Fault == null)
                    {
                        //MyChoice Eligibility based on country flag list
                        if (IsMyChoiceEligibleCountry(mcAccessService, availableMyChoiceCountries, country))
                        {
                            AppValues.IsMyChoiceEligible = true;
                        }
                        else
                        {
                            AppValues.IsMyChoiceEligible = false;
                        }
                        // Both true and false results are cached for one day, so a negative answer
                        // also suppresses further service calls for that period.
                        CacheService.Set(cacheKey, AppValues.IsMyChoiceEligible, TimeSpan.FromDays(1));
                        Logger.Debug("IsMyChoiceEligible: " + AppValues.IsMyChoiceEligible);
                    }
                    else if (mcAccessService?.Fault?.detail?.Errors?.ErrorDetail?.Count > 0)
                    {
                        // A fault with error details turns into user-facing text and forces
                        // eligibility to false; a fault without details, or a null response,
                        // leaves IsMyChoiceEligible unchanged and returns an empty string.
                        errorResponse = await ErrorUtils.GetErrorMessage(mcAccessService?.Fault?.detail?.Errors?.ErrorDetail,
                            ErrorArea.MyChoice);
                        AppValues.IsMyChoiceEligible = false;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed: the caller still gets errorResponse, which is empty
                // unless the error message had already been built.
                Logger.Debug("Mychoice Access Exception: " + e.Message);
                Logger.Debug("Couldnt get User MyChoice Access indicator");
            }
            Logger.Debug(string.Format("Time to get MC Eligibility: {0} ms", (DateTime.Now - startMCEligible).TotalMilliseconds));
            return errorResponse;
        }

        public static bool IsMyChoiceEligibleCountry(CheckUserMCAccessResponseExt response, IEnumerable<string> availableMyChoiceCountries,
            string country)
        {
            // All three conditions must hold: the access indicator must equal string.Empty exactly
            // (a null indicator or null response fails), the country list must be non-null and
            // non-empty, and it must contain the country with the default string comparison.
            return response?.checkUserMCAccessResponse?.AccessMyChoiceIndicator == string.Empty &&
                                availableMyChoiceCountries != null && availableMyChoiceCountries.Count() > 0 && availableMyChoiceCountries.Contains(country);
        }

        /// <summary>
        /// Executes request that returns a account enrollment information
        /// </summary>
        /// <returns>detail string if error</returns>
        public static async Task<string> GetEnrollments()
        {
            string detail = string.Empty;
            try
            {
                // The flags are cleared before any lookup, so a failed or empty result leaves the
                // user marked as having no MyChoice enrollments rather than keeping stale ones.
                AppValues.HasMyChoice = false;
                AppValues.MyChoiceEnrollments = null;
                string cacheKey = CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + AppValues.UserID;
                GetEnrollmentsResponseExt response = null;

                if (CacheService.Contains(cacheKey))
                {
                    response = CacheService.Get<GetEnrollmentsResponseExt>(cacheKey);
                }
                else
                {
                    // The request takes a single-item list; nothing is cached on this path until
                    // the response is checked below.
                    response = await MCHandler.GetEnrollments(new List<string> { "00" });
                }

                if (response != null && response?.Fault == null)
                {
                    // Only the first summary group is used; its MYCEnrollmentSummary list becomes
                    // AppValues.MyChoiceEnrollments, which HandlePushNotification and
                    // InitialPushSetup read later.
                    if (response?.GetEnrollmentsResponse?.MYCEnrollmentSummaries?.Count > 0 && response != null)
                    {
                        AppValues.MyChoiceEnrollments =
                            response.GetEnrollmentsResponse.MYCEnrollmentSummaries[0].MYCEnrollmentSummary;
                        AppValues.HasMyChoice = true;
                        // The response is written back to the cache even when it came from the
                        // cache, and only when it holds at least one summary group, so an empty
                        // response is fetched again next time.
                        CacheService.Set(cacheKey, response, TimeSpan.FromDays(1));
                    }
                }
                else if (response?.Fault?.detail?.Errors?.ErrorDetail?.Count > 0)
                {
                    // As in CheckMyChoiceEligibility, a fault without error details yields an
                    // empty string, the same result as success.
                    detail = await ErrorUtils.GetErrorMessage(response?.Fault?.detail?.Errors?.ErrorDetail,
                        ErrorArea.MyChoice);
                }
            }
            catch (Exception e)
            {
                Logger.Debug(e.Message);
                Logger.Debug("Couldnt get MyChoice Enrollments");
            }
            return detail;
        }

        public static async Task HandlePushNotification(Func<Task<bool>> dialogCallback)
        {
            // A non-blank PUSH_NOTIFICATION preference means push registration already succeeded,
            // so the whole method does nothing.
            if (string.IsNullOrWhiteSpace(Preferences.GetString("PUSH_NOTIFICATION", null)))
            {
                if (AppValues.LoggedInState == LoginStateEnum.MyChoice || AppValues.LoggedInState == LoginStateEnum.EDNTransactionHistory)
                {
                    if (AppValues.MyChoiceEnrollments != null && AppValues.MyChoiceEnrollments.Count > 0)
                    {
                        // At least one enrollment must have the active status code; otherwise no
                        // prompt is shown and no setup runs.
                        var EnrollmentExists = AppValues.MyChoiceEnrollments.Any(x => x.EnrollmentStatusCode.Equals(AppConstants.ENROLLMENT_STATUS_ACTIVE));
                        if (EnrollmentExists)
                        {
                            if (DeviceInformation.OSType == OSTypEnum.Android)
                            {
                                var pushEnabledPopUp = Preferences.GetBool("PushEnabledPopUp", false);
                                if (!pushEnabledPopUp)
                                {
                                    // The flag is stored before the dialog runs, so the Android
                                    // user is asked at most once even if they decline or the app
                                    // stops mid-dialog.
                                    Preferences.SetBool("PushEnabledPopUp", true);
                                    //Execute logic if yes
                                    var showPopup = await dialogCallback();
                                    if (showPopup)
                                    {
                                        Progress.Show(AppStringResources.please_wait);
                                        // The setup runs on a background task while the progress
                                        // indicator is shown, and Dismiss is reached only after it
                                        // finishes; InitialPushSetup catches its own exceptions,
                                        // so the indicator is not left open by them.
                                        await Task.Run(async () => await InitialPushSetup(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH));
                                        Progress.Dismiss();
                                    }
                                }
                            }
                            else if (DeviceInformation.OSType == OSTypEnum.iOS)
                            {
                                // iOS shows no dialog here; setup depends only on the device
                                // already having push notifications enabled.
                                if (DeviceInfoService.HasPushNotifications)
                                {
                                    //Execute logic if yes
                                    Progress.Show(AppStringResources.please_wait);
                                    await Task.Run(async () => await InitialPushSetup(PreferencesConstants.SEND_BY_CODE_IOS_PUSH));
                                    Progress.Dismiss();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the current device token as a push destination on the listed alert types of each
        /// active enrollment and sends the changed alerts back to the service. codeDevicePush is
        /// the media type code for the new destination.
        /// </summary>
        public static async Task InitialPushSetup(string codeDevicePush)
        {
            try
            {
                var enrollmentCounter = 0;
                foreach (var enrollment in AppValues.MyChoiceEnrollments)
                {
                    if (enrollment.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_ACTIVE)
                    {
                        MCEnrollmentResponseExt EnrollmentInformationResponse;
                        // The counter counts only active enrollments; with the break below, at
                        // most five active enrollments are processed per call.
                        ++enrollmentCounter;
                        EnrollmentInformationResponse = null;
                        // Enrollment details are fetched fresh for each enrollment; an enrollment
                        // without a delivery address is skipped with no update sent.
                        EnrollmentInformationResponse = await MCHandler.GetEnrollmentInformation(enrollment.EnrollmentNumber);
                        if (EnrollmentInformationResponse != null && EnrollmentInformationResponse.MCEnrollmentResponse != null
                            && EnrollmentInformationResponse.MCEnrollmentResponse.EnrollmentInformation != null
                            && EnrollmentInformationResponse.MCEnrollmentResponse.EnrollmentInformation.DeliveryAddress != null)
                        {
                            var enrollmentInfo = EnrollmentInformationResponse.MCEnrollmentResponse.EnrollmentInformation;
                            if (enrollmentInfo.DeliveryInstructions != null)
                            {
                                var alertsFromEnrollmentInformation = enrollmentInfo.DeliveryInstructions.DeliveryAlerts;
                                foreach (var eachAlert in alertsFromEnrollmentInformation)
                                {
                                    // Only these alert types receive the device token; other alert
                                    // types in the same list are sent back unchanged.
                                    if (eachAlert.Type.Code == PreferencesConstants.DELIVERY_ALERT_CODE_DAY_BEFORE_DELIVERY ||
                                        eachAlert.Type.Code == PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES ||
                                        eachAlert.Type.Code == PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_CONFIRMATION ||
                                        eachAlert.Type.Code == PreferencesConstants.DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP ||
                                        eachAlert.Type.Code == PreferencesConstants.DELAY_DUE_TO_UNEXPECTED_CIRCUMSTANCES ||
                                        eachAlert.Type.Code == PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION ||
                                        eachAlert.Type.Code == PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES ||
                                        eachAlert.Type.Code == PreferencesConstants.DELIVERY_ALERT_IMMINENT_DELIVERY_IN_60_MINUTES_NOTIFICATION)
                                    {
                                        Logger.Debug(AppValues.PushNotificationDeviceToken);
                                        Logger.Debug(AppValues.PreviousPushNotificationDeviceToken);
                                        if (DeviceInformation.OSType == OSTypEnum.iOS)
                                        {
                                            try
                                            {
                                                // The de-duplication runs only if some destination
                                                // has a media type other than "OO" and at least one
                                                // send-to entry.
                                                bool ifiOSDuplicateExist = eachAlert.AlertDestinations.AlertDestination.Any(x => x.MediaType.Code != "OO" && x.MediaSendTo.Any());
                                                if (ifiOSDuplicateExist)
                                                {
                                                    // Destinations are grouped by their first send-to
                                                    // entry; in each group with more than one entry the
                                                    // first destination in list order is kept and the
                                                    // rest are flagged for removal. For example, three
                                                    // destinations sharing one token leave the first
                                                    // untouched and set RemoveDestinationIndicator to
                                                    // "true" on the other two.
                                                    var result = eachAlert.AlertDestinations.AlertDestination
                                                        .GroupBy(x => x.MediaSendTo[0]).Where(g => g.Count() > 1).Select(g => new
                                                        {
                                                            MostRecent = g.FirstOrDefault(),
                                                            Others = g.Skip(1).ToList()
                                                        });
                                                    foreach (var duplicatePushItem in result)
                                                    {
                                                        // The preference records that duplicates were found;
                                                        // it is set once per duplicate group, with the same
                                                        // value each time.
                                                        Preferences.SetString("PUSH_DUPLICATE_POPUP", "Popup");
                                                        var mostRecent = duplicatePushItem.MostRecent;
                                                        // ToList forces the Select to run, which is what
                                                        // actually writes RemoveDestinationIndicator on the
                                                        // other destinations in the group.
                                                        var others = duplicatePushItem.Others.Select(c => { c.RemoveDestinationIndicator = "true"; return c; }).ToList();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failure here, such as a destination with an
                                                // empty send-to list reaching the GroupBy key, is
                                                // handled and the loop continues with the token
                                                // steps below.
                                                DALSALOR.TelleTra.PCL.Services.Utilities.ExceptionHandler.Handle(ex);
                                            }
                                        }

                                        if (AppValues.PreviousPushNotificationDeviceToken != null)
                                        {
                                            // When the token has changed, the old token's
                                            // destination is flagged for removal rather than
                                            // deleted, so the removal travels to the service in
                                            // the update request.
                                            if (AppValues.PushNotificationDeviceToken != AppValues.PreviousPushNotificationDeviceToken)
                                            {
                                                // Find returns only the first match, so only one
                                                // destination with the old token is flagged per
                                                // alert; the match is a substring Contains on each
                                                // send-to entry.
                                                var foundDeviceTokenObsolete = eachAlert.AlertDestinations.AlertDestination.Find(x => x.MediaType.Code != "OO" && x.MediaSendTo.Any(str => str.Contains(AppValues.PreviousPushNotificationDeviceToken)));
                                                if (foundDeviceTokenObsolete != null)
                                                    foundDeviceTokenObsolete.RemoveDestinationIndicator = "true";
                                            }
                                        }
                                        // If any non-"OO" destination already contains the current
                                        // token, nothing is added; this keeps repeated runs from
                                        // adding the same token twice to one alert.
                                        var bothNotificationNotSet = eachAlert.AlertDestinations.AlertDestination.Find(x => x.MediaType.Code != "OO" && x.MediaSendTo.Any(str => str.Contains(AppValues.PushNotificationDeviceToken)));
                                        if (bothNotificationNotSet == null)
                                        {

                                            var mediaType = new MCECodeDescriptionType() { Code = codeDevicePush };
                                            var alertDesc = new EachAlertDestinationType() { MediaType = mediaType, MediaSendTo = new List<string> { AppValues.PushNotificationDeviceToken } };
                                            // The new destination is added to the same alert list
                                            // object, so the update call below sends it without
                                            // any copying step.
                                            eachAlert.AlertDestinations.AlertDestination.Add(alertDesc);
                                        }
                                    }
                                }
                            }
                            // This runs only when the delivery address and DeliveryInstructions
                            // are both present.
                            if (enrollmentInfo.DeliveryInstructions != null)
                            {
                                // One update request is sent per processed enrollment, carrying
                                // every alert in the list, including those with newly added or
                                // flagged destinations.
                                var updateDeliveryAlertsResponse = await MCHandler.UpdateDeliveryAlertsRequest(enrollmentInfo.EnrollmentNumber,
                                    enrollmentInfo.DeliveryInstructions.DeliveryAlerts);
                                if (updateDeliveryAlertsResponse != null && updateDeliveryAlertsResponse.Fault == null)
                                {
                                    // These flags are set after the first update that returns a
                                    // fault-free response. A set PUSH_NOTIFICATION stops
                                    // HandlePushNotification from running again.
                                    Preferences.SetString("PUSH_NOTIFICATION", "RegisteredPush");
                                    Preferences.SetString("PUSH_DUPLICATE_REMOVED", "RemovedDuplicates");
                                }
                            }
                        }
                        // Placed inside the active-status branch, so inactive enrollments never
                        // count toward the limit of five.
                        if (enrollmentCounter == 5) break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops processing of the remaining enrollments; preferences set by
                // earlier successful updates stay set.
                Logger.Debug(ex.Message);
                Logger.Debug("Couldnt get MyChoice Enrollments");
            }
        }

        /// <summary>
        /// Checks MyChoice SubCategories for BC "authenticationRequired"
        /// </summary>
        /// <returns>true if subcategory requires authentication</returns>
        public static async Task<bool> RequiresAuthentication(string enrollmentNumber, string category)
        {
            var requiresAuth = false;
            // Subcategories come from GetSubCategories, which may show a progress indicator and
            // make a service call on a cache miss.
            var subCategoryList = await GetSubCategories(enrollmentNumber);
            if (subCategoryList != null)
            {
                foreach (var subCat in subCategoryList)
                {
                    // The category code is compared case-insensitively, and the loop stops at the
                    // first matching subcategory whether or not it requires authentication.
                    if (string.Equals(subCat.SubCategoryCode, category, StringComparison.OrdinalIgnoreCase))
                    {
                        // The flag value itself is compared with the default case-sensitive Equals
                        // against the constant.
                        if (subCat.AuthenticationRequired.Equals(MyChoiceConstants.SUBCATEGORY_AUTHORIZATION_REQUIRED_YES))
                        {
                            requiresAuth = true;
                        }
                        break;
                    }
                }
            }
            // A null subcategory list or an unmatched category both give false.
            return requiresAuth;
        }

        public static bool IsStaffedLocation(string leaveAtSelected)
        {
            var isStaffed = false;
            if (!string.IsNullOrEmpty(leaveAtSelected))
            {
                // Matching is ordinal and case-sensitive against these five codes; null or empty
                // input returns false before any comparison.
                if (string.Equals(leaveAtSelected, "ZG") ||
                    string.Equals(leaveAtSelected, "M9") ||
                    string.Equals(leaveAtSelected, "M6") ||
                    string.Equals(leaveAtSelected, "M4") ||
                    string.Equals(leaveAtSelected, "ZH"))
                {
                    isStaffed = true;
                }
            }
            return isStaffed;
        }

        public static bool IsDriverReleaseArea(MCEnrollmentResponse enrollmentData)
        {
            // Only the presence of the indicator is tested, not its value, so any non-null
            // indicator marks a driver-release area.
            return enrollmentData?.EnrollmentInformation?.DeliveryInstructions?.DriverReleaseIndicator != null;
        }

        public static string GetAlertDescription(string code)
        {
            string description = null;

            // Codes are compared in this order, and an unmatched code returns null; the
            // day-of-delivery code has a description here although InitialPushSetup does not
            // select it.
            if (code.Equals(PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION))
            {
                description = AppStringResources.package_shipped;
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DAY_BEFORE_DELIVERY))
            {
                description = AppStringResources.delivery_alert_day_before_delivery;
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY))
            {
                description = AppStringResources.delivery_alert_day_of_delivery;
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_CONFIRMATION))
            {
                description = AppStringResources.delivery_alert_package_delivered;
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES))
            {
                description = AppStringResources.delivery_alert_delivery_schedule_update;
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP))
            {
                description = AppStringResources.delivery_alert_package_available_for_pickup;
            }

            return description;
        }

        /// <summary>
        /// Mirrors GetAlertDescription code for code, returning a fixed automation identifier
        /// instead of localized text; a code added to one method needs the same branch in the other
        /// to stay in step.
        /// </summary>
        public static string GetAutomationIdDesc(string code)
        {
            string description = null;

            if (code.Equals(PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION))
            {
                description = "PackageShipped";
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DAY_BEFORE_DELIVERY))
            {
                description = "DeliveryAlertDayBeforeDelivery";
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DAY_OF_DELIVERY))
            {
                description = "DeliveryAlertDayOfDelivery";
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_CONFIRMATION))
            {
                description = "DeliveryAlertPackageDelivered";
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES))
            {
                description = "DeliveryAlertScheduleUpdate";
            }
            else if (code.Equals(PreferencesConstants.DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP))
            {
                description = "DeliveryAlertPackageAvailableForPickup";
            }

            // Null for any code outside the six handled ones.
            return description;
        }

        /// <summary>
        /// Removes destination if there is more than one destination and contains None as a destination
        /// </summary>
        public static void CheckForNone(List<DeliveryAlertsType> alerts)
        {
            // Each alert's destination list is changed in place; alerts with zero or one
            // destination are left as they are.
            foreach (var alert in alerts)
            {
                if (alert?.AlertDestinations?.AlertDestination?.Count > 1)
                {
                    // The loop runs backward so RemoveAt does not shift the entries still to be
                    // visited. For example, [Email, None, SMS] checks SMS, removes None at index
                    // 1, then checks Email, leaving [Email, SMS].
                    for (var i = alert.AlertDestinations.AlertDestination.Count - 1; i >= 0; i--)
                    {
                        var eachAlertDestination = alert.AlertDestinations.AlertDestination[i];
                        if (eachAlertDestination != null)
                        {
                            // Every None destination is removed, not only one, so a list made only
                            // of None entries ends up empty.
                            if (eachAlertDestination.MediaType?.Code != null &&
                                eachAlertDestination.MediaType.Code.Equals(PreferencesConstants.ALERT_CODE_NONE))
                            {
                                alert.AlertDestinations.AlertDestination.RemoveAt(i);
                            }
                        }
                    }
                }
            }
        }

        public static string GetDeliveryChangeText(string code)
        {
            // Any code not listed, including null, falls through to default and keeps this none
            // text.
            var description = AppStringResources.none_text;
            switch (code)
            {
                // Several separate case groups below return the same redirect description.
                case "WC":
                case "SC":
                case "J":
                    description = AppStringResources.redirect_package_desc;
                    break;
                case "FD":
                case "K":
                case "UFD":
                    description = AppStringResources.rescheduleDeliveryOn;
                    break;
                case "RS":
                    description = AppStringResources.returnToSender1;
                    break;
                case "RA":
                    description = AppStringResources.redeliverToMyAddress;
                    break;
                case "LW":
                    description = AppStringResources.leave_with_neighbor;
                    break;
                case "H":
                case "UAA":
                case "AA":
                    description = AppStringResources.deliver_to_another_address_desc;
                    break;
                case "I":
                case "UR":
                    description = AppStringResources.redirect_package_desc;
                    break;

                case "AL":
                    description = AppStringResources.redirect_package_desc;
                    break;
                case "UWC":
                case "UUR":
                    description = AppStringResources.redirect_package_desc;
                    break;

                default:
                    break;
            }

            return description;
        }

        /// <summary>
        /// Executes request that returns account subcategory options (cached)
        /// </summary>
        public static async Task<List<SubCategoryType>> GetSubCategories(string enrollmentNumber, AddressType address = null)
        {
            // The key depends only on the enrollment number, so subcategories are shared by every
            // address lookup for that enrollment.
            var key = string.Format("SUBCATEGORY_{0}", enrollmentNumber);
            var subCategoryList = CacheService.Get<List<SubCategoryType>>(key);
            if (subCategoryList == null)
            {
                // Cached enrollment information is read only to supply a delivery address when the
                // caller passes none.
                var responseObject = CacheService.Get<MCEnrollmentResponse>(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber));
                // A fresh request is made when the update flag is set or no stored property exists
                // for the key; otherwise the stored property is used and no request is sent.
                if (AppValues.UpdateSubcategoryCache || !PropertyService.HasProperty(key))
                {
                    if (address == null)
                    {
                        if (responseObject?.EnrollmentInformation?.DeliveryAddress != null)
                        {
                            address = responseObject?.EnrollmentInformation?.DeliveryAddress.ToAddressType();
                        }
                    }
                    // Without an address no request is made and null is returned, which
                    // RequiresAuthentication treats as not requiring authentication.
                    if (address != null)
                    {
                        Progress.Show(AppStringResources.please_wait);
                        var response = await MCHandler.GetAvailableMCSubCategories(enrollmentNumber, address);
                        Progress.Dismiss();
                        if (response?.GetAvailableMCSubcategoriesResponse?.ListOfAvailableSubcategories?.AvailableSubCategory != null)
                        {
                            subCategoryList = response?.GetAvailableMCSubcategoriesResponse?.ListOfAvailableSubcategories?.AvailableSubCategory;
                            // A successful result is saved in both the property store and the
                            // cache, and the update flag is cleared so later calls reuse it; an
                            // empty or failed response leaves the flag set so the next call
                            // retries.
                            PropertyService.SetProperty(key, subCategoryList);
                            CacheService.Set(key, subCategoryList);
                            AppValues.UpdateSubcategoryCache = false;
                        }
                    }
                }
                else
                {
                    // The stored value is cast directly to the list type, so it must have been
                    // written by the SetProperty call above.
                    subCategoryList = (List<SubCategoryType>)PropertyService.GetProperty(key);
                }
            }
            return subCategoryList;
        }

        public static async Task<UserInfoType> GetUserInfo()
        {
            UserInfoType userInfo = null;

            var mcUserEligibilityResponse = await MCHandler.GetUserEligibility();
            // A fault or an error flag on the response gives null in the same way as a missing
            // response, so callers cannot tell these cases apart.
            if (mcUserEligibilityResponse != null && mcUserEligibilityResponse?.Fault == null && !mcUserEligibilityResponse.HasError)
            {
                userInfo = mcUserEligibilityResponse.MCUserEligibilityResponse?.UserInformation;
            }

            return userInfo;
        }

        public static bool HasUnstaffedLeaveAtWithASR(string leaveAtCode, bool asrExists)
        {
            // True only when an ASR exists and the leave-at code is non-empty, not one of the
            // staffed codes and not "OO". For example, "M4" gives false because IsStaffedLocation
            // accepts it.
            return asrExists && !String.IsNullOrEmpty(leaveAtCode) &&
                   !IsStaffedLocation(leaveAtCode) &&
                   !string.Equals(leaveAtCode, "OO");
        }

        /// <summary>
        /// Collects email and SMS recipients from all destinations of all alerts; both outputs are
        /// always new, empty collections when AlertList is null or empty.
        /// </summary>
        public static void GetRecipientsList(List<DeliveryAlertsType> AlertList, out IDictionary<string, string> email,
            out IList<string> phones)
        {
            email = new Dictionary<string, string>(); //Recipient Email Address, Recipent Name
            phones = new List<string>(); //Recipient cell numbers
            if (AlertList != null && AlertList.Count > 0)
            {
                foreach (var eachDeliveryalert in AlertList)
                {
                    if (eachDeliveryalert?.AlertDestinations?.AlertDestination != null && eachDeliveryalert != null)
                    {
                        if (eachDeliveryalert.AlertDestinations?.AlertDestination?.Count > 0)
                        {
                            foreach (var eachAlertDestination in eachDeliveryalert?.AlertDestinations?.AlertDestination)
                            {
                                if (eachAlertDestination?.MediaSendTo != null && eachAlertDestination != null)
                                {
                                    if (eachAlertDestination.MediaSendTo?.Count > 0)
                                    {
                                        if (eachAlertDestination != null)
                                        {
                                            if (eachAlertDestination.MediaType?.Code != null &&
                                                eachAlertDestination.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_EMAIL))
                                            {
                                                foreach (var recipient in eachAlertDestination.MediaSendTo)
                                                {
                                                    // The first destination Name seen for an email
                                                    // address is kept; later destinations with the same
                                                    // address do not replace it.
                                                    if (!email.ContainsKey(recipient))
                                                    {
                                                        email.Add(recipient, eachAlertDestination.Name);
                                                    }
                                                }
                                                // Skips the SMS check for a destination already
                                                // handled as email; a destination has one media
                                                // type, so it can match only one of the two
                                                // branches.
                                                continue;
                                            }
                                        }
                                        if (eachAlertDestination != null)
                                        {
                                            if (eachAlertDestination.MediaType?.Code != null &&
                                                eachAlertDestination.MediaType.Code.Equals(PreferencesConstants.SEND_BY_CODE_SMS))
                                            {
                                                foreach (var recipient in eachAlertDestination.MediaSendTo)
                                                {
                                                    // Phone numbers are kept in first-seen order without
                                                    // duplicates; destinations with any other media type
                                                    // are ignored.
                                                    if (!phones.Contains(recipient))
                                                    {
                                                        phones.Add(recipient);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        ///<summary>
        /// Determine if user is non-MyChoice or aspr
        /// </summary>
        public static bool IsNonMyChoiceUser(LoginStateEnum loginState)
        {
            // Both NonMyChoice and AddSpecialRequest login states count as non-MyChoice users.
            return loginState == LoginStateEnum.NonMyChoice || loginState == LoginStateEnum.AddSpecialRequest;
        }

        public static bool IsEdnEligible(TrackingDetailsForm trackingDetailsForm)
        {
            // Eligible if the EDN action allows either CREATE or MODIFY; any null along the
            // response chain gives false.
            return trackingDetailsForm?.MyChoiceResponse?.MyChoiceEligibility != null && (
                                                                                           trackingDetailsForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("EDN", "CREATE") ||
                                                                                           trackingDetailsForm.MyChoiceResponse.MyChoiceEligibility.GetActionEligibleFromEligibilityValues("EDN", "MODIFY")
                                                                                       );
        }
    }
}
