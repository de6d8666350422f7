/*
 * Models a postal address from tracking data: a list of address lines plus city, state or province
 * code, postal code and country code, all strings with no validation. The address lines can be
 * read from JSON through the shared converter and from XML as repeated elements.
 * ToLocationInfoType copies the values into a new LocationInfo for callers that work with that
 * type.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AddressType1
    {

        private List<string> addressLineField;

        private string cityField;

        private string stateProvinceCodeField;

        private string postalCodeField;

        private string countryCodeField;

        /// <summary>
        /// JSON for this list goes through JsonWebServiceResponseConvert&lt;string&gt;. In XML,
        /// XmlElement makes each line its own AddressLine element with no wrapping element, so
        /// three lines become three sibling AddressLine nodes.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [XmlElement("AddressLine")]
        public List<string> AddressLine
        {
            get
            {
                return this.addressLineField;
            }
            set
            {
                this.addressLineField = value;
            }
        }

        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        public string StateProvinceCode
        {
            get
            {
                return this.stateProvinceCodeField;
            }
            set
            {
                this.stateProvinceCodeField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        /// <summary>
        /// Builds a new LocationInfo on every call. StateProvinceCode is written to
        /// StateOrProvince, the other values go to members of the same name, and nulls pass through
        /// as null.
        /// </summary>
        public LocationInfo ToLocationInfoType()
        {
            return new LocationInfo()
            {
                AddressLine = this.AddressLine,
                City = this.City,
                CountryCode = this.CountryCode,
                PostalCode = this.PostalCode,
                StateOrProvince = this.StateProvinceCode
            };
        }
    }
}
