/*
 * Holds the reply to a start-over call: the common response header, a status string and a list of
 * disclaimer texts.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class StartOverResponse
    {
        private ResponseType responseField;
        private string startOverStatusField;
        /// <summary>
        /// This field has no initializer, so a new instance has a null Disclaimer, unlike
        /// SuggestedAddresses, which starts empty.
        /// </summary>
        private List<string> disclaimerField;

        [XmlElement(Namespace= "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <summary>
        /// The status is kept as raw text, with no mapping to an enum.
        /// </summary>
        public string StartOverStatus
        {
            get
            {
                return this.startOverStatusField;
            }
            set
            {
                this.startOverStatusField = value;
            }
        }

        /// <summary>
        /// In XML each disclaimer is a repeated Disclaimer element with no wrapper, and JSON goes
        /// through the project's converter.
        /// </summary>
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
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
    }
}
