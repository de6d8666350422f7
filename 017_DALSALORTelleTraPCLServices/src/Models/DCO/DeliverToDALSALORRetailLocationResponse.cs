/*
 * Models the reply to a retail-location delivery request: a shared ResponseType status object, a
 * LocationListTypeResponse as Location, and a single ChargeInformationType, each null until set.
 * DeliverToDALSALORRetailLocationResponseExt nests it in a WebServiceResponseExt subclass.
 */
using DALSALOR.TelleTra.PCL.Services;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DeliverToDALSALORRetailLocationResponse
    {

        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        private LocationListTypeResponse locationField;

        private ChargeInformationType chargeInformationField;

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

        /// <summary>
        /// The response-side location type, distinct from the LocationListTypeRequest carried by
        /// the request.
        /// </summary>
        public LocationListTypeResponse Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <summary>
        /// A single object here, unlike the attributed list in DCOWillCallResponse, so code that
        /// handles both replies must read charges in two different shapes.
        /// </summary>
        public ChargeInformationType ChargeInformation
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
    /// Wrapper that adds the shared response fields around DeliverToDALSALORRetailLocationResponse.
    /// </summary>
    public class DeliverToDALSALORRetailLocationResponseExt : WebServiceResponseExt
    {
        public DeliverToDALSALORRetailLocationResponse DeliverToDALSALORRetailLocationResponse { get; set; }
    }
}
