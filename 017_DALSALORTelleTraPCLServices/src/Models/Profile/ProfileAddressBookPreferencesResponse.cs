/*
 * Reply carrying address book preferences. It holds the common ResponseType and an
 * AddressBookProfilePreferencesType, each null when the reply omits it.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileAddressBookPreferencesResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private AddressBookProfilePreferencesType addressBookProfilePreferencesField;

		/// <summary>
		/// Response is tied to the Common schema namespace. AddressBookProfilePreferences has no
		/// namespace attribute of its own.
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

		public AddressBookProfilePreferencesType AddressBookProfilePreferences
		{
			get
			{
				return addressBookProfilePreferencesField;
			}
			set
			{
				addressBookProfilePreferencesField = value;
			}
		}
	}
}
