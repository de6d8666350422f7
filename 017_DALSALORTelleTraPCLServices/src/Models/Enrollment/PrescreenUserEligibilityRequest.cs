/*
 * Carries the inputs for an eligibility prescreen: the common request header, locale, a tracking
 * number, a name and a delivery address. Every value is stored as given, with no checks, and is
 * null until set.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PrescreenUserEligibilityRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string trackingNumberField;

		private string nameField;

		private MCEAddressType deliveryAddressField;

		/// <summary>
		/// Only this header element takes the common schema namespace; the others keep the class
		/// default.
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
		public string TrackingNumber
		{
			get
			{
				return this.trackingNumberField;
			}
			set
			{
				this.trackingNumberField = value;
			}
		}
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
		/// <summary>
		/// Null unless set; the same MCEAddressType is used for the billing address in
		/// PaymentInfoType.
		/// </summary>
		public MCEAddressType DeliveryAddress
		{
			get
			{
				return this.deliveryAddressField;
			}
			set
			{
				this.deliveryAddressField = value;
			}
		}
	}
}
