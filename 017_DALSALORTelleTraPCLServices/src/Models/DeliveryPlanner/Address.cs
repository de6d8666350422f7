/*
 * Holds one postal address as plain string fields, a list of street lines and a nested
 * classification, in a shape that both XmlSerializer and Newtonsoft.Json can read and write. Every
 * property is a bare get/set over its private field, with no validation, trimming or defaulting. A
 * value read back is therefore exactly what deserialization or a caller stored, including null.
 * Where no attribute overrides it, a property name doubles as the element and JSON member name, so
 * renaming a property changes the wire format.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class Address 
    {
        
        private string companyField;
        
        private string nameField;
        
        private string cityField;
        
        private string stateField;
        
        private string boroughField;
        
        private string postalCodeField;
        
        private string countryField;
        
        private string phoneField;
        
        private string attentionNameField;
        
        /// <summary>
        /// Null until set, because the class never creates an empty list. Callers must check it
        /// before iterating or adding.
        /// </summary>
        private List<string> addressLineField;
        
        private CodeDescriptionType1 addressClasificationField;

        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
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

        public string Borough
        {
            get
            {
                return this.boroughField;
            }
            set
            {
                this.boroughField = value;
            }
        }

        /// <summary>
        /// Kept as text, so leading zeros and letters pass through unchanged.
        /// </summary>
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

        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        public string Phone
        {
            get
            {
                return this.phoneField;
            }
            set
            {
                this.phoneField = value;
            }
        }

        public string AttentionName
        {
            get
            {
                return this.attentionNameField;
            }
            set
            {
                this.attentionNameField = value;
            }
        }

        /// <summary>
        /// Each entry is written and read as its own repeated AddressLine element, with no wrapping
        /// container, in list order. For JSON, reading and writing go through the named converter
        /// instead of Newtonsoft's default list handling.
        /// </summary>
        [XmlElement("AddressLine")]
        [JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<string>))]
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

        /// <summary>
        /// Holds the code, description and status text of a CodeDescriptionType1. It is null when
        /// the payload has no such element.
        /// </summary>
        public CodeDescriptionType1 AddressClasification
        {
            get
            {
                return this.addressClasificationField;
            }
            set
            {
                this.addressClasificationField = value;
            }
        }
    }
}
