/*
 * Builds a PIN-to-phone authentication request from the common header, locale, enrollment token,
 * activation code, phone number, country code, media type, request type, date of birth and
 * enrollment number. It derives from WebServiceRequest. Every scalar value is an unvalidated
 * string, so formats such as the date of birth are whatever the caller sets.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AuthenticatePinToPhoneRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentTokenField;

		private string activationCodeField;

		private string phoneNumberField;

		private string countryCodeField;

		private string mediaTypeField;

		/// <summary>
		/// Backs the string property named RequestType, which shares its name with the header type
		/// used by Request.
		/// </summary>
		private string requestTypeField;

		private string dateOfBirthField;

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

		public string ActivationCode {
			get {
				return this.activationCodeField;
			}
			set {
				this.activationCodeField = value;
			}
		}

		public string PhoneNumber {
			get {
				return this.phoneNumberField;
			}
			set {
				this.phoneNumberField = value;
			}
		}

		public string CountryCode {
			get {
				return this.countryCodeField;
			}
			set {
				this.countryCodeField = value;
			}
		}

		public string MediaType {
			get {
				return this.mediaTypeField;
			}
			set {
				this.mediaTypeField = value;
			}
		}

		/// <summary>
		/// Where RequestType appears as a property's declared type, it still resolves to the header
		/// type. A bare RequestType in an expression inside this class binds to this string
		/// property instead.
		/// </summary>
		public string RequestType {
			get {
				return this.requestTypeField;
			}
			set {
				this.requestTypeField = value;
			}
		}

		public string DateOfBirth {
			get {
				return this.dateOfBirthField;
			}
			set {
				this.dateOfBirthField = value;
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
