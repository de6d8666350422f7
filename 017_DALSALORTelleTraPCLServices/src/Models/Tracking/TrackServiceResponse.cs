/*
 * Adds a TrackingItemList to ServiceResponse as a public field rather than a property.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class TrackServiceResponse : ServiceResponse
    {
        public TrackingItemList Items;
    }
}
