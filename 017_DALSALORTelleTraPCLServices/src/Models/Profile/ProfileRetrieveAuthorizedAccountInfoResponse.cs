/*
 * Reply with authorized account details, derived from PaymentResponse. It holds the common
 * ResponseType in the Common schema namespace, a default account entry and an
 * AuthorizedAccountList, each null when absent.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileRetrieveAuthorizedAccountInfoResponse : PaymentResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private DALSALORAccountEntryType defaultAccountField;

		private AuthorizedAccountList authorizedAccountListField;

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
		/// DefaultAccount and AuthorizedAccountList are set separately, and nothing here checks
		/// whether the default account also appears in the list.
		/// </summary>
		public DALSALORAccountEntryType DefaultAccount
		{
			get
			{
				return defaultAccountField;
			}
			set
			{
				defaultAccountField = value;
			}
		}

		public AuthorizedAccountList AuthorizedAccountList
		{
			get
			{
				return authorizedAccountListField;
			}
			set
			{
				authorizedAccountListField = value;
			}
		}
	}
}
