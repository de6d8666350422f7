/*
 * Holds the addresses suggested back to the user, in a list that starts empty. XML writes each
 * entry as a repeated Address element with no wrapper, and JSON uses the project's converter.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class SuggestedAddresses
    {
        private List<MCEProfileAddressType> address = new List<MCEProfileAddressType>();

        [XmlElement("Address", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<MCEProfileAddressType>))]
        public List<MCEProfileAddressType> Address
        {
            get => this.address;
            set => this.address = value;
        }
    }
}
