/*
 * Wraps a LeaveWithNeighborResponse as one property on top of WebServiceResponseExt's members.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    public class LeaveWithNeighborResponseExt : WebServiceResponseExt
    {
        public LeaveWithNeighborResponse LeaveWithNeighborResponse { get; set; }
    }
}
