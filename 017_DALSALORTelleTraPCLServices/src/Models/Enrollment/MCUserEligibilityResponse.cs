/*
 * Holds the eligibility reply: the common response header, user information, a terms link,
 * eligible countries as code/description pairs, and disclaimer lines.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Response;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class MCUserEligibilityResponse
    {

		private ResponseType responseField;

		private UserInfoType userInformationField;

		private String dalsaLorMyChoiceTermsURLField;

		private List<MCECodeDescriptionType> eligibleCountryField;
		private List<string> disclaimerField;

		/// <summary>
		/// Qualified with the common XML namespace, unlike the other elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.parcelservice.example/XMLSchema/XOLTWS/Common/v1.0")]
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

		public UserInfoType UserInformation
		{
			get
			{
				return this.userInformationField;
			}
			set
			{
				this.userInformationField = value;
			}
		}

		/// <summary>
		/// Kept as a string, so the link is not checked or parsed here.
		/// </summary>
		public String DALSALORMyChoiceTermsURL
		{
			get
			{
				return this.dalsaLorMyChoiceTermsURLField;
			}
			set
			{
				this.dalsaLorMyChoiceTermsURLField = value;
			}
		}

		/// <summary>
		/// In XML, each country is a repeated EligibleCountry element with no wrapper. JSON goes
		/// through JsonWebServiceResponseConvert.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("EligibleCountry")]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionType>))]
		public List<MCECodeDescriptionType> EligibleCountry
		{
			get
			{
				return this.eligibleCountryField;
			}
			set
			{
				this.eligibleCountryField = value;
			}
		}

		/// <summary>
		/// Disclaimer lines follow the same pattern as EligibleCountry.
		/// </summary>
		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		[System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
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
