/*
 * Request for terms-and-conditions change text. The locale is given as separate language and
 * country strings, not as one combined value.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetMessageTermsAndConditionsChangeTextRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }

        public string LocaleLanguage { get; set; }

        public string LocaleCountry { get; set; }
    }
}
