/*
 * Reply to the add-authorized-account call. It pairs the common ResponseType with an
 * AIAStatusType, and both are plain references that stay null if the XML lacks them.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileAddAuthorizedAccountResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private AIAStatusType aIAStatusField;

		/// <summary>
		/// Only Response is bound to the Common namespace. AIAStatus carries no namespace
		/// attribute.
		/// </summary>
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

		public AIAStatusType AIAStatus
		{
			get
			{
				return aIAStatusField;
			}
			set
			{
				aIAStatusField = value;
			}
		}
	}
}
