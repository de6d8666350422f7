/*
 * Builds a request that sets a leave-at code for an enrollment, with a driver-release
 * authorization indicator, supported media types and a terms-of-use acceptance indicator.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class UpdateLeaveAtRequest : WebServiceRequest
    {

		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		/// <summary>
		/// The indicator is sent as the exact string set, and null omits it.
		/// </summary>
		private string customerAuthorizeDriverReleaseIndField;

		/// <summary>
		/// The code is held as raw text, and no list of allowed codes is checked here.
		/// </summary>
		private string leaveAtCodeField;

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

		public string CustomerAuthorizeDriverReleaseInd {
			get {
				return this.customerAuthorizeDriverReleaseIndField;
			}
			set {
				this.customerAuthorizeDriverReleaseIndField = value;
			}
		}

		public string LeaveAtCode {
			get {
				return this.leaveAtCodeField;
			}
			set {
				this.leaveAtCodeField = value;
			}
		}

		/// <summary>
		/// The attribute names the element explicitly, which matches the default the property name
		/// would give anyway.
		/// </summary>
		[XmlElement("SupportedMediaTypes")]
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
