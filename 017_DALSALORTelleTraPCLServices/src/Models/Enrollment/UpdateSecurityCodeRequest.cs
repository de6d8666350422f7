/*
 * Builds a request that changes the security code for an enrollment, with supported media types
 * and a terms-of-use acceptance indicator.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class UpdateSecurityCodeRequest : WebServiceRequest
    {

		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		/// <summary>
		/// The code is kept as text and written into the XML unchanged, so leading zeros as in
		/// "0042" survive, where a numeric type would drop them.
		/// </summary>
		private string securityCodeField;

		private SupportedMediaTypes supportedMediaTypesField;

		/// <summary>
		/// The acceptance flag is not enforced, so a request without it still serializes.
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

		public string SecurityCode {
			get {
				return this.securityCodeField;
			}
			set {
				this.securityCodeField = value;
			}
		}

		/// <summary>
		/// A bare XmlElement writes this as one element named after the property.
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
