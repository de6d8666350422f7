using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    /// <summary>
    /// Profile of the signed-in user with the accounts linked to it.
    /// </summary>
    public class UserInfoType
    {
        public string RegistrationID { get; set; }

        public string UserID { get; set; }

        public string EmailAddress { get; set; }

        public string Name { get; set; }

        public string ShipFromCountry { get; set; }

        public string PreferredUserIndicator { get; set; }

        public string StrategicUserIndicator { get; set; }

        public string WorldShipUserIndicator { get; set; }

        public string CampusShipUserIndicator { get; set; }

        public string QVMUserIndicator { get; set; }

        /// <summary>
        /// Accounts appear as repeated DALSALORAccount elements with no wrapper. JSON is read
        /// through JsonWebServiceResponseConvert, so this list can stay null when the element is
        /// absent.
        /// </summary>
        [XmlElement("DALSALORAccount")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DALSALORAccountEntryType>))]
        public List<DALSALORAccountEntryType> DALSALORAccount { get; set; }

        public AddressType PhysicalAddress { get; set; }

        public string LinkedIndicator { get; set; }

        public string FacebookId { get; set; }

        public string RegistrationCountryCode { get; set; }
    }

}
