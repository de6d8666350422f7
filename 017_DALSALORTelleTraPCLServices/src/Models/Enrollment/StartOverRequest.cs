/*
 * Carries a start-over request made of the common header, a locale and the enrollment number, each
 * a plain get/set property with no checks. Unlike most request models here, it has no base class.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;


namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class StartOverRequest
    {
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;
        private MCELocaleType localeField;
        private string enrollmentNumberField;

        /// <summary>
        /// Only the header goes into the Common schema namespace. Locale and EnrollmentNumber
        /// serialize in the default one, and XmlSerializer omits any value that is null.
        /// </summary>
        [XmlElement(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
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
