/*
 * Builds an update-ASR request: the common header, locale and enrollment number, plus a
 * driver-release authorization indicator, supported media types and a terms-of-use acceptance
 * indicator.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class UpdateASRRequest : WebServiceRequest
    {

		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		/// <summary>
		/// The indicator is held as text and sent as set; a null value leaves the element out of
		/// the XML.
		/// </summary>
		private string customerAuthorizeDriverReleaseIndField;

		private SupportedMediaTypes supportedMediaTypesField;

		/// <summary>
		/// This class does not check the acceptance flag, so a request still serializes when it is
		/// unset.
		/// </summary>
		private string acceptTermsOfUseIndicatorField;

		[XmlElement(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
		public RequestType Request {
			get {
				return this.requestField;
			}
			set {
				this.requestField = value;
			}
		}

		public MCELocaleType Locale {
			get {
				return this.localeField;
			}
			set {
				this.localeField = value;
			}
		}

		public string EnrollmentNumber {
			get {
				return this.enrollmentNumberField;
			}
			set {
				this.enrollmentNumberField = value;
			}
		}

		public string CustomerAuthorizeDriverReleaseInd {
			get {
				return this.customerAuthorizeDriverReleaseIndField;
			}
			set {
				this.customerAuthorizeDriverReleaseIndField = value;
			}
		}

		/// <summary>
		/// A bare XmlElement keeps the default: one SupportedMediaTypes element named after the
		/// property, holding its MediaType children.
		/// </summary>
		[XmlElement]
		public SupportedMediaTypes SupportedMediaTypes {
			get {
				return this.supportedMediaTypesField;
			}
			set {
				this.supportedMediaTypesField = value;
			}
		}

		public string AcceptTermsOfUseIndicator {
			get {
				return this.acceptTermsOfUseIndicatorField;
			}
			set {
				this.acceptTermsOfUseIndicatorField = value;
			}
		}
	}
}
