/*
 * Reply with billing details. It holds the common ResponseType, bound to the Common schema
 * namespace, and a BillingType with no namespace attribute.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileRetrieveBillingResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private BillingType billingField;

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
		/// Billing is a plain reference and stays null when the reply lacks it.
		/// </summary>
		public BillingType Billing
		{
			get
			{
				return billingField;
			}
			set
			{
				billingField = value;
			}
		}
	}
}
