/*
 * Wraps a list of address book entries that is read through JsonWebServiceResponseConvert.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class DetailAddressLists
    {
        [JsonConverter(typeof(JsonWebServiceResponseConvert<AddressBookType>))]
        public List<AddressBookType> DetailAddressListElement
        {
            get { return this.detailAddressListField; }
            set { this.detailAddressListField = value; }
        }

        /// <summary>
        /// The list starts empty, so the getter returns a list unless the setter is given null.
        /// </summary>
        private List<AddressBookType> detailAddressListField = new List<AddressBookType>();
    }
}
