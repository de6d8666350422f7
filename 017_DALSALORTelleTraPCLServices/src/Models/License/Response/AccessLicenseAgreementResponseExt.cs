/*
 * Wraps an AccessLicenseAgreementResponse in a WebServiceResponseExt subclass. The empty
 * constructor sets nothing, so the wrapped response is null until a caller assigns it.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Response
{
    public class AccessLicenseAgreementResponseExt : WebServiceResponseExt
    {
        public AccessLicenseAgreementResponseExt()
        { }

        /// <summary>
        /// Response Object
        /// </summary> 
        public AccessLicenseAgreementResponse AccessLicenseAgreementResponse { get; set; }

    }
}
