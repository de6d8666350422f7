/*
 * A subscription fee request that adds locale, request type, enrollment number and enrollment
 * token to the fields inherited from WebServiceRequest.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Fee of the premium membership.
    /// </summary>
    public class GetSubscriptionFeeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public string RequestType { get; set; }
        public string EnrollmentNumber { get; set; }
        public string EnrollmentToken { get; set; }
    }
}
