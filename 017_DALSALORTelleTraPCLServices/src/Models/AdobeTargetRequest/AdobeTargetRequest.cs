/*
 * Top-level body of a request made of context, execute and qaMode sections. The lower-case
 * property names mean Json.NET's default naming writes exactly those keys.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class AdobeTargetRequest : WebServiceRequest
    {
        public AdobeTargetRequest()
        {
        

        }

        public Context context { get; set; }
        public Execute execute { get; set; }
        public QaMode qaMode { get; set; }

       
    }
}
