/*
 * Terms-and-conditions change text reply, holding the Common status and the text as a single
 * string. It is wrapped in a WebServiceResponse subclass.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetMessageTermsAndConditionsChangeTextResponse
    {
        public ResponseType Response { get; set; }

        public string TermsAndConditionsText { get; set; }
    }

    public class GetMessageTermsAndConditionsChangeTextResponseExt : WebServiceResponse
    {
        public GetMessageTermsAndConditionsChangeTextResponse GetMessageTermsAndConditionsChangeTextResponse { get; set; }
    }
}
