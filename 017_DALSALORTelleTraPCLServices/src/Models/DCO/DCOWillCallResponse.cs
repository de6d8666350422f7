/*
 * Models the reply to a will-call request: the shared ResponseType status object, a
 * LocationListType exposed as DALSALORLocation, and a list of ChargeInformationType entries, all
 * null until set. DCOWillCallResponseExt nests the whole reply inside a WebServiceResponseExt
 * subclass.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DCOWillCallResponse
    {

        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        private LocationListType dalsaLorLocationField;

        private System.Collections.Generic.List<ChargeInformationType> chargeInformationField;

        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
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

        public LocationListType DALSALORLocation
        {
            get
            {
                return this.dalsaLorLocationField;
            }
            set
            {
                this.dalsaLorLocationField = value;
            }
        }

        /// <summary>
        /// XmlElementAttribute writes each charge as its own ChargeInformation element directly
        /// under the parent, with no wrapper element, and JSON goes through the project's
        /// JsonWebServiceResponseConvert for this item type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ChargeInformation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ChargeInformationType>))]
        public System.Collections.Generic.List<ChargeInformationType> ChargeInformation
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

    /// <summary>
    /// Outer envelope that adds the WebServiceResponseExt members and holds the reply in
    /// DCOWillCallResponse.
    /// </summary>
    public class DCOWillCallResponseExt : WebServiceResponseExt
    {
        public DCOWillCallResponse DCOWillCallResponse { get; set; }
    }
}
