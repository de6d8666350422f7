/*
 * Builds an enrollment request body on top of WebServiceRequest. It carries a common request
 * header, a locale, an enrollment token, identity-verification answers, supported media types and
 * a request-type string. The header is placed in a separate common XML namespace, while the other
 * properties use the type's own.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using DALSALOR.TelleTra.PCL.Services.Utilities;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;

    /// <summary>
    /// Serializable only affects runtime serializers; XmlSerializer writes the public properties
    /// regardless.
    /// </summary>
    [Serializable]

	public class MCEnrollmentRequest : WebServiceRequest
	{
       
		private RequestType requestField;
        private MCELocaleType localeField;
        private string enrollmentTokenField;
        private List<IdVerificationAnswerType> idVerificationAnswersField;
        private string requestTypeField;
		private SupportedMediaTypes supportedMediaTypesField;

        /// <summary>
        /// Only this property sets a namespace, so the header element is qualified differently from
        /// its sibling elements in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.parcelservice.example/XMLSchema/XOLTWS/Common/v1.0")]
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
        /// <summary>
        /// Answers are written as repeated IdVerificationAnswers elements with no wrapper; a null
        /// list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IdVerificationAnswers")]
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
	}
}
