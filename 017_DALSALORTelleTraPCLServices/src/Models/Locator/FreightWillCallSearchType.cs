/*
 * Carries the freight will-call part of a locator search: the kind of request, one or more
 * facility addresses, an origin-or-destination marker, a postal code format and a day code.
 * LocationSearchCriteriaType holds one of these as FreightWillCallSearch. All the scalar values
 * are strings, so their allowed codes come from the service and are not checked here.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class FreightWillCallSearchType
    {
        private string freightWillCallRequestTypeField;

        private System.Collections.Generic.List<FacilityAddressType> facilityAddressField;

        private string originOrDestinationField;

        /// <summary>
        /// The format is passed on as text, and this type does not format any postal code itself.
        /// </summary>
        private string formatPostalCodeField;

        private string dayOfWeekCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FreightWillCallRequestType
        {
            get
            {
                return this.freightWillCallRequestTypeField;
            }
            set
            {
                this.freightWillCallRequestTypeField = value;
            }
        }

        /// <summary>
        /// Facility addresses are written as repeated FacilityAddress elements with no wrapper, so
        /// two addresses give two FacilityAddress siblings. JSON input goes through the converter
        /// typed to FacilityAddressType.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<FacilityAddressType>))]
        [System.Xml.Serialization.XmlElementAttribute("FacilityAddress", Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<FacilityAddressType> FacilityAddress
        {
            get
            {
                return this.facilityAddressField;
            }
            set
            {
                this.facilityAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OriginOrDestination
        {
            get
            {
                return this.originOrDestinationField;
            }
            set
            {
                this.originOrDestinationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FormatPostalCode
        {
            get
            {
                return this.formatPostalCodeField;
            }
            set
            {
                this.formatPostalCodeField = value;
            }
        }

        /// <summary>
        /// This is a string code, not a number or an enum, so it has no type link to
        /// System.DayOfWeek or to the int GlobalLocatorInput.DayOfWeek.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DayOfWeekCode
        {
            get
            {
                return this.dayOfWeekCodeField;
            }
            set
            {
                this.dayOfWeekCodeField = value;
            }
        }
    }
}
