/*
 * Builds the request to resend a verification code: the common header, locale, enrollment number,
 * the matching entity and the supported media types. It extends WebServiceRequest and stores each
 * value as given.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class ResendVerificationCodeRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		private MCEEnrollmentEntityType matchingEntityField;

		private SupportedMediaTypes supportedMediaTypesField;

		/// <summary>
		/// Only the header element takes the common schema namespace.
		/// </summary>
		[XmlElement(Namespace = "http://www.shipping.example/XMLSchema/XOLTWS/Common/v1.0")]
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
		/// <summary>
		/// Null unless set; this class does not check that it belongs to EnrollmentNumber.
		/// </summary>
		public MCEEnrollmentEntityType MatchingEntity
		{
			get
			{
				return this.matchingEntityField;
			}
			set
			{
				this.matchingEntityField = value;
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
	}
}
