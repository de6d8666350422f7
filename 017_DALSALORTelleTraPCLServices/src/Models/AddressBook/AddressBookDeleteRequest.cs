/*
 * Carries the IDs of the address book entries to delete, along with the RequestType header, as a
 * WebServiceRequest. Only string IDs are sent, not full entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookDeleteRequest : WebServiceRequest
    {

        private RequestType requestField;

        private System.Collections.Generic.List<string> addressIDField;

        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }

        /// <summary>
        /// XmlElement makes XmlSerializer write each ID as its own AddressID element with no
        /// wrapper, so two IDs become two sibling AddressID elements.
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
