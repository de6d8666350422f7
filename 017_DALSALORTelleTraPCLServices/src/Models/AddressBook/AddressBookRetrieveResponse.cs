/*
 * Holds the answer to an address book lookup in three shapes next to the ResponseType status: a
 * simple list of SimpleAddressListElement items, a DetailAddressLists block, and a single
 * AddressBookType. Which of these are filled depends on the reply, so callers must expect the
 * others to be null. Only the simple list carries serializer attributes; the other members use
 * default XML and JSON mapping.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookRetrieveResponse
    {
        private ResponseType responseField;

        private System.Collections.Generic.List<SimpleAddressListElement> simpleAddressListField;

        private DetailAddressLists detailAddressListField;

        private AddressBookType addressField;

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
        /// JSON for this list is read through JsonWebServiceResponseConvert instead of Json.NET's
        /// default list handling. In XML the list is a SimpleAddressList element that wraps one
        /// element per item. IsNullable = false makes null items be left out instead of written
        /// with xsi:nil.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<SimpleAddressListElement>))]
        [XmlArrayItem(IsNullable = false)]
        public System.Collections.Generic.List<SimpleAddressListElement> SimpleAddressList
        {
            get
            {
                return this.simpleAddressListField;
            }
            set
            {
                this.simpleAddressListField = value;
            }
        }

        public DetailAddressLists DetailAddressList
        {
            get
            {
                return this.detailAddressListField;
            }
            set
            {
                this.detailAddressListField = value;
            }
        }

        public AddressBookType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

    }
}
