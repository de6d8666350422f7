/*
 * Carries the fields of an accelerated enrollment call: the common request header, locale, user
 * name, credentials, contact details, address, business data and communication preferences. Each
 * property is a plain get/set over a private backing field, with no validation or default, so a
 * field stays null until a caller assigns it. Unlike the Activate and Authenticate request types
 * beside it, the class does not derive from WebServiceRequest. Only Request and
 * CommunicationOption carry serialization attributes. Every other member uses its property name as
 * its XML element name and JSON key.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AcceleratedEnrollmentRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private NameType userNameField;

		/// <summary>
		/// Backs DALSALORUserID. The field and the property are spelled differently, so search for
		/// both when renaming.
		/// </summary>
		private string dalsaLorUserIDField;

		private string passwordField;

		private string emailAddressField;

		private MCEAddressType addressField;

		/// <summary>
		/// Kept as a string rather than a bool, so the caller decides the exact text that is
		/// written. Nothing in this class converts or checks it.
		/// </summary>
		private  string isBusinessIndicatorField;

		private string phoneNumberField;

		private string phoneExtensionField;

		private string titleField;

		private string companyNameField;

		private System.Collections.Generic.List<string> communicationOptionField;

		private string enrollmentTypeField;

		private string incompleteStatusCodeField;

		private string trackingNumberField;

		private string accessPointIdField;

		private string businessNameField;

		/// <summary>
		/// Independent of Locale: setting one does not fill the other.
		/// </summary>
		private MCELocaleType communicationLocaleField;

		private string alertsNotConsentedIndicatorField;

		 /// <summary>
		 /// Puts this element in the common-schema namespace given here, while the other elements
		 /// keep the class's default namespace.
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

		public NameType UserName {
			get {
				return this.userNameField;
			}
			set {
				this.userNameField = value;
			}
		}

		public string DALSALORUserID {
			get {
				return this.dalsaLorUserIDField;
			}
			set {
				this.dalsaLorUserIDField = value;
			}
		}

		public string Password {
			get {
				return this.passwordField;
			}
			set {
				this.passwordField = value;
			}
		}

		public string EmailAddress {
			get {
				return this.emailAddressField;
			}
			set {
				this.emailAddressField = value;
			}
		}

		public MCEAddressType Address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
			}
		}

		public string IsBusinessIndicator {
			get {
				return this.isBusinessIndicatorField;
			}
			set {
				this.isBusinessIndicatorField = value;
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

		public string PhoneExtension {
			get {
				return this.phoneExtensionField;
			}
			set {
				this.phoneExtensionField = value;
			}
		}

		public string Title {
			get {
				return this.titleField;
			}
			set {
				this.titleField = value;
			}
		}

		public string CompanyName {
			get {
				return this.companyNameField;
			}
			set {
				this.companyNameField = value;
			}
		}

		/// <summary>
		/// Written as one CommunicationOption element per list entry, with no wrapper element. The
		/// JSON form goes through JsonWebServiceResponseConvert instead of Json.NET's default list
		/// handling.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("CommunicationOption")]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		public System.Collections.Generic.List<string> CommunicationOption {
			get {
				return this.communicationOptionField;
			}
			set {
				this.communicationOptionField = value;
			}
		}

		public string EnrollmentType {
			get {
				return this.enrollmentTypeField;
			}
			set {
				this.enrollmentTypeField = value;
			}
		}

		public string IncompleteStatusCode {
			get {
				return this.incompleteStatusCodeField;
			}
			set {
				this.incompleteStatusCodeField = value;
			}
		}

		public string TrackingNumber {
			get {
				return this.trackingNumberField;
			}
			set {
				this.trackingNumberField = value;
			}
		}

		public string AccessPointId {
			get {
				return this.accessPointIdField;
			}
			set {
				this.accessPointIdField = value;
			}
		}

		public string BusinessName {
			get {
				return this.businessNameField;
			}
			set {
				this.businessNameField = value;
			}
		}

		public MCELocaleType CommunicationLocale {
			get {
				return this.communicationLocaleField;
			}
			set {
				this.communicationLocaleField = value;
			}
		}

		public string AlertsNotConsentedIndicator {
			get {
				return this.alertsNotConsentedIndicatorField;
			}
			set {
				this.alertsNotConsentedIndicatorField = value;
			}
		}
	}
}
