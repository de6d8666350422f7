/*
 * Builds a request that updates delivery alerts for one enrollment number, carrying a list of
 * alert settings and the supported media types.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{

	public class UpdateDeliveryAlertsRequest  : WebServiceRequest
    {

		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		/// <summary>
		/// In XML each item becomes its own DeliveryAlerts element directly under the request, with
		/// no wrapper. A null list writes nothing.
		/// </summary>
		private List<MCEUpdateDeliveryAlertsType> deliveryAlertsField;

		/// <summary>
		/// This property has no XmlElement attribute, unlike some siblings, but it still serializes
		/// as one element named after the property.
		/// </summary>
		private SupportedMediaTypes supportedMediaTypesField;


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

		[XmlElement("DeliveryAlerts")]
		public List<MCEUpdateDeliveryAlertsType> DeliveryAlerts {
			get {
				return this.deliveryAlertsField;
			}
			set {
				this.deliveryAlertsField = value;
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
