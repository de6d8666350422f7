/*
 * Reply for shipping-options preferences: the shared response header plus a
 * ShippingOptionsProfilePreferencesType block of default package, service, address and indicator
 * strings.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileShippingOptionsPreferencesResponse
    {
        private ResponseType responseField;

        private ShippingOptionsProfilePreferencesType shippingOptionsProfilePreferencesField;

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
        /// The element name comes from this property; the block is null if the reply leaves it out,
        /// so callers should check it before reading its fields.
        /// </summary>
        public ShippingOptionsProfilePreferencesType ShippingOptionsProfilePreferences
        {
            get
            {
                return this.shippingOptionsProfilePreferencesField;
            }
            set
            {
                this.shippingOptionsProfilePreferencesField = value;
            }
        }
    }
}
