using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment
{
    /// <summary>
    /// Contract for premium upgrade and renewal. GetSubscriptionFees takes requestType "R" for
    /// renew or "U" for upgrade, so fetch the fee with the matching code before charging. The promo
    /// code is optional on upgrade and renewal. ValidatePromoCode can be called with requestOptions
    /// left null.
    /// </summary>
    public interface IUpgradePremiumService
    {
        /// <summary>
        /// Upgrades the Enrollment to Premium/ PreferredCurbSideEnrollment
        /// </summary>
        /// <param name="paymentResponse">Payment Info</param>
        /// <param name="promoCode">promocode for discounts if any</param>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpgradeEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber);
        
        /// <summary>
        /// Renews Enrollment and delivers the updated pass
        /// </summary>
        /// <param name="paymentResponse">Payment Info</param>
        /// <param name="promoCode">promocode for discounts if any</param>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="enrollmentTypeCode">Upgrade/Downgrade indicator</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> RenewAsPremiumEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber, string enrollmentTypeCode);
        
        /// <summary>
        /// Gets the subscription fees for upgrade/renew operation
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="enrollmentToken">Enrollment token</param>
        /// <param name="requestType">Request Type = ("R" for Renew, "U" for Upgrade)</param>
        /// <returns></returns>
        Task<GetSubscriptionFeeResponseExt> GetSubscriptionFees(string enrollmentNumber, string enrollmentToken, string requestType);
        
        /// <summary>
        /// Validates the given promo code
        /// </summary>
        /// <param name="promotionRequestObject"> Object having all the fields for validaing promotions such as enrollment number, operation, channel, promo code etc </param>
        /// <param name="requestOptions"></param>
        /// <returns></returns>
        Task<PromotionResponseExt> ValidatePromoCode(PromotionRequestObject promotionRequestObject, List<string> requestOptions = null);
    }
}
