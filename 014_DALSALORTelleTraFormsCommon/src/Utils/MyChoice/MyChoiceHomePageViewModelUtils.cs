/*
 * Turns enrollment service responses into the flags, display strings and bindable entity lists
 * that the home page uses. Status and type checks compare codes from MCEnrollmentResponse with
 * constants, and eligibility checks look for subcategory codes in the list passed in. The Show
 * methods combine both kinds of check with address and pin-pending state. Display text flows from
 * GetPrimaryContactInfo and GetEnrollmentAddress into GetEnrollmentContactInfoAndAddress, and that
 * result becomes the address entry of GetPackageMatchingEntities. Pending address changes are read
 * in two ways: any UpdateInfo on the MC response, or an UpdateInfo address plus the
 * AddressChangePending flag on the MYC response.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Models.GeoAvailability;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Common.Converters;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    /// <summary>
    /// MyChoiceHomePageViewModelUtils class
    /// </summary>
    public static class MyChoiceHomePageViewModelUtils
    {
        /// <summary>
        /// Checks whether User is Renew Eligible or not
        /// </summary>
        /// <param name="response">MCEnrollmentResponse</param>
        /// <param name="cultureInfo">culture info</param>
        /// <returns>boolean</returns>
        public static bool IsRenewEligible(MCEnrollmentResponse response, CultureInfo cultureInfo)
        {
            // A missing response or culture means no renewal offer. The culture is needed to parse
            // the service's month/day/year strings.
            if (response == null || cultureInfo == null)
            {
                return false;
            }
            // Today's date at midnight is the base, so the differences with the midnight-parsed
            // dates below come out in whole days.
            var currentDateTime = DateTime.Today;
            var expirationDate = currentDateTime;
            var renewalExpirationDate = currentDateTime;
            // When the string is null or not in MM/dd/yyyy form, TryParseExact returns false and
            // leaves DateTime.MinValue in the out variable. The day difference is then hugely
            // negative and the method returns false.
            DateTime.TryParseExact(response.EnrollmentInformation?.ExpirationDate, "MM/dd/yyyy", cultureInfo, DateTimeStyles.None, out expirationDate);
            if (response != null)
            {
                if (response.EnrollmentInformation?.RenewalExpirationDate != null)
                {
                    // The renewal date is parsed only when one is supplied. A non-empty string
                    // that fails to parse leaves DateTime.MinValue, whose difference from today is
                    // negative and so passes the 30-day test below.
                    DateTime.TryParseExact(response.EnrollmentInformation?.RenewalExpirationDate, "MM/dd/yyyy", cultureInfo, DateTimeStyles.None, out renewalExpirationDate);
                }
            }
            // Example: an expiration 20 days after today gives 20.0, which is inside the window.
            // An expiration of yesterday gives -1 and ends in false.
            var daysToExpirationDate = (expirationDate - currentDateTime).TotalDays;

            // The window is 0 to 31 days inclusive, so an enrollment expiring today still
            // qualifies and one expiring 32 days out does not.
            if (daysToExpirationDate >= 0)
            {
                if (daysToExpirationDate <= 31)
                {
                    if (response != null)
                    {
                        // The indicator must be present and equal to the empty string. A null
                        // indicator or any non-empty value falls through to false.
                        if (response.EnrollmentInformation?.EligibleForRenewalIndicator != null && response.EnrollmentInformation.EligibleForRenewalIndicator.Equals(string.Empty))
                        {
                            // Either no renewal expiration is on record, or it falls within 30
                            // days of today; a past date gives a negative number and also passes.
                            if (string.IsNullOrEmpty(response.EnrollmentInformation.RenewalExpirationDate) || (renewalExpirationDate - currentDateTime).TotalDays <= 30)
                            {
                                // Only an active premium enrollment is renewable. The status and
                                // type checks run last, after the date gates.
                                if (IsActiveEnrollment(response))
                                {
                                    return IsPremiumEnrollment(response);
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks User is delivery options eligible or not
        /// </summary>
        /// <param name="subCategories"></param>
        /// <returns></returns>
        public static bool IsDeliveryOptionsEligible(List<SubCategoryType> subCategories)
        {
            // A null or empty list can't contain a qualifying code, so it is rejected before
            // Exists runs.
            if (subCategories == null || subCategories?.Count == 0)
            {
                return false;
            }
            // string.Equals(string) is ordinal and case-sensitive, so codes must match the
            // constants exactly. Null items and items without a code are skipped, and one matching
            // code among the six is enough.
            return subCategories.Exists(item => item?.SubCategoryCode != null && (
           item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_DELIVER_ALL_TO_UAP) ||
           item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_DELIVER_NT1_TO_UAP) ||
           item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_REATTEMPT_DELIVERY) ||
           item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_LEAVE_AT) ||
           item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_SECURITY_ACCESS_CODE) ||
           item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_AUTHORIZE_SHIPMENT_RELEASE)));

        }

        /// <summary>
        /// Checks whether User is Alerts eligible or not
        /// </summary>
        /// <param name="subCategories"></param>
        /// <returns></returns>
        public static bool IsAlertsEligible(List<SubCategoryType> subCategories)
        {
            if (subCategories == null || subCategories?.Count == 0)
            {
                return false;
            }
            // Any one of the three alert codes makes the user eligible, and the comparisons are
            // exact and ordinal.
            return subCategories.Exists(item => item?.SubCategoryCode != null && (
            item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_ALERTS) ||
            item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_ALERTS_PHONE) ||
            item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_ALERTS_EMAIL)));
        }

        /// <summary>
        /// Checks whether User is eligible for vaction hold or not
        /// </summary>
        /// <param name="subCategories"></param>
        /// <returns></returns>
        public static bool IsVacationHoldEligible(List<SubCategoryType> subCategories)
        {
            if (subCategories == null || subCategories?.Count == 0)
            {
                return false;
            }
            // Both comparisons are ordinal string equality, and either code qualifies.
            return subCategories.Exists(item => item?.SubCategoryCode != null && (item.SubCategoryCode.Equals(MyChoiceConstants.SUBCATEGORY_VACATION_RESCHEDULE) || item.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_VACATION_DALSALOR_ACCESS_POINT));
        }

        /// <summary>
        /// Checks whether Enrollment is Active or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsActiveEnrollment(MCEnrollmentResponse response)
        {
            // A missing response, enrollment information, status or code all count as not active.
            if (response == null || response.EnrollmentInformation?.EnrollmentStatus?.Code == null)
            {
                return false;
            }
            else
            {
                return response.EnrollmentInformation.EnrollmentStatus.Code.Equals(AppConstants.ENROLLMENT_STATUS_ACTIVE);
            }
        }

        /// <summary>
        /// Checks whether the enrollment is Cancelled or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsCancelledEnrollment(MCEnrollmentResponse response)
        {

            if (response == null || response.EnrollmentInformation?.EnrollmentStatus?.Code == null)
            {
                return false;
            }
            else
            {
                // Both the inactive and the cancelled status codes are reported as cancelled.
                return response.EnrollmentInformation.EnrollmentStatus.Code.Equals(AppConstants.ENROLLMENT_STATUS_INACTIVE) || response.EnrollmentInformation.EnrollmentStatus.Code.Equals(AppConstants.ENROLLMENT_STATUS_CANCELLED);
            }
        }
        /// <summary>
        /// Checks whether the enrollment is Suspended or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsSuspendedEnrollment(MCEnrollmentResponse response)
        {

            if (response == null || response.EnrollmentInformation?.EnrollmentStatus?.Code == null)
            {
                return false;
            }
            else
            {
                return response.EnrollmentInformation.EnrollmentStatus.Code.Equals(AppConstants.ENROLLMENT_STATUS_SUSPENDED);
            }
        }

        /// <summary>
        /// Checks whether the enrollment is PinPending or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsPinPendingEnrollment(MCEnrollmentResponse response)
        {

            // Pin pending here is an enrollment status code. It is separate from the address
            // pin-pending checks, which look at UpdateInfo.
            if (response == null || response.EnrollmentInformation?.EnrollmentStatus?.Code == null)
            {
                return false;
            }
            else
            {
                return response.EnrollmentInformation.EnrollmentStatus.Code.Equals(AppConstants.ENROLLMENT_STATUS_PINPENDING);
            }
        }
        /// <summary>
        /// Checks whether the Enrollment is Basic or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsEvengreenEnrollment(MCEnrollmentResponse response)
        {

            if (response == null || response.EnrollmentInformation?.EnrollmentTypeCode == null)
            {
                return false;
            }
            else
            {
                // Both the basic and the evergreen type codes count here. They are compared
                // against AppConstants, while IsRenewalSectionEligible uses the MyChoiceConstants
                // codes.
                return response.EnrollmentInformation.EnrollmentTypeCode.Equals(AppConstants.ENROLLMENT_TYPE_BASIC) || response.EnrollmentInformation.EnrollmentTypeCode.Equals(AppConstants.ENROLLMENT_TYPE_EVERGREEN);
            }
        }
        /// <summary>
        /// Checks whether the Enrollment is Premium or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsPremiumEnrollment(MCEnrollmentResponse response)
        {

            if (response == null || response.EnrollmentInformation?.EnrollmentTypeCode == null)
            {
                return false;
            }
            else
            {
                // IsRenewEligible uses this as its final gate, and IsUpgradeToPremiumEligible
                // requires it to be false.
                return response.EnrollmentInformation.EnrollmentTypeCode.Equals(AppConstants.ENROLLMENT_TYPE_PREMIUM);
            }
        }

        /// <summary>
        /// Checks whether user has push code enabled for particular Enrollment found in response or not
        /// </summary>
        /// <param name="response"></param>
        /// <param name="pushCode"></param>
        /// <param name="pushToken"></param>
        /// <returns></returns>
        public static bool HasPushEnabledForEnrollment(MCEnrollmentResponse response, string pushCode, string pushToken)
        {
            // Count > 0 on the null-conditional chain is false when any link is null, so a missing
            // alert list returns false.
            if (response?.EnrollmentInformation?.DeliveryInstructions?.DeliveryAlerts?.Count > 0)
            {
                foreach (var alert in response?.EnrollmentInformation?.DeliveryInstructions?.DeliveryAlerts)
                {
                    // True is returned on the first alert holding the token. Otherwise later
                    // alerts are checked.
                    List<EachAlertDestinationType> alertDestinations = GetPushAlertDestinations(alert, pushCode);

                    // A destination matches when its MediaSendTo collection holds the token as one
                    // of its entries. Destinations without a send-to list are skipped.
                    if (alertDestinations != null && alertDestinations.FindAll(item => item.MediaSendTo != null && item.MediaSendTo.Contains(pushToken)).Count > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Method to get membership type string 
        /// </summary>
        /// <param name="isPremiumEnrollment"></param>
        /// <returns></returns>
        public static string GetMembershipTypeString(bool isPremiumEnrollment)
        {
            // Only chooses between the two localized header texts; no enrollment lookup happens
            // here.
            return isPremiumEnrollment ? AppStringResources.premium_membership_header : AppStringResources.non_premium_membership_header;
        }

        /// <summary>
        /// Check whether User has any Enrollments  or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool UserHasEnrollments(GetEnrollmentsResponseExt response)
        {
            // Only the first summaries group is inspected. The result is true when that group
            // holds at least one summary, and false if any link in the chain is null.
            return response?.GetEnrollmentsResponse?.MYCEnrollmentSummaries?.FirstOrDefault()?.MYCEnrollmentSummary?.Count > 0;
        }
        /// <summary>
        /// select the Favorite Enrollment to show in Header Details
        /// </summary>
        /// <param name="enrollmentSummaries"></param>
        /// <param name="enrollmentNumber"></param>
        /// <returns></returns>
        public static EnrollmentSummaryInfoType SelectEnrollmentToDisplay(List<EnrollmentSummaryInfoType> enrollmentSummaries, string enrollmentNumber = null)
        {
            // Stays null for a null or empty list.
            EnrollmentSummaryInfoType enrollmentSummaryInfoType = null;
            if (enrollmentSummaries?.Count > 0)
            {
                // Without a requested number, the first active summary wins, with the first
                // summary of any status as the fallback.
                if (string.IsNullOrEmpty(enrollmentNumber))
                {
                    enrollmentSummaryInfoType = enrollmentSummaries?.FirstOrDefault(item => item.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_ACTIVE) ?? enrollmentSummaries?.FirstOrDefault();
                }

                // This lookup has an effect only when a number was supplied. It returns the first
                // summary with exactly that number, or null if none matches.
                if (enrollmentSummaryInfoType == null)
                {
                    enrollmentSummaryInfoType = enrollmentSummaries?.FirstOrDefault((item) =>
                    {
                        return item.EnrollmentNumber == enrollmentNumber;
                    });
                }
            }
            return enrollmentSummaryInfoType;
        }

        /// <summary>
        /// Method to check whether Enrollment is Pending or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsPendingEnrollment(MCEnrollmentResponse response)
        {

            // Pending is its own status code, distinct from the pin-pending status.
            if (response == null || response.EnrollmentInformation?.EnrollmentStatus?.Code == null)
            {
                return false;
            }
            else
            {
                return response.EnrollmentInformation.EnrollmentStatus.Code.Equals(AppConstants.ENROLLMENT_STATUS_PENDING);
            }
        }

        public static string GetEnrollmentAddress(MCEnrollmentResponse enrollmentResponse, MYCEnrollmentResponse mYCEnrollmentResponse = null)
        {
            // Stays null when no address with both a first line and a location is found, and
            // callers test for that null.
            string deliveryAddress = null;
            CompleteEnrollmentInfoType completeEnrollmentInfo = enrollmentResponse?.EnrollmentInformation;
            // When the MYC response reports a pending address change, the pending address in
            // UpdateInfo is shown first. The current delivery address is then only a fallback.
            if (MyChoiceHomePageViewModelUtils.IsAddressPinPendingForEnrollment(mYCEnrollmentResponse) && completeEnrollmentInfo != null)
            {
                // An address is used only with a non-null AddressLine1 and a LocationInfo. The
                // pattern match also binds that location for formatting.
                if (completeEnrollmentInfo.UpdateInfo?.DeliveryAddress?.AddressLine1 != null && completeEnrollmentInfo?.UpdateInfo?.DeliveryAddress?.LocationInfo is LocationInfo locationInfo)
                {
                    // The converter formats the location with the invariant culture. The as cast
                    // yields null if the converter returns anything other than a string.
                    deliveryAddress = new AddressFormatterConverter().Convert(locationInfo,typeof(string),null, CultureInfo.InvariantCulture) as string;
                }
                else if (completeEnrollmentInfo.DeliveryAddress?.AddressLine1 != null && completeEnrollmentInfo?.DeliveryAddress?.LocationInfo is LocationInfo locationInfoDelivery)
                {
                    deliveryAddress = new AddressFormatterConverter().Convert(locationInfoDelivery,typeof(string),null, CultureInfo.InvariantCulture) as string;
                }
            }
            else if (completeEnrollmentInfo != null)
            {
                // Without a pending change, only the current delivery address is considered.
                if (completeEnrollmentInfo.DeliveryAddress?.AddressLine1 != null && completeEnrollmentInfo?.DeliveryAddress?.LocationInfo is LocationInfo locationInfoDelivery)
                {
                    deliveryAddress = new AddressFormatterConverter().Convert(locationInfoDelivery,typeof(string),null, CultureInfo.InvariantCulture) as string;
                }

            }

            return deliveryAddress;
        }

        public static string GetPrimaryContactInfo(MCEnrollmentResponse enrollmentResponse)
        {
            string enrollmentDescAndName = null;

            CompleteEnrollmentInfoType completeEnrollmentInfo = enrollmentResponse?.EnrollmentInformation;
            if (completeEnrollmentInfo != null)
            {
                // A non-blank description becomes the first line. Null or whitespace-only
                // descriptions are ignored.
                string EnrollmentDescription = completeEnrollmentInfo?.EnrollmentDescription;
                if (!string.IsNullOrWhiteSpace(EnrollmentDescription))
                {
                    enrollmentDescAndName = EnrollmentDescription;
                }
                MCEContactInfoType contactInfo = completeEnrollmentInfo?.UpdateInfo?.PrimaryContactInfo;
                // The pending contact in UpdateInfo takes precedence over the current primary
                // contact, and only one of the two is appended.
                if (contactInfo != null)
                {

                    enrollmentDescAndName = RetrieveFormattedContactInfo(enrollmentDescAndName, contactInfo);
                }
                else if (completeEnrollmentInfo?.PrimaryContactInfo is MCEContactInfoType primaryContactInfo)
                {
                    enrollmentDescAndName = RetrieveFormattedContactInfo(enrollmentDescAndName, primaryContactInfo);
                }

            }

            return enrollmentDescAndName;
        }

        /// <summary>
        /// Appends a name block to the text built so far and returns the new string, or returns the
        /// text unchanged when there is no contact.
        /// </summary>
        private static string RetrieveFormattedContactInfo(string enrollmentDescAndName, MCEContactInfoType contactInfo)
        {
            if (contactInfo == null)
            {
                return enrollmentDescAndName;
            }
            // A line break separates the name from earlier text only when some text exists.
            // Example: text "Home", FirstName "F", no middle initial, LastName "L", Suffix "Jr"
            // and nicknames A and B yield "Home", "F L, Jr" and "(A, B)" on three lines.
            enrollmentDescAndName += string.IsNullOrWhiteSpace(enrollmentDescAndName) ? contactInfo.FirstName + " " : "\n" + contactInfo.FirstName + " ";
            if (!string.IsNullOrEmpty(contactInfo.MiddleInitial))
            {
                // With middle initial "M", the name part becomes "F M L". Trim drops the trailing
                // space when LastName is null or empty.
                enrollmentDescAndName += (contactInfo.MiddleInitial + " " + contactInfo.LastName).Trim();
            }
            else
            {
                // A null LastName adds nothing when there is no middle initial.
                enrollmentDescAndName += contactInfo.LastName?.Trim();
            }
            if (!string.IsNullOrEmpty(contactInfo.Suffix))
            {
                // The suffix follows a comma and a space on the same line as the name.
                enrollmentDescAndName = enrollmentDescAndName + ", " + contactInfo.Suffix;
            }
            if (contactInfo.Nicknames?.Count > 0)
            {
                // Nicknames go on their own line, wrapped in parentheses and separated by commas.
                // The closing parenthesis is added when the loop reaches the entry at the last
                // index.
                string nicknames = "(";
                foreach (var nickname in contactInfo.Nicknames)
                {
                    if (contactInfo.Nicknames.IndexOf(nickname) == contactInfo.Nicknames.Count - 1)
                    {
                        nicknames += nickname + ")";
                    }
                    else
                    {
                        nicknames += nickname + ", ";
                    }

                }
                enrollmentDescAndName = enrollmentDescAndName + "\n" + nicknames;
            }

            return enrollmentDescAndName;
        }

        public static string GetEnrollmentContactInfoAndAddress(MCEnrollmentResponse response, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            // Stays null when neither contact text nor an address is found.
            string contactNameAndAddress = null;
            string primaryContactInfo = MyChoiceHomePageViewModelUtils.GetPrimaryContactInfo(response);
            if (primaryContactInfo != null)
            {
                contactNameAndAddress = primaryContactInfo;
            }

            string enrollmentAddress = MyChoiceHomePageViewModelUtils.GetEnrollmentAddress(response, mycEnrollmentResponse);
            if (enrollmentAddress != null)
            {
                // Concatenating onto null gives just the address. The whitespace check keeps a
                // leading line break out when there is no contact text.
                contactNameAndAddress += string.IsNullOrWhiteSpace(contactNameAndAddress) ? enrollmentAddress : "\n" + enrollmentAddress;
            }

            return contactNameAndAddress;
        }

        public static string GetActivationPendingAddressInformation(MCEnrollmentResponse response, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            string addressInformation = null;
            // Unlike GetPrimaryContactInfo, this takes the name only from the current primary
            // contact. It uses just the first and last name, with no description, middle initial,
            // suffix or nicknames.
            MCEContactInfoType primaryContactInfo = response?.EnrollmentInformation?.PrimaryContactInfo;
            if (primaryContactInfo != null)
            {
                if (primaryContactInfo.FirstName != null)
                {
                    addressInformation = primaryContactInfo.FirstName;
                }
                // Example: a null FirstName with LastName "L" gives "L", and both names present
                // give "F L". A FirstName with a null LastName leaves a trailing space.
                addressInformation += (addressInformation == null) ? primaryContactInfo.LastName : " " + primaryContactInfo.LastName;
            }

            string enrollmentAddress = MyChoiceHomePageViewModelUtils.GetEnrollmentAddress(response, mycEnrollmentResponse);
            if (enrollmentAddress != null)
            {
                addressInformation += string.IsNullOrWhiteSpace(addressInformation) ? enrollmentAddress : "\n" + enrollmentAddress;
            }
            return addressInformation;

        }
        public static bool GetDisableDeleteIcon(bool IsSimpleEnrollmentEligible, bool IsUpgradeToPremiumEligible, bool premiumEnrollmentTypeCode, bool originalValue)
        {
            bool output;

            // The delete icon is set to false only for a simple-enrollment-eligible user who is
            // neither upgrade eligible nor premium. Every other case keeps the caller's value.
            if (IsSimpleEnrollmentEligible && !IsUpgradeToPremiumEligible && !premiumEnrollmentTypeCode)
            {
                output = false;
            }
            else
            {
                output = originalValue;
            }

            return output;
        }

        public static bool GetDisableEditIcon(List<SubCategoryType> subCategories, GeoAvailabilityResponse geoResponse, MCEnrollmentResponse enrollmentResponse, bool originalValue)
        {
            bool output;

            // Edit is disabled when the user is neither name-and-address eligible nor address
            // eligible by geo-availability for the delivery country. It is also disabled when the
            // MC response carries UpdateInfo. Otherwise the caller's value is kept.
            if (!(MyChoiceEnrollmentUtils.IsNameAndAddressEnrollmentEligible(subCategories)
                || MyChoiceEnrollmentUtils.CheckGeoAvailabilityResponse_IsAddressEligible(geoResponse, enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country, subCategories))
                || IsAddressPinPendingInMCEnrollmentResponse(enrollmentResponse))
            {
                output = true;
            }
            else
            {
                output = originalValue;
            }

            return output;
        }

        public static ObservableCollection<BindablePackageMatchingEntity> GetPackageMatchingEntities(MCEnrollmentResponse enrollmentResponse, List<SubCategoryType> subCategories, GeoAvailabilityResponse geoResponse, bool IsSimpleEnrollmentEligible, bool IsUpgradeToPremiumEligible, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            // Entities are collected in a plain list and sorted into the returned
            // ObservableCollection at the end.
            List<BindablePackageMatchingEntity> packageMatchingEntities = new();
            // Defaults to false when the response or its type code is missing.
            bool premiumEnrollmentTypeCode = false;
            if (enrollmentResponse != null)
            {
                if (enrollmentResponse.EnrollmentInformation?.EnrollmentTypeCode != null)
                {
                    // The chain is non-null here because the type code was just checked, so Value
                    // holds the Equals result.
                    bool? enrollmentTypeCodePremium = enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode?.Equals(MyChoiceConstants.PREMIUM_ENROLLMENT_TYPE_CODE);
                    premiumEnrollmentTypeCode = enrollmentTypeCodePremium.Value;
                }


            }
            // The combined name-and-address entry is added only when the enrollment has an address
            // or a pin-pending one.
            if (MyChoiceEnrollmentUtils.HasNameAndAddressOnEnrollment(enrollmentResponse) || MyChoiceEnrollmentUtils.HasPinPendingAddress(enrollmentResponse, mycEnrollmentResponse))
            {
                string enrollmentContactInfoAndAddress = MyChoiceHomePageViewModelUtils.GetEnrollmentContactInfoAndAddress(enrollmentResponse, mycEnrollmentResponse);
                if (enrollmentContactInfoAndAddress != null)
                {
                    // The list is empty before this Add, so each FirstOrDefault call below returns
                    // this address entity.
                    packageMatchingEntities.Add(new BindablePackageMatchingEntity
                    {
                        EntityValue = enrollmentContactInfoAndAddress,
                        EntityType = PackageMatchingEntityType.Address,
                        DisableDeleteIcon = true
                    });

                    // This replaces the initializer's true. Delete is disabled unless the user is
                    // simple-email eligible, and it is disabled for premium enrollments in any
                    // case. The non-short-circuit | evaluates both sides but gives the same result
                    // as ||.
                    packageMatchingEntities.FirstOrDefault().DisableDeleteIcon = !(MyChoiceEnrollmentUtils.IsSimpleEmailEnrollmentEligible(subCategories)) | premiumEnrollmentTypeCode;
                    // The new entity's current DisableEditIcon, whatever its default is, is passed
                    // as the value to keep when edit isn't forced off.
                    packageMatchingEntities.FirstOrDefault().DisableEditIcon = MyChoiceHomePageViewModelUtils.GetDisableEditIcon(subCategories, geoResponse, enrollmentResponse, packageMatchingEntities.FirstOrDefault().DisableEditIcon);

                }
            }

            // Matching entities from the service are added after the address entry, and the final
            // sort decides the display order.
            if (enrollmentResponse?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity?.Count > 0)
            {
                foreach (var enrollmentEntity in enrollmentResponse.EnrollmentInformation.MatchingEntities.EnrollmentEntity)
                {
                    // Entities without a value are skipped entirely.
                    if (enrollmentEntity.EntityValue != null)
                    {
                        BindablePackageMatchingEntity packageMatchingEntity = new()
                        {
                            EntityType = enrollmentEntity.EntityType == AppConstants.MATCHING_ENTITY_TYPE_EMAL ? PackageMatchingEntityType.Alpha : PackageMatchingEntityType.PhoneNumber,
                            EntityValue = enrollmentEntity.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_UNVERIFIED ? enrollmentEntity.EntityValue + " (" + AppStringResources.pending_verification + ")" : enrollmentEntity.EntityValue,
                            DisableEditIcon = enrollmentEntity.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_VERIFIED ? true : false,
                            EntityNumber = enrollmentEntity.EntityNumber,
                            EntityId = enrollmentEntity?.EntityId
                        };
                        packageMatchingEntities.Add(packageMatchingEntity);
                    }
                }
            }

            // OrderBy sorts by the enum's underlying values and is stable, so entities of the same
            // type keep their service order.
            return new ObservableCollection<BindablePackageMatchingEntity>(packageMatchingEntities.OrderBy(x => x.EntityType).ToList());
        }

        public static bool DeleteIconClickability(bool premiumEnrollmentTypeCode, bool IsSimpleEnrollmentEligible, bool IsUpgradeToPremiumEligible, List<BindablePackageMatchingEntity> entities)
        {
            bool output;

            // The first and last branches both yield true, so the result is false only when the
            // middle condition holds. Its !premium and !upgrade terms already make the first
            // condition false. Example: simple eligible, not upgrade eligible and not premium
            // gives false for any entity count, while premium with one entity gives true.
            if ((entities.Count == 1 && premiumEnrollmentTypeCode) || (IsUpgradeToPremiumEligible && !IsSimpleEnrollmentEligible))
            {
                output = true;
            }
            else if (IsSimpleEnrollmentEligible && !IsUpgradeToPremiumEligible && !premiumEnrollmentTypeCode)
            {
                output = false;
            }
            else
            {
                output = true;
            }

            return output;
        }

        public static ObservableCollection<BindablePackageMatchingEntity> SetAutomation_AccessibilityForPackageMatchingEntities(ObservableCollection<BindablePackageMatchingEntity> entities)
        {
            // Entities are updated in place and the same collection is returned. An entity with a
            // null value keeps its existing AutomationId.
            foreach (var entity in entities)
            {
                if (entity.EntityValue != null)
                    entity.AutomationId = entity.EntityValue;
            }
            return entities;
        }

        /// <summary>
        /// Check whether User is Renewal Section Eligible or not
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsRenewalSectionEligible(MCEnrollmentResponse response)
        {
            if (response == null || response.EnrollmentInformation?.EnrollmentTypeCode == null)
            {
                return false;
            }
            // The basic and premium type codes from MyChoiceConstants qualify. Any other code, or
            // a missing one, does not.
            return response.EnrollmentInformation.EnrollmentTypeCode.Equals(MyChoiceConstants.BASIC_ENROLLMENT_TYPE_CODE) || response.EnrollmentInformation.EnrollmentTypeCode.Equals(MyChoiceConstants.PREMIUM_ENROLLMENT_TYPE_CODE);
        }

        /// <summary>
        /// Check whether User has name and Address and eta subcode and US Enrollment or not
        /// </summary>
        /// <param name="response"></param>
        /// <param name="subCategories"></param>
        /// <returns></returns>
        public static bool IsUpgradeToPremiumEligible(MCEnrollmentResponse response, List<SubCategoryType> subCategories)
        {
            if (MyChoiceEnrollmentUtils.HasNameAndAddressOnEnrollment(response) && response != null)
            {
                // Requires an address on the enrollment, a country of exactly "US" by ordinal
                // comparison, and an enrollment that is not already premium.
                if (response.EnrollmentInformation?.DeliveryAddress?.Country != null && response.EnrollmentInformation.DeliveryAddress.Country.Equals("US") && MyChoiceHomePageViewModelUtils.IsPremiumEnrollment(response) == false)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Method to Fetch Enrollement Number,Email address and entity number
        /// </summary>
        /// <param name="enrollmentResponse"></param>
        /// <returns></returns>
        public static MYCEnrollmentRequest SetupResendVerificationEmailRequest(MCEnrollmentResponse enrollmentResponse)
        {
            // Only the first matching entity is used. The request carries just its number and
            // value, along with the enrollment number.
            MCEEnrollmentEntityType mCEEnrollmentEntity = enrollmentResponse.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity?.FirstOrDefault();
            if (mCEEnrollmentEntity != null)
            {
                return new MYCEnrollmentRequest { EnrollmentInformation = new EnrollmentInformationType { EnrollmentNumber = enrollmentResponse.EnrollmentInformation.EnrollmentNumber }, MatchingEntity = new MCEEnrollmentEntityType { EntityNumber = mCEEnrollmentEntity?.EntityNumber, EntityValue = mCEEnrollmentEntity?.EntityValue } };
            }

            // Null when the enrollment has no matching entities.
            return null;
        }

        /// <summary>
        /// Flags destinations for the next update call by setting RemoveDestinationIndicator to the
        /// string "true". Nothing is removed from the destination list.
        /// </summary>
        public static void MarkPushAlertDestinationForRemoval(ref DeliveryAlertsType alert, string pushToken, string mediaTypeCode)
        {
            List<EachAlertDestinationType> alertDestinations = alert?.AlertDestinations?.AlertDestination?.FindAll(item =>
            {
                // A destination qualifies when its media code equals mediaTypeCode and its
                // non-empty send-to list contains the token as an entry.
                if (item.MediaType?.Code == mediaTypeCode && item.MediaSendTo != null)
                {
                    if (item.MediaSendTo?.Count > 0)
                    {
                        return item.MediaSendTo.Contains(pushToken);
                    }
                }
                return false;
            });

            // A null or empty match list leaves the alert unchanged.
            if (alertDestinations?.Count > 0)
            {
                alertDestinations.ForEach(destination => destination.RemoveDestinationIndicator = "true");
            }
        }

        public static EachAlertDestinationType FindPushAlertDestination(DeliveryAlertsType alert, string pushToken, string mediaTypeCode)
        {
            // Unlike the marking method, each send-to entry is tested with a substring match, so
            // the token may sit inside a longer entry. A null token never matches, and only the
            // first matching destination is returned, or null if there is none.
            return alert?.AlertDestinations?.AlertDestination?.Find(x => x?.MediaType?.Code == mediaTypeCode && x?.MediaSendTo != null && x.MediaSendTo.Any(str => pushToken != null && str.Contains(pushToken)));
        }

        public static bool IsLoggedInMyChoice(LoginStateEnum loginState)
        {
            // Both logged-in states count, and every other state is treated as logged out for this
            // check.
            return loginState == LoginStateEnum.LoggedIn || loginState == LoginStateEnum.LoggedInContactSupport;
        }

        /// <summary>
        /// To Check Verification process is all pass for update PMO options or not
        /// </summary>
        /// <param name="matchingEntities"></param>
        /// <returns>whether verification process is passed or not</returns>
        public static bool IsPMOOptionsVerified(MCEMatchingEntities matchingEntities)
        {
            // A single unverified entity blocks updates. Null entities, a null list or an empty
            // list count as verified.
            if (matchingEntities != null && matchingEntities?.EnrollmentEntity != null && matchingEntities.EnrollmentEntity.Exists(item => item?.EntityStatus != null && item.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_UNVERIFIED))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// To check whether to add more PMO entities (PMO entities - Email,Phone) as there is a limit( number of pkg matching entities <= 10  ) 
        /// or not
        /// </summary>
        /// <param name="matchingEntities"></param>
        /// <returns>whether to add new PMO entity or not </returns>
        public static bool IsEligibleToAddMorePkgMatchingEntities(MCEMatchingEntities matchingEntities)
        {
            // The limit is ten: with ten or more entities, no more may be added. A null list makes
            // the comparison false, so adding is allowed.
            if (matchingEntities != null && (matchingEntities.EnrollmentEntity?.Count >= 10))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// To check whether the User enrollment is eligible to add new Email package matching entity
        /// </summary>
        /// <param name="enrollmentResponse"></param>
        /// <param name="subCategories"></param>
        /// <param name="mycEnrollmentResponse"></param>
        /// <returns></returns>
        public static bool IsEligibleToShowAddNewEmailEntity(MCEnrollmentResponse enrollmentResponse, List<SubCategoryType> subCategories, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            MCEMatchingEntities matchingEntities = enrollmentResponse?.EnrollmentInformation?.MatchingEntities;
            // All four conditions must hold: the subcategories allow email matching, there are
            // fewer than ten entities, none is unverified, and the MYC response shows no pending
            // address change.
            return MyChoiceEnrollmentUtils.IsPackageMatchingByEmailEligible(subCategories) && IsEligibleToAddMorePkgMatchingEntities(matchingEntities) &&
                IsPMOOptionsVerified(matchingEntities) && !IsAddressPinPendingForEnrollment(mycEnrollmentResponse);
        }

        /// <summary>
        /// To check whether the User enrollment is eligible to add new Phone package matching entity
        /// </summary>
        /// <param name="enrollmentResponse"></param>
        /// <param name="subCategories"></param>
        /// <param name="mycEnrollmentResponse"></param>
        /// <returns></returns>
        public static bool IsEligibleToShowAddNewPhoneEntity(MCEnrollmentResponse enrollmentResponse, List<SubCategoryType> subCategories, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            MCEMatchingEntities matchingEntities = enrollmentResponse?.EnrollmentInformation?.MatchingEntities;
            // Uses the same gates as the email check, with phone eligibility taken from the
            // subcategories.
            return MyChoiceEnrollmentUtils.IsPackageMatchingByPhoneEligible(subCategories) && IsEligibleToAddMorePkgMatchingEntities(matchingEntities) &&
                IsPMOOptionsVerified(matchingEntities) && !IsAddressPinPendingForEnrollment(mycEnrollmentResponse);
        }

        /// <summary>
        /// To check is Address change is pendind in MC Enr response
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsAddressPinPendingInMCEnrollmentResponse(MCEnrollmentResponse response)
        {
            // Any UpdateInfo counts here, even one without an address.
            // IsAddressPinPendingForEnrollment applies a stricter test to the MYC response.
            bool isPinPending = false;

            //If update info is not null, it indicates that user has pending address change(Pin Pending scenario)
            if (response?.EnrollmentInformation?.UpdateInfo != null)
            {
                isPinPending = true;
            }
            return isPinPending;
        }

        /// <summary>
        /// To get selected packagematching entity details from matching entity collection
        /// </summary>
        /// <param name="packageMatchingEntity"></param>
        /// <param name="matchingEntities"></param>
        /// <returns>MCEEnrollmentEntityType</returns>
        public static MCEEnrollmentEntityType GetSelectedPackageMatchingEntityDetails(BindablePackageMatchingEntity packageMatchingEntity, MCEMatchingEntities matchingEntities)
        {
            // An entity number, when present, is the lookup key. Otherwise the first entity with
            // an identical value is returned, and null is returned when nothing matches or no
            // entities are available.
            if (!string.IsNullOrEmpty(packageMatchingEntity?.EntityNumber))
            {
                return matchingEntities?.EnrollmentEntity?.FirstOrDefault(entity => entity.EntityNumber == packageMatchingEntity.EntityNumber);
            }

            else
            {
                return matchingEntities?.EnrollmentEntity?.FirstOrDefault((entity) =>
                {
                    return entity.EntityValue == packageMatchingEntity.EntityValue;
                });
            }
        }

        /// <summary>
        /// Check whether household members option should be showed or not
        /// </summary>
        /// <param name="response"></param>
        /// <param name="_subCategoryList"></param>
        /// <param name="mycEnrollmentResponse"></param>
        /// <returns></returns>
        public static bool ShowHouseholdMembersOption(MCEnrollmentResponse response, List<SubCategoryType> _subCategoryList, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            // The base rule is an address, current or pin-pending, plus household-members
            // eligibility in the subcategories.
            bool choicePlus = (MyChoiceEnrollmentUtils.HasNameAndAddressOnEnrollment(response) || MyChoiceEnrollmentUtils.HasPinPendingAddress(response, mycEnrollmentResponse))
                && MyChoiceEnrollmentUtils.IsHouseHoldMembersEligible(_subCategoryList);
            // With a pin-pending address, the option also requires at least one household member
            // already on the enrollment.
            if (MyChoiceEnrollmentUtils.HasPinPendingAddress(response, mycEnrollmentResponse) && choicePlus)
            {
                if (response.EnrollmentInformation.HouseHoldMembers != null && response.EnrollmentInformation.HouseHoldMembers.Any())
                {
                    return true;
                }
                else
                    return false;
            }
            else return choicePlus;
        }

        /// <summary>
        /// Check whether vacation option should be shown or not
        /// </summary>
        /// <param name="response"></param>
        /// <param name="_subCategoryList"></param>
        /// <param name="mycEnrollmentResponse"></param>
        /// <returns></returns>
        public static bool ShowVacationOption(MCEnrollmentResponse response, List<SubCategoryType> _subCategoryList, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            // Shown when a current or pending address exists and the subcategories allow vacation
            // hold.
            return (MyChoiceEnrollmentUtils.HasNameAndAddressOnEnrollment(response) || MyChoiceEnrollmentUtils.HasPinPendingAddress(response, mycEnrollmentResponse)) && IsVacationHoldEligible(_subCategoryList);
        }

        /// <summary>
        /// Check whether delivery options should be shown or not
        /// </summary>
        /// <param name="response"></param>
        /// <param name="_subCategoryList"></param>
        /// <param name="mycEnrollmentResponse"></param>
        /// <returns></returns>
        public static bool ShowDeliveryOptions(MCEnrollmentResponse response, List<SubCategoryType> _subCategoryList, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            if (MyChoiceEnrollmentUtils.HasNameAndAddressOnEnrollment(response) || MyChoiceEnrollmentUtils.HasPinPendingAddress(response, mycEnrollmentResponse))
            {
                if (IsDeliveryOptionsEligible(_subCategoryList))
                {
                    // Even when the user is eligible, the options are hidden while the MC response
                    // carries UpdateInfo.
                    return !IsAddressPinPendingInMCEnrollmentResponse(response);
                }
            }

            return false;
        }

        /// <summary>
        /// Check whether Add delivery address should be shown or not
        /// </summary>
        /// <param name="response"></param>
        /// <param name="_subCategoryList"></param>
        /// <param name="geoAvailabilityResponse"></param>
        /// <param name="mycEnrollmentResponse"></param>
        /// <returns></returns>
        public static bool ShowAddDeliveryAddress(MCEnrollmentResponse response, List<SubCategoryType> _subCategoryList, GeoAvailabilityResponse geoAvailabilityResponse, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            // Requires address eligibility, either by subcategory or by geo-availability for the
            // current delivery country.
            if (MyChoiceEnrollmentUtils.IsNameAndAddressEnrollmentEligible(_subCategoryList) || MyChoiceEnrollmentUtils.CheckGeoAvailabilityResponse_IsAddressEligible(geoAvailabilityResponse, response?.EnrollmentInformation?.DeliveryAddress?.Country, _subCategoryList))
            {
                // Shown only when the enrollment has no address and no pending address. An
                // enrollment that has an address falls through to false.
                if (!MyChoiceEnrollmentUtils.HasNameAndAddressOnEnrollment(response)) return !MyChoiceEnrollmentUtils.HasPinPendingAddress(response, mycEnrollmentResponse);
            }

            return false;
        }

        /// <summary>
        /// returns destinations for a given Push code
        /// </summary>
        /// <param name="deliveryAlert"></param>
        /// <param name="pushCode"></param>
        /// <returns></returns>
        public static List<EachAlertDestinationType> GetPushAlertDestinations(DeliveryAlertsType deliveryAlert, string pushCode)
        {
            // Where is lazy, so the predicate runs when ToList materializes the result. A null
            // item or media type gives a null code, which matches only a null pushCode.
            IEnumerable<EachAlertDestinationType> enumerable = deliveryAlert?.AlertDestinations?.AlertDestination?.Where(destination =>
            {
                EachAlertDestinationType destinations = destination;
                string? code = destinations?.MediaType?.Code;
                string? pushCode1 = pushCode;
                return code == pushCode1;
            });
            // Null means the alert or its destination list is missing, while an empty list means
            // no destination has that code. HasPushEnabledForEnrollment treats both as no match.
            if (enumerable == null)
                return null;
            return enumerable.ToList();
        }

        /// <summary>
        /// Gets dialog string for the package matching entity to delete
        /// </summary>
        /// <param name="packageMatchingEntityType"></param>
        /// <param name="Entities"></param>
        /// <returns></returns>
        public static string EntityAlertDialogString(PackageMatchingEntityType packageMatchingEntityType, ObservableCollection<BindablePackageMatchingEntity> Entities)
        {
            string message = string.Empty;
            // With one entity or none, the delete is treated as deleting the membership, so that
            // warning is used whatever the entity type.
            if (Entities.Count <= 1)
            {
                message = AppStringResources.delete_membership_warning;
            }
            else
            {
                switch (packageMatchingEntityType)
                {
                    case (PackageMatchingEntityType.PhoneNumber):
                        message = AppStringResources.delete_mc_phone;
                        break;
                    case (PackageMatchingEntityType.Address):
                        message = AppStringResources.delete_mc_address;
                        break;
                    case PackageMatchingEntityType.Alpha:
                        message = AppStringResources.delete_mc_email;
                        break;

                    // An unlisted type leaves the message as the empty string.
                    default:
                        break;
                }
            }

            return message;
        }/// <summary>
         /// Gets the updatepackagematchingentity api/mycws error
         /// </summary>
         /// <param name="mYCEnrollmentResponse"></param>
         /// <returns></returns>
        public static async Task<string> GetMYCWSError(MYCEnrollmentResponse mYCEnrollmentResponse)
        {

            string error = null;

            // A null response, a response without errors or an empty lookup result all end in the
            // system-unavailable text. Only the first error's code is looked up.
            if (mYCEnrollmentResponse == null)
                error = AppStringResources.SYSTEM_UNAVAILABLE;
            else if (mYCEnrollmentResponse.Response != null)
                if (mYCEnrollmentResponse?.Response?.Errors != null)
                    if (mYCEnrollmentResponse?.Response?.Errors.Count > 0)
                        error = await ErrorUtils.GetMYCWSErrorString(mYCEnrollmentResponse.Response.Errors[0]?.Code);

            return !string.IsNullOrEmpty(error) ? error : AppStringResources.SYSTEM_UNAVAILABLE;
        }

        /// <summary>
        /// check whether address change is pending in mycws response
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static bool IsAddressPinPendingForEnrollment(MYCEnrollmentResponse response)
        {
            bool isPinPending = false;

            //If update info is not null, it indicates that user has pending address change(Pin Pending scenario)
            if (response?.EnrollmentInformation?.UpdateInfo?.DeliveryAddress != null && response.EnrollmentInformation.AddressChangePending)
            {
                isPinPending = true;
            }
            return isPinPending;
        }

        /// <summary>
        /// Gets the Email ID of the Pending Entity
        /// </summary>
        /// <param name="response"></param>
        /// <returns>Pending Email ID</returns>
        public static string GetPendingEmailId(MCEnrollmentResponse response)
        {
            // Returns the empty string rather than null when nothing is found.
            string email = "";

            // The first matching entity's value is preferred, and the enrollment description is
            // the fallback.
            if (!string.IsNullOrEmpty(response?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity?.FirstOrDefault()?.EntityValue))
            {
                email = response?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity?.FirstOrDefault()?.EntityValue;
            }
            else if (!string.IsNullOrEmpty(response?.EnrollmentInformation?.EnrollmentDescription))
            {
                email = response?.EnrollmentInformation?.EnrollmentDescription;
            }

            return email;
        }

        /// <summary>
        /// IsPinPendingAddressForEnrollemnt - to check if the User should be redirected to Email veification page or not
        /// </summary>
        /// <returns></returns>
        public static bool IsPinPendingAddressForEnrollemnt(MCEnrollmentResponse enrollmentResponse, MYCEnrollmentResponse mYCEnrollmentResponse)
        {
            bool isAddressPinPending = false;
            // All three must hold: UpdateInfo on the MC response, a successful MYC response, and a
            // pending address change recorded in that response. Evaluation stops at the first
            // false.
            if (MyChoiceHomePageViewModelUtils.IsAddressPinPendingInMCEnrollmentResponse(enrollmentResponse)
                && MembershipInfoUtils.IsSuccessMYCWSResponse(mYCEnrollmentResponse)
                && MyChoiceHomePageViewModelUtils.IsAddressPinPendingForEnrollment(mYCEnrollmentResponse))
                isAddressPinPending = true;
            return isAddressPinPending;
        }

        /// <summary>
        /// Checks whether the given EnrollmentNumber exists in the given users enrollments list
        /// </summary>
        /// <param name="enrollmentSummaries"></param>
        /// <param name="enrollmentNumber"></param>
        /// <returns></returns>
        public static bool DoesEnrollmentExists(List<EnrollmentSummaryInfoType> enrollmentSummaries, string enrollmentNumber)
        {
            bool doesEnrollmentExists = false;
            // A null or empty list, or a null or empty number, gives false without searching.
            // Matching is exact string equality.
            if (enrollmentSummaries?.Count > 0 && !string.IsNullOrEmpty(enrollmentNumber))
            {
                doesEnrollmentExists = enrollmentSummaries.Exists((item) =>
                {
                    return item.EnrollmentNumber == enrollmentNumber;
                });
            }
            return doesEnrollmentExists;
        }

        /// <summary>
        /// checks and removes duplicate push codes to be sent in next API call
        /// </summary>
        /// <param name="alert"></param>
        /// <param name="osType"></param>
        private static void CheckDuplicates(DeliveryAlertsType alert, OSTypEnum osType)
        {
            // Only Android alerts are deduplicated, and other OS types leave the alert untouched.
            if (osType == OSTypEnum.Android)
            {

                if (alert.AlertDestinations?.AlertDestination?.Count > 0)
                {
                    // Deduplication runs only when some destination whose media code is not the
                    // literal "OO" has send-to entries.
                    if (alert.AlertDestinations.AlertDestination.Any(x => x?.MediaType?.Code != "OO" && x?.MediaSendTo != null && x.MediaSendTo.Any()))
                    {
                        // Destinations are grouped by their first send-to entry. In each group
                        // with more than one member, the first destination in list order is kept
                        // and the rest are collected.
                        var dups = alert.AlertDestinations.AlertDestination
                        .GroupBy(x => x?.MediaSendTo[0])
                        .Where(g => g.Count() > 1)
                        .Select(g => new { MostRecent = g.FirstOrDefault(), Others = g.Skip(1).ToList() });
                        foreach (var dup in dups)
                        {
                            var others = dup?.Others;

                            // The collected destinations are flagged with the string "true" for
                            // removal in the next call, but the list itself still holds them.
                            others?.ForEach(c => c.RemoveDestinationIndicator = "true");
                        }
                    }
                }
            }
        }
    }
}
