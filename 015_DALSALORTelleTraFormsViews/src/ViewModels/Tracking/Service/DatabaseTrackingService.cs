/*
 * Keeps the tracked-number list in a local database and mirrors it into the inherited
 * TrackingItems list and cache. Reads go through GetTrackingItemsFromDatabase, which returns null
 * rather than an empty list, so every caller checks for null. Deletes and status refreshes are
 * written to the database first; RefreshTrackList then rebuilds TrackingItems from the stored rows
 * and saves them to the cache. A status refresh calls the details service for each number and
 * overwrites the stored row, keeping its ID and nickname.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using PCL.Services;
    using PCL.Services.Definitions;
    using PCL.Services.Definitions.Tracking;
    using PCL.Services.Models.Database;
    using PCL.Services.Models.Tracking;
    using PCL.Services.Utilities;
using DALSALOR.TelleTra.Forms.Common.Utils.Tracking;

    public class DatabaseTrackingService : TrackListService, IDatabaseTrackingService
    {
        /// <summary>
        /// Built from the injected db service in the constructor; GetDatabase swaps in
        /// TrackingNumberDatabase.Instance only when this is null.
        /// </summary>
        private TrackingNumberDatabase _database;
        private ITrackingDetailsService _trackingDetailsService;

        #region Constructor

        public DatabaseTrackingService(ITrackingDetailsService trackingService, ITrackingDbService dbService, ICacheService cacheService)
        {
            _trackingDetailsService = trackingService;
            _database = new TrackingNumberDatabase(dbService);
            // The cache service field is declared in TrackListService, not in this class.
            _cacheService = cacheService;
        }

        #endregion

        #region ITrackListService implementation

        public override async Task<bool> DeleteItem(TrackingItem item)
        {
            // The match is made against rows read from the database, so the row that gets deleted
            // is the stored one, not the object passed in.
            List<TrackingItem> items = await GetTrackingItemsFromDatabase();
            TrackingItem itemToRemove = items?.FirstOrDefault(listItem => listItem.TrackingNumber == item.TrackingNumber);

            if (itemToRemove != null)
            {
                await DeleteItemFromDatabase(itemToRemove);
                // Rebuilds TrackingItems and the cache so they match the database after the
                // delete.
                await RefreshTrackList();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same flow as the overload above, keyed by the number string; returns false when the
        /// table is empty or no row has the number.
        /// </summary>
        public override async Task<bool> DeleteItem(string trackingNumber)
        {
            List<TrackingItem> items = await GetTrackingItemsFromDatabase();
            TrackingItem itemToRemove = items?.FirstOrDefault(listItem => listItem.TrackingNumber == trackingNumber);

            if (itemToRemove != null)
            {
                await DeleteItemFromDatabase(itemToRemove);
                await RefreshTrackList();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only rows older than 30 minutes are refreshed, so repeated calls within that window make
        /// no details-service calls.
        /// </summary>
        public override async Task<TrackServiceResponse> GetTrackList(PCL.Services.Models.Common.Locale locale)
        {
            await UpdateTrackingIfStale(locale);
            await RefreshTrackList();

            return new TrackServiceResponse
            {
                Items = this.TrackingItems
            };
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Unlike GetTrackList, this refreshes every row whose status is not "011", whatever its
        /// age.
        /// </summary>
        public async Task<TrackServiceResponse> GetTrackingListWithUpdatedData(PCL.Services.Models.Common.Locale locale)
        {
            await UpdateTracking(locale);
            await RefreshTrackList();

            return new TrackServiceResponse
            {
                Items = this.TrackingItems
            };
        }

        /// <summary>
        /// Returns null both when the table is empty and when no row has this number.
        /// </summary>
        public async Task<TrackingItem> GetTrackingItem(string trackingNumber)
        {
            List<TrackingItem> items = await GetTrackingItemsFromDatabase();

            if (items != null)
            {
                if (items != null && items.Count() > 0)
                {
                    return items.FirstOrDefault(item => item.TrackingNumber == trackingNumber);
                }
            }

            return null;
        }

        public override async Task<bool> AddOrUpdateItem(TrackingItem item)
        {
            if (item == null || string.IsNullOrWhiteSpace(item.TrackingNumber))
            {
                throw new ArgumentNullException("TrackingNumber","missing tracking number");
            }

            // Any existing row with the same number is deleted before saving, so the save acts as
            // a replace; the deleted copy is kept in itemToRemove for rollback.
            List<TrackingItem> items = await GetTrackingItemsFromDatabase();

            TrackingItem itemToRemove = null;
            if (items != null)
            {
                itemToRemove = items.FirstOrDefault(trackItem => trackItem.TrackingNumber == item.TrackingNumber);
                if (itemToRemove != null)
                {
                    await _database.DeleteItemAsync(itemToRemove);
                }
            }

            int isSaved = 0;
            try
            {
                isSaved = await _database.SaveItemAsync(item);
            }
            finally
            {
                // If the save returned 0 or threw, the old row is written back so the number is
                // not lost. For example, SaveItemAsync returns 0, the old row is re-saved and
                // false is returned. On a throw, the exception still propagates after this block.
                if (isSaved <= 0 && itemToRemove != null)
                {
                    await _database.SaveItemAsync(itemToRemove);
                }
            }
            if (isSaved > 0)
            {
                // Updates the inherited list in place instead of rebuilding it through
                // RefreshTrackList.
                AddOrUpdateItemToList(item);
            }

            return isSaved > 0;
        }

        #endregion

        #region Private methods

        private async Task<List<TrackingItem>> GetTrackingItemsFromDatabase()
        {
            _database = GetDatabase();

            IEnumerable<TrackingItem> trackingItems = await _database?.GetItemsAsync();

            // An empty table and a missing result both map to null; a non-empty result is copied
            // into a new list.
            return (trackingItems == null || (trackingItems != null && trackingItems.Count() == 0) ? null : trackingItems.ToList());
        }

        private async Task SaveToDatabase(TrackingItem item)
        {
            _database = GetDatabase();

            await _database?.SaveItemAsync(item);
        }

        private async Task UpdateTracking(PCL.Services.Models.Common.Locale locale)
        {
            List<TrackingItem> items = await GetTrackingItemsFromDatabase();
            if (items != null && items?.Count > 0)
            {
                // Rows with status "011" are skipped. The rest are refreshed oldest TimeStamp
                // first, with one awaited call at a time.
                foreach (var item in items.Where(item => item.CurrentStatus != "011").OrderBy(item => item.TimeStamp))
                {
                    await UpdateTrackingStatusToDatabase(item, locale);
                }
            }
        }

        private async Task UpdateTrackingIfStale(PCL.Services.Models.Common.Locale locale)
        {
            List<TrackingItem> items = await GetTrackingItemsFromDatabase();

            if (items != null && items?.Count > 0)
            {
                foreach (var item in items.Where(item => item.CurrentStatus != "011").OrderBy(item => item.TimeStamp))
                {
                    TimeSpan diffInMins = DateTime.Now - item.TimeStamp;
                    // Example: a row stamped 45 minutes ago gives TotalMinutes 45, which is
                    // greater than 30, so it is refreshed; a row stamped 10 minutes ago is left as
                    // it is.
                    if (diffInMins.TotalMinutes > 30) // update status after 30 minutes
                    {
                        await UpdateTrackingStatusToDatabase(item, locale);
                    }
                }
            }
        }

        private async Task UpdateTrackingStatusToDatabase(TrackingItem item, PCL.Services.Models.Common.Locale locale)
        {
            string trackingNumber = item?.TrackingNumber;
            TrackingItem stored = item;

            if (!string.IsNullOrEmpty(trackingNumber))
            {
                TrackingDetailsForm trackingDetailsForm = null;
                // GetValidTrackResponse may return null. The details call is made even for "N"
                // rows, whose fetched result is then not used.
                trackingDetailsForm = DatabaseTrackingServiceUtils.GetValidTrackResponse(await _trackingDetailsService.GetSummaryTrackingDetailsAsync(item?.TrackingNumber, locale));

                // Rows with status "N" get the not-available item. Other rows take the fetched
                // status only when a valid form came back; otherwise the original item is saved
                // unchanged.
                if (item?.CurrentStatus != "N")
                {
                    if (trackingDetailsForm != null)
                    {
                        item = DatabaseTrackingServiceUtils.UpdateTrackingItemStatus(trackingDetailsForm);
                    }
                }
                else
                {
                    item = DatabaseTrackingServiceUtils.UpdateTrackingItemNotAvailableStatus();
                }

                // The helpers return a fresh item, so the number is copied back from the value
                // captured before the call.
                item.TrackingNumber = trackingNumber;
                // The row is updated by its key, and the user's nickname stays with it.
                item.ID = stored.ID;
                item.NickName = stored.NickName;
                await SaveToDatabase(item);
            }
        }
       
        private async Task DeleteItemFromDatabase(TrackingItem item)
        {
            _database = GetDatabase();

            await _database.DeleteItemAsync(item);
        }

        private async Task RefreshTrackList()
        {
            List<TrackingItem> items = await GetTrackingItemsFromDatabase();

            // A new list instance replaces the old one, so code still holding the previous
            // TrackingItems reference does not see the rebuilt list.
            TrackingItems = new TrackingItemList();
            if (items != null && items?.Count > 0)
            {
                // give new list with new item references
                TrackingItems.AddRange(items);
            }

            // save the list to the cache
            SaveToCache();
        }

        private TrackingNumberDatabase GetDatabase()
        {
            if (_database == null)
            {
                _database = TrackingNumberDatabase.Instance;
            }

            return _database;
        }

        #endregion
    }
}
