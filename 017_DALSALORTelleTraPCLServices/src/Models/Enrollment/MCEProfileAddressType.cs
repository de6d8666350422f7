using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Plain address of an enrollment (delivery address, suggested addresses, location address).
    /// Country holds the country code.
    /// </summary>
    public class MCEProfileAddressType
    {
        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string City { get; set; }

        public string StateProvince { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }

        /// <summary>
        /// Access code of the high-value item locker, on a pending address update.
        /// </summary>
        public string HighValueItemLockerAccessCode { get; set; }

        /// <summary>
        /// The same address as the tracking models hold one, for formatting: the non-blank lines
        /// in order, the state as StateOrProvince and the country as CountryCode.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public LocationInfo LocationInfo
        {
            get
            {
                return new LocationInfo
                {
                    AddressLine = new List<string> { AddressLine1, AddressLine2, AddressLine3 }
                        .Where(line => !string.IsNullOrWhiteSpace(line)).ToList(),
                    City = City,
                    StateOrProvince = StateProvince,
                    CountryCode = Country,
                    PostalCode = PostalCode
                };
            }
        }

        /// <summary>
        /// The address as an editable common address.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType ToAddressType()
        {
            return LocationInfo.ToAddressType();
        }
    }
}
