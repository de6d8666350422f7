/*
 * Request for payment preferences. It holds only the common RequestType, which the attribute
 * places in the Common schema namespace, and the property is null until set.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfilePaymentRequest
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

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
	}
}
