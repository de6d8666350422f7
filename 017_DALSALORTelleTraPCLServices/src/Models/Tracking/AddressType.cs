/*
 * A postal address with any number of street lines plus city, state or province code, postal code
 * and country code. AddressLine is the only collection: its XmlElement attribute makes each line
 * serialize as its own AddressLine element, and JSON goes through JsonWebServiceResponseConvert
 * with string items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AddressType
    {

        /// <summary>
        /// This list is never created by the class, so it stays null until assigned and index or
        /// count checks need a null guard.
        /// </summary>
        private List<string> addressLineField;

        private string cityField;

        private string stateProvinceCodeField;

        private string postalCodeField;

        private string countryCodeField;

        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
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

        /// <summary>
        /// Has the same shape as the country code in AddressRequestType, but neither class converts
        /// to the other, so values must be copied field by field.
        /// </summary>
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
    }
}
