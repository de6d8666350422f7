/*
 * Holds a request to complete a household-members update: header, locale, device id, a string
 * request kind, end-user IP, the enrollment token, identity verification answers and accepted
 * media types. It derives from WebServiceRequest and has only plain accessors. Any validation of
 * the answers or the token must happen in the caller or in the service.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <remarks/>
    public class CompleteHouseHoldMembersUpdateRequest: WebServiceRequest
    {
        /// <summary>
        /// XmlElement puts this header in the common schema namespace; it is the only namespace
        /// override in the class.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private MCELocaleType localeField;

        private string deviceIdField;

        /// <summary>
        /// A string request kind, distinct from the RequestType header class used by the Request
        /// property.
        /// </summary>
        private string requestTypeField;

        private string endUserIPAddressField;

        private string enrollmentTokenField;

        /// <summary>
        /// Answers are written as repeated IdVerificationAnswers elements without a wrapper. The
        /// order of the list is the order in which they are sent.
        /// </summary>
        private List<IdVerificationAnswerType> idVerificationAnswersField;

        /// <summary>
        /// This is a SupportedMediaTypes object, so its inner XML comes from that type and not from
        /// an attribute here.
        /// </summary>
        private SupportedMediaTypes supportedMediaTypesField;

        /// <remarks/>
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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
        public string DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

        /// <remarks/>
        public string RequestType
        {
            get
            {
                return this.requestTypeField;
            }
            set
            {
                this.requestTypeField = value;
            }
        }

        /// <remarks/>
        public string EndUserIPAddress
        {
            get
            {
                return this.endUserIPAddressField;
            }
            set
            {
                this.endUserIPAddressField = value;
            }
        }

        /// <remarks/>
        public string EnrollmentToken
        {
            get
            {
                return this.enrollmentTokenField;
            }
            set
            {
                this.enrollmentTokenField = value;
            }
        }

        /// <remarks/>
        [XmlElement("IdVerificationAnswers")]
        public List<IdVerificationAnswerType> IdVerificationAnswers
        {
            get
            {
                return this.idVerificationAnswersField;
            }
            set
            {
                this.idVerificationAnswersField = value;
            }
        }

        /// <remarks/>

        public SupportedMediaTypes SupportedMediaTypes
        {
            get
            {
                return this.supportedMediaTypesField;
            }
            set
            {
                this.supportedMediaTypesField = value;
            }
        }

    }
}
