/*
 * Response model for the upgrade-service call, holding the shared ResponseType and the list of
 * ChargeInformationType entries returned with it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

using System.Collections.Generic;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class UpgradeServiceResponse
    {
        private ResponseType responseField;
        private List<ChargeInformationType> chargeInformationField;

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
        /// With XmlElement on a list, XmlSerializer reads and writes each entry as a sibling
        /// ChargeInformation element with no wrapping container. JSON goes through the custom
        /// converter rather than default list handling.
        /// </summary>
        [XmlElement("ChargeInformation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ChargeInformationType>))]
        public List<ChargeInformationType> ChargeInformation
        {
            get
            {
                return this.chargeInformationField;
            }
            set
            {
                this.chargeInformationField = value;
            }
        }
    }
}
