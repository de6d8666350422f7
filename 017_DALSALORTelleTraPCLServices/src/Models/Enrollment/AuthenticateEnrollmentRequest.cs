/*
 * Builds an enrollment authentication request from the common header, locale, enrollment token,
 * user id and a driver-release authorization indicator. It derives from WebServiceRequest, and its
 * properties are plain accessors, so any member not set stays null.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AuthenticateEnrollmentRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentTokenField;

		private string userIdField;

		/// <summary>
		/// Held as a string, so the caller supplies the exact indicator text. Nothing in this class
		/// converts or validates it.
		/// </summary>
		private string customerAuthorizeDriverReleaseIndicatorField;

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

		public string UserId {
			get {
				return this.userIdField;
			}
			set {
				this.userIdField = value;
			}
		}

		public string CustomerAuthorizeDriverReleaseIndicator {
			get {
				return this.customerAuthorizeDriverReleaseIndicatorField;
			}
			set {
				this.customerAuthorizeDriverReleaseIndicatorField = value;
			}
		}
	}

}
