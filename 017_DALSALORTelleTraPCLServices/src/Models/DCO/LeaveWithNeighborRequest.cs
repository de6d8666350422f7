/*
 * Carries a leave-with-neighbor request as six auto-properties on top of WebServiceRequest: a
 * neighbor address, a cancel indicator, tracking number, locale, Iobb and the shared RequestType.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class LeaveWithNeighborRequest : WebServiceRequest
    {
        public string Iobb { get; set; }

        public string TrackingNumber { get; set; }

        public string Locale { get; set; }

        public string CancelExistingLwnIndicator { get; set; }

        public AddressBookEntryType NeighborAddress { get; set; }

        public RequestType Request { get; set; }
    }
}
