/*
 * Builds and posts MyChoice enrollment requests for upgrading, renewing, fetching subscription
 * fees and checking promo codes. Upgrade and renew share the same steps: copy the selected locale,
 * and turn the payment choice into a payment method code with card, PayPal or account details.
 * They then add the device data and promo code and list email and SMS plus the current OS's push
 * type as supported media. Finally they post, and cache a returned MCEnrollmentResponse for one
 * hour under the given enrollment number. The fee and promo calls build simpler requests and
 * return the response without caching. Request data beyond the arguments comes from static app
 * state: AppValues.SelectedLocale, DeviceInformation.OSType and DeviceInfoService.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service
{
    public class UpgradeEnrollmentService : IUpgradePremiumService
    {
        private readonly IMyChoiceService _myChoiceService;

        public UpgradeEnrollmentService(IMyChoiceService service)
        {
            _myChoiceService = service;
        }

        /// <summary>
        /// RequestType is always the basic-enrollment code constant, whatever payment is used. The
        /// enrollment number is set unconditionally, while the promo code is set only when
        /// non-empty.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> UpgradeEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber)
        {
            MCEnrollmentResponseExt enrollmentResponseExt = null;

            // The JsonRequest envelope only carries the finished request; its WebServiceRequest is
            // filled just before posting.
            var request = new JsonRequest();
            var upgradeEnrollmentRequest = new UpgradeEnrollmentRequest();

            //Locale
            if (AppValues.SelectedLocale != null)
            {
                // Without a selected locale the request is sent with no Locale at all. Country is
                // copied as is, and Language is converted with ToString.
                var locale = new MCELocaleType();
                locale.Country = AppValues.SelectedLocale.Country;
                locale.Language = AppValues.SelectedLocale.Language.ToString();

                upgradeEnrollmentRequest.Locale = locale;
            }

            // The payment is sorted by runtime type: ProfilePaymentInfoType covers cards and
            // PayPal, and AuthorizedAccountEntryType covers an account. A null value or any other
            // type leaves PaymentMethod and the payment details unset.
            if (paymentResponse != null)
            {
                //add payment method to request
                if (paymentResponse is ProfilePaymentInfoType paymentInfoType)
                {
                    if (paymentInfoType.Card != null)
                    {
                        // A one-time card gets its full details from PaymentUtils, while a stored
                        // card is identified only by a short summary string.
                        if (paymentInfoType.IsOneTimePayment)
                        {
                            upgradeEnrollmentRequest.PaymentMethod = "02";
                            upgradeEnrollmentRequest.PaymentInformation = PaymentUtils.GetEnrollCreditCardInformation(paymentInfoType);
                        }
                        else
                        {
                            StringBuilder cardInformation = new StringBuilder();
                            cardInformation.Append(paymentInfoType.Card.CardType);
                            // Math.Max keeps the start index from going negative. A 16-character
                            // number gives Substring(12), its last four characters, and a
                            // 3-character number gives Substring(0), the whole string. The summary
                            // is the card type followed directly by those characters, with no
                            // separator.
                            var lastFour = paymentInfoType.Card.DisplayableCardNumber.Substring(Math.Max(0, paymentInfoType.Card.DisplayableCardNumber.Length - 4));
                            cardInformation.Append(lastFour);
                            var cardInfo = cardInformation.ToString();
                            upgradeEnrollmentRequest.PaymentMethod = "02";
                            upgradeEnrollmentRequest.PaymentInformation = new PaymentInfoType
                            {
                                PaymentCardUsed = cardInfo
                            };
                        }
                    }
                    else if (paymentInfoType.PayPal != null)
                    {
                        // Card wins when both Card and PayPal are set, because it is checked
                        // first. This branch sets only the method code and attaches no payment
                        // details.
                        upgradeEnrollmentRequest.PaymentMethod = "12";
                    }
                }
                else if (paymentResponse is AuthorizedAccountEntryType accountEntryType)
                {
                    // Account payments send the entry's country and account number in
                    // AccountInformation instead of PaymentInformation.
                    upgradeEnrollmentRequest.PaymentMethod = "10";
                    upgradeEnrollmentRequest.AccountInformation = new AccountInfoType
                    {
                        AccountCountry = accountEntryType.CountryCode,
                        AccountNumber = accountEntryType.AccountNumber
                    };
                }
            }

            upgradeEnrollmentRequest.DeviceId = DeviceInfoService.IOvationData;
            upgradeEnrollmentRequest.RequestType = MyChoiceConstants.BASIC_ENROLLMENT_TYPE_CODE;
            upgradeEnrollmentRequest.EnrollmentNumber = enrollmentNumber;
            if (!string.IsNullOrEmpty(promoCode))
            {
                upgradeEnrollmentRequest.PromoCode = promoCode;
            }

            // Email and SMS are always offered. Exactly one push type is added for Android or iOS,
            // and none for any other OS value.
            var supportMediaTypes = new System.Collections.Generic.List<string>();
            supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.iOS)
            {
                supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            upgradeEnrollmentRequest.SupportedMediaTypes = new SupportedMediaTypes { MediaType = supportMediaTypes };
            request.WebServiceRequest = upgradeEnrollmentRequest;

            enrollmentResponseExt = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);

            // Unlike PackageMatchingService, the cache key comes from the enrollmentNumber
            // argument, not from the response. A response without MCEnrollmentResponse is still
            // returned but is not cached.
            if (enrollmentResponseExt?.MCEnrollmentResponse != null)
            {
                CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), enrollmentResponseExt?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }

            return enrollmentResponseExt;
        }

        /// <summary>
        /// Fills the same locale, payment, promo and media fields as UpgradeEnrollment, but into a
        /// RenewRequest. It uses the caller's enrollmentTypeCode instead of the fixed basic type
        /// code and sets no RequestType.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> RenewAsPremiumEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber, string enrollmentTypeCode)
        {
            MCEnrollmentResponseExt enrollmentResponseExt = null;

            var request = new JsonRequest();
            var renewRequest = new RenewRequest();
            // The device data is read here, before the locale, but ends up in the same request
            // fields as in the upgrade call.
            renewRequest.DeviceId = DeviceInfoService.IOvationData;
            //Locale
            if (AppValues.SelectedLocale != null)
            {
                var locale = new MCELocaleType();
                locale.Country = AppValues.SelectedLocale.Country;
                locale.Language = AppValues.SelectedLocale.Language.ToString();

                renewRequest.Locale = locale;
            }

            renewRequest.EnrollmentNumber = enrollmentNumber;
            if (!string.IsNullOrEmpty(promoCode))
            {
                renewRequest.PromoCode = promoCode;
            }

            if (paymentResponse != null)
            {
                //add payment method to request
                if (paymentResponse is ProfilePaymentInfoType paymentInfoType)
                {
                    if (paymentInfoType.Card != null)
                    {
                        if (paymentInfoType.IsOneTimePayment)
                        {
                            renewRequest.PaymentMethod = "02";
                            renewRequest.PaymentInformation = PaymentUtils.GetEnrollCreditCardInformation(paymentInfoType);
                        }
                        else
                        {
                            StringBuilder cardInformation = new StringBuilder();
                            cardInformation.Append(paymentInfoType.Card.CardType);
                            // Same last-four rule as in UpgradeEnrollment: the start index never
                            // drops below zero, so numbers shorter than four characters are sent
                            // whole.
                            var lastFour = paymentInfoType.Card.DisplayableCardNumber.Substring(Math.Max(0, paymentInfoType.Card.DisplayableCardNumber.Length - 4));
                            cardInformation.Append(lastFour);
                            var cardInfo = cardInformation.ToString();
                            renewRequest.PaymentMethod = "02";
                            renewRequest.PaymentInformation = new PaymentInfoType
                            {
                                PaymentCardUsed = cardInfo
                            };
                        }
                    }
                    else if (paymentInfoType.PayPal != null)
                    {
                        renewRequest.PaymentMethod = "12";
                    }
                }
                else if (paymentResponse is AuthorizedAccountEntryType accountEntryType)
                {
                    renewRequest.PaymentMethod = "10";
                    renewRequest.AccountInformation = new AccountInfoType
                    {
                        AccountCountry = accountEntryType.CountryCode,
                        AccountNumber = accountEntryType.AccountNumber
                    };
                }
            }

            // enrollmentTypeCode is copied even when it is null or empty.
            renewRequest.EnrollmentTypeCode = enrollmentTypeCode;

            var supportMediaTypes = new System.Collections.Generic.List<string>();
            supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_SMS);
            if (DeviceInformation.OSType == OSTypEnum.Android)
            {
                supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (DeviceInformation.OSType == OSTypEnum.iOS)
            {
                supportMediaTypes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }
            renewRequest.SupportedMediaTypes = new SupportedMediaTypes { MediaType = supportMediaTypes };
            request.WebServiceRequest = renewRequest;

            enrollmentResponseExt = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);

            if (enrollmentResponseExt?.MCEnrollmentResponse != null)
            {
                // Cached under the argument's enrollment number for one hour, the same as after an
                // upgrade.
                CacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), enrollmentResponseExt?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }

            return enrollmentResponseExt;
        }

        /// <summary>
        /// Posts a fee query for the given request type and returns the response without caching
        /// it. The token is included only when it is non-empty.
        /// </summary>
        public async Task<GetSubscriptionFeeResponseExt> GetSubscriptionFees(string enrollmentNumber, string enrollmentToken, string requestType)
        {
            var request = new JsonRequest();
            var subscriptionFeeRequest = new GetSubscriptionFeeRequest();

            //Locale
            if (AppValues.SelectedLocale != null)
            {
                var locale = new MCELocaleType();
                locale.Country = AppValues.SelectedLocale.Country;
                locale.Language = AppValues.SelectedLocale.Language.ToString();

                subscriptionFeeRequest.Locale = locale;
            }

            subscriptionFeeRequest.RequestType = requestType;

            if (!string.IsNullOrEmpty(enrollmentNumber))
            {
                subscriptionFeeRequest.EnrollmentNumber = enrollmentNumber;
            }

            if (!string.IsNullOrEmpty(enrollmentToken))
            {
                subscriptionFeeRequest.EnrollmentToken = enrollmentToken;
            }

            subscriptionFeeRequest.EnrollmentNumber = enrollmentNumber;
            request.WebServiceRequest = subscriptionFeeRequest;

            var response = await _myChoiceService.PostAsync<GetSubscriptionFeeResponseExt>(request);

            return response;
        }

        /// <summary>
        /// A non-null requestOptions list, even an empty one, is used as is. Only null falls back
        /// to a single option: the cancel constant when CancelPromoCode is true, otherwise the
        /// get-info constant.
        /// </summary>
        public async Task<PromotionResponseExt> ValidatePromoCode(PromotionRequestObject promotionRequestObject, System.Collections.Generic.List<string> requestOptions = null)
        {
            var request = new JsonRequest();
            var promotionRequest = new PromotionRequest();
            promotionRequest.Request = new RequestType();
            if (requestOptions != null)
            {
                promotionRequest.Request.RequestOption = requestOptions;
            }
            else
            {
                promotionRequest.Request.RequestOption = new System.Collections.Generic.List<string> { promotionRequestObject.CancelPromoCode ? EnrollConstants.PROMO_OPTION_CANCEL : EnrollConstants.PROMO_OPTION_GET_INFO };
            }

            //Locale
            if (AppValues.SelectedLocale != null)
            {
                var locale = new MCELocaleType();
                locale.Country = AppValues.SelectedLocale.Country;
                locale.Language = AppValues.SelectedLocale.Language.ToString();
                promotionRequest.Locale = locale;
            }
            // RequestType, promo code, promo type and country are always copied, even when null.
            // Enrollment number and token are copied only when not null, so an empty string is
            // still sent.
            promotionRequest.RequestType = promotionRequestObject.RequestType;
            promotionRequest.PromoCode = promotionRequestObject.PromoCode;
            promotionRequest.PromoType = promotionRequestObject.PromoType;
            promotionRequest.Country = promotionRequestObject.CountryCode;
            if(promotionRequestObject.EnrollmentNumber != null)
            {
                promotionRequest.EnrollmentNumber = promotionRequestObject.EnrollmentNumber;
            }
            if (promotionRequestObject.EnrollmentToken != null)
            {
                promotionRequest.EnrollmentToken = promotionRequestObject.EnrollmentToken;
            }

            request.WebServiceRequest = promotionRequest;

            // The response is returned without caching, and callers read the validation result
            // from it.
            var response = await _myChoiceService.PostAsync<PromotionResponseExt>(request);

            return response;
        }
    }
}
