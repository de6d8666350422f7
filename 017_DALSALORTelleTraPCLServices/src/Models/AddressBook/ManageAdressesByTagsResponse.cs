/*
 * Response payload on WebServiceResponse carrying a ResponseType section and the returned list of
 * address book entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class ManageAdressesByTagsResponse : WebServiceResponse
    {
        public ResponseType Response
        {
            get
            { return this.responseField; }

            set
            { this.responseField = value; }
        }

        /// <summary>
        /// AddressList is read through JsonWebServiceResponseConvert and is named AddressList in
        /// XML.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AddressBookType>))]
        [XmlElement("AddressList")]
        public List<AddressBookType> AddressList
        {
            get { return this.addressListField; }
            set { this.addressListField = value; }
        }

        #region Fields

        private ResponseType responseField;

        /// <summary>
        /// This list stays null until set, unlike DetailAddressLists, which starts with an empty
        /// list.
        /// </summary>
        private List<AddressBookType> addressListField;

        #endregion Fields
    }
}
