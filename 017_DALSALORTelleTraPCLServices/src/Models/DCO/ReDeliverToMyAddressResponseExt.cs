/*
 * Extends WebServiceResponseExt with one auto-property that holds the typed
 * ReDeliverToMyAddressResponse, giving access to its status and charges.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class ReDeliverToMyAddressResponseExt : WebServiceResponseExt
    {
        public ReDeliverToMyAddressResponse ReDeliverToMyAddressResponse { get; set; }
    }

}
#pragma warning restore 1591
