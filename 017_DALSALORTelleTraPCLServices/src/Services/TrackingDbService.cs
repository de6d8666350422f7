using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Stores tracked shipments in the shared SQLite-net database. Every method except InitAsync
    /// reports errors through ExceptionHandler and returns a fallback value instead of throwing.
    /// </summary>
    public class TrackingDbService : ITrackingDbService
    {
        private SQLiteAsyncConnection _database;

        public TrackingDbService()
        {
            // The connection is captured once, so a later change to DatabaseService.Connection is
            // not seen by this instance.
            _database = DatabaseService.Connection;
        }

        /// <summary>
        /// Create the tracking table if it does not exist yet
        /// </summary>
        /// <returns></returns>
        public async Task InitAsync()
        {
            await _database?.CreateTableAsync<TrackingItem>();
        }

        /// <summary>
        /// Deletes a given item based off the track number
        /// </summary>
        /// <param name="item">A TrackingItem instance containing the track number to delete</param>
        public async Task<bool> DeleteItemAsync(TrackingItem item)
        {
            try
            {
                return await _database?.DeleteAsync(item) >= 0;
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "DeleteItemAsync");
            }
            return false;
        }

        /// <summary>
        /// Gets an item based off the track number
        /// </summary>
        /// <param name="trackNum">Track number</param>
        public async Task<TrackingItem> GetItemAsync(string trackNum)
        {
            try
            {
                // The Where expression is translated to SQL by SQLite-net, so only translatable
                // expressions can be used here.
                var items = await _database?.Table<TrackingItem>().Where(item => item.TrackingNumber == trackNum).ToListAsync();
                if (items?.Count > 0)
                {
                    // If several rows share the tracking number, only the first returned row is
                    // used.
                    return items[0];
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "GetItemAsync");
            }
            // Null means either no match or a handled error.
            return null;
        }

        /// <summary>
        /// Get all tracking items saved inside our table
        /// </summary>
        public async Task<IEnumerable<TrackingItem>> GetItemsAsync()
        {
            try
            {
                // Newest first by TimeStamp. Returns null on error, which is distinct from an
                // empty list when the table has no rows.
                return await _database?.Table<TrackingItem>().OrderByDescending((item) => item.TimeStamp)?.ToListAsync();
            }
            catch(Exception e)
            {
                ExceptionHandler.Handle(e, "GetItemsAsync");
            }
            return null;
        }

        /// <summary>
        /// Checks if given tracking number exists inside our database
        /// </summary>
        /// <param name="trackNum">Track number to check</param>
        public async Task<bool> HasItemAsync(string trackNum)
        {
            try
            {
                var items = await _database?.Table<TrackingItem>().Where(item => item.TrackingNumber == trackNum)?.ToListAsync();
                // Returns false both when absent and when the query failed, so an error reads as
                // "not stored".
                return (items?.Count > 0);
            }
            catch(Exception e)
            {
                ExceptionHandler.Handle(e, "HasItemAsync");
            }
            return false;
        }

        /// <summary>
        /// Insert a given tracking item instance
        /// </summary>
        /// <param name="item">The tracking item instance to insert</param>
        public async Task<bool> SaveItemAsync(TrackingItem item)
        {
            try
            {
                // Upsert: the tracking number decides between update and insert.
                if (await HasItemAsync(item.TrackingNumber))
                {
                    // SQLite-net's UpdateAsync matches the row by primary key.
                    return await _database?.UpdateAsync(item, typeof(TrackingItem)) >= 0;
                }
                else
                {
                    return await _database?.InsertAsync(item, typeof(TrackingItem)) >= 0;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "SaveItemAsync");
            }
            return false;
        }

        /// <summary>
        /// Get number of items saved inside our Tracking Database
        /// </summary>
        public async Task<int> CountAsync()
        {
            try
            {
                // Returns -1 on error, so callers can tell a failure from an empty table (0).
                return await _database?.Table<TrackingItem>().CountAsync();
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "CountAsync");
            }
            return -1;
        }

        /// <summary>
        /// Removes every TrackingItem row but keeps the table. Errors are handled and not rethrown.
        /// </summary>
        public async Task ClearAsync()
        {
            try
            {
                await _database.DeleteAllAsync<TrackingItem>();
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, "ClearAsync");
            }
        }
    }
}
