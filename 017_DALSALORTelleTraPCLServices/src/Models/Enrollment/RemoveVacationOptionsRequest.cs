/*
 * Builds the request to remove vacation options from an enrollment: the header, locale, enrollment
 * number, the vacation number to remove and the supported media types. Each property reads and
 * writes only its own field, with no checks.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class RemoveVacationOptionsRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

		private string vacationNumberField;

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
		/// Picks which vacation entry is removed; this class does not check that it is set or
		/// matches the enrollment.
		/// </summary>
		public string VacationNumber
		{
			get
			{
				return this.vacationNumberField;
			}
			set
			{
				this.vacationNumberField = value;
			}
		}

		/// <summary>
		/// A bare XmlElement attribute names the element after the property, the same as the
		/// default.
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
	}
}
