using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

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
}
