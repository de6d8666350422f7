/*
 * Serves every MyChoice request from a JSON file chosen by the exact runtime type of the request's
 * WebServiceRequest. PostAsync asks createResponse for the file name and lets the caller's TResult
 * decide the type the file is read into, so the caller must ask for a type that matches that file.
 * Most request types map to one fixed file. Enrollment and membership-update requests instead
 * follow the scenario set in MockValues.MCEnrollmentResponse.
 */
namespace DALSALOR.TelleTra.PCL.Mock
{
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
    using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
    using DALSALOR.TelleTra.PCL.Services.Models.Profile;
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

    /// <summary>
    /// Provide mock data for my choice.
    /// </summary>
    public class MyChoiceMockService : IMyChoiceService
    {
        public object GetAvailableMCCountriesResponse { get; set; }

        /// <inheritdoc/>
        public Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            // Nothing checks that TResult fits the chosen file. For example, a
            // GetEnrollmentsRequest posted as PostAsync<GetLocationsResponseExt> still passes
            // GetEnrollmentsResponseExt.json to the reader with GetLocationsResponseExt as the
            // target type.
            MockFileReader mockFileReader = new MockFileReader();
            var file = this.createResponse(data);
            return Task.FromResult(mockFileReader.ReadJsonFile<TResult>(file));
        }

        private string createResponse(JsonRequest request)
        {
            // The comparisons use GetType() == typeof(...), so only the exact class matches, and
            // an instance of a subclass that is not itself listed falls through to the final null.
            // A null request or null WebServiceRequest throws NullReferenceException at the first
            // comparison, before any file is chosen. Each type appears once, so the order of the
            // checks does not change the outcome.
            if (request.WebServiceRequest.GetType() == typeof(GetAvailableMCCountriesRequest))
            {
                return "GetAvailableMCCountriesResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetVacationDeliveryOptionsRequest))
            {
                return "GetVacationDeliveryOptionsResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetVacationRedirectUAPChargeRequest))
            {
                return "GetVacationRedirectUAPChargeResponse.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetVacationRescheduleChargeRequest))
            {
                return "GetVacationRescheduleChargeResponse.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(ProfileRetrieveAuthorizedAccountInfoRequest))
            {
                return "ProfileRetrieveAuthorizedAccountInfoResponse.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(ProfileGetPaymentListRequest))
            {
                return "ProfileGetPaymentListResponse.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetLocationsRequest))
            {
                return "GetLocationsResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetLocationDetailsRequest))
            {
                return "GetLocationDetailsResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetLeaveAtListRequest))
            {
                return "GetLeaveAtListResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetDeliverAllUAPChargeRequest))
            {
                return "GetDeliverAllUAPChargeResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetADAChargeRequest))
            {
                return "GetADAChargeResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(MCEnrollmentRequest))
            {
                // Enrollment requests get no fixed file; the scenario in MockValues decides which
                // enrollment response comes back.
                return GetMCEnrollmentResponseFileName();
            }
            else if (request.WebServiceRequest.GetType() == typeof(UpdateTermsAndConditionsRequest))
            {
                return "UpdateTermsAndConditionsResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetEnrollmentsRequest))
            {
                return "GetEnrollmentsResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetAvailableMCSubcategoriesRequest))
            {
                return "GetAvailableMCSubcategoriesResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetSMSPhoneListRequest))
            {
                return "GetSMSPhoneListResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(PromotionRequest))
            {
                return "PromotionContentResponse.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(CheckUserMCAccessRequest))
            {
                return "CheckUserMCAccessResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetSuffixNamesRequest))
            {
                return "GetSuffixNamesResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(GetSubscriptionFeeRequest))
            {
                return "GetSubscriptionFeeResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(MCUserEligibilityRequest))
            {
                return "MCUserEligibilityResponseExt.json";
            }
            else if (request.WebServiceRequest.GetType() == typeof(UpdateMembershipInfoRequest))
            {
                // A membership update answers with the same scenario-driven enrollment file as an
                // MCEnrollmentRequest, so switching the scenario changes both.
                return GetMCEnrollmentResponseFileName();
            }
            else
            {
                // Any other request type yields a null file name, which PostAsync still passes to
                // ReadJsonFile.
                return null;
            }
        }

        /// <summary>
        /// UPGRADE_ELIGIBLE, RENEWAL_ELIGIBLE and FAILED each pick their own file, and any other
        /// value falls back to the renewal-eligible file.
        /// </summary>
        private string GetMCEnrollmentResponseFileName()
        {
            switch (MockValues.MCEnrollmentResponse)
            {
                case MCEnrollmentResponseEnum.MC_ENROLLMENT_UPGRADE_ELIGIBLE:
                    return "MCEnrollmentResponseExt_UpgradeEligible.json";
                case MCEnrollmentResponseEnum.MC_ENROLLMENT_RENEWAL_ELIGIBLE:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
                case MCEnrollmentResponseEnum.MC_ENROLLMENT_FAILED:
                    return "MCEnrollmentResponseExt_Failed.json";
                default:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
            }
        }
    }
}
