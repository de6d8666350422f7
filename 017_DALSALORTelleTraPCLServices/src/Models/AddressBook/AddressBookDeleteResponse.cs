/*
 * Holds the delete reply: the ResponseType status block plus the list of address IDs that the
 * reply names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookDeleteResponse
    {

        private ResponseType responseField;

        private System.Collections.Generic.List<string> addressIDField;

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
        /// Uses the same flat layout as the request, so each sibling AddressID element in the reply
        /// becomes one entry in this list.
        /// </summary>
        [XmlElement("AddressID")]
        public System.Collections.Generic.List<string> AddressID
        {
            get
            {
                return this.addressIDField;
            }
            set
            {
                this.addressIDField = value;
            }
        }
    }
}
