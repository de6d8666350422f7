/*
 * Wraps a tracking-item store in a lazily created, lock-guarded singleton, and passes reads,
 * deletes, init and clear to an ITrackingDbService it resolves or is given. Saving goes through a
 * private chain that stores the item and then trims the table by one entry when more than five
 * exist and no authentication token is set. DoCleanUpAsync prunes separately. It first drops
 * delivered items older than thirty days, then re-reads the table and removes one more entry if
 * over five remain.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utils;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Resources.Constants;

namespace DALSALOR.TelleTra.PCL.Services
{
    public class TrackingNumberDatabase
    {
        /// <summary>
        /// Guards both the null check and the creation of instance, so concurrent first reads of
        /// Instance build only one object.
        /// </summary>
        static object locker = new object();

        readonly ITrackingDbService _database;

        static TrackingNumberDatabase instance = null;

        public static TrackingNumberDatabase Instance
        {
            get
            {
                lock (locker)
                {
                    if (instance == null)
                    {
                        instance = new TrackingNumberDatabase();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Used only by Instance: it resolves the service from ServiceContainer, and if resolution
        /// throws, the exception goes to Handle and _database stays null.
        /// </summary>
        TrackingNumberDatabase()
        {
            try
            {
                if (_database == null)
                    _database = ServiceContainer.Resolve<ITrackingDbService>(false);
            }
            catch (Exception e)
            {
                e.Handle();
            }
        }

        /// <summary>
        /// Takes an injected service directly; an object built this way is separate from the shared
        /// Instance.
        /// </summary>
        public TrackingNumberDatabase(ITrackingDbService trackingDbService)
        {
            _database = trackingDbService;
        }

        public async Task InitAsync()
        {
            await _database?.InitAsync();
        }

        public Task<IEnumerable<Models.Database.TrackingItem>> GetItemsAsync()
        {
            return _database?.GetItemsAsync();
        }

        public Task<Models.Database.TrackingItem> GetItemAsync(string trackNumber)
        {
            return _database?.GetItemAsync(trackNumber);
        }

        /// <summary>
        /// Returns item.ID as read after both the save and the possible trim have completed.
        /// </summary>
        public async Task<int> SaveItemAsync(Models.Database.TrackingItem item)
        {
            await UpdateDatabaseTrackingNumberInfoAsync(item);

            return item.ID;
        }

        async Task UpdateDatabaseTrackingNumberInfoAsync(Models.Database.TrackingItem trackNumberInfo)
        {
            await _database.SaveItemAsync(trackNumberInfo);
            await DeleteLastTrackingNumberIfOverFiveInListAsync();
        }

        /// <summary>
        /// Removes at most one entry per call, and only while no authentication token is set. For
        /// example, saving a sixth item while signed out gives a count of 6, which is over 5, so
        /// the last item GetItemsAsync returns is deleted, leaving 5. With a token set, this path
        /// deletes nothing.
        /// </summary>
        async Task DeleteLastTrackingNumberIfOverFiveInListAsync()
        {
            var modelsList = await _database.GetItemsAsync();
            if (modelsList != null && modelsList.Count() > 5 && string.IsNullOrEmpty(Models.Common.LocalStore.AppValues.AuthenticationToken))
            {
                await DeleteItemAsync(modelsList.Last());
            }
        }

        public Task DeleteItemAsync(Models.Database.TrackingItem item)
        {
            return _database?.DeleteItemAsync(item);
        }

        /// <summary>
        /// Clean up data base based on item state and timestamp
        /// </summary>
        /// <returns></returns>
        public async Task DoCleanUpAsync()
        {
            //For any shipment that has a state of “Delivered”, it will be saved for 1 month from the last time it was viewed in Track All Packages.
            //Anything that is over 1 month old will be automatically deleted
            DateTime pastDate30 = DateTime.Now.AddDays(-30);
            var dataBaseEntries = await _database?.GetItemsAsync();
            // An item is selected only if CurrentStatus equals the delivered code and its
            // TimeStamp is earlier than local time now minus 30 days. ToList fixes the selection
            // before any deletion starts.
            var itemsListDelivered = dataBaseEntries?.Where(item => item.CurrentStatus == AppConstants.DELIVERED_STATUS_CODE && item.TimeStamp < pastDate30)?.ToList();

            if (itemsListDelivered != null && itemsListDelivered.Count() > 0)
            {
                //to delete items past 30 days - delivered, one by one so as to not mess with the list count
                foreach (var deliveredItem in itemsListDelivered)
                {
                    await DeleteItemAsync(deliveredItem);
                }
            }

            // The table is re-read so the over-five check sees the count after the deletions.
            // Unlike the save path, this trim does not depend on the authentication token, and it
            // removes only one entry. For example, 8 entries with 2 stale deliveries leave 6, and
            // one more is removed for 5.
            dataBaseEntries = await _database?.GetItemsAsync();

            if (dataBaseEntries != null && dataBaseEntries.Count() > 5)
            {
                await DeleteItemAsync(dataBaseEntries.Last());
            }
        }

        /// <summary>
        /// Clears the entire table
        /// </summary>
        public async Task ClearAsync()
        {
            await _database.ClearAsync();
        }
    }
}
