/*
 * Holds a delete request made of the shared header, a locale and a single token. Unlike several
 * sibling requests, it does not derive from WebServiceRequest.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Xml.Serialization;

    /// <remarks/>
    public class DeleteEnrollmentRequest
    {
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private MCELocaleType localeField;

        /// <summary>
        /// The token is the only member that identifies what to delete, and it is stored as given
        /// with no checks.
        /// </summary>
        private string tokenField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }

        /// <remarks/>
        public MCELocaleType Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }
        /// <remarks/>
        public string Token
        {
            get
            {
                return this.tokenField;
            }
            set
            {
                this.tokenField = value;
            }
        }
    }
}
