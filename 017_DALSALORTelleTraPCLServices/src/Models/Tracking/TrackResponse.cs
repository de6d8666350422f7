/*
 * Tracking reply: a ResponseType part, a MyChoiceResponse, a DCRDataResponseType, a list of
 * Shipment entries and a list of disclaimer strings. For XML, the two lists are flattened into
 * repeated Shipment and Disclaimer elements, and the MyChoiceResponse and DCRDataResponseType
 * parts live in their own XML namespace. For JSON, both lists go through
 * JsonWebServiceResponseConvert instead of Newtonsoft's default list handling.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Services.Models.Response;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class TrackResponse
    {
        private ResponseType responseField;

        private MyChoiceResponse mychoiceResponseField;

        /// <summary>
        /// Null until assigned or deserialized, so readers must allow for null as well as an empty
        /// list.
        /// </summary>
        private List<Shipment> shipmentField;

        /// <summary>
        /// Disclaimer reuses the same generic converter, here with string as its item type.
        /// </summary>
        private List<string> disclaimerField;

        /// <summary>
        /// TrackingDetailsForm holds the same MyChoiceResponse and DCRDataResponseType types. Its
        /// IsDCRFlow and IsDCR results depend on which of them are null.
        /// </summary>
        private DCRDataResponseType dCRDataResponseField;

        /// <remarks/>
        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Mychoice/v1.0")]
        public MyChoiceResponse MychoiceResponse
        {
            get
            {
                return this.mychoiceResponseField;
            }
            set
            {
                this.mychoiceResponseField = value;
            }
        }

        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<Shipment>))]
        [System.Xml.Serialization.XmlElementAttribute("Shipment")]
        public List<Shipment> Shipment
        {
            get
            {
                return this.shipmentField;
            }
            set
            {
                this.shipmentField = value;
            }
        }

        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
        public List<string> Disclaimer
        {
            get
            {
                return this.disclaimerField;
            }
            set
            {
                this.disclaimerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Mychoice/v1.0")]
        public DCRDataResponseType DCRDataResponse
        {
            get
            {
                return this.dCRDataResponseField;
            }
            set
            {
                this.dCRDataResponseField = value;
            }
        }
    }
}
