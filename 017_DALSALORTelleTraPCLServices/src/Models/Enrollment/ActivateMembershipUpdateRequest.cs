/*
 * Holds the same activation data as ActivateMembershipRequest, but does not derive from
 * WebServiceRequest and keeps the supported media types as a list of strings. Each property reads
 * or writes its backing field without checks.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class ActivateMembershipUpdateRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string activationCodeField;

		private string enrollmentNumberField;

		private System.Collections.Generic.List<string> supportedMediaTypesField;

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

		/// <summary>
		/// Serialized as a SupportedMediaTypes wrapper that holds one MediaType element per entry.
		/// For example, entries A and B give two MediaType children. Null entries are not written
		/// as nil elements, and JSON goes through JsonWebServiceResponseConvert.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem("MediaType", IsNullable = false)]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		public System.Collections.Generic.List<string> SupportedMediaTypes {
			get {
				return this.supportedMediaTypesField;
			}
			set {
				this.supportedMediaTypesField = value;
			}
		}
	}

}
