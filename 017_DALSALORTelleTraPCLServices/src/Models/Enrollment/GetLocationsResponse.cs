/*
 * A locations result: the status block, the location list and a lookup of one location by id.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetLocationsResponse
    {
        public ResponseType Response { get; set; }
        public RetailLocationTypeList ListOfRetailLocations { get; set; }

        /// <summary>
        /// The found location with that id, or null.
        /// </summary>
        public RetailLocationType GetLocation(string locationId)
        {
            // Each ?. step turns a missing list, a missing inner list or a null entry into null
            // instead of throwing, and the first match wins.
            return ListOfRetailLocations?.RetailLocation?.Find(x => x?.LocationID == locationId);
        }
    }
}
