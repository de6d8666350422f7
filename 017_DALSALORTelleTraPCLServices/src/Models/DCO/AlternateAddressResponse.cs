/*
 * Models the reply to an alternate address request: a response header plus a list of charge
 * entries. The Ext wrapper places that reply under a WebServiceResponseExt.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class AlternateAddressResponse
    {
        private ResponseType responseField;
        private List<ChargeInformationType> chargeInformationField;

        public ResponseType Response
        {
            get { return responseField; }
            set { responseField = value; }
        }

        /// <summary>
        /// XmlElement makes each charge a repeated ChargeInformation element with no wrapping list
        /// element. JSON is read and written through JsonWebServiceResponseConvert rather than
        /// Newtonsoft's default list handling.
        /// </summary>
        [XmlElement("ChargeInformation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ChargeInformationType>))]
        public List<ChargeInformationType> ChargeInformation
        {
            get { return chargeInformationField; }
            set { chargeInformationField = value; }
        }
    }

    public class AlternateAddressResponseExt: WebServiceResponseExt
    {
        public AlternateAddressResponse AlternateAddressResponse { get; set; }
    }
}
