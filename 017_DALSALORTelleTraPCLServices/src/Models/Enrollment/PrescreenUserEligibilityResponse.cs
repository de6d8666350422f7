/*
 * Holds the prescreen reply: the common response header, an eligibility indicator and a status
 * code, enrollment details and disclaimer lines. The indicator and the code stay as the raw
 * strings received and are not interpreted here.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PrescreenUserEligibilityResponse
	{
		private ResponseType responseField;

		private string isEligibleForMyChoiceIndicatorField;

		private string eligibilityStatusCodeField;

		private CompleteEnrollmentInfoType enrollmentInformationField;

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
		/// <summary>
		/// A string flag; no conversion to a boolean happens in this model.
		/// </summary>
		public string IsEligibleForMyChoiceIndicator
		{
			get
			{
				return this.isEligibleForMyChoiceIndicatorField;
			}
			set
			{
				this.isEligibleForMyChoiceIndicatorField = value;
			}
		}
		public string EligibilityStatusCode
		{
			get
			{
				return this.eligibilityStatusCodeField;
			}
			set
			{
				this.eligibilityStatusCodeField = value;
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
		/// Read from XML as repeated Disclaimer elements with no wrapper, and from JSON through the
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
