/*
 * Request to cancel a registration, adding a user ID and a locale to what WebServiceRequest
 * supplies.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class CancelRegistrationRequest : WebServiceRequest
    {
        public string UserId { get; set; }

        public string Locale { get; set; }
    }
}
