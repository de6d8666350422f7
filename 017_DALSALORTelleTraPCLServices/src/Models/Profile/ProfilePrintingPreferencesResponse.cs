/*
 * Reply carrying printing preferences. It holds the common ResponseType in the Common schema
 * namespace and a PrintingProfilePreferencesType with no namespace attribute.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfilePrintingPreferencesResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private PrintingProfilePreferencesType printingProfilePreferencesField;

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
		/// Its four indicators arrive as strings, so interpreting them is left to the caller, after
		/// checking this reference for null.
		/// </summary>
		public PrintingProfilePreferencesType PrintingProfilePreferences
		{
			get
			{
				return printingProfilePreferencesField;
			}
			set
			{
				printingProfilePreferencesField = value;
			}
		}
	}
}
