/*
 * Builds a request that updates household members for an enrollment. It carries device and
 * end-user IP details, a string RequestType and a list of member contact entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class UpdateHouseHoldMembersRequest  : WebServiceRequest
    {

		private RequestType requestField;

		private MCELocaleType localeField;

		private string deviceIdField;

		/// <summary>
		/// The string property RequestType shares its name with the header class used by Request.
		/// In the type position of that property, the name still resolves to the class.
		/// </summary>
		private string requestTypeField;

		private string endUserIPAddressField;

		private string enrollmentNumberField;

		private List<MCEContactInfoTypeForRequest> houseHoldMembersField;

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

		public string DeviceId {
			get {
				return this.deviceIdField;
			}
			set {
				this.deviceIdField = value;
			}
		}

		public string RequestType {
			get {
				return this.requestTypeField;
			}
			set {
				this.requestTypeField = value;
			}
		}

		public string EndUserIPAddress {
			get {
				return this.endUserIPAddressField;
			}
			set {
				this.endUserIPAddressField = value;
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
		/// Each member contact is written as a repeated HouseHoldMembers element with no wrapper.
		/// Because an empty list and a null list both write no elements, the XML alone cannot tell
		/// the two apart.
		/// </summary>
		[XmlElement("HouseHoldMembers")]
		public List<MCEContactInfoTypeForRequest> HouseHoldMembers {
			get {
				return this.houseHoldMembersField;
			}
			set {
				this.houseHoldMembersField = value;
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
