using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking.Service
{
    /// <summary>
    /// Base for tracked-item list services; subclasses load, add and delete items, and this class
    /// keeps the in-memory list, the cache and listeners in sync.
    /// </summary>
    public abstract class TrackListService : ITrackListService
    {
        private TrackingItemList _trackintItemList;

        /// <summary>
        /// Public mutable field, not used in this base class.
        /// </summary>
        public bool _hasUserEnteredTrackingNumber = false;

        private TrackServiceResponse _response;

        protected ICacheService _cacheService;

        public abstract Task<bool> DeleteItem(TrackingItem item);

        public abstract Task<bool> DeleteItem(string trackingNumber);

        public abstract Task<bool> AddOrUpdateItem(TrackingItem item);

        public abstract Task<TrackServiceResponse> GetTrackList(Locale locale);

        public TrackingItemList TrackingItems
        {
            get => _trackintItemList;
            protected set => _trackintItemList = value;
        }

        public void Clear()
        {
            // The list may not be set yet, since only AddOrUpdateItemToList creates it
            // lazily.
            _trackintItemList?.Clear();
            CacheService.Remove(CacheKeyConstants.CACHE_KEY_TRACK_LIST);
        }

        protected void SaveToCache()
        {
            // A list that was never set is not written; an empty list replaces the previous
            // cached list.
            if (_trackintItemList != null)
            {
                _cacheService.Set<List<TrackingItem>>(CacheKeyConstants.CACHE_KEY_TRACK_LIST, _trackintItemList);
            }

            //signal that track list is updated
            MessagingCenter.Send<ITrackListService>(this, "TRACK_LIST_UPDATED");
        }

        // save or update inside cached track list
        protected void AddOrUpdateItemToList(TrackingItem item)
        {
            // Creates the list lazily on first add.
            if (_trackintItemList == null)
            {
                _trackintItemList = new TrackingItemList();
            }

            var search = _trackintItemList.FirstOrDefault(trackItem => trackItem.TrackingNumber == item.TrackingNumber);
            if (search != null)
            {
                // Removing the existing entry keeps one entry per tracking number.
                _trackintItemList.Remove(search);
            }

            // add new entry on top of the list
            _trackintItemList.Insert(0, item);
            // The cache is written and listeners are notified after every add or update.
            SaveToCache();
        }
    }
}
