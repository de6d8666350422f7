using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Phone numbers registered for text alerts on an enrollment.
    /// </summary>
    public class GetSMSPhoneListRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public string EnrollmentNumber { get; set; }
    }
}
