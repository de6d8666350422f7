/*
 * Holds a promotion reply: the common response header, the promotion details and the disclaimer
 * lines.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PromotionResponse
	{
		private ResponseType responseField;

		private PromoInfoType promotionInformationField;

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
		/// Stays null when the reply carries no promotion element.
		/// </summary>
		public PromoInfoType PromotionInformation
		{
			get
			{
				return this.promotionInformationField;
			}
			set
			{
				this.promotionInformationField = value;
			}
		}

		/// <summary>
		/// Disclaimers map to repeated Disclaimer elements in XML and go through the string-typed
		/// converter in JSON.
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
