/*
 * Receives the result of an accelerated enrollment call: the common response header, sub-status
 * codes, enrollment number, user UUID, delivery timing and disclaimer texts. Properties are plain
 * accessors over backing fields with no parsing, so the delivery window and scheduled date stay as
 * the raw strings received.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AcceleratedEnrollmentResponse
	{
		private ResponseType responseField;

		private System.Collections.Generic.List<string> subResponseStatusCodeField;

		private string enrollmentNumberField;

		private string userUUIDField;

		private string estimatedDeliveryWindowField;

		private  string scheduledDeliveryDateField;

		private System.Collections.Generic.List<string> disclaimerField;

		/// <summary>
		/// Binds this element to the common-schema namespace, unlike the other elements in the
		/// class.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
		public ResponseType Response {
			get {
				return this.responseField;
			}
			set {
				this.responseField = value;
			}
		}

		/// <summary>
		/// Each status code is its own SubResponseStatusCode element with no wrapper. JSON is read
		/// through JsonWebServiceResponseConvert, the same as for Disclaimer.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("SubResponseStatusCode")]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		public System.Collections.Generic.List<string> SubResponseStatusCode {
			get {
				return this.subResponseStatusCodeField;
			}
			set {
				this.subResponseStatusCodeField = value;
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

		public string UserUUID {
			get {
				return this.userUUIDField;
			}
			set {
				this.userUUIDField = value;
			}
		}

		public string EstimatedDeliveryWindow {
			get {
				return this.estimatedDeliveryWindowField;
			}
			set {
				this.estimatedDeliveryWindowField = value;
			}
		}

		public string ScheduledDeliveryDate {
			get {
				return this.scheduledDeliveryDateField;
			}
			set {
				this.scheduledDeliveryDateField = value;
			}
		}

		/// <summary>
		/// Each disclaimer text is a separate Disclaimer element, so a reply with several texts
		/// fills one list entry per element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		public System.Collections.Generic.List<string> Disclaimer {
			get {
				return this.disclaimerField;
			}
			set {
				this.disclaimerField = value;
			}
		}
	}
}
