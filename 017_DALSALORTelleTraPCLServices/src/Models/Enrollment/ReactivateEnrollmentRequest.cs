/*
 * Builds the request to reactivate an enrollment. It extends WebServiceRequest with the common
 * header, the locale, the enrollment number and the supported media types. Values are stored as
 * given and are null until set.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class ReactivateEnrollmentRequest : WebServiceRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string enrollmentNumberField;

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
		/// Uses the SupportedMediaTypes type rather than the bare string list in
		/// PreEnrollmentRequest, so its XML shape follows that type.
		/// </summary>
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
