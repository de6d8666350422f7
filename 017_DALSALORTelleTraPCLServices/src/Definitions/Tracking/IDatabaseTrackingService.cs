using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Tracking
{
    /// <summary>
    /// Provides DB access to tracking numbers so that information can be retrieved along with updated data 
    /// for each tracking number, if it is not stale.
    /// </summary>
    public interface IDatabaseTrackingService : ITrackListService
    {
        /// <summary>
        /// Retrieves the list of tracking numbers from DB, along with updated data
        /// </summary>
        /// <param name="locale">Locale with language and country code</param>
        /// <returns>TrackServiceResponse with tracking list, endpoint response codes and supress error indicator</returns>
        Task<TrackServiceResponse> GetTrackingListWithUpdatedData(Locale locale);

        /// <summary>
        /// Gets individual tracking item based on tracking number from the DB
        /// </summary>
        /// <param name="trackingNumber">tracking number</param>
        /// <returns>TrackingItem object. Null if tracking item for the specified tracking number is not present</returns>
        Task<TrackingItem> GetTrackingItem(string trackingNumber);
    }
}
