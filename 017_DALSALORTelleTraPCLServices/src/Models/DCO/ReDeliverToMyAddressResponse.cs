/*
 * Result of the redelivery call: a ResponseType status block plus a list of charge entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    /// <summary>
    /// Same shape as RescheduleDeliveryResponse.
    /// </summary>
    public class ReDeliverToMyAddressResponse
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
        /// The charges map to repeated ChargeInformation XML elements and are read from JSON
        /// through JsonWebServiceResponseConvert for ChargeInformationType. The list stays null
        /// unless the deserializer or a caller sets it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ChargeInformation")]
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
#pragma warning restore 1591
