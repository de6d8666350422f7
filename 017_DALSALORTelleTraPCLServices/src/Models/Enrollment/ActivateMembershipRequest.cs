/*
 * Builds a membership activation request from the common header, locale, activation code,
 * enrollment number and a SupportedMediaTypes object. It derives from WebServiceRequest, and each
 * property just reads or writes its backing field.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class ActivateMembershipRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string activationCodeField;

		private string enrollmentNumberField;

		/// <summary>
		/// Typed as the SupportedMediaTypes class here. ActivateMembershipUpdateRequest holds the
		/// same data as a plain list of strings instead.
		/// </summary>
		private SupportedMediaTypes supportedMediaTypesField;

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

		public string ActivationCode {
			get {
				return this.activationCodeField;
			}
			set {
				this.activationCodeField = value;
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

		public SupportedMediaTypes SupportedMediaTypes {
			get {
				return this.supportedMediaTypesField;
			}
			set {
				this.supportedMediaTypesField = value;
			}
		}
	}
}
