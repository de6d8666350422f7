using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Name suffixes offered in the name forms.
    /// </summary>
    public class GetSuffixNamesRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
    }
}
