/*
 * Request body for adding an authorized account. It holds a common RequestType and an
 * AccountInformationEntryType, both null until set.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileAddAuthorizedAccountRequest
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

		private AccountInformationEntryType accountInformationField;

		/// <summary>
		/// The attribute puts the Request element in the Common schema namespace, while
		/// AccountInformation has no namespace attribute of its own.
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

		public AccountInformationEntryType AccountInformation
		{
			get
			{
				return accountInformationField;
			}
			set
			{
				accountInformationField = value;
			}
		}
	}
}
