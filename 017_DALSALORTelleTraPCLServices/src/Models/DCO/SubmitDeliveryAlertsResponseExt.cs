/*
 * Extends WebServiceResponseExt with one auto-property that holds the typed
 * SubmitDeliveryAlertsResponse.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class SubmitDeliveryAlertsResponseExt : WebServiceResponseExt
    {
        public SubmitDeliveryAlertsResponse SubmitDeliveryAlertsResponse { get; set; }
    }

}
#pragma warning restore 1591
