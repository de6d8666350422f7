/*
 * Reply to removing a billing account. It carries only the common ResponseType, which the
 * attribute binds to the Common schema namespace, and that property is null when absent.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileRemoveBillingAccountResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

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
	}
}
