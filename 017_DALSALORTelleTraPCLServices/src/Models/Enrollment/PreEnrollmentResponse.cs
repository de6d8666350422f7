/*
 * Holds the pre-enrollment reply: the common response header, verification and enrollment details,
 * suggested addresses, a cookie lifetime and disclaimer text. The attributes shown map the lists
 * from XML. A custom converter typed to each element type is attached for JSON, so both wire
 * formats fill the same properties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PreEnrollmentResponse
	{
		private ResponseType responseField;

		private VerificationInfoType verificationInformationField;

		private string driverReleaseIndicatorField;

		private CompleteEnrollmentInfoType enrollmentInformationField;

		private List<MCEProfileAddressType> suggestedAddressesField;

		/// <summary>
		/// Kept as the raw string from the reply; nothing here turns it into a number or a
		/// duration.
		/// </summary>
		private string cookieLifeTimeField;

		private List<string> disclaimerField;

		[XmlElement(Namespace = "http://www.shipping.example/XMLSchema/XOLTWS/Common/v1.0")]
		public ResponseType Response
		{
			get
			{
				return this.responseField;
			}
			set
			{
				this.responseField = value;
			}
		}
		public VerificationInfoType VerificationInformation
		{
			get
			{
				return this.verificationInformationField;
			}
			set
			{
				this.verificationInformationField = value;
			}
		}
		public string DriverReleaseIndicator
		{
			get
			{
				return this.driverReleaseIndicatorField;
			}
			set
			{
				this.driverReleaseIndicatorField = value;
			}
		}
		public CompleteEnrollmentInfoType EnrollmentInformation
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
		/// In XML the suggestions sit inside a SuggestedAddresses wrapper, with one Address element
		/// per entry.
		/// </summary>
		[XmlArrayItem("Address", IsNullable = false)]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<MCEProfileAddressType>))]
		public List<MCEProfileAddressType> SuggestedAddresses
		{
			get
			{
				return this.suggestedAddressesField;
			}
			set
			{
				this.suggestedAddressesField = value;
			}
		}
		public string CookieLifeTime
		{
			get
			{
				return this.cookieLifeTimeField;
			}
			set
			{
				this.cookieLifeTimeField = value;
			}
		}
		/// <summary>
		/// Disclaimers appear in XML as repeated Disclaimer elements with no wrapper element around
		/// them.
		/// </summary>
		[XmlElement("Disclaimer")]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		public List<string> Disclaimer
		{
			get
			{
				return this.disclaimerField;
			}
			set
			{
				this.disclaimerField = value;
			}
		}
	}
}
