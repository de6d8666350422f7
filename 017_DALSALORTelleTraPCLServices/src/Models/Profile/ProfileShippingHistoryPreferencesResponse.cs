/*
 * Reply for shipping-history preferences: the shared response header and a
 * ShippingHistoryProfilePreferencesType block with range, column headers and sort settings.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileShippingHistoryPreferencesResponse
    {
        private ResponseType responseField;

        private ShippingHistoryProfilePreferencesType shippingHistoryProfilePreferencesField;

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
        /// Named by its property with no namespace of its own, so it sits in the parent's namespace
        /// while Response sits in the one set on its attribute; a missing element leaves it null.
        /// </summary>
        public ShippingHistoryProfilePreferencesType ShippingHistoryProfilePreferences
        {
            get
            {
                return this.shippingHistoryProfilePreferencesField;
            }
            set
            {
                this.shippingHistoryProfilePreferencesField = value;
            }
        }
    }
}
