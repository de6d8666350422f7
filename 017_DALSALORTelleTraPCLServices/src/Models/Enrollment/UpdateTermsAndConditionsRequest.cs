/*
 * Builds a request that updates terms and conditions for one enrollment, carrying only the common
 * header, a locale and the enrollment number. The header is bound to the Common schema namespace,
 * the other two serialize in the default namespace, and null values are left out.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class UpdateTermsAndConditionsRequest : WebServiceRequest
    {
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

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
	}
}
