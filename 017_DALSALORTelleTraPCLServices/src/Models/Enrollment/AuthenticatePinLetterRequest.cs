/*
 * Builds a PIN-letter authentication request carrying the common header, locale, enrollment token,
 * supported media types and enrollment number. It derives from WebServiceRequest, and each
 * property reads or writes its backing field.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AuthenticatePinLetterRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentTokenField;

		private SupportedMediaTypes supportedMediaTypesField;

		private string enrollmentNumberField;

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

		public string EnrollmentToken {
			get {
				return this.enrollmentTokenField;
			}
			set {
				this.enrollmentTokenField = value;
			}
		}

		/// <summary>
		/// The bare XmlElementAttribute sets no name or namespace. The element is therefore still
		/// named SupportedMediaTypes in the class's default namespace, the same as with no
		/// attribute at all.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute]
		public SupportedMediaTypes SupportedMediaTypes {
			get {
				return this.supportedMediaTypesField;
			}
			set {
				this.supportedMediaTypesField = value;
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
	}
}
