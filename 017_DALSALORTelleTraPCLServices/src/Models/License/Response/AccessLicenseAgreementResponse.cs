/*
 * Holds the reply to an access license agreement call: the agreement text as a plain string and a
 * ResponseType value. Both sit in private fields behind plain get and set properties that do no
 * checking.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.License.Request;
using DALSALOR.TelleTra.PCL.Services.Models.License.Type;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Response
{
    public class AccessLicenseAgreementResponse : WebServiceResponse
    {
        private ResponseType responseField;
        private string accessLicenseText;
        /// <summary>
        /// Null until assigned. The setter stores any value unchanged, including null or empty
        /// text.
        /// </summary>
        public string AccessLicenseText
        {
            get { return this.accessLicenseText; }
            set { this.accessLicenseText = value; }
        }

        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }
    }
}
