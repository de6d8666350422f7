/*
 * Request for the stored payment list, derived from WebServiceRequest. Besides the common
 * RequestType it holds three exclude indicators, for credit card, PayPal and APM entries, and a
 * country code. The indicators are strings, not booleans, and are passed on exactly as set, so a
 * null indicator stays null.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileGetPaymentListRequest : WebServiceRequest
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

		private string excludeCreditCardTypesIndicatorField;

		private string excludePayPalTypesIndicatorField;

		private string excludeAPMTypesIndicatorField;

		private string countryCodeField;

		/// <summary>
		/// Request is bound to the Common schema namespace. The indicator and country properties
		/// have no namespace attribute of their own.
		/// </summary>
		[XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
		public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
		{
			get
			{
				return requestField;
			}
			set
			{
				requestField = value;
			}
		}

		public string ExcludeCreditCardTypesIndicator
		{
			get
			{
				return excludeCreditCardTypesIndicatorField;
			}
			set
			{
				excludeCreditCardTypesIndicatorField = value;
			}
		}

		public string ExcludePayPalTypesIndicator
		{
			get
			{
				return excludePayPalTypesIndicatorField;
			}
			set
			{
				excludePayPalTypesIndicatorField = value;
			}
		}

		public string ExcludeAPMTypesIndicator
		{
			get
			{
				return excludeAPMTypesIndicatorField;
			}
			set
			{
				excludeAPMTypesIndicatorField = value;
			}
		}

		/// <summary>
		/// CountryCode is stored without any check, so its format is up to the caller.
		/// </summary>
		public string CountryCode
		{
			get
			{
				return countryCodeField;
			}
			set
			{
				countryCodeField = value;
			}
		}
	}
}
