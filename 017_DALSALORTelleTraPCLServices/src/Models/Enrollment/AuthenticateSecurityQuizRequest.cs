/*
 * Builds a security-quiz authentication request from the common header, locale, enrollment token,
 * a list of IdVerificationAnswerType answers, date of birth and enrollment number. It derives from
 * WebServiceRequest, and its properties are plain accessors with no checks.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AuthenticateSecurityQuizRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentTokenField;

		private  System.Collections.Generic.List<IdVerificationAnswerType> idVerificationAnswersField;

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

		/// <summary>
		/// Each answer is written as its own IdVerificationAnswers element with no wrapper. No JSON
		/// converter is attached, so Json.NET handles the list as a normal array.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IdVerificationAnswers")]
		public System.Collections.Generic.List<IdVerificationAnswerType> IdVerificationAnswers {
			get {
				return this.idVerificationAnswersField;
			}
			set {
				this.idVerificationAnswersField = value;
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
