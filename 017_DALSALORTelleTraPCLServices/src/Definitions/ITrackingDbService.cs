using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Database;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// Contract for local persistence of tracking items keyed by tracking number. InitAsync must
    /// complete before any other member is called, since the rest assume the store is ready. Save
    /// and Delete report success as a bool rather than throwing, so callers should check the result
    /// before updating any in-memory list.
    /// </summary>
    public interface ITrackingDbService
    {
        /// <summary>
        /// Initialize the database service so that it is ready to accept commands.
        /// </summary>
        /// <returns></returns>
        Task InitAsync();

        /// <summary>
        /// Get all the tracking items from the database.
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<TrackingItem>> GetItemsAsync();

        /// <summary>
        /// Get a specific tracking item from the database using the indicated tracking number.
        /// </summary>
        /// <param name="trackNum"></param>
        /// <returns></returns>
        Task<TrackingItem> GetItemAsync(string trackNum);

        /// <summary>
        /// Tests the database to see if a specific tracking item exists.
        /// </summary>
        /// <param name="trackNum"></param>
        /// <returns></returns>
        Task<bool> HasItemAsync(string trackNum);

        /// <summary>
        /// Stores a new tracking item using the indicated tracking data.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        Task<bool> SaveItemAsync(TrackingItem item);

        /// <summary>
        /// Delete an existing tracking item.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        Task<bool> DeleteItemAsync(TrackingItem item);

        /// <summary>
        /// Determine how many items are in the tracking item database.
        /// </summary>
        /// <returns></returns>
        Task<int> CountAsync();

        /// <summary>
        /// Clear out all the tracking items stored in the database.
        /// </summary>
        Task ClearAsync();
    }
}
