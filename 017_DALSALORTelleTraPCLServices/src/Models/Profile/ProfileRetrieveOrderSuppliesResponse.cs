/*
 * Reply to the order-supplies request, pairing the shared response header with an
 * OrderSuppliesType block; both are plain properties with no validation, so a reply missing either
 * leaves it null.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveOrderSuppliesResponse
    {
        private ResponseType responseField;

        private OrderSuppliesType orderSuppliesField;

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
        /// The element name comes from the property name, so it must stay OrderSupplies to keep
        /// matching replies.
        /// </summary>
        public OrderSuppliesType OrderSupplies
        {
            get
            {
                return this.orderSuppliesField;
            }
            set
            {
                this.orderSuppliesField = value;
            }
        }
    }
}
