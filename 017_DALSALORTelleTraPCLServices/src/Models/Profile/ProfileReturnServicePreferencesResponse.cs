/*
 * Reply for return-service preferences, pairing the shared response header with a
 * ReturnServiceProfilePreferencesType block whose string fields hold the default return settings.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileReturnServicePreferencesResponse
    {
        private ResponseType responseField;

        private ReturnServiceProfilePreferencesType returnServiceProfilePreferencesField;

        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <summary>
        /// No attribute here, so the element name is ReturnServiceProfilePreferences and it takes
        /// the parent's namespace rather than the one set on Response.
        /// </summary>
        public ReturnServiceProfilePreferencesType ReturnServiceProfilePreferences
        {
            get
            {
                return this.returnServiceProfilePreferencesField;
            }
            set
            {
                this.returnServiceProfilePreferencesField = value;
            }
        }
    }
}
