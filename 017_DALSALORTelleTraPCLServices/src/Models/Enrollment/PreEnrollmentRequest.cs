/*
 * Builds the body of a pre-enrollment call. It holds a common request header, the locale, device
 * and client address, the enrollment details and a set of string indicators. Every member is a
 * get/set pair over a private field with no default, so an unset value is null.
 * SupportedMediaTypes is a bare string list here, while the other enrollment requests use a
 * SupportedMediaTypes object.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PreEnrollmentRequest
	{
		private RequestType requestField;

		private MCELocaleType localeField;

		private string deviceIdField;

		/// <summary>
		/// Indicator flags are strings, not booleans; the values the service accepts are neither
		/// set nor checked here.
		/// </summary>
		private string acceptDALSALORMyChoiceTermsIndicatorField;

		private string endUserIPAddressField;

		private string enrollmentTypeCodeField;

		private EnrollmentInfoType enrollmentInformationField;

		private string requestTypeField;

		private string enrollmentTokenField;

		private string disableRegionalAddrValIndicatorField;

		private string useOriginalDelAddressIndicatorField;

		private string requestActivationCodeIndicatorField;

		private List<string> supportedMediaTypesField;

		/// <summary>
		/// The namespace override places only the Request element in the common schema namespace;
		/// every other element keeps the class's default namespace.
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

		public string AcceptDALSALORMyChoiceTermsIndicator
		{
			get
			{
				return this.acceptDALSALORMyChoiceTermsIndicatorField;
			}
			set
			{
				this.acceptDALSALORMyChoiceTermsIndicatorField = value;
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

		/// <summary>
		/// Separate from the header in Request: this is a plain string written as its own
		/// RequestType element.
		/// </summary>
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
		public string DisableRegionalAddrValIndicator
		{
			get
			{
				return this.disableRegionalAddrValIndicatorField;
			}
			set
			{
				this.disableRegionalAddrValIndicatorField = value;
			}
		}
		public string UseOriginalDelAddressIndicator
		{
			get
			{
				return this.useOriginalDelAddressIndicatorField;
			}
			set
			{
				this.useOriginalDelAddressIndicatorField = value;
			}
		}

		public string RequestActivationCodeIndicator
		{
			get
			{
				return this.requestActivationCodeIndicatorField;
			}
			set
			{
				this.requestActivationCodeIndicatorField = value;
			}
		}

		/// <summary>
		/// Written as a SupportedMediaTypes wrapper holding one MediaType element per entry, with
		/// null entries left out. A null list writes no wrapper, and an empty list writes an empty
		/// one.
		/// </summary>
		[XmlArrayItem("MediaType", IsNullable = false)]
		public List<string> SupportedMediaTypes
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
