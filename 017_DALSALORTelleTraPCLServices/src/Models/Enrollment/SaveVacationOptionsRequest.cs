/*
 * Builds the request to save vacation options for an enrollment. It extends WebServiceRequest with
 * the header, locale, device and client address, the enrollment number and the vacation settings.
 * It also carries payment data (a method string with card or account details), an address to
 * search retail locations from, a terms-of-use indicator and the supported media types. Each
 * property only reads and writes its own field, so the caller decides which blocks to fill.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class SaveVacationOptionsRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string deviceIdField;

		private string endUserIPAddressField;

		private string enrollmentNumberField;

		private SaveVacationInfoType vacationInformationField;

		/// <summary>
		/// Not checked against PaymentInformation or AccountInformation here; both blocks can be
		/// set together.
		/// </summary>
		private string paymentMethodField;

		private PaymentInfoType paymentInformationField;

		private AccountInfoType accountInformationField;

		private MCEProfileAddressType retailLocationSearchAddressField;

		private string acceptTermsOfUseIndicatorField;

		private SupportedMediaTypes supportedMediaTypesField;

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
		public SaveVacationInfoType VacationInformation
		{
			get
			{
				return this.vacationInformationField;
			}
			set
			{
				this.vacationInformationField = value;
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
		/// <summary>
		/// Null unless set; it is separate from the LocationID held in VacationInformation.
		/// </summary>
		public MCEProfileAddressType RetailLocationSearchAddress
		{
			get
			{
				return this.retailLocationSearchAddressField;
			}
			set
			{
				this.retailLocationSearchAddressField = value;
			}
		}

		/// <summary>
		/// The bare XmlElement attribute keeps the default element name, the property name.
		/// </summary>
		[XmlElement]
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
		/// A string flag held as given; nothing here requires it before a save.
		/// </summary>
		public string AcceptTermsOfUseIndicator
		{
			get
			{
				return this.acceptTermsOfUseIndicatorField;
			}
			set
			{
				this.acceptTermsOfUseIndicatorField = value;
			}
		}
	}
}
