/*
 * Reply from the enrollment service, carrying a ResponseType block, the enrollment details and
 * token, and a list of authentication methods.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common.Restful;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class MYCEnrollmentResponse
    {
        public ResponseType Response { get; set; }
        [JsonProperty("enrollmentInformation")]
        public EnrollmentInformationType EnrollmentInformation { get; set; }
        /// <summary>
        /// enrollmentToken has no attribute and is declared in lowercase, so Newtonsoft writes the
        /// key exactly as spelled here.
        /// </summary>
        public string enrollmentToken { get; set; }

        private System.Collections.Generic.List<string> authenticationMethods;

        /// <summary>
        /// For JSON this list goes through JsonWebServiceResponseConvert. For XML, each method is
        /// written as a repeated authenticationMethods element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("authenticationMethods")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public System.Collections.Generic.List<string> AuthenticationMethods
        {
            get
            {
                return this.authenticationMethods;
            }
            set
            {
                this.authenticationMethods = value;
            }
        }
    }
}
