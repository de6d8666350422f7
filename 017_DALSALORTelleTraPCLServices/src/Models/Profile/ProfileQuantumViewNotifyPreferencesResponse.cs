/*
 * Reply carrying QuantumView notify preferences. It holds the common ResponseType, bound to the
 * Common schema namespace, and a QuantumViewNotifyProfilePreferencesType with no namespace
 * attribute.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileQuantumViewNotifyPreferencesResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private QuantumViewNotifyProfilePreferencesType quantumViewNotifyProfilePreferencesField;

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
		/// Like every member in this class it is a bare reference with no default object, so a
		/// reply without it leaves this null.
		/// </summary>
		public QuantumViewNotifyProfilePreferencesType QuantumViewNotifyProfilePreferences
		{
			get
			{
				return quantumViewNotifyProfilePreferencesField;
			}
			set
			{
				quantumViewNotifyProfilePreferencesField = value;
			}
		}
	}
}
