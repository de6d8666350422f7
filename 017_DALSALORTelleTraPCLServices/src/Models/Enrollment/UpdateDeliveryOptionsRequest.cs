/*
 * Builds a request that changes package delivery options for an enrollment. It carries device and
 * end-user IP details, the new delivery options, a payment method with payment and account
 * information, supported media types and a terms acceptance indicator. Every property is a plain
 * get/set over a private field, and the class checks none of them.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class UpdateDeliveryOptionsRequest : WebServiceRequest
    {

		private RequestType requestField;

		private MCELocaleType localeField;

		private string deviceIdField;

		/// <summary>
		/// The address is kept as text with no format check.
		/// </summary>
		private string endUserIPAddressField;

		private string enrollmentNumberField;

		private MCEPackageDeliveryOptionsType packageDeliveryOptionsField;

		/// <summary>
		/// The payment method is only a string. Nothing here keeps it consistent with
		/// PaymentInformation or AccountInformation, so a caller can set either, both or neither.
		/// </summary>
		private string paymentMethodField;

		private PaymentInfoType paymentInformationField;

		private AccountInfoType accountInformationField;

		private SupportedMediaTypes supportedMediaTypesField;

		private string acceptDALSALORMyChoiceTermsIndicatorField;

		/// <summary>
		/// The header goes into the Common schema namespace, and everything else stays in the
		/// default one.
		/// </summary>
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

		public MCEPackageDeliveryOptionsType PackageDeliveryOptions {
			get {
				return this.packageDeliveryOptionsField;
			}
			set {
				this.packageDeliveryOptionsField = value;
			}
		}

		public string PaymentMethod {
			get {
				return this.paymentMethodField;
			}
			set {
				this.paymentMethodField = value;
			}
		}

		public PaymentInfoType PaymentInformation {
			get {
				return this.paymentInformationField;
			}
			set {
				this.paymentInformationField = value;
			}
		}

		public AccountInfoType AccountInformation {
			get {
				return this.accountInformationField;
			}
			set {
				this.accountInformationField = value;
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

		public string AcceptDALSALORMyChoiceTermsIndicator {
			get {
				return this.acceptDALSALORMyChoiceTermsIndicatorField;
			}
			set {
				this.acceptDALSALORMyChoiceTermsIndicatorField = value;
			}
		}
	}
}
