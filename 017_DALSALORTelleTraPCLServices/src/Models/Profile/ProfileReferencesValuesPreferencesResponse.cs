/*
 * Reply carrying reference values preferences. It holds the common ResponseType, bound to the
 * Common schema namespace, and a ReferencesValuesProfilePreferencesType with no namespace
 * attribute.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileReferencesValuesPreferencesResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private ReferencesValuesProfilePreferencesType referencesValuesProfilePreferencesField;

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
		/// No default instance is created, so this stays null when the reply omits the element, and
		/// callers must check it.
		/// </summary>
		public ReferencesValuesProfilePreferencesType ReferencesValuesProfilePreferences
		{
			get
			{
				return referencesValuesProfilePreferencesField;
			}
			set
			{
				referencesValuesProfilePreferencesField = value;
			}
		}
	}
}
