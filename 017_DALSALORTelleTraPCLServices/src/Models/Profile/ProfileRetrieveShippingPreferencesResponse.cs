/*
 * Reply to the shipping preferences request: the shared response header plus a
 * ShippingPreferencesType block, both plain properties with no checks, so a reply lacking either
 * leaves it null.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveShippingPreferencesResponse
    {
        private ResponseType responseField;

        private ShippingPreferencesType shippingPreferencesField;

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
        /// The element name follows the property name, so renaming it would stop existing replies
        /// from binding.
        /// </summary>
        public ShippingPreferencesType ShippingPreferences
        {
            get
            {
                return this.shippingPreferencesField;
            }
            set
            {
                this.shippingPreferencesField = value;
            }
        }
    }
}
