using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Access Point (retail location) search of the MyChoice settings, around an address. The
    /// delivery-change search of the same name is Models.DCO.GetLocationsRequest.
    /// </summary>
    public class GetLocationsRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType RetailLocationSearchAddress { get; set; }
        public Location ListOfLocationTypes { get; set; }
        public string RequestOptionType { get; set; }
        public string RequestType { get; set; }
        public string SearchRadius { get; set; }
    }

    public class GetLocationsResponse
    {
        public ResponseType Response { get; set; }
        public RetailLocationTypeList ListOfRetailLocations { get; set; }

        /// <summary>
        /// The found location with that id, or null.
        /// </summary>
        public RetailLocationType GetLocation(string locationId)
        {
            return ListOfRetailLocations?.RetailLocation?.Find(x => x?.LocationID == locationId);
        }
    }

    public class GetLocationsResponseExt : WebServiceResponseExt
    {
        public GetLocationsResponse GetLocationsResponse { get; set; }
    }
}
