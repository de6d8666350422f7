/*
 * Mock enrollment-upgrade service in which each method ignores its arguments and returns a
 * deserialized JSON file as a completed task. Subscription fees come from one fixed file. The
 * renew and upgrade calls share a file chosen by MockValues.MCEnrollmentResponse, and promo-code
 * validation uses a file chosen by MockValues.PromotionCodeResponse. Changing either setting
 * between calls changes the next result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class UpgradePremiumMockService : IUpgradePremiumService
    {
        public Task<GetSubscriptionFeeResponseExt> GetSubscriptionFees(string enrollmentNumber, string enrollmentToken, string requestType)
        {
            var mockFileReader = new MockFileReader();
            var response = mockFileReader.ReadJsonFile<GetSubscriptionFeeResponseExt>("GetSubscriptionFeeResponseExt.json");

            return Task.FromResult(response);
        }

        /// <summary>
        /// For a given setting this returns the same file as UpgradeEnrollment; the promo code and
        /// enrollment type code are not read.
        /// </summary>
        public Task<MCEnrollmentResponseExt> RenewAsPremiumEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber, string enrollmentTypeCode)
        {
            var mockFileReader = new MockFileReader();
            var response = mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName());

            return Task.FromResult(response);
        }

        public Task<MCEnrollmentResponseExt> UpgradeEnrollment(PaymentResponse paymentResponse, string promoCode, string enrollmentNumber)
        {
            var mockFileReader = new MockFileReader();
            var response = mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName());

            return Task.FromResult(response);
        }

        public Task<PromotionResponseExt> ValidatePromoCode(PromotionRequestObject promotionRequestObject, List<string> requestOptions = null)
        {
            var mockFileReader = new MockFileReader();
            var response = mockFileReader.ReadJsonFile<PromotionResponseExt>(GetPromoCodeResponseFileName());

            return Task.FromResult(response);
        }

        /// <summary>
        /// The zero value MC_ENROLLMENT_UPGRADE_ELIGIBLE selects the upgrade file, while an
        /// undeclared number hits the default and gets the renewal file. For example,
        /// MC_ENROLLMENT_FAILED gives MCEnrollmentResponseExt_Failed.json.
        /// </summary>
        private string GetMCEnrollmentResponseFileName()
        {
            switch (MockValues.MCEnrollmentResponse)
            {
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_UPGRADE_ELIGIBLE:
                    return "MCEnrollmentResponseExt_UpgradeEligible.json";

                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_RENEWAL_ELIGIBLE:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";

                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_FAILED:
                    return "MCEnrollmentResponseExt_Failed.json";

                default:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
            }
        }

        /// <summary>
        /// Any value other than PROMOTION_CODE_INVALID, undeclared numbers included, yields the
        /// success file.
        /// </summary>
        private string GetPromoCodeResponseFileName()
        {
            switch (MockValues.PromotionCodeResponse)
            {
                case MockDataEnums.PromotionCodeResponseEnum.PROMOTION_CODE_SUCCESS:
                    return "PromoCodePremiumUpgrade_Success.json";

                case MockDataEnums.PromotionCodeResponseEnum.PROMOTION_CODE_INVALID:
                    return "PromoCodePremiumUpgrade_Invalid.json";

                default:
                    return "PromoCodePremiumUpgrade_Success.json";
            }
        }
    }
}
