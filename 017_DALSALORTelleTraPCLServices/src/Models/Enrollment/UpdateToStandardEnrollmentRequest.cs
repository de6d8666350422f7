/*
 * Builds a request that moves an enrollment to standard enrollment, carrying the common header, a
 * locale, a user ID and the enrollment number. Unlike most update requests here it has no base
 * class, and none of the four values is checked.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;

    public class UpdateToStandardEnrollmentRequest
    {

        private RequestType requestField;


        private MCELocaleType localeField;

        /// <summary>
        /// This property is named UserId here but UserID in SimplifiedEnrollmentRequest. XML
        /// element names follow the property names, so the two elements differ in case.
        /// </summary>
        private string userIdField;

        private string enrollmentNumberField;

        [XmlElement(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request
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

        public string UserId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }

        public string EnrollmentNumber
        {
            get
            {
                return this.enrollmentNumberField;
            }
            set
            {
                this.enrollmentNumberField = value;
            }
        }
    }
}
