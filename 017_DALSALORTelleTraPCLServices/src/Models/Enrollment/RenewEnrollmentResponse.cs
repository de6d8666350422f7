/*
 * Holds the renewal reply: the common response header, verification details and disclaimer lines,
 * with no enrollment or address data.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class RenewEnrollmentResponse
	{
		private ResponseType responseField;

		private VerificationInfoType verificationInformationField;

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
		/// <summary>
		/// Disclaimer lines map to repeated Disclaimer elements in XML, and JSON goes through the
		/// converter typed to string.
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
