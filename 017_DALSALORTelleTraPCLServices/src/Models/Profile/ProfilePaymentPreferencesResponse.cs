/*
 * Reply carrying payment preferences. It holds the common ResponseType, tied to the Common schema
 * namespace, and a PaymentProfilePreferencesType with no namespace attribute; either one is null
 * when missing.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfilePaymentPreferencesResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private PaymentProfilePreferencesType paymentProfilePreferencesField;

		[XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
		public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
		{
			get
			{
				return responseField;
			}
			set
			{
				responseField = value;
			}
		}

		/// <summary>
		/// Callers reading nested preference fields must check this reference for null first.
		/// </summary>
		public PaymentProfilePreferencesType PaymentProfilePreferences
		{
			get
			{
				return paymentProfilePreferencesField;
			}
			set
			{
				paymentProfilePreferencesField = value;
			}
		}
	}
}
