/*
 * Builds the request for a promotion call. It extends the shared WebServiceRequest base with the
 * common header, the locale, a request type, the promo code and type, an enrollment token or
 * number, and a country. Every property is a plain get/set over its own field, with no defaults.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PromotionRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string requestTypeField;

		private string promoCodeField;

		private string promoTypeField;

		private string enrollmentTokenField;

		private string enrollmentNumberField;

		private string countryField;

		/// <summary>
		/// Only the Request header is written in the common schema namespace.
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
		public string RequestType
		{
			get
			{
				return this.requestTypeField;
			}
			set
			{
				this.requestTypeField = value;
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
		public string PromoType
		{
			get
			{
				return this.promoTypeField;
			}
			set
			{
				this.promoTypeField = value;
			}
		}
		/// <summary>
		/// EnrollmentToken and EnrollmentNumber can both be set; nothing here requires one of them
		/// or forbids both.
		/// </summary>
		public string EnrollmentToken
		{
			get
			{
				return this.enrollmentTokenField;
			}
			set
			{
				this.enrollmentTokenField = value;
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
		public string Country
		{
			get
			{
				return this.countryField;
			}
			set
			{
				this.countryField = value;
			}
		}
	}
}
