/*
 * Builds the full renewal request. It extends WebServiceRequest with the header, locale, device
 * and client address, the enrollment type and number, and a promo code. Payment data comes as a
 * method string together with card details, account details or a PayPal token. None of the payment
 * members is checked against PaymentMethod here, so a caller can fill several at once and each one
 * that is not null is kept on the request.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class RenewRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string deviceIdField;

		private string endUserIPAddressField;

		private string enrollmentTypeCodeField;

		private string enrollmentNumberField;

		private string promoCodeField;

		/// <summary>
		/// A plain string; this class does not tie its value to which of PaymentInformation,
		/// AccountInformation or PaypalToken is filled.
		/// </summary>
		private string paymentMethodField;

		private PaymentInfoType paymentInformationField;

		private AccountInfoType accountInformationField;

		private SupportedMediaTypes supportedMediaTypesField;

		private string paypalTokenField;

		/// <summary>
		/// The namespace override applies only to the Request header element.
		/// </summary>
		[XmlElement(Namespace = "http://www.shipping.example/XMLSchema/XOLTWS/Common/v1.0")]
		public RequestType Request
		{
			get
			{
				return this.requestField;
			}
			set
			{
				this.requestField = value;
			}
		}
		public MCELocaleType Locale
		{
			get
			{
				return this.localeField;
			}
			set
			{
				this.localeField = value;
			}
		}

		public string DeviceId
		{
			get
			{
				return this.deviceIdField;
			}
			set
			{
				this.deviceIdField = value;
			}
		}

		public string EndUserIPAddress
		{
			get
			{
				return this.endUserIPAddressField;
			}
			set
			{
				this.endUserIPAddressField = value;
			}
		}
		public string EnrollmentTypeCode
		{
			get
			{
				return this.enrollmentTypeCodeField;
			}
			set
			{
				this.enrollmentTypeCodeField = value;
			}
		}
		public string EnrollmentNumber
		{
			get
			{
				return this.enrollmentNumberField;
			}
			set
			{
				this.enrollmentNumberField = value;
			}
		}
		public string PromoCode
		{
			get
			{
				return this.promoCodeField;
			}
			set
			{
				this.promoCodeField = value;
			}
		}
		public string PaymentMethod
		{
			get
			{
				return this.paymentMethodField;
			}
			set
			{
				this.paymentMethodField = value;
			}
		}

		public PaymentInfoType PaymentInformation
		{
			get
			{
				return this.paymentInformationField;
			}
			set
			{
				this.paymentInformationField = value;
			}
		}

		public AccountInfoType AccountInformation
		{
			get
			{
				return this.accountInformationField;
			}
			set
			{
				this.accountInformationField = value;
			}
		}
		public SupportedMediaTypes SupportedMediaTypes
		{
			get
			{
				return this.supportedMediaTypesField;
			}
			set
			{
				this.supportedMediaTypesField = value;
			}
		}

		/// <summary>
		/// Held as a plain string beside the card and account blocks; it stays null until set.
		/// </summary>
		public string PaypalToken
		{
			get
			{
				return this.paypalTokenField;
			}
			set
			{
				this.paypalTokenField = value;
			}
		}
	}
}
