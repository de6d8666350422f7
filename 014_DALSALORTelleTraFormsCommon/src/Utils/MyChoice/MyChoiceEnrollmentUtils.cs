/*
 * Helpers for the enrollment flows. They build locale and media-type payloads, request objects,
 * endpoint URLs and header dictionaries for the enrollment web services. They also read enrollment
 * responses and subcategory lists to decide eligibility and to pick user-facing error text. The
 * class keeps no state of its own, but GetLocale(Locale) writes its "US"/"en" defaults back into
 * the Locale it is given. The reactivate and renew builders both go through GetLocale and
 * GetSupportedMediaTypes, so they share the same defaults and media list. The error helpers fall
 * back to SYSTEM_UNAVAILABLE when a response is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.GeoAvailability;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Analytics;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Handlers.ServiceHandler;
using DALSALOR.TelleTra.PCL.Utilities.Http;
using DALSALOR.TelleTra.PCL.Utilities.LogUtility;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    /// <summary>
    /// Static helper class with no fields; some methods are extension methods on
    /// MCEnrollmentResponseExt and MCEnrollmentResponse.
    /// </summary>
    public static class MyChoiceEnrollmentUtils
    {
        #region //Helpers
        /// <summary>
        /// A blank or whitespace-only Country becomes "US" and Language becomes "en", and these
        /// defaults are written back into the caller's object. A non-blank value is kept untrimmed,
        /// so " fr " stays " fr ". A null locale returns a new US/en value and mutates nothing.
        /// </summary>
        public static MCELocaleType GetLocale(Locale locale)
        {
            if (locale != null)
            {
                locale.Country = string.IsNullOrEmpty(locale.Country?.Trim()) ? "US" : locale.Country;
                locale.Language = string.IsNullOrEmpty(locale.Language?.Trim()) ? "en" : locale.Language;
                return new MCELocaleType { Country = locale.Country, Language = locale.Language };
            }

            return new MCELocaleType { Country = "US", Language = "en" };
        }

        /// <summary>
        /// Applies the same blank-to-default rules as the Locale overload, but only to the local
        /// parameter copies, so the caller's strings are untouched.
        /// </summary>
        public static MCELocaleType GetLocale(string country, string language)
        {
            country = string.IsNullOrEmpty(country?.Trim()) ? "US" : country;
            language = string.IsNullOrEmpty(language?.Trim()) ? "en" : language;
            return new MCELocaleType { Country = country, Language = language };
        }

        /// <summary>
        /// Email and SMS are always listed first; one push type is added for Android or iOS only,
        /// so any other OS value gets just the two codes.
        /// </summary>
        public static SupportedMediaTypes GetSupportedMediaTypes(OSTypEnum oSType)
        {
            var mediaTypeList = new List<string> { PreferencesConstants.SEND_BY_CODE_EMAIL, PreferencesConstants.SEND_BY_CODE_SMS };

            if (oSType == OSTypEnum.ANDROID)
            {
                mediaTypeList.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (oSType == OSTypEnum.IOS)
            {
                mediaTypeList.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }

            return new SupportedMediaTypes
            {
                MediaType = mediaTypeList
            };
        }

        /// <summary>
        /// Null at any level of the chain gives false rather than throwing; true means the nested
        /// EnrollmentInformation block is present.
        /// </summary>
        public static bool IsFullEnrollmentResponse(this MCEnrollmentResponseExt responseExt)
        {
            return responseExt?.MCEnrollmentResponse?.EnrollmentInformation != null;
        }

        public static bool IsFullEnrollmentResponse(this MCEnrollmentResponse responseExt)
        {
            return responseExt?.EnrollmentInformation != null;
        }

        /// <summary>
        /// Only the first subcategory whose code equals the argument is checked, so later
        /// duplicates are ignored. A null list or no match returns false.
        /// </summary>
        public static bool IsAuthenticationRequired(List<SubCategoryType> subCategories, string category)
        {
            var item = subCategories?.FirstOrDefault(item => item.SubCategoryCode == category);

            if (item?.AuthenticationRequired == MyChoiceConstants.SUBCATEGORY_AUTHORIZATION_REQUIRED_YES)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null when either input is null or empty, so callers must handle a missing push
        /// destination. Otherwise the push type becomes the media code, with the token as the only
        /// recipient.
        /// </summary>
        public static EachAlertDestinationType GetPushAlertDestination(string pushType, string pushToken)
        {
            if (string.IsNullOrEmpty(pushToken) || string.IsNullOrEmpty(pushType))
            {
                return null;
            }

            return new EachAlertDestinationType
            {
                MediaType = new MCECodeDescriptionType { Code = pushType },
                MediaSendTo = new List<string> { pushToken }
            };
        }

        /// <summary>
        /// Checks run in order: null response, fault, error code, then missing inner response. The
        /// first match wins, so a response with both a Fault and an Error reports the fault.
        /// Returns null when none apply, meaning no error was found.
        /// </summary>
        public static async Task<string> GetEnrollmentError(this MCEnrollmentResponseExt responseExt)
        {
            string errorMessage = null;

            if (responseExt == null)
            {
                errorMessage = AppStringResources.SYSTEM_UNAVAILABLE;
            }
            else if (responseExt.Fault != null)
            {
                errorMessage = await PCL.Utilities.Utils.ErrorUtils.GetErrorMessage(responseExt.Fault.detail.Errors.ErrorDetail, ErrorArea.Enrollment, false, false);
            }
            else if (responseExt.Error?.Code != null)
            {
                errorMessage = StringResourcesHandler.GetErrorMessage(responseExt.Error.Code);
            }
            else if (responseExt.MCEnrollmentResponse == null)
            {
                errorMessage = AppStringResources.SYSTEM_UNAVAILABLE;
            }

            return errorMessage;
        }

        /// <summary>
        /// The full-response guard means the type code is compared only when enrollment information
        /// exists; anything else is not premium.
        /// </summary>
        public static bool IsPremiumEnrollment(MCEnrollmentResponseExt responseExt)
        {
            if (IsFullEnrollmentResponse(responseExt))
            {
                return responseExt?.MCEnrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode == AppConstants.ENROLLMENT_TYPE_PREMIUM;
            }

            return false;
        }

        /// <summary>
        /// True only for a full response whose current delivery address has a first address line;
        /// any missing level gives false.
        /// </summary>
        public static bool HasNameAndAddressOnEnrollment(MCEnrollmentResponse response)
        {
            if (IsFullEnrollmentResponse(response))
            {
                return response?.EnrollmentInformation?.DeliveryAddress?.AddressLine1 != null;
            }
            return false;
        }

        /// <summary>
        /// The address and access code always come from UpdateInfo on response. The two pickup
        /// statuses come from mycEnrollmentResponse when it is supplied, else from response. A null
        /// response returns false.
        /// </summary>
        public static bool HasPinPendingAddress(MCEnrollmentResponse response, MYCEnrollmentResponse mycEnrollmentResponse = null)
        {
            if (response != null)
            {
                const int pinLength = MyChoiceConstants.NLPHINPIN_DIGIT_COUNT;
                bool isHasAdress = response.EnrollmentInformation?.UpdateInfo?.DeliveryAddress?.AddressLine1 != null;
                bool isNLPHINPIN = response.EnrollmentInformation?.UpdateInfo?.DeliveryAddress?.HighValueItemLockerAccessCode?.Length == pinLength;
                // Example: an address line is present, HIN is not pending, the access code has
                // exactly NLPHINPIN_DIGIT_COUNT characters and the locker status is pending, so
                // the result is true. With the code one character short, only a pending HIN status
                // could still make it true.
                bool isHINPendingStatus = mycEnrollmentResponse!=null ? mycEnrollmentResponse.EnrollmentInformation?.HighValuePackagePickupCode == MyChoiceConstants.HINPIN_SIGNUP_STATUS_PENDING : response.EnrollmentInformation?.HighValuePackagePickupCode == MyChoiceConstants.HINPIN_SIGNUP_STATUS_PENDING;
                bool isNLPPendingStatus = mycEnrollmentResponse!=null ?  mycEnrollmentResponse.EnrollmentInformation?.LockerPickupCd == MyChoiceConstants.NLPHINPIN_SIGNUP_STATUS_PENDING : response.EnrollmentInformation?.LockerPickupCd == MyChoiceConstants.NLPHINPIN_SIGNUP_STATUS_PENDING;

                return isHasAdress && (isHINPendingStatus || (isNLPHINPIN && isNLPPendingStatus));
            }
            return false;
        }

        /// <summary>
        /// Matches the literal code "001" and, unlike the sibling checks, skips null entries in the
        /// list.
        /// </summary>
        public static bool IsNameAndAddressEnrollmentEligible(List<SubCategoryType> subCategories)
        {
            return subCategories?.FirstOrDefault(subcategory => subcategory != null && subcategory.SubCategoryCode == "001") != null;
        }

        /// <summary>
        /// Matches the literal code "021"; a null or empty list gives false.
        /// </summary>
        public static bool IsSimpleEmailEnrollmentEligible(List<SubCategoryType> subCategories)
        {
            return subCategories?.FirstOrDefault(subcategory => subcategory.SubCategoryCode == "021") != null;
        }

        /// <summary>
        /// Requires both the "001" and the "021" subcategories to be present.
        /// </summary>
        public static bool IsEligibleForAddressAndEmailEnrollments(List<SubCategoryType> subCategories)
        {
            return IsNameAndAddressEnrollmentEligible(subCategories) && IsSimpleEmailEnrollmentEligible(subCategories);
        }

        /// <summary>
        /// This and the following eligibility checks share one rule: true when any entry carries
        /// the given constant code, false for a null list or no match.
        /// </summary>
        public static bool IsPackageMatchingByPhoneEligible(List<SubCategoryType> subCategories)
        {
            return subCategories?.FirstOrDefault(subcategory => subcategory.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_ENROLLMENT_BY_PHONE) != null;
        }

        public static bool IsPackageMatchingByEmailEligible(List<SubCategoryType> subCategories)
        {
            return subCategories?.FirstOrDefault(subcategory => subcategory.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_ENROLLMENT_BY_EMAIL) != null;
        }

        public static bool IsAlertByPhoneEligible(List<SubCategoryType> subCategories)
        {
            return subCategories?.FirstOrDefault(subcategory => subcategory.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_ALERTS_PHONE) != null;
        }

        public static bool IsAlertByEmailEligible(List<SubCategoryType> subCategories)
        {
            return subCategories?.FirstOrDefault(subcategory => subcategory.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_ALERTS_EMAIL) != null;
        }

        public static bool IsHouseHoldMembersEligible(List<SubCategoryType> subCategories)
        {
            return subCategories?.FirstOrDefault(subcategory => subcategory.SubCategoryCode == MyChoiceConstants.SUBCATEGORY_HOUSEHOLD_MEMBER) != null;
        }
        /// <summary>
        /// True only when the member list exists and holds at least one entry.
        /// </summary>
        public static bool IsHouseHoldMembersAvailable(MCEnrollmentResponse mCEnrollmentResponse)
        {
            if (mCEnrollmentResponse?.EnrollmentInformation?.HouseHoldMembers != null && mCEnrollmentResponse?.EnrollmentInformation?.HouseHoldMembers.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets up the Reactivate Enrollment Request
        /// </summary>
        public static ReactivateEnrollmentRequest SetupReactivateEnrollment(string enrollmentNumber, Locale locale, OSTypEnum oSType)
        {
            // GetLocale here also writes "US"/"en" defaults into the caller's Locale when its
            // fields are blank.
            return new ReactivateEnrollmentRequest
                       {
                           Locale = GetLocale(locale),
                           EnrollmentNumber = enrollmentNumber,
                           SupportedMediaTypes = GetSupportedMediaTypes(oSType)
                       };
        }

        /// <summary>
        /// Sets up the Renew Enrollment Request
        /// </summary>
        public static RenewRequest SetupRenewEnrollmentRequest(string enrollmentNumber, Locale locale, OSTypEnum oSType, string DeviceIdentification)
        {
            // Same as the reactivate request, plus the device identifier passed through unchanged.
            return new RenewRequest
                       {
                           Locale = GetLocale(locale),
                           EnrollmentNumber = enrollmentNumber,
                           SupportedMediaTypes = GetSupportedMediaTypes(oSType),
                           DeviceId = DeviceIdentification
                       };
        }

        /// <summary>
        /// Never returns null or empty: a missing Response, a null or empty Errors list, or an
        /// empty lookup result all end as SYSTEM_UNAVAILABLE. Only the first error's code is looked
        /// up; with two errors, the second is ignored.
        /// </summary>
        public static async Task<string> GetMYCWSError(MYCEnrollmentResponse mYCEnrollmentResponse)
        {
            string errorMessage = null;

            if (mYCEnrollmentResponse == null)
            {
                errorMessage = AppStringResources.SYSTEM_UNAVAILABLE;
            }
            else if (mYCEnrollmentResponse.Response != null)
            {
                if (mYCEnrollmentResponse?.Response?.Errors != null)
                {
                    if (mYCEnrollmentResponse?.Response?.Errors.Count > 0)
                    {
                        errorMessage = await PCL.Utilities.Utils.ErrorUtils.GetMYCWSErrorString(mYCEnrollmentResponse.Response.Errors[0]?.Code);
                    }
                }
            }

            return !string.IsNullOrEmpty(errorMessage) ? errorMessage : AppStringResources.SYSTEM_UNAVAILABLE;
        }
        #endregion

        /// <summary>
        /// True only when the subcategory list is non-empty and lacks the "001" name-and-address
        /// code, and the geo response lists the country by exact, case-sensitive code. Example: the
        /// list holds only "021", country is "US" and geo lists "US", so the result is true; adding
        /// "001" makes it false.
        /// </summary>
        public static bool CheckGeoAvailabilityResponse_IsAddressEligible(GeoAvailabilityResponse geoResponse, string country, List<SubCategoryType>  _subCategoryList)
        {
            return ((_subCategoryList?.Count > 0) && (!IsNameAndAddressEnrollmentEligible(_subCategoryList)) && geoResponse != null && country != null) &&
                                        (geoResponse?.DatDtl?.GeoAvlCnyDtl?.GeoAvlCny?.Any(x => x != null && x.CnyCd == country) == true);
        }

        /// <summary>
        /// Same country check without the subcategory conditions.
        /// </summary>
        public static bool CheckGeoAvailabilityResponse_IsAddressEligible(GeoAvailabilityResponse geoResponse, string country)
        {
            return (geoResponse != null && country != null) &&
                                        (geoResponse?.DatDtl?.GeoAvlCnyDtl?.GeoAvlCny?.Any(x => x != null && x.CnyCd == country) == true);
        }

        #region MYC Enrollment enttity request helpers

        /// <summary>
        /// Plain wrapper that packs the three arguments into navigation info for the track screen.
        /// </summary>
        public static TrackNavigationInfo SetupTrackNavigationInfo(string messaging, Enumerations.TrackScrollTo section, TrackRequestInfo trackRequestInfo)
        {
            return new TrackNavigationInfo
            {
                TrackRequest = trackRequestInfo,
                ScrollToSection = section,
                UserMessaging = messaging
            };
        }

        /// <summary>
        /// The path segments for the enrollment number and address token are the header-name
        /// constants, not the values passed to GetDeleteEnrollmentHeaders. A null locale leaves
        /// that segment empty, because concatenating null adds nothing.
        /// </summary>
        public static string GetAddressDeleteApiEndpoint(Locale locale)
        {
            return AppConstants.APP_DOMAIN +
                    "/mychoice/v2/enrollments/" +
                    WebServiceConstants.ENROLLMENTNUMBER_HEADERNAME +
                    "/" +
                    WebServiceConstants.ADDRESSTOKEN_HEADERNAME +
                    "/" +
                    locale?.ToString() +
                    "?deleteType=address";
        }

        /// <summary>
        /// Each call makes a fresh transaction id. Guid.ToString() gives 36 characters with
        /// hyphens, and Substring(0, 31) keeps the first 31. The transaction source is fixed to
        /// "MOBILE" here, unlike the other header builders.
        /// </summary>
        public static Dictionary<string, string> GetDeleteEnrollmentHeaders(string enrollmentNumber,
            string addressToken,
            string accessLicenseNumber,
            string authToken)
        {
            return new Dictionary<string, string>
            {
                {WebServiceConstants.ENROLLMENTNUMBER_HEADERNAME_1008,enrollmentNumber },
                {WebServiceConstants.ADDRESSTOKEN_HEADERNAME_1008, addressToken },
                {WebServiceConstants.TRANSACTION_ID_1008, Guid.NewGuid().ToString().Substring(0, 31) },
                {AppConstants.TRANSACTION_SOURCE, "MOBILE" },
                {AppConstants.ACCESS_LICENSE_NUMBER, accessLicenseNumber},
                {AppConstants.AUTHENTICATION_TOKEN, authToken}
            };
        }

        /// <summary>
        /// Same transaction-id rule as the delete headers. The source is supplied by the caller,
        /// and an Accept header is added.
        /// </summary>
        public static Dictionary<string, string> GetHeadersForGetEnrollmentInformationAPI(string accessLicenseNumber,
            string authtoken,
            string transactionSrc,
            string enrollmentNumber)
        {
            return new Dictionary<string, string>
            {
                {WebServiceConstants.TRANSACTION_ID_1008, Guid.NewGuid().ToString().Substring(0,31) }, // end date certain 31 characters or less
                {AppConstants.TRANSACTION_SOURCE, transactionSrc },
                {AppConstants.ACCESS_LICENSE_NUMBER, accessLicenseNumber },
                {AppConstants.AUTHENTICATION_TOKEN, authtoken },
                {WebServiceConstants.ACCEPT_HEADER, WebServiceConstants.ACCEPT_HEADER_VALUE },
                {WebServiceConstants.ENROLLMENTNUMBER_HEADERNAME_1008,enrollmentNumber}
            };
        }

        /// <summary>
        /// A comma-joined string form of GetSupportedMediaTypes, in the same order. For iOS it
        /// yields the email, SMS and iOS push codes separated by commas.
        /// </summary>
        public static string GetSupportedMediaTypesAsString(OSTypEnum oSType)
        {
            var mediaTypes = PreferencesConstants.SEND_BY_CODE_EMAIL + "," + PreferencesConstants.SEND_BY_CODE_SMS;

            if (oSType == OSTypEnum.ANDROID)
            {
                mediaTypes += "," +PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH;
            }
            else if (oSType == OSTypEnum.IOS)
            {
                mediaTypes += "," + PreferencesConstants.SEND_BY_CODE_IOS_PUSH;
            }

            return mediaTypes;
        }

        /// <summary>
        /// No defaults are applied, so the locale and both of its fields must be non-null or this
        /// throws. Language is lowercased and Country uppercased, so Language "EN" with Country
        /// "us" gives "en_US". The media string is appended as is.
        /// </summary>
        public static string GetEnrollmentInformationApiEndpoint(Locale locale, string supportedMediaTypes)
        {
            return AppConstants.APP_DOMAIN +
                    WebServiceConstants.MYCWS_GET_ENROLLMENT_INFROMATION_URL_PART_1 +
                    locale.Language.ToLower() +
                    "_" +
                    locale.Country.ToUpper() +
                    WebServiceConstants.MYCWS_GET_ENROLLMENT_INFROMATION_URL_PART_2 +
                    supportedMediaTypes;
        }

        public static string GetChangeEnrollmentEntityRequestApiEndpoint()
        {
            return AppConstants.APP_DOMAIN + WebServiceConstants.MYCWS_CHANGE_ENROLLMENT_MATCHING_ENTITY_URL;
        }

        /// <summary>
        /// Here the locale travels as a header string rather than in the URL, as it does in
        /// GetEnrollmentInformationApiEndpoint.
        /// </summary>
        public static Dictionary<string, string> GetHeadersForChangeEnrollmentEntityRequestAPI(string accessLicenseNumber,
            string authtoken,
            string transactionSrc,
            string locale)
        {
            return new Dictionary<string, string>
            {
                {WebServiceConstants.TRANSACTION_ID_1008, Guid.NewGuid().ToString().Substring(0,31) }, // end date certain 31 characters or less
                {AppConstants.TRANSACTION_SOURCE, transactionSrc },
                {AppConstants.ACCESS_LICENSE_NUMBER, accessLicenseNumber },
                {AppConstants.AUTHENTICATION_TOKEN, authtoken },
                {WebServiceConstants.ACCEPT_HEADER, WebServiceConstants.ACCEPT_HEADER_VALUE },
                {WebServiceConstants.LOCALE_HEADER, locale}
            };
        }

        /// <summary>
        /// Copies six fields from the entity type. A null entity type still yields a non-null
        /// matching entity whose fields are all null.
        /// </summary>
        public static ChangeEnrollmentMatchingEntityRequest CreateMYCWSChangeEnrollmentEntityRequest(string enrollmentNumber,
            MCEEnrollmentEntityType mCEEnrollmentEntityType)
        {
            return new ChangeEnrollmentMatchingEntityRequest
            {
                MatchingEntity = new MYCMatchingEntityType
                {
                    EntityType = mCEEnrollmentEntityType?.EntityType,
                    EntityValue = mCEEnrollmentEntityType?.EntityValue,
                    EntityId = mCEEnrollmentEntityType?.EntityId,
                    CountryDialCode = mCEEnrollmentEntityType?.CountryDialCode,
                    DeliveryMethod = mCEEnrollmentEntityType?.DeliveryMethod,
                    EntityNumber = mCEEnrollmentEntityType?.EntityNumber
                },
                EnrollmentInformation = new EnrollmentInformationType
                {
                    EnrollmentNumber = enrollmentNumber
                }
            };
        }
        #endregion
    }
}
