/*
 * Helpers for the premium payment step that map the enrollment flow (hybrid enrollment, upgrade or
 * renewal) to labels, request codes and cancel dialog text. They also format subscription and
 * promotion prices and dates, parse the discounted amount, and fill a promotion request. Several
 * of them dereference nested fee or promotion objects without null checks, so callers must pass
 * responses in which those objects are present.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Common.Utils.MyChoice
{
    public static class PremiumPaymentUtils
    {
        /// <summary>
        /// Any unlisted flow falls through to the same complete-enrollment label as hybrid
        /// enrollment.
        /// </summary>
        public static string EnrollmentType(EnrollmentFlowEnum enrollmentFlowEnum)
        {
            switch (enrollmentFlowEnum)
            {
                case EnrollmentFlowEnum.HYBRIDENROLLMENT:
                    return AppStringResources.complete_enroll;
                case EnrollmentFlowEnum.UPGRADE:
                    return AppStringResources.upgradeToPremium;
                case EnrollmentFlowEnum.RENEW:
                    return AppStringResources.renewMembershipNow;
                default:
                    return AppStringResources.complete_enroll;
            }
        }
        /// <summary>
        /// Replaces the literal XX/XX/XXXX placeholder in the template with the subscription
        /// expiration date, formatted with the month-day-year constant. A template without the
        /// placeholder comes back unchanged.
        /// </summary>
        public static string DateOfExpFormattedString(string ExpiryDate, GetSubscriptionFeeResponseExt response)
        {
            return ExpiryDate.Replace("XX/XX/XXXX", DateTimeFormatter.FormatDate(response.GetSubscriptionFeeResponse.SubscriptionFee.SubscriptionExpirationDate, DateTimeFormatter.MONTH_DAY_YEAR_FORMAT));
        }
        /// <summary>
        /// Any flow other than the three listed returns an empty string rather than a code.
        /// </summary>
        public static string RequestTypeConstantCheck(EnrollmentFlowEnum enrollmentFlowEnum)
        {
            string requestType = string.Empty;

            if (enrollmentFlowEnum == EnrollmentFlowEnum.HYBRIDENROLLMENT)
            {
                requestType = EnrollConstants.PREMIUM_TYPE_CODE;
            }
            else if (enrollmentFlowEnum == EnrollmentFlowEnum.UPGRADE)
            {
                requestType = EnrollConstants.UPGRADE_TYPE_CODE;
            }
            else if (enrollmentFlowEnum == EnrollmentFlowEnum.RENEW)
            {
                requestType = EnrollConstants.RENEW_TYPE_CODE;
            }
            return requestType;
        }
        /// <summary>
        /// Returns true for any non-null request object; its cancel flag is not read.
        /// </summary>
        public static bool IsCancelledPromoCodeCheck(PromotionRequestObject obj)
        {
            if (obj != null)
            {
                return true;
            }
            return false;
        }
        public static bool IsPromotionInformationNotNullCheck(PromotionResponseExt _promotionResponseExt)
        {
            if (_promotionResponseExt.PromotionResponse.PromotionInformation != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Needs PromotionInformation to be non-null. PromotionAndDiscountedNullCheck calls
        /// IsPromotionInformationNotNullCheck first, so the &amp;&amp; short-circuit guards this
        /// call.
        /// </summary>
        public static bool DiscountedAmountNullCheck(PromotionResponseExt _promotionResponseExt)
        {
            if (!String.IsNullOrEmpty(_promotionResponseExt.PromotionResponse.PromotionInformation.DiscountedAmount))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Performs the same placeholder substitution as DateOfExpFormattedString, but with an
        /// expiry date string supplied by the caller.
        /// </summary>
        public static string DateFormatterForExpiryDate(string ExpiryDate, string defaultExpiryDate)
        {
            return ExpiryDate.Replace("XX/XX/XXXX", DateTimeFormatter.FormatDate(defaultExpiryDate, DateTimeFormatter.MONTH_DAY_YEAR_FORMAT));
        }
        /// <summary>
        /// Returns -1.0 when the promotion information or the discounted amount is missing, or when
        /// the text does not parse. The currency style with the invariant culture accepts group
        /// separators, so "1,234.50" gives 1234.50, while "abc" gives -1.0.
        /// </summary>
        public static decimal PromotionAndDiscountedNullCheck(PromotionResponseExt _promotionResponseExt)
        {
            if (IsPromotionInformationNotNullCheck(_promotionResponseExt) && DiscountedAmountNullCheck(_promotionResponseExt))
            {
                bool parsedDiscountedAmount = decimal.TryParse(_promotionResponseExt.PromotionResponse.PromotionInformation.DiscountedAmount, NumberStyles.Currency, CultureInfo.InvariantCulture, out decimal discountedAmount);

                if (parsedDiscountedAmount)
                {
                    return discountedAmount;
                }
            }
            return -1.0M;
        }
        /// <summary>
        /// Upgrade and renewal titles end in a newline and come with a cancel label for the accept
        /// button. Hybrid enrollment and any other flow get an empty accept label. The default
        /// title joins the cancel question and the locked-details warning with a space.
        /// </summary>
        public static (string titleText, string acceptText) AlertDialogText(EnrollmentFlowEnum enrollmentFlowEnum)
        {
            string titleText, acceptText;
            EnrollmentFlowEnum flowEnum = enrollmentFlowEnum;
            switch (flowEnum)
            {
                case EnrollmentFlowEnum.UPGRADE:
                    titleText = AppStringResources.cancel_upgrade_question + AppConstants.NEWLINE;
                    acceptText = AppStringResources.cancel_upgrade;
                    break;

                case EnrollmentFlowEnum.RENEW:
                    titleText = AppStringResources.cancel_renewal_question + AppConstants.NEWLINE;
                    acceptText = AppStringResources.cancel_enrollment_renewal;
                    break;

                case EnrollmentFlowEnum.HYBRIDENROLLMENT:
                    titleText = AppStringResources.enrollmentDetailsLockedWarning_hybrid;
                    acceptText = string.Empty;
                    break;

                default:
                    titleText = AppStringResources.cancel_confirm_question + " " + AppStringResources.enrollmentDetailsLockedWarning + AppConstants.NEWLINE;
                    acceptText = string.Empty;
                    break;

            }
            return (titleText, acceptText);
        }
        /// <summary>
        /// Gives the formatted amount, a space, then the currency code, all from the same fee
        /// object.
        /// </summary>
        public static string CalculateUpgradeCostViaSubscriptionResponse(GetSubscriptionFeeResponseExt _getSubscriptionResponse)
        {
            return DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.FormatAmount(_getSubscriptionResponse.GetSubscriptionFeeResponse.SubscriptionFee.Amount) + " " + _getSubscriptionResponse.GetSubscriptionFeeResponse.SubscriptionFee.CurrencyCode;
        }
        /// <summary>
        /// Uses the promotion's discounted amount and currency, so PromotionInformation must be
        /// present.
        /// </summary>
        public static string ViewableUpgradeCostViaPromotionResponse(PromotionResponseExt _promotionResponseExt)
        {
            return DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.FormatAmount(_promotionResponseExt.PromotionResponse.PromotionInformation.DiscountedAmount) + " " + _promotionResponseExt.PromotionResponse.PromotionInformation.CurrencyCode;
        }
        /// <summary>
        /// Returns a new object on each call. The first name is copied only when it is non-empty,
        /// while the email and user ID are set to empty strings.
        /// </summary>
        public static UserInfoType GetUserInfo(MCEnrollmentResponse _enrollmentRespone)
        {
            UserInfoType userInfoType = new UserInfoType();

            if (!string.IsNullOrEmpty(_enrollmentRespone?.EnrollmentInformation?.PrimaryContactInfo?.FirstName))
            {
                userInfoType.FirstName = _enrollmentRespone.EnrollmentInformation.PrimaryContactInfo.FirstName;
            }

            userInfoType.EmailAddress = string.Empty;
            userInfoType.UserID = string.Empty;

            return userInfoType;
        }
        /// <summary>
        /// Fills in and returns the same request object it was given. Hybrid enrollment and any
        /// unlisted flow take the country from the argument. Upgrade and renewal keep any country
        /// the object already has.
        /// </summary>
        public static PromotionRequestObject PromotionObjectCheck(EnrollmentFlowEnum enrollmentFlowEnum, PromotionRequestObject promoObj, MCEnrollmentResponse _enrollmentRespone, string PromoCode, string currentEnrollmentNumber, string _enrollmentToken, string _countryCode,
            bool IsPromoCodeCancelled)
        {
            if (enrollmentFlowEnum == EnrollmentFlowEnum.UPGRADE)
            {
                promoObj.RequestType = EnrollConstants.PROMO_REQUEST_TYPE_UPGRADE;
            }
            else if (enrollmentFlowEnum == EnrollmentFlowEnum.RENEW)
            {
                promoObj.RequestType = EnrollConstants.PROMO_REQUEST_TYPE_RENEW;
            }
            else
            {
                promoObj.CountryCode = _countryCode;
                promoObj.RequestType = EnrollConstants.PROMO_REQUEST_TYPE_PREMIUM;
            }

            // Upgrade and renewal take the country from the delivery address, which may be null.
            promoObj.CountryCode ??= _enrollmentRespone?.EnrollmentInformation?.DeliveryAddress?.Country;
            // The promo type is the premium code for every flow; only the request type varies.
            promoObj.PromoType = EnrollConstants.PREMIUM_TYPE_CODE;
            promoObj.PromoCode = PromoCode;
            promoObj.EnrollmentNumber = currentEnrollmentNumber;
            promoObj.EnrollmentToken = _enrollmentToken;

            // The cancel flag is only ever set to true here. A false argument leaves whatever
            // value the object already held.
            if (IsPromoCodeCancelled)
            {
                promoObj.CancelPromoCode = true;
                IsCancelledPromoCodeCheck(promoObj);
            }

            return promoObj;
        }
    }
}
