/*
 * Models a facility's postal address for freight will-call searches: a SLIC value, street lines,
 * city, state, country and a postal code split into primary and extended parts.
 * FreightWillCallSearchType holds a list of these. Every member is a string or a string list, so
 * formats are left to the caller and the service. Only AddressLine carries a JSON converter; the
 * rest use the default JSON handling.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class FacilityAddressType
    {
        /// <summary>
        /// The value is kept exactly as given, and this type does not check its length or content.
        /// </summary>
        private string sLICField;

        private System.Collections.Generic.List<string> addressLineField;

        private string cityField;

        /// <summary>
        /// The postal code is split into a primary part and an extended part, each serialized as
        /// its own unqualified element. Nothing here joins the two parts or checks that one
        /// requires the other.
        /// </summary>
        private string postalCodePrimaryLowField;

        private string postalCodeExtendedLowField;

        private string stateField;

        private string countryCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SLIC
        {
            get
            {
                return this.sLICField;
            }
            set
            {
                this.sLICField = value;
            }
        }

        /// <summary>
        /// Each address line becomes a separate AddressLine element with no wrapper list element.
        /// In JSON the list passes through the converter typed to string. An empty or null list
        /// writes no AddressLine elements at all.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("AddressLine", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PostalCodePrimaryLow
        {
            get
            {
                return this.postalCodePrimaryLowField;
            }
            set
            {
                this.postalCodePrimaryLowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PostalCodeExtendedLow
        {
            get
            {
                return this.postalCodeExtendedLowField;
            }
            set
            {
                this.postalCodeExtendedLowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
