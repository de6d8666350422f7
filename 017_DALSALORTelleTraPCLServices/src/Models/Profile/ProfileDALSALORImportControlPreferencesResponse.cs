/*
 * Carries the reply to an import-control preferences request: a shared response header plus the
 * preferences block, each stored as given with no checks, so either may be null when a reply
 * leaves it out.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileDALSALORImportControlPreferencesResponse
    {
        private ResponseType responseField;

        private DALSALORImportControlProfilePreferencesType dalsaLorImportControlProfilePreferencesField;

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
        /// With no XmlElement attribute, XmlSerializer uses the property name as the element name,
        /// so renaming this property stops existing replies from binding to it.
        /// </summary>
        public DALSALORImportControlProfilePreferencesType DALSALORImportControlProfilePreferences
        {
            get
            {
                return this.dalsaLorImportControlProfilePreferencesField;
            }
            set
            {
                this.dalsaLorImportControlProfilePreferencesField = value;
            }
        }
    }
}
