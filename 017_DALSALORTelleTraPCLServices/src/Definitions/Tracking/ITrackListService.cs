using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Tracking
{
    /// <summary>
    /// Provides access to the list of tracked items.
    /// </summary>
    public interface ITrackListService
    {
        /// <summary>
        /// The current list of tracking items
        /// </summary>
        TrackingItemList TrackingItems { get; }

        /// <summary>
        /// Retrieves the tracking list
        /// </summary>
        /// <param name="locale">Locale with language and country code</param>
        /// <returns></returns>
        Task<TrackServiceResponse> GetTrackList(Locale locale);

        /// <summary>
        /// Deletes the given tracking item
        /// </summary>
        /// <param name="item">tracking item</param>
        /// <returns></returns>
        Task<bool> DeleteItem(TrackingItem item);

        /// <summary>
        /// Deletes the tracking item with the given tracking number
        /// </summary>
        /// <param name="trackingNumber">tracking number</param>
        /// <returns></returns>
        Task<bool> DeleteItem(string trackingNumber);

        /// <summary>
        /// Adds the given tracking item or updates it if it already exists
        /// </summary>
        /// <param name="item">tracking item</param>
        /// <returns></returns>
        Task<bool> AddOrUpdateItem(TrackingItem item);

        /// <summary>
        /// Clears the tracking list
        /// </summary>
        void Clear();
    }
}
