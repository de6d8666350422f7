/*
 * Builds the body of an enrollment renewal call: the common header, locale, device id, client IP
 * address, enrollment type code and number, and the enrollment details. Unlike RenewRequest, it
 * does not extend WebServiceRequest and carries no payment, promo or media type data.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class RenewEnrollmentRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string deviceIdField;

		private string endUserIPAddressField;

		private string enrollmentTypeCodeField;

		private string enrollmentNumberField;

		private EnrollmentInfoType enrollmentInformationField;

		/// <summary>
		/// Only the Request header is written in the common schema namespace; the other elements
		/// keep the class default.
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

		/// <summary>
		/// Null unless set; PreEnrollmentRequest uses the same EnrollmentInfoType.
		/// </summary>
		public EnrollmentInfoType EnrollmentInformation
		{
			get
			{
				return this.enrollmentInformationField;
			}
			set
			{
				this.enrollmentInformationField = value;
			}
		}
	}
}
