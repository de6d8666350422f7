/*
 * Builds the request that activates an email enrollment. It identifies the enrollment by its
 * number and a matching entity, alongside the common request header and locale. It derives from
 * WebServiceRequest, and its own members are plain accessors over backing fields.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class ActivateEmailEnrollmentRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		private MCEEnrollmentEntityType matchingEntityField;

		/// <summary>
		/// Only this element is placed in the common-schema namespace.
		/// </summary>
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

		public string EnrollmentNumber {
			get {
				return this.enrollmentNumberField;
			}
			set {
				this.enrollmentNumberField = value;
			}
		}

		public MCEEnrollmentEntityType MatchingEntity {
			get {
				return this.matchingEntityField;
			}
			set {
				this.matchingEntityField = value;
			}
		}
	}
}
