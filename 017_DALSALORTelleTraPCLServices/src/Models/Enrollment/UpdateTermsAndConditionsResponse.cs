/*
 * Holds the reply to a terms-and-conditions update: the common response header, a status string
 * and a list of disclaimers, shaped like StartOverResponse.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class UpdateTermsAndConditionsResponse
	{
		private ResponseType responseField;

		private string updateTermsAndConditionsStatusField;

		private List<string> disclaimerField;

		[XmlElement(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
		public ResponseType Response {
			get {
				return this.responseField;
			}
			set {
				this.responseField = value;
			}
		}

		public string UpdateTermsAndConditionsStatus {
			get {
				return this.updateTermsAndConditionsStatusField;
			}
			set {
				this.updateTermsAndConditionsStatusField = value;
			}
		}

		/// <summary>
		/// XML writes each disclaimer as a repeated Disclaimer element without a wrapper, and JSON
		/// goes through the project's converter. The list is null until it is set.
		/// </summary>
		[XmlElement("Disclaimer")]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		public List<string> Disclaimer {
			get {
				return this.disclaimerField;
			}
			set {
				this.disclaimerField = value;
			}
		}
	}
}
