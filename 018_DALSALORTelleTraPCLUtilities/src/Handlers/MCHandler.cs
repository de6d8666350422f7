/*
 * Builds request models for the membership web service, posts them through the IMyChoiceService
 * resolved from ServiceContainer (one method uses ISMSPhoneService instead), and keeps selected
 * results in CacheService. Most methods follow the same path: create a request model, stamp it
 * with the locale from AppValues.SelectedLocale, add device data and a list of accepted media
 * types, wrap it in a JsonRequest, await PostAsync, then cache the enrollment part of the response
 * under a key built from an enrollment number. Shared values are read from AppValues,
 * DeviceInformation and DeviceInfoService on each call, so the request carries whatever those hold
 * at call time. Only the country list and the SMS phone list are read from the cache before
 * posting. The enrollment methods only write the cache, so each successful call replaces that
 * enrollment's entry with the latest server result. Two helpers at the end convert the common
 * address model into the two service address shapes.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MNM;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using System.Collections.Generic;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    /// <summary>
    /// A static helper with no fields. Everything that varies comes from parameters or from the
    /// global AppValues, DeviceInformation and DeviceInfoService values, so as far as this class is
    /// concerned its methods can be called in any order. Order matters only where a token,
    /// enrollment number or earlier response returned by one call is passed into the next.
    /// </summary>
    public static class MCHandler
    {
        /// <summary>
        /// Returns the available country list, served from a one-day cache entry when one exists.
        /// The cache key is a single constant that includes neither the request options nor the
        /// locale, so a cached list is returned whatever options or locale are current.
        /// </summary>
        public static async Task<GetAvailableMCCountriesResponseExt> GetAvailableMCCountries(List<string> requestOptions = null)
        {
            // Stays null only if the service call below returns null; both branches otherwise
            // assign it before the single return.
            GetAvailableMCCountriesResponseExt response = null;
            // Contains is checked before Get so that a hit skips building any request at all; on a
            // hit neither requestOptions nor AppValues.SelectedLocale has any effect on the
            // result.
            if (CacheService.Contains(CacheKeyConstants.CACHE_KEY_MY_CHOICE_COUNTRIES))
            {
                //Caching for 24 hrs
                response = CacheService.Get<GetAvailableMCCountriesResponseExt>(CacheKeyConstants.CACHE_KEY_MY_CHOICE_COUNTRIES);
            }
            else
            {
                // The JsonRequest is only an envelope: the typed request model is attached to its
                // WebServiceRequest just before posting, and PostAsync receives the envelope.
                var request = new JsonRequest();

                var getAvailableMCCountriesRequest = new GetAvailableMCCountriesRequest();
                // The Request wrapper is created only when options are given; with null options
                // the Request property keeps its default value instead of carrying an empty option
                // list.
                if (requestOptions != null)
                {
                    getAvailableMCCountriesRequest.Request = new RequestType();
                    getAvailableMCCountriesRequest.Request.RequestOption = requestOptions;
                }
                // When no locale has been selected the request is sent without a Locale rather
                // than failing; Country and Language are both copied from the one global locale,
                // Language through ToString.
                if (AppValues.SelectedLocale != null)
                {
                    getAvailableMCCountriesRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
                }

                request.WebServiceRequest = getAvailableMCCountriesRequest;

                // The awaited result can be null, and in that case the null is returned to the
                // caller unchanged because the caching check below skips it.
                response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetAvailableMCCountriesResponseExt>(request);

                // Only a reply that carries the inner GetAvailableMCCountriesResponse is cached,
                // so an empty or failed reply is requested again on the next call instead of being
                // served for a whole day.
                if (response != null && response.GetAvailableMCCountriesResponse != null)
                {
                    //Caching for 24 hrs
                    CacheService.Set(CacheKeyConstants.CACHE_KEY_MY_CHOICE_COUNTRIES, response, TimeSpan.FromDays(1));
                }
            }

            return response;
        }

        /// <summary>
        /// Posts a CheckUserMCAccessRequest built from the optional options and the current locale,
        /// and returns the reply uncached, so every call reaches the service.
        /// </summary>
        public static async Task<CheckUserMCAccessResponseExt> CheckUserMCAccess(List<string> requestOptions = null)
        {
            var request = new JsonRequest();

            var checkUserMCAccessRequest = new CheckUserMCAccessRequest();
            if (requestOptions != null)
            {
                checkUserMCAccessRequest.Request = new RequestType();
                checkUserMCAccessRequest.Request.RequestOption = requestOptions;
            }

            // Unlike the sibling requests this one also fills CountryCode from the selected
            // locale; with no locale both Locale and CountryCode stay unset.
            if (AppValues.SelectedLocale != null)
            {
                checkUserMCAccessRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
                checkUserMCAccessRequest.CountryCode = AppValues.SelectedLocale.Country;
            }

            request.WebServiceRequest = checkUserMCAccessRequest;
            // The awaited task result is returned directly, with no null check and no caching.
            return await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<CheckUserMCAccessResponseExt>(request);
        }

        /// <summary>
        /// Sends updated enrollment details for one enrollment number, optionally inside a
        /// token-based flow, then writes the returned enrollment to that number's one-hour cache
        /// entry. The two bool flags each add an indicator only when true.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> UpdateMembershipInformation(bool isEligibleForAutoRenewal, string enrollmentNumber, EnrollmentInfoTypeForRequest enrollmentInfo, string enrollmentToken = "", bool useOriginalAddress = false, List<string> requestOptions = null)
        {
            // Declared up front so the terms-flag handling and caching below can read it after the
            // await; it is assigned exactly once, from PostAsync.
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            var updateMembershipInfoRequest = new UpdateMembershipInfoRequest();
            // The enrollment number is always sent, even when a token is also supplied further
            // down.
            updateMembershipInfoRequest.EnrollmentNumber = enrollmentNumber;

            // The auto-renewal indicator is set to an empty string only when the flag is true and
            // is left untouched otherwise; UseOriginalDelAddressIndicator below follows the same
            // rule.
            if (isEligibleForAutoRenewal)
            {
                updateMembershipInfoRequest.AutoRenewalIndicator = "";
            }

            var newEnrollmentInfo = enrollmentInfo;
            // Every call of this method uses the fixed PREFERENCES_REQUEST_TYPE_03 request type;
            // callers cannot choose another.
            updateMembershipInfoRequest.RequestType = PreferencesConstants.PREFERENCES_REQUEST_TYPE_03;

            if (requestOptions != null)
            {
                updateMembershipInfoRequest.Request = new RequestType();
                updateMembershipInfoRequest.Request.RequestOption = requestOptions;
            }
            if (AppValues.SelectedLocale != null)
            {
                updateMembershipInfoRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // DeviceId is read from DeviceInfoService at the moment the request is built, so it
            // reflects the device data that service holds right then.
            updateMembershipInfoRequest.DeviceId = DeviceInfoService.IOvationData;
            if (useOriginalAddress)
            {
                updateMembershipInfoRequest.UseOriginalDelAddressIndicator = "";
            }
            // A null or empty token leaves EnrollmentToken unset, so the request is then
            // identified by EnrollmentNumber alone.
            if (!string.IsNullOrEmpty(enrollmentToken))
            {
                updateMembershipInfoRequest.EnrollmentToken = enrollmentToken;
            }

            // The supported media list always starts with email and SMS and gains at most one push
            // entry: Android adds the Android push code, iOS adds the iOS push code, and any other
            // OS type sends only the first two. For example, on iOS the list is email, SMS, iOS
            // push, three entries in that order.
            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            updateMembershipInfoRequest.SupportedMediaTypes = supportedMediaObject;

            updateMembershipInfoRequest.EnrollmentInformation = newEnrollmentInfo;
            // Every field has to be set before this assignment and the post below; nothing is
            // added to the request afterwards.
            request.WebServiceRequest = updateMembershipInfoRequest;

            // saving this bool as value here was getting overwritten with true. dont know why this was happening.
            bool MC_TermsAccepted = AppValues.HAS_ACCEPTED_MYCHOICE_TERMS;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            // Restoring the saved value right after the await and before the checks below means
            // both the indicator overwrite and the cached copy depend on the value read before the
            // call, not on anything that changed during it.
            AppValues.HAS_ACCEPTED_MYCHOICE_TERMS = MC_TermsAccepted;

            // When terms were already accepted, the returned enrollment's
            // AcceptedLatestTCIndicator is replaced with an empty string before caching, so the
            // cached copy carries that indicator whatever the server sent.
            if (MC_TermsAccepted)
            {
                // The null-conditional chain makes a null response, a missing MCEnrollmentResponse
                // or missing EnrollmentInformation skip the overwrite instead of throwing.
                if (response?.MCEnrollmentResponse?.EnrollmentInformation != null)
                {
                    response.MCEnrollmentResponse.EnrollmentInformation.AcceptedLatestTCIndicator = string.Empty;
                }
            }

            // Caching needs both the inner response and its EnrollmentInformation; the key is
            // built from the enrollmentNumber argument, not from the number in the response.
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // The entry is written with a one-hour lifetime, the same lifetime most
                    // enrollment-returning methods in this class use for the key.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Finishes a membership-information update that is identified only by its token. The
        /// request type and option codes are fixed, and the returned enrollment is cached for an
        /// hour under the enrollment number found in the response.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> CompleteMembershipInfoUpdate(string enrollmentToken)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            MCEnrollmentRequest mcEnrollmentRequest = new MCEnrollmentRequest();
            if (AppValues.SelectedLocale != null)
            {
                mcEnrollmentRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            mcEnrollmentRequest.EnrollmentToken = enrollmentToken;
            // Request type "02" and the single option "03" are hard-coded for this call, and the
            // Request wrapper is always created, unlike the methods that take optional options.
            mcEnrollmentRequest.RequestType = "02";
            mcEnrollmentRequest.Request = new RequestType();
            mcEnrollmentRequest.Request.RequestOption = new List<string>() { "03" };

            // Same media list rule as elsewhere: email and SMS always, plus one push code for
            // Android or iOS only.
            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            mcEnrollmentRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = mcEnrollmentRequest;
            // The response is awaited once and reused for both the cache write and the return
            // value.
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // Because no enrollment number is passed in, the cache key comes from the
                    // response's EnrollmentInformation.EnrollmentNumber, read only after the null
                    // checks above have passed.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Posts an enrollments request with optional options and the current locale; nothing is
        /// read from or written to the cache, so every call reaches the service.
        /// </summary>
        public static async Task<GetEnrollmentsResponseExt> GetEnrollments(List<string> requestOptions = null)
        {
            var request = new JsonRequest();

            // The variable holds a GetEnrollmentsRequest; only its Request and Locale are ever
            // set.
            var getAvailableMCCountriesRequest = new GetEnrollmentsRequest();
            if (requestOptions != null)
            {
                getAvailableMCCountriesRequest.Request = new RequestType();
                getAvailableMCCountriesRequest.Request.RequestOption = requestOptions;
            }
            if (AppValues.SelectedLocale != null)
            {
                getAvailableMCCountriesRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }

            request.WebServiceRequest = getAvailableMCCountriesRequest;

            // The reply is returned as received, including null, without caching.
            var response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetEnrollmentsResponseExt>(request);
           
            return response;
        }

        /// <summary>
        /// Posts a request that carries nothing but the locale and returns the suffix list
        /// uncached, so every call reaches the service.
        /// </summary>
        public static async Task<GetSuffixNamesResponseExt> GetSuffixNames()
        {
            var request = new JsonRequest();

            var getSuffixNamesRequest = new GetSuffixNamesRequest();
            if (AppValues.SelectedLocale != null)
            {
                getSuffixNamesRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            request.WebServiceRequest = getSuffixNamesRequest;

            return await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetSuffixNamesResponseExt>(request);
        }

        /// <summary>
        /// Reads the current enrollment for one number straight from the service without looking at
        /// the cache, then stores the fresh result for an hour, so a call here refreshes that
        /// number's cache entry.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> GetEnrollmentInformation(string enrollmentNumber, List<string> requestOptions = null)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            var getEnrollmentInformationRequest = new GetEnrollmentInformationRequest();
            if (requestOptions != null)
            {
                getEnrollmentInformationRequest.Request = new RequestType();
                getEnrollmentInformationRequest.Request.RequestOption = requestOptions;
            }
            if (AppValues.SelectedLocale != null)
            {
                getEnrollmentInformationRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // The number is copied as given, including null.
            getEnrollmentInformationRequest.EnrollmentNumber = enrollmentNumber;

            // Even this read request sends the supported media list, built with the same email,
            // SMS and per-OS push rule as the update methods.
            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }

            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;
            getEnrollmentInformationRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = getEnrollmentInformationRequest;
            // The fresh reply replaces the cached entry only when it carries
            // EnrollmentInformation; otherwise the previous entry is left as it was.
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Asks which subcategories are available for a delivery address under one enrollment. It
        /// caches only the list of available subcategories, not the whole response, under the
        /// geo-availability key for that enrollment number.
        /// </summary>
        public static async Task<GetAvailableMCSubcategoriesResponseExt> GetAvailableMCSubCategories(string enrollmentNumber, AddressType deliveryAddress, List<string> requestOptions = null)
        {
            var request = new JsonRequest();

            var getAvailableSubCategoriesRequest = new GetAvailableMCSubcategoriesRequest();
            if (requestOptions != null)
            {
                getAvailableSubCategoriesRequest.Request = new RequestType();
                getAvailableSubCategoriesRequest.Request.RequestOption = requestOptions;
            }

            if (AppValues.SelectedLocale != null)
            {
                getAvailableSubCategoriesRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }

            // The address is wrapped in a new MCESubcategoryRequestType without any mapping, so it
            // must already be in the service's AddressType form.
            getAvailableSubCategoriesRequest.SubcategoryRequest = new MCESubcategoryRequestType() { Address = deliveryAddress };

            // The enrollment number is copied even when null; only the cache key below depends on
            // it.
            getAvailableSubCategoriesRequest.EnrollmentNumber = enrollmentNumber;

            request.WebServiceRequest = getAvailableSubCategoriesRequest;
            var response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetAvailableMCSubcategoriesResponseExt>(request);
            // Every step of the chain is null-conditional, so a null response or any missing level
            // yields null and nothing is cached; an empty list is still non-null and is cached.
            var subCategoryTypes = response?.GetAvailableMCSubcategoriesResponse?.ListOfAvailableSubcategories?.AvailableSubCategory;

            if (subCategoryTypes != null)
            {
                // The cached value is the AvailableSubCategory collection itself under
                // CacheKeyConstants.GeoAvailabilityKey, a key separate from the enrollment entries
                // written by the other methods, and it expires after one hour.
                CacheService.Set(CacheKeyConstants.GeoAvailabilityKey(enrollmentNumber), subCategoryTypes, TimeSpan.FromHours(1));
            }
            return response;
        }

        /// <summary>
        /// Upgrades an existing enrollment using the chosen payment, an optional promo code and the
        /// basic enrollment type code, then caches the returned enrollment under the given number
        /// for an hour.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> UpgradeEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            UpgradeEnrollmentRequest mcEnrollmentRequest = new UpgradeEnrollmentRequest();
            if (AppValues.SelectedLocale != null)
            {
                mcEnrollmentRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // Payment selection: a saved card sends method "02" with a short card reference, a
            // one-time card sends "02" with full card data from PaymentUtils, PayPal sends "12",
            // and an authorized account sends "10" with its country and number. A null
            // paymentResponse, another PaymentResponse type, or a profile payment with neither
            // Card nor PayPal leaves PaymentMethod unset.
            if (paymentResponse != null)
            {
                if (paymentResponse is ProfilePaymentInfoType)
                {
                    ProfilePaymentInfoType paymentInfo = (ProfilePaymentInfoType)paymentResponse;

                    if (paymentInfo.Card != null)
                    {
                        // A saved card is referenced by its card type followed directly by the
                        // last four characters of DisplayableCardNumber, with no separator; for
                        // example type "X" and "************1234" give "X1234".
                        if (!paymentInfo.IsOneTimePayment)
                        {
                            //upgrade needs credit card number
                            StringBuilder paymentDetail = new StringBuilder();
                            paymentDetail.Append(paymentInfo.Card.CardType);
                            // Math.Max keeps the start index from going below zero: a 16-character
                            // number starts at index 12 and yields four characters, while a
                            // 2-character value starts at 0 and is kept whole.
                            // DisplayableCardNumber must be non-null because its Length is read.
                            String lastFour = paymentInfo.Card.DisplayableCardNumber.Substring(Math.Max(0, paymentInfo.Card.DisplayableCardNumber.Length - 4));
                            paymentDetail.Append(lastFour);

                            string paymentMethodParam = paymentDetail.ToString();
                            // Both card branches send the same method code and differ only in what
                            // goes into PaymentInformation.
                            mcEnrollmentRequest.PaymentMethod = "02";
                            var paymentInformation = new PaymentInfoType() { PaymentCardUsed = paymentMethodParam };
                            mcEnrollmentRequest.PaymentInformation = paymentInformation;
                        }
                        else
                        {
                            mcEnrollmentRequest.PaymentMethod = "02";
                            // One-time cards are converted by
                            // PaymentUtils.GetEnrollCreditCardInformation, and that result takes
                            // the place of the short card reference.
                            mcEnrollmentRequest.PaymentInformation = PaymentUtils.GetEnrollCreditCardInformation(paymentInfo);
                        }
                    }
                    else if (paymentInfo.PayPal != null)
                    {
                        // PayPal is checked only when Card is null, so a profile payment carrying
                        // both is treated as a card; no PaymentInformation is set for PayPal.
                        mcEnrollmentRequest.PaymentMethod = "12";
                    }
                }
                else if (paymentResponse is AuthorizedAccountEntryType)
                {
                    // An authorized account is recognised by a type test; its country and number
                    // go into AccountInformation, and PaymentInformation stays unset.
                    mcEnrollmentRequest.PaymentMethod = "10";
                    var accountDetails = (AuthorizedAccountEntryType)paymentResponse;

                    var accountInformation = new AccountInfoType() { AccountCountry = accountDetails.CountryCode, AccountNumber = accountDetails.AccountNumber };
                    mcEnrollmentRequest.AccountInformation = accountInformation;
                }
            }

            mcEnrollmentRequest.DeviceId = DeviceInfoService.IOvationData;
            // RequestType is always the basic enrollment type constant here, whatever payment
            // branch was taken.
            mcEnrollmentRequest.RequestType = MyChoiceConstants.BASIC_ENROLLMENT_TYPE_CODE;
            mcEnrollmentRequest.EnrollmentNumber = enrollmentNumber;
            // A null or empty promo code leaves PromoCode unset.
            if (!string.IsNullOrEmpty(promoCode))
            {
                mcEnrollmentRequest.PromoCode = promoCode;
            }

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            mcEnrollmentRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = mcEnrollmentRequest;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            // Here caching requires only a non-null MCEnrollmentResponse; EnrollmentInformation is
            // not checked before the entry is written.
            if (response?.MCEnrollmentResponse != null)
            {
                CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }
            return response;
        }

        /// <summary>
        /// Renews an enrollment with a caller-chosen enrollment type code, using the same payment
        /// selection as UpgradeEnrollment, and caches the result under the given number for an
        /// hour.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> RenewAsPremiumEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber, string enrollmentTypeCode)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            RenewRequest mcEnrollmentRequest = new RenewRequest();
            // DeviceId is set first; the order of these assignments does not matter, because
            // nothing is sent until PostAsync.
            mcEnrollmentRequest.DeviceId = DeviceInfoService.IOvationData;
            if (AppValues.SelectedLocale != null)
            {
                mcEnrollmentRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            mcEnrollmentRequest.EnrollmentNumber = enrollmentNumber;
            if (!string.IsNullOrEmpty(promoCode))
            {
                mcEnrollmentRequest.PromoCode = promoCode;
            }
            // The payment branches here match those in UpgradeEnrollment and CompleteEnrollment; a
            // change to the codes or to the card reference format has to be repeated in all three
            // for the calls to stay consistent.
            if (paymentResponse != null)
            {
                if (paymentResponse is ProfilePaymentInfoType)
                {
                    ProfilePaymentInfoType paymentInfo = (ProfilePaymentInfoType)paymentResponse;

                    if (paymentInfo.Card != null)
                    {
                        if (!paymentInfo.IsOneTimePayment)
                        {
                            //Renew for premium enrollment needs credit card number
                            StringBuilder paymentDetail = new StringBuilder();
                            paymentDetail.Append(paymentInfo.Card.CardType);
                            // As in UpgradeEnrollment, a displayable number of four characters or
                            // fewer is used whole because the start index is clamped at zero.
                            String lastFour = paymentInfo.Card.DisplayableCardNumber.Substring(Math.Max(0, paymentInfo.Card.DisplayableCardNumber.Length - 4));
                            paymentDetail.Append(lastFour);

                            string paymentMethodParam = paymentDetail.ToString();
                            mcEnrollmentRequest.PaymentMethod = "02";
                            var paymentInformation = new PaymentInfoType() { PaymentCardUsed = paymentMethodParam };
                            mcEnrollmentRequest.PaymentInformation = paymentInformation;
                        }
                        else
                        {
                            mcEnrollmentRequest.PaymentMethod = "02";
                            mcEnrollmentRequest.PaymentInformation = PaymentUtils.GetEnrollCreditCardInformation(paymentInfo);
                        }
                    }
                    else if (paymentInfo.PayPal != null)
                    {
                        mcEnrollmentRequest.PaymentMethod = "12";
                    }
                }
                else if (paymentResponse is AuthorizedAccountEntryType)
                {
                    mcEnrollmentRequest.PaymentMethod = "10";
                    var accountDetails = (AuthorizedAccountEntryType)paymentResponse;

                    var accountInformation = new AccountInfoType() { AccountCountry = accountDetails.CountryCode, AccountNumber = accountDetails.AccountNumber };
                    mcEnrollmentRequest.AccountInformation = accountInformation;
                }
            }

            // The enrollment type code comes from the caller, whereas UpgradeEnrollment always
            // sends the basic type constant.
            mcEnrollmentRequest.EnrollmentTypeCode = enrollmentTypeCode;

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            mcEnrollmentRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = mcEnrollmentRequest;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            // As in UpgradeEnrollment, only the inner response is checked before the one-hour
            // cache write.
            if (response?.MCEnrollmentResponse != null)
            {
                CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }
            return response;
        }

        /// <summary>
        /// Api call to complete an enrollment with the selected payment and optional promo code
        /// </summary>
        /// <param name="paymentResponse"></param>
        /// <param name="promoCode"></param>
        /// <param name="enrollmentToken"></param>
        /// <param name="requestOptions"></param>
        /// <returns></returns>
        public static async Task<MCEnrollmentResponseExt> CompleteEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentToken, List<string> requestOptions)
        {
            // Declared before the request is built and assigned once from PostAsync; the caching
            // check below reads it.
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            CompleteEnrollmentRequest enrollmentRequest = new CompleteEnrollmentRequest();
            if (AppValues.SelectedLocale != null)
            {
                enrollmentRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // DeviceId comes from DeviceInfoService here; PreEnrollMyChoice takes its device value
            // from AppValues.Blackbox instead.
            enrollmentRequest.DeviceId = DeviceInfoService.IOvationData;
            // The Request wrapper is always created and RequestOption is always assigned, so a
            // null requestOptions is sent as a Request with a null option list, unlike the methods
            // that skip the wrapper for null options.
            enrollmentRequest.Request = new RequestType();
            enrollmentRequest.Request.RequestOption = requestOptions;

            if (!string.IsNullOrEmpty(promoCode))
            {
                enrollmentRequest.PromoCode = promoCode;
            }
            // The token is copied unconditionally, so a null token is sent as null; no enrollment
            // number is sent, and the number is learned only from the response.
            enrollmentRequest.EnrollmentToken = enrollmentToken;

            // Same three-way payment selection as UpgradeEnrollment: card, PayPal or authorized
            // account, with nothing set for other inputs.
            if (paymentResponse != null)
            {
                if (paymentResponse is ProfilePaymentInfoType)
                {
                    ProfilePaymentInfoType paymentInfo = (ProfilePaymentInfoType)paymentResponse;

                    if (paymentInfo.Card != null)
                    {
                        if (!paymentInfo.IsOneTimePayment)
                        {
                            //Enrollment with new credit card needs credit card number
                            StringBuilder paymentDetail = new StringBuilder();
                            paymentDetail.Append(paymentInfo.Card.CardType);
                            // A DisplayableCardNumber of any length four or more contributes
                            // exactly its last four characters; shorter values are kept whole.
                            String lastFour = paymentInfo.Card.DisplayableCardNumber.Substring(Math.Max(0, paymentInfo.Card.DisplayableCardNumber.Length - 4));
                            paymentDetail.Append(lastFour);

                            string paymentMethodParam = paymentDetail.ToString();
                            enrollmentRequest.PaymentMethod = "02";
                            var paymentInformation = new PaymentInfoType() { PaymentCardUsed = paymentMethodParam };
                            enrollmentRequest.PaymentInformation = paymentInformation;
                        }
                        else
                        {
                            enrollmentRequest.PaymentMethod = "02";
                            enrollmentRequest.PaymentInformation = PaymentUtils.GetEnrollCreditCardInformation(paymentInfo);
                        }
                    }
                    else if (paymentInfo.PayPal != null)
                    {
                        enrollmentRequest.PaymentMethod = "12";
                    }
                }
                else if (paymentResponse is AuthorizedAccountEntryType)
                {
                    enrollmentRequest.PaymentMethod = "10";
                    var accountDetails = (AuthorizedAccountEntryType)paymentResponse;

                    var accountInformation = new AccountInfoType() { AccountCountry = accountDetails.CountryCode, AccountNumber = accountDetails.AccountNumber };
                    enrollmentRequest.AccountInformation = accountInformation;
                }
            }

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            enrollmentRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = enrollmentRequest;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            // The cache key uses the enrollment number from the response, and Set is called
            // without a lifetime, unlike the one-hour entries written by most other methods.
            if (response?.MCEnrollmentResponse?.EnrollmentInformation != null)
            {
                CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse);
            }
            return response;
        }

        /// <summary>
        /// Api call to make rules engine calls to validate eligibilty of proomcode and return promo number details
        /// </summary>
        /// <param name="promotionRequestObject"></param>
        /// <param name="requestOptions"></param>
        /// <returns></returns>
        public static async Task<PromotionResponseExt> ValidatePromoCode(PromotionRequestObject promotionRequestObject, List<string> requestOptions = null)
        {
            // promotionRequestObject must be non-null, because its CancelPromoCode and other
            // fields are read directly.
            var request = new JsonRequest();

            var promoRequest = new PromotionRequest();
            // The Request wrapper is always created. Explicit options win; without them a single
            // option is chosen: PROMO_OPTION_CANCEL when CancelPromoCode is true,
            // PROMO_OPTION_GET_INFO otherwise.
            promoRequest.Request = new RequestType();
            if (requestOptions != null)
            {
                promoRequest.Request.RequestOption = requestOptions;
            }
            else
            {
                promoRequest.Request.RequestOption = new List<string>() { promotionRequestObject.CancelPromoCode ? EnrollConstants.PROMO_OPTION_CANCEL : EnrollConstants.PROMO_OPTION_GET_INFO };
            }

            if (AppValues.SelectedLocale != null)
            {
                promoRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // RequestType, PromoCode, PromoType and Country are copied as given, including nulls;
            // only EnrollmentNumber and EnrollmentToken are guarded, so a null leaves those unset.
            promoRequest.RequestType = promotionRequestObject.RequestType;
            promoRequest.PromoCode = promotionRequestObject.PromoCode;
            promoRequest.PromoType = promotionRequestObject.PromoType;
            promoRequest.Country = promotionRequestObject.CountryCode;
            if(promotionRequestObject.EnrollmentNumber != null)
            {
                promoRequest.EnrollmentNumber = promotionRequestObject.EnrollmentNumber;
            }
            if (promotionRequestObject.EnrollmentToken != null)
            {
                promoRequest.EnrollmentToken = promotionRequestObject.EnrollmentToken;
            }

            request.WebServiceRequest = promoRequest;

            // The validation result is returned without caching, so each call reaches the service.
            return await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<PromotionResponseExt>(request);
        }

        /// <summary>
        /// Api call to make rules engine calls to te fees for subscription
        /// </summary>
        /// <param name="enrollmentNumber"></param>
        /// <param name="enrollmentToken"></param>
        /// <param name="requestType"></param>
        /// <returns></returns>
        public static async Task<GetSubscriptionFeeResponseExt> GetSubscriptionFees(string enrollmentNumber, string enrollmentToken, string requestType)
        {
            var request = new JsonRequest();

            var feeRequest = new GetSubscriptionFeeRequest();
            if (AppValues.SelectedLocale != null)
            {
                feeRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // The request type comes from the caller and is copied without checks.
            feeRequest.RequestType = requestType;
            if (!string.IsNullOrEmpty(enrollmentNumber))
            {
                feeRequest.EnrollmentNumber = enrollmentNumber;
            }
            // A null or empty token leaves EnrollmentToken unset.
            if (!string.IsNullOrEmpty(enrollmentToken))
            {
                feeRequest.EnrollmentToken = enrollmentToken;
            }
            feeRequest.EnrollmentNumber = enrollmentNumber;


            request.WebServiceRequest = feeRequest;
            // No caching: every fee lookup reaches the service.
            return await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetSubscriptionFeeResponseExt>(request);
        }


        /// <summary>
        /// Requests the list of leave-at choices for the current locale; the reply is returned
        /// uncached.
        /// </summary>
        public static async Task<GetLeaveAtListResponseExt> GetLeaveAtList(bool driverReleaseArea)
        {
            var request = new JsonRequest();

            var getLeaveAtListRequest = new GetLeaveAtListRequest();
            if (AppValues.SelectedLocale != null)
            {
                getLeaveAtListRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }

            // RequestType and the single RequestOption are both fixed to "01", so every call sends
            // the same request apart from the locale.
            getLeaveAtListRequest.RequestType = "01";
            getLeaveAtListRequest.Request = new RequestType();
            getLeaveAtListRequest.Request.RequestOption = new List<string>() { "01" };
            request.WebServiceRequest = getLeaveAtListRequest;

            return await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetLeaveAtListResponseExt>(request);
        }

        /// <summary>
        /// Sends the driver-release setting for one enrollment and caches the returned enrollment
        /// for an hour under the given number.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> UpdateAuthShipmentRelease(string enrollmentNumber, bool hasShipmentRelease)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            UpdateASRRequest updateASRRequest = new UpdateASRRequest();

            if (AppValues.SelectedLocale != null)
            {
                updateASRRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            updateASRRequest.EnrollmentNumber = enrollmentNumber;
            // The release flag is sent either as the string "true" or as null; there is no
            // explicit false string, so turning it off is expressed by the missing value.
            if (hasShipmentRelease)
            {
                updateASRRequest.CustomerAuthorizeDriverReleaseInd = "true";
            }
            else
            {
                updateASRRequest.CustomerAuthorizeDriverReleaseInd = null;
            }

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            updateASRRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = updateASRRequest;
            // The reply is cached only when it carries EnrollmentInformation, under the
            // enrollmentNumber argument.
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Updates the leave-at choice together with the driver-release setting for one enrollment,
        /// then caches the returned enrollment for an hour under the given number.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> UpdateLeaveAt(string enrollmentNumber, string leaveAtCode, bool hasShipmentRelease)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            UpdateLeaveAtRequest updateLeaveAtRequest = new UpdateLeaveAtRequest();
            // A null or empty leaveAtCode leaves LeaveAtCode unset, so the request then carries no
            // leave-at code at all.
            if (!string.IsNullOrEmpty(leaveAtCode) && !leaveAtCode.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
            {
                updateLeaveAtRequest.LeaveAtCode = leaveAtCode;
            }

            if (AppValues.SelectedLocale != null)
            {
                updateLeaveAtRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            updateLeaveAtRequest.EnrollmentNumber = enrollmentNumber;
            // Uses the same "true"-or-null convention as UpdateAuthShipmentRelease, so every
            // leave-at update also resends the release setting.
            if (hasShipmentRelease)
            {
                updateLeaveAtRequest.CustomerAuthorizeDriverReleaseInd = "true";
            }
            else
            {
                updateLeaveAtRequest.CustomerAuthorizeDriverReleaseInd = null;
            }

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            updateLeaveAtRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = updateLeaveAtRequest;
            // Cached under the enrollmentNumber argument for an hour when EnrollmentInformation is
            // present.
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);

            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Sends a new security code for one enrollment and caches the returned enrollment for an
        /// hour under the given number.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> UpdateSecurityCode(string enrollmentNumber, string securityCode)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            UpdateSecurityCodeRequest updateSecurityCodeRequest = new UpdateSecurityCodeRequest();
            updateSecurityCodeRequest.EnrollmentNumber = enrollmentNumber;

            if (AppValues.SelectedLocale != null)
            {
                updateSecurityCodeRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // The security code is copied as given, including null or empty values; no format
            // check happens here.
            updateSecurityCodeRequest.SecurityCode = securityCode;

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);

            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            updateSecurityCodeRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = updateSecurityCodeRequest;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Builds a terms request for an explicit enrollment number, country and language without
        /// any network call; unlike UpdateTermsAndConditions it does not read
        /// AppValues.SelectedLocale.
        /// </summary>
        public static UpdateTermsAndConditionsRequest GetMyChoiceTermsAndConditionsRequest(string enrollmentNumber, string country, string language)
        {
            return new UpdateTermsAndConditionsRequest
            {
                EnrollmentNumber = enrollmentNumber,
                Locale = new MCELocaleType { Country = country, Language = language }
            };
        }

        /// <summary>
        /// Posts the terms request for one enrollment using the current locale, omitting Locale
        /// when none is selected, and returns the reply uncached.
        /// </summary>
        public static async Task<UpdateTermsAndConditionsResponseExt> UpdateTermsAndConditions(string enrollmentNumber)
        {
            var request = new JsonRequest();

            var termsAndConProcessRequest = new UpdateTermsAndConditionsRequest();
            termsAndConProcessRequest.EnrollmentNumber = enrollmentNumber;
            if (AppValues.SelectedLocale != null)
            {
                termsAndConProcessRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }

            request.WebServiceRequest = termsAndConProcessRequest;
            //We can cache this response here to save the number of service calls but then it may not be accurate
            //We have a record of terms and conditions decline on user for menber resedential address update ASR
            return await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<UpdateTermsAndConditionsResponseExt>(request);
        }

        /// <summary>
        /// Reactivates an enrollment by number only; unlike RenewEnrollment no DeviceId is sent.
        /// The fresh enrollment is cached for an hour under the given number.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> ReactivateEnrollment(string enrollmentNumber)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            ReactivateEnrollmentRequest reActivateRequest = new ReactivateEnrollmentRequest();

            if (AppValues.SelectedLocale != null)
            {
                reActivateRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            reActivateRequest.EnrollmentNumber = enrollmentNumber;

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            reActivateRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = reActivateRequest;
            // The reply is awaited and cached under the enrollmentNumber argument when it carries
            // EnrollmentInformation.
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Renews without payment or promo data, reusing the RenewRequest type that
        /// RenewAsPremiumEnrollment fills with payment details; here only device, locale, number
        /// and media types are set.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> RenewEnrollment(string enrollmentNumber)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            RenewRequest renewRequest = new RenewRequest();
            renewRequest.DeviceId = DeviceInfoService.IOvationData;
            if (AppValues.SelectedLocale != null)
            {
                renewRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            renewRequest.EnrollmentNumber = enrollmentNumber;

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            renewRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = renewRequest;
            // Same caching rule as the other enrollment updates: one hour, keyed by the
            // enrollmentNumber argument, only when EnrollmentInformation is present.
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Converts the caller's alert settings into request models and sends them for one
        /// enrollment; deliveryAlerts must be non-null because it is iterated directly.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> UpdateDeliveryAlertsRequest(string enrollmentNumber, List<DeliveryAlertsType> deliveryAlerts, List<string> requestOptions = null)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            UpdateDeliveryAlertsRequest deliveryAlertsRequest = new UpdateDeliveryAlertsRequest();

            var deliveryAlertsList = new List<MCEUpdateDeliveryAlertsType>();

            // Each input entry produces exactly one output entry, in the same order, even a null
            // one, which yields an item with a null Type and an empty destination list. For
            // example, two alerts with the second null give two items, the second of them empty.
            foreach (var singleDeliveryAlert in deliveryAlerts)
            {
                var deliveryAlertItem = new MCEUpdateDeliveryAlertsType();
                deliveryAlertItem.Type = singleDeliveryAlert?.Type;
                deliveryAlertItem.AlertDestinations = new DeliveryTypes();
                // The destination list is always created, so an alert without destinations is sent
                // with an empty list rather than a null one.
                deliveryAlertItem.AlertDestinations.AlertDestination = new List<AlertDestinationTypeForRequest>();

                if (singleDeliveryAlert?.AlertDestinations != null)
                {
                    foreach (var eachAlert in singleDeliveryAlert.AlertDestinations?.AlertDestination)
                    {
                        var singleNotify = new AlertDestinationTypeForRequest();
                        // Destinations are copied field by field, including Name and the remove
                        // indicator; a null destination entry becomes an object whose fields are
                        // all null.
                        singleNotify.Name = eachAlert?.Name;
                        singleNotify.MediaSendTo = eachAlert?.MediaSendTo;
                        singleNotify.MediaType = eachAlert?.MediaType;
                        singleNotify.Locale = eachAlert?.Locale;
                        singleNotify.RemoveDestinationIndicator = eachAlert?.RemoveDestinationIndicator;
                        deliveryAlertItem.AlertDestinations.AlertDestination.Add(singleNotify);
                    }
                }
                deliveryAlertsList.Add(deliveryAlertItem);
            }
            deliveryAlertsRequest.DeliveryAlerts = deliveryAlertsList;

            if (AppValues.SelectedLocale != null)
            {
                deliveryAlertsRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            // The number is set after the alert list; order is irrelevant because the request is
            // only sent below.
            deliveryAlertsRequest.EnrollmentNumber = enrollmentNumber;

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            deliveryAlertsRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = deliveryAlertsRequest;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // Cached for an hour under the enrollmentNumber argument when the reply
                    // carries EnrollmentInformation.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Sends a pin-letter authentication identified by whichever identifier the earlier
        /// response offers, and caches the returned enrollment without a lifetime argument under
        /// the number found in the new response.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> AuthenticatePinToLetter(MCEnrollmentResponse authResponse)
        {
            var request = new JsonRequest();

            var authenticatePinLetterRequest = new AuthenticatePinLetterRequest();
            MCEnrollmentResponseExt response = null;

            // Identifier priority: the earlier response's own EnrollmentToken, then
            // EnrollmentInformation.EnrollmentNumber, then
            // VerificationInformation.EnrollmentToken; only the first non-empty one is sent. For
            // example, an empty token and number "N1" send EnrollmentNumber "N1" and no token. A
            // null authResponse sends neither.
            if (authResponse != null)
            {
                if(!string.IsNullOrEmpty(authResponse.EnrollmentToken))
                {
                    authenticatePinLetterRequest.EnrollmentToken = authResponse.EnrollmentToken;
                }
                else if (authResponse.EnrollmentInformation != null && !string.IsNullOrEmpty(authResponse.EnrollmentInformation.EnrollmentNumber))
                {
                    authenticatePinLetterRequest.EnrollmentNumber = authResponse.EnrollmentInformation.EnrollmentNumber;
                }
                else if (authResponse.VerificationInformation != null && !string.IsNullOrEmpty(authResponse.VerificationInformation.EnrollmentToken))
                {
                    authenticatePinLetterRequest.EnrollmentToken = authResponse.VerificationInformation.EnrollmentToken;
                }
            }
            if (AppValues.SelectedLocale != null)
            {
                authenticatePinLetterRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }

            // The media list is built after the identifier, but nothing depends on that order
            // before the post.
            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            authenticatePinLetterRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = authenticatePinLetterRequest;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // The key comes from the response, and no lifetime is passed to Set, unlike
                    // the one-hour entries.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse);
                }
            }
            return response;
        }

        /// <summary>
        /// Sends quiz answers and an optional date of birth, choosing the identifier with the same
        /// priority as AuthenticatePinToLetter; no supported media list is sent here.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> AuthenticateSecurityQuiz(MCEnrollmentResponse authResponse, string DOB = null, List<IdVerificationAnswerType> IdVerificationAnswers = null)
        {
            var request = new JsonRequest();

            var authenticateQuizRequest = new AuthenticateSecurityQuizRequest();
            if (authResponse != null)
            {
                if (!string.IsNullOrEmpty(authResponse.EnrollmentToken))
                {
                    authenticateQuizRequest.EnrollmentToken = authResponse.EnrollmentToken;
                }
                else if (authResponse.EnrollmentInformation != null && !string.IsNullOrEmpty(authResponse.EnrollmentInformation.EnrollmentNumber))
                {
                    authenticateQuizRequest.EnrollmentNumber = authResponse.EnrollmentInformation.EnrollmentNumber;
                }
                else if (authResponse.VerificationInformation != null && !string.IsNullOrEmpty(authResponse.VerificationInformation.EnrollmentToken))
                {
                    authenticateQuizRequest.EnrollmentToken = authResponse.VerificationInformation.EnrollmentToken;
                }
            }
            // Null answers and a null or empty DOB leave the matching fields unset, so a call can
            // carry just the identifier and locale.
            if (IdVerificationAnswers != null)
            {
                authenticateQuizRequest.IdVerificationAnswers = IdVerificationAnswers;
            }

            MCEnrollmentResponseExt response = null;
            if (AppValues.SelectedLocale != null)
            {
                authenticateQuizRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            if (!string.IsNullOrEmpty(DOB))
            {
                authenticateQuizRequest.DateOfBirth = DOB;
            }
            request.WebServiceRequest = authenticateQuizRequest;

            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // Cached without a lifetime argument, keyed by the enrollment number in the
                    // response rather than by any input.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse);
                }
            }
            return response;
        }

        /// <summary>
        /// Sends values from p2pStruct, each only when non-empty, together with an identifier
        /// chosen by the same three-step priority as the other authenticate methods.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> AuthenticatePinToPhone(MCEnrollmentResponse authResponse, PinToPhoneStruct p2pStruct)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            var authenticatePinToPhoneRequest = new AuthenticatePinToPhoneRequest();

            if (AppValues.SelectedLocale != null)
            {
                authenticatePinToPhoneRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            if (authResponse != null)
            {
                if (!string.IsNullOrEmpty(authResponse.EnrollmentToken))
                {
                    authenticatePinToPhoneRequest.EnrollmentToken = authResponse.EnrollmentToken;
                }
                else if (authResponse.EnrollmentInformation != null && !string.IsNullOrEmpty(authResponse.EnrollmentInformation.EnrollmentNumber))
                {
                    authenticatePinToPhoneRequest.EnrollmentNumber = authResponse.EnrollmentInformation.EnrollmentNumber;
                }
                else if (authResponse.VerificationInformation != null && !string.IsNullOrEmpty(authResponse.VerificationInformation.EnrollmentToken))
                {
                    authenticatePinToPhoneRequest.EnrollmentToken = authResponse.VerificationInformation.EnrollmentToken;
                }
            }
            // Each of the five values is checked separately, so any subset of activation code,
            // phone number, media type, request type and date of birth can be sent in one call.
            if (!string.IsNullOrEmpty(p2pStruct.activationCode))
            {
                authenticatePinToPhoneRequest.ActivationCode = p2pStruct.activationCode;
            }
            if (!string.IsNullOrEmpty(p2pStruct.phoneNumber))
            {
                authenticatePinToPhoneRequest.PhoneNumber = p2pStruct.phoneNumber;
            }
            if (!string.IsNullOrEmpty(p2pStruct.mediaType))
            {
                authenticatePinToPhoneRequest.MediaType = p2pStruct.mediaType;
            }
            if (!string.IsNullOrEmpty(p2pStruct.requestType))
            {
                authenticatePinToPhoneRequest.RequestType = p2pStruct.requestType;
            }
            if (!string.IsNullOrEmpty(p2pStruct.dob))
            {
                authenticatePinToPhoneRequest.DateOfBirth = p2pStruct.dob;
            }
            request.WebServiceRequest = authenticatePinToPhoneRequest;

            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // Cached without a lifetime argument under the number found in the response.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse);
                }
            }
            return response;
        }

        /// <summary>
        /// Asks which authentication methods apply to a delivery address; the address must already
        /// be an MCEProfileAddressType, such as one built by mapCommonAddressToMyChoiceProfile.
        /// Nothing is cached.
        /// </summary>
        public static async Task<GetAuthenticationMethodsResponseExt> GetAuthenticationMethods(MCEProfileAddressType address)
        {
            // Here the inner request is built first and wrapped afterwards; the order has no
            // effect because nothing is sent before PostAsync.
            var request = new GetAuthenticationMethodsRequest();

            if (AppValues.SelectedLocale != null)
            {
                request.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }
            request.DeliveryAddress = address;
            var jsonRequest = new JsonRequest();
            jsonRequest.WebServiceRequest = request;

            return await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetAuthenticationMethodsResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Sends a package-setting update for one enrollment: an optional notification block,
        /// auto-upgrade flags, a payment method and an optional PayBy. SurePostPackageSetting must
        /// be non-null because its members are read directly.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> UpdateSurePostOrBasicPackageSettingRequest(string enrollmentNumber, SurePostOrBasicPackageSettingType SurePostPackageSetting)
        {
            MCEnrollmentResponseExt response = null;

            var request = new JsonRequest();

            UpdateSurePostOrBasicPackageSettingRequest updateASRRequest = new UpdateSurePostOrBasicPackageSettingRequest();

            updateASRRequest.EnrollmentNumber = enrollmentNumber;


            if (AppValues.SelectedLocale != null)
            {
                updateASRRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language };
            }

            // The alert item is always created but attached only when SurePostOrBasicPackageNotify
            // is present; otherwise the request's notify field is set to null explicitly.
            var deliveryAlertItem = new MCEUpdateDeliveryAlertsType();
            if (SurePostPackageSetting.SurePostOrBasicPackageNotify != null)
            {

                deliveryAlertItem.Type = SurePostPackageSetting.SurePostOrBasicPackageNotify.Type;
                deliveryAlertItem.AlertDestinations = new DeliveryTypes();
                deliveryAlertItem.AlertDestinations.AlertDestination = new List<AlertDestinationTypeForRequest>();


                // Destinations copy MediaSendTo, MediaType, Locale and the remove indicator; Name
                // is not part of this mapping.
                foreach (var eachAlert in SurePostPackageSetting.SurePostOrBasicPackageNotify.AlertDestinations?.AlertDestination)
                {
                    var singleNotify = new AlertDestinationTypeForRequest();

                    singleNotify.MediaSendTo = eachAlert?.MediaSendTo;
                    singleNotify.MediaType = eachAlert?.MediaType;
                    singleNotify.Locale = eachAlert?.Locale;
                    singleNotify.RemoveDestinationIndicator = eachAlert?.RemoveDestinationIndicator;
                    deliveryAlertItem.AlertDestinations.AlertDestination.Add(singleNotify);
                }
            }
            var surePostOrHDItemObj = new SurePostOrBasicPackageSettingTypeRequest();

            if (SurePostPackageSetting.SurePostOrBasicPackageNotify != null)
            {
                surePostOrHDItemObj.SurePostOrBasicPackageNotify = deliveryAlertItem;
            }
            else
            {
                surePostOrHDItemObj.SurePostOrBasicPackageNotify = null;
            }

            // The auto-upgrade indicators and the payment method are copied as given, including
            // nulls, while PayBy is attached only when it is non-empty.
            surePostOrHDItemObj.AutoUpgradeEnabledIndicator = SurePostPackageSetting.AutoUpgradeEnabledIndicator;
            surePostOrHDItemObj.AutoUpgradeIndicator = SurePostPackageSetting.AutoUpgradeIndicator;
            surePostOrHDItemObj.PaymentMethod = SurePostPackageSetting.PaymentMethod;
            if (SurePostPackageSetting.PayBy != null && !string.IsNullOrEmpty(SurePostPackageSetting.PayBy))
            {
                surePostOrHDItemObj.PayBy = SurePostPackageSetting.PayBy;
            }
            updateASRRequest.SurePostOrBasicPackageSetting = surePostOrHDItemObj;

            var supportedMediaTypes = new List<string>();
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            var supportedMediaObject = new SupportedMediaTypes();
            supportedMediaObject.MediaType = supportedMediaTypes;

            updateASRRequest.SupportedMediaTypes = supportedMediaObject;

            request.WebServiceRequest = updateASRRequest;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // Cached for an hour under the enrollmentNumber argument when
                    // EnrollmentInformation is present.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Returns the SMS phone list for an enrollment, checking the cache first and calling the
        /// service only on a miss. A list is cached for an hour only when it holds at least one
        /// number.
        /// </summary>
        public static async Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumberList(string enrollmentNumber)
        {
            GetSMSPhoneListResponseExt response = null;

            // Get is called directly without Contains; a null from the cache is treated as a miss.
            response = CacheService.Get<GetSMSPhoneListResponseExt>(CacheKeyConstants.SMSListKey(enrollmentNumber));
            if (response == null)
            {
                var request = new JsonRequest();
                var getSMSPhoneListRequest = new GetSMSPhoneListRequest();
                if (AppValues.SelectedLocale != null)
                {
                    getSMSPhoneListRequest.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language };
                }
                getSMSPhoneListRequest.EnrollmentNumber = enrollmentNumber;
                request.WebServiceRequest = getSMSPhoneListRequest;

                response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<GetSMSPhoneListResponseExt>(request);

                // A null anywhere in the chain makes Count null, and null > 0 is false, so nothing
                // is cached; an empty list also fails the test. A list with, say, two numbers is
                // stored, while an empty result is fetched again on the next call.
                if (response?.GetSMSPhoneListResponse?.SMSPhoneList?.SMSPhoneNumber?.Count > 0)
                {
                    CacheService.Set(CacheKeyConstants.SMSListKey(enrollmentNumber), response, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Registers a phone number for SMS through ISMSPhoneService rather than IMyChoiceService.
        /// AppValues.SelectedLocale must be set, because its Language and Country are read without
        /// a null check.
        /// </summary>
        public static async Task<MNMResponseExt> SMSPhoneRegistration(string phoneNumber, string pendingForceOptInIndicator)
        {
            var request = new JsonRequest();

            var mNMRequest = new MNMRequest();
            mNMRequest.Request = new RequestType();
            mNMRequest.Request.TransactionReference = new TransactionReferenceType();
            // The transaction identifier is sent as an empty string, and the terms and
            // add-to-profile indicators are the literal string "true" on every call.
            mNMRequest.Request.TransactionReference.TransactionIdentifier = "";
            mNMRequest.PhoneNumber = phoneNumber;
            mNMRequest.ServiceType = PreferencesConstants.SERVICE_TYPE_OPT_IN;
            mNMRequest.PreferredLanguage = AppValues.SelectedLocale.Language;
            mNMRequest.PreferredCountryCode = AppValues.SelectedLocale.Country;
            // pendingForceOptInIndicator is passed through unchanged, including null.
            mNMRequest.PendingForceOptInIndicator = pendingForceOptInIndicator;
            mNMRequest.TermsAndConditionsAgreementIndicator = "true";
            mNMRequest.AddPhoneToProfileIndicator = "true";

            request.WebServiceRequest = mNMRequest;
            return await ServiceContainer.Resolve<ISMSPhoneService>().PostAsync<MNMResponseExt>(request);
        }

        /// <summary>
        /// Authenticates by token only: it uses the earlier response's EnrollmentToken, else
        /// VerificationInformation.EnrollmentToken, and never sends an enrollment number. The
        /// returned enrollment is cached for an hour under the number in the new response.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> AuthenticateEnrollment(MCEnrollmentResponse authResponse)
        {
            var request = new JsonRequest();

            var authenticateEnrollment = new AuthenticateEnrollmentRequest();

            if (authResponse != null)
            {
                if(!string.IsNullOrEmpty(authResponse.EnrollmentToken))
                {
                    authenticateEnrollment.EnrollmentToken = authResponse.EnrollmentToken;
                }
                else if (authResponse.VerificationInformation != null && !string.IsNullOrEmpty(authResponse.VerificationInformation.EnrollmentToken))
                {
                    authenticateEnrollment.EnrollmentToken = authResponse.VerificationInformation.EnrollmentToken;
                }
            }

            MCEnrollmentResponseExt response = null;

            if (AppValues.SelectedLocale != null)
            {
                authenticateEnrollment.Locale = new MCELocaleType() { Country = AppValues.SelectedLocale.Country, Language = AppValues.SelectedLocale.Language.ToString() };
            }

            request.WebServiceRequest = authenticateEnrollment;
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(request);
            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }

        /// <summary>
        /// Posts an eligibility request with optional options and returns the reply uncached.
        /// </summary>
        public static async Task<MCUserEligibilityResponseExt> GetUserEligibility(List<string> requestOptions = null)
        {
            MCUserEligibilityResponseExt response = null;

            var request = new JsonRequest();

            var mCUserEligibilityRequest = new MCUserEligibilityRequest();
            if (requestOptions != null)
            {
                mCUserEligibilityRequest.Request = new RequestType();
                mCUserEligibilityRequest.Request.RequestOption = requestOptions;
            }
            // The locale is built without the null check used elsewhere, so a null
            // AppValues.SelectedLocale throws NullReferenceException here.
            var locale = new MCELocaleType();
            locale.Country = AppValues.SelectedLocale.Country;
            locale.Language = AppValues.SelectedLocale.Language.ToString();
            mCUserEligibilityRequest.Locale = locale;

            request.WebServiceRequest = mCUserEligibilityRequest;

            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCUserEligibilityResponseExt>(request);

            return response;
        }

        /// <summary>
        /// Api call to make rules engine calls to validate eligibilty for simplified enroll
        /// </summary>
        public static async Task<SimplifiedEnrollmentResponseExt> PreEnrollMyChoice(EnrollmentStruct enrollmentStruct, UserCredentialsType userCred = null, List<string> requestOptions = null)
        {
            SimplifiedEnrollmentResponseExt response = null;

            // The delivery address on enrollmentInfo is replaced by its mapped form before
            // anything else, so the request carries the mapped address and the StateProvince rule
            // of mapCommonAddressToMyChoice applies.
            enrollmentStruct.enrollmentInfo.DeliveryAddress = mapCommonAddressToMyChoice(enrollmentStruct.enrollmentInfo.DeliveryAddress);

            var request = new JsonRequest();

            var simplifiedEnrollmentRequest = new SimplifiedEnrollmentRequest();


            if (requestOptions != null)
            {
                simplifiedEnrollmentRequest.Request = new RequestType();
                simplifiedEnrollmentRequest.Request.RequestOption = requestOptions;
            }
            // The locale is read without a null check, so AppValues.SelectedLocale must be set
            // before this method is called.
            var locale = new MCELocaleType();
            locale.Country = AppValues.SelectedLocale.Country;
            locale.Language = AppValues.SelectedLocale.Language.ToString();

            simplifiedEnrollmentRequest.Locale = locale;
            // The request type is always ENROLL_REQUEST_TYPE_QUIZ_OR_PIN and the terms indicator
            // is always an empty string; the simplified and original-address indicators are set to
            // an empty string only when their flags are true.
            simplifiedEnrollmentRequest.RequestType = EnrollConstants.ENROLL_REQUEST_TYPE_QUIZ_OR_PIN;
            if (enrollmentStruct.simplifiedEnrollmentIndicator)
            {
                simplifiedEnrollmentRequest.SimplifiedEnrollmentIndicator = string.Empty;
            }
            simplifiedEnrollmentRequest.AcceptDALSALORMyChoiceTermsIndicator = string.Empty;
            // A UserID is attached only when credentials with a non-empty userID are supplied.
            if (userCred != null && !string.IsNullOrEmpty(userCred.userID))
            {
                simplifiedEnrollmentRequest.UserID = userCred.userID;
            }
            // EnrollmentToken is filled from enrollmentStruct.enrollmentNumber, and DeviceId from
            // AppValues.Blackbox rather than from DeviceInfoService as in the other enrollment
            // calls.
            simplifiedEnrollmentRequest.EnrollmentToken = enrollmentStruct.enrollmentNumber;
            simplifiedEnrollmentRequest.DeviceId = AppValues.Blackbox;
            if (enrollmentStruct.useOriginalDelAddressIndicator)
            {
                simplifiedEnrollmentRequest.UseOriginalDelAddressIndicator = string.Empty;
            }
            simplifiedEnrollmentRequest.EnrollmentTypeCode = enrollmentStruct.enrollmentType;
            simplifiedEnrollmentRequest.EnrollmentInformation = enrollmentStruct.enrollmentInfo;
            // A tracking number is attached only when it is non-empty.
            if (!string.IsNullOrEmpty(enrollmentStruct.trackingNumber))
            {
                simplifiedEnrollmentRequest.TrackingNumber = enrollmentStruct.trackingNumber;
            }

            request.WebServiceRequest = simplifiedEnrollmentRequest;

            // No caching: the reply is returned to the caller as received.
            response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<SimplifiedEnrollmentResponseExt>(request);

            return response;
        }

        /// <summary>
        /// Activates an enrollment with an activation code. It builds the locale and media list
        /// first, then the request, and caches the resulting enrollment for an hour under the
        /// number returned by the service.
        /// </summary>
        public static async Task<MCEnrollmentResponseExt> ActivateMembership(string enrollmentNumber, string activationCode)
        {
            // A locale is required here: SelectedLocale is read without a null check.
            var locale = new MCELocaleType();
            locale.Country = AppValues.SelectedLocale.Country;
            locale.Language = AppValues.SelectedLocale.Language.ToString();

            // Same media rule as the other methods, written straight into the SupportedMediaTypes
            // object: email and SMS, plus one push code on Android or iOS.
            var supportedMediaTypeForREquest = new SupportedMediaTypes();
            supportedMediaTypeForREquest.MediaType = new List<string>();
            supportedMediaTypeForREquest.MediaType.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypeForREquest.MediaType.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportedMediaTypeForREquest.MediaType.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.IOS)
            {
                supportedMediaTypeForREquest.MediaType.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }

            var request = new ActivateMembershipRequest();
            // Request is set to an empty RequestType carrying no options.
            request.Request = new RequestType();
            request.Locale = locale;
            request.ActivationCode = activationCode;
            request.EnrollmentNumber = enrollmentNumber;
            request.SupportedMediaTypes = supportedMediaTypeForREquest;

            var activateMembershipRequest = new JsonRequest();
            activateMembershipRequest.WebServiceRequest = request;
            var response = await ServiceContainer.Resolve<IMyChoiceService>().PostAsync<MCEnrollmentResponseExt>(activateMembershipRequest);

            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // The key comes from the response's enrollment number, not from the
                    // enrollmentNumber argument.
                    CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }

            return response;
        }


        /// <summary>
        /// Maps the address model for MCE from Profile
        /// </summary>
        /// <param name="commonAddress"></param>
        /// <returns></returns>
        public static MCEProfileAddressType mapCommonAddressToMyChoiceProfile(AddressType commonAddress)
        {
            // Lines, city and postal code are copied as given, and CountryCode becomes Country;
            // commonAddress must be non-null.
            var myChoiceAddress = new MCEProfileAddressType();

            myChoiceAddress.AddressLine1 = commonAddress.AddressLine1;
            myChoiceAddress.AddressLine2 = commonAddress.AddressLine2;
            myChoiceAddress.AddressLine3 = commonAddress.AddressLine3;
            myChoiceAddress.City = commonAddress.City;
            myChoiceAddress.PostalCode = commonAddress.PostalCode;
            myChoiceAddress.Country = commonAddress.CountryCode;
            // StateProvince takes the coded value when StateFieldData appears in UserEntryFields
            // and the free-text Other value otherwise; for example, an address whose
            // UserEntryFields holds its StateFieldData sends StateProvinceCode, and one whose list
            // lacks it sends Other. UserEntryFields must be non-null because Contains is called on
            // it.
            if (commonAddress.UserEntryFields.Contains(commonAddress.StateFieldData))
            {
                myChoiceAddress.StateProvince = commonAddress.StateProvinceCode;
            }
            else
            {
                myChoiceAddress.StateProvince = commonAddress.Other;
            }

            return myChoiceAddress;
        }

        /// <summary>
        /// Maps the address model for MCE from Profile
        /// </summary>
        /// <param name="commonAddress"></param>
        /// <returns></returns>
        public static MCEAddressType mapCommonAddressToMyChoice(AddressType commonAddress)
        {
            // Same field mapping as mapCommonAddressToMyChoiceProfile but producing
            // MCEAddressType; PreEnrollMyChoice uses this form for the delivery address.
            var myChoiceAddress = new MCEAddressType();

            myChoiceAddress.AddressLine1 = commonAddress.AddressLine1;
            myChoiceAddress.AddressLine2 = commonAddress.AddressLine2;
            myChoiceAddress.AddressLine3 = commonAddress.AddressLine3;
            myChoiceAddress.City = commonAddress.City;
            myChoiceAddress.PostalCode = commonAddress.PostalCode;
            myChoiceAddress.Country = commonAddress.CountryCode;
            // Same state rule as the profile mapper; a change to one should be mirrored in the
            // other so both address forms agree.
            if (commonAddress.UserEntryFields.Contains(commonAddress.StateFieldData))
            {
                myChoiceAddress.StateProvince = commonAddress.StateProvinceCode;
            }
            else
            {
                myChoiceAddress.StateProvince = commonAddress.Other;
            }

            return myChoiceAddress;
        }
    }
}
