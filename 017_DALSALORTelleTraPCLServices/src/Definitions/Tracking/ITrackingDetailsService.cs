using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Tracking
{
    /// <summary>
    /// Provides tracking details information for a given tracking number.
    /// </summary>
    public interface ITrackingDetailsService
    {
        /// <summary>
        /// Gets Full Tracking Details
        /// </summary>
        /// <param name="trackingNumber">tracking number</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<TrackResponseExt> GetFullTrackingDetailsAsync(string trackingNumber, Locale locale);
                
        /// <summary>
        /// Gets Full Tracking Details (and include duplicated MyChoice info)
        /// </summary>
        /// <param name="trackingNumber">tracking number</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<TrackResponseExt> GetFullTrackingDetailsWithMyChoiceAsync(string trackingNumber, Locale locale);


        /// <summary>
        /// Gets Full Tracking Details authenticated via MC Session Token
        /// </summary>
        /// <param name="trackingNumber">tracking number</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<TrackResponseExt> GetFullTrackingDetailsWithSessionAsync(string trackingNumber, Locale locale);
        
        /// <summary>
        /// Gets Summary Tracking Details
        /// </summary>
        /// <param name="trackingNumber">tracking number</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<TrackResponseExt> GetSummaryTrackingDetailsAsync(string trackingNumber, Locale locale);
        
        /// <summary>
        /// Cache the tracking details received for a tracking number
        /// </summary>
        /// <param name="trackingNumber">tracking number</param>
        /// <param name="response">tracking details response</param>
        void CacheTrackingDetails(string trackingNumber, TrackResponseExt response);
        
        /// <summary>
        /// Update the cached tracking list with updated tracking item
        /// </summary>
        /// <param name="trackingItem">tracking item with updated properties</param>
        void UpdateCachedTrackingList(TrackingItem trackingItem);
        
        /// <summary>
        /// Removes a tracking detail response from the cache
        /// </summary>
        /// <param name="trackingNumber">tracking number to be removed from the cache</param>
        void RemoveCachedTrackingDetails(string trackingNumber);

        /// <summary>
        /// Gets a cached tracking detail response from the tracking list
        /// Returns null if the tracking number does not exist
        /// </summary>
        /// <param name="trackingNumber"></param>
        /// <returns></returns>
        TrackingItem GetTrackingItemFromList(string trackingNumber);
    }
}
