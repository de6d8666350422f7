/*
 * Pairs the suffix names result with the shared WebServiceResponseExt base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSuffixNamesResponseExt : WebServiceResponseExt
    {
        public GetSuffixNamesResponse GetSuffixNamesResponse { get; set; }
    }
}
