/*
 * Wraps an AccessLicenseResponse in a WebServiceResponseExt subclass. The empty constructor sets
 * nothing, so the wrapped response stays null until a caller assigns it.
 */
using DALSALOR.TelleTra.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Response
{
    public class AccessLicenseResponseExt : WebServiceResponseExt
    {
        public AccessLicenseResponseExt()
        { }

        /// <summary>
        /// Response Object
        /// </summary> 
        public AccessLicenseResponse AccessLicenseResponse { get; set; }

    }
}
