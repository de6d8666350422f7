/*
 * Exercises the tracking-number store on a real SQLite file. The nested FileDatabase hands one
 * connection to DatabaseService, and each store is built over a new TrackingDbService and
 * initialized before use. Every test gets its own file in the temp folder, named with a fresh
 * GUID, so tests never see each other's rows. The constructor and Dispose both clear the service
 * container and the authentication token, which decides how many numbers are kept. Dispose closes
 * the connection before deleting the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Services;
using SQLite;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The recent-tracking-number store: TrackingNumberDatabase over TrackingDbService over the
    /// SQLite connection that DatabaseService hands out.
    /// </summary>
    public class TrackingDbServiceTests : IDisposable
    {
        /// <summary>
        /// Returns the same connection on every call, so every TrackingDbService in a test reads
        /// and writes the same file.
        /// </summary>
        private sealed class FileDatabase : IDatabaseService
        {
            private readonly SQLiteAsyncConnection _connection;
            public FileDatabase(string path) { _connection = new SQLiteAsyncConnection(path); }
            public SQLiteAsyncConnection GetConnection() => _connection;
        }

        private readonly string _path = Path.Combine(Path.GetTempPath(), "telletra-tracking-" + Guid.NewGuid().ToString("N") + ".db3");
        private readonly FileDatabase _database;

        public TrackingDbServiceTests()
        {
            // The container is cleared before the database service is registered, so no
            // registration left behind by another test class is used.
            ServiceContainer.Clear();
            AppValues.AuthenticationToken = null;
            _database = new FileDatabase(_path);
            DatabaseService.RegisterService(_database);
        }

        public void Dispose()
        {
            // The close is waited on before the delete, so the file is no longer held open when it
            // is removed.
            _database.GetConnection().CloseAsync().Wait();
            ServiceContainer.Clear();
            AppValues.AuthenticationToken = null;
            File.Delete(_path);
        }

        /// <summary>
        /// TimeStamp counts back from now, so daysAgo 31 falls one day past the thirty-day limit
        /// the clean-up test checks.
        /// </summary>
        private static TrackingItem Item(string number, int daysAgo, string status = "005") => new TrackingItem
        {
            TrackingNumber = number,
            CurrentStatus = status,
            StatusDescription = "In transit",
            TimeStamp = DateTime.Now.AddDays(-daysAgo)
        };

        private static async Task<TrackingNumberDatabase> NewStoreAsync()
        {
            var store = new TrackingNumberDatabase(new TrackingDbService());
            // InitAsync runs before any save or read.
            await store.InitAsync();
            return store;
        }

        [Fact]
        public async Task SavedNumbersComeBackNewestFirstAndTheListKeepsFive()
        {
            var store = await NewStoreAsync();
            // i runs from 0 to 5 with daysAgo 6 - i, so number ...0 is six days old and ...5 is
            // one day old.
            for (int i = 0; i < 6; i++)
            {
                await store.SaveItemAsync(Item("1Z00000000000000" + i, daysAgo: 6 - i));
            }

            var items = (await store.GetItemsAsync()).ToList();

            // The oldest of the six is dropped.
            Assert.Equal(5, items.Count);
            // Newest first: ...5, one day old, leads, and ...0, the oldest, is the one dropped.
            Assert.Equal("1Z000000000000005", items.First().TrackingNumber);
            Assert.DoesNotContain(items, x => x.TrackingNumber == "1Z000000000000000");
            Assert.Equal("In transit", (await store.GetItemAsync("1Z000000000000003")).StatusDescription);
        }

        [Fact]
        public async Task ASignedInUserKeepsEverySavedNumber()
        {
            // With a token set, the same six saves keep all six rows.
            AppValues.AuthenticationToken = "token";
            var store = await NewStoreAsync();
            for (int i = 0; i < 6; i++)
            {
                await store.SaveItemAsync(Item("1Z10000000000000" + i, daysAgo: i));
            }

            Assert.Equal(6, (await store.GetItemsAsync()).Count());
        }

        [Fact]
        public async Task SavingANumberAgainDoesNotAddASecondRow()
        {
            var store = await NewStoreAsync();
            var item = Item("1Z2000000000000001", daysAgo: 1);
            await store.SaveItemAsync(item);
            item.NickName = "Boots";
            // The first save gave the item an ID, as the last assertion shows, so this save
            // updates that row instead of inserting a second one.
            await store.SaveItemAsync(item);

            var items = (await store.GetItemsAsync()).ToList();
            Assert.Single(items);
            Assert.Equal("Boots", items[0].NickName);
            Assert.True(item.ID > 0);
        }

        [Fact]
        public async Task CleanUpDropsDeliveredPackagesOlderThanThirtyDays()
        {
            var store = await NewStoreAsync();
            // Only this item is dropped, with status "011" at 31 days. The "011" at 29 days is too
            // recent, and the "005" at 40 days is kept despite its age.
            await store.SaveItemAsync(Item("1Z3000000000000001", daysAgo: 31, status: "011"));
            await store.SaveItemAsync(Item("1Z3000000000000002", daysAgo: 29, status: "011"));
            await store.SaveItemAsync(Item("1Z3000000000000003", daysAgo: 40, status: "005"));

            await store.DoCleanUpAsync();

            var numbers = (await store.GetItemsAsync()).Select(x => x.TrackingNumber).ToList();
            // The expected order is newest first: the 29-day item, then the 40-day one.
            Assert.Equal(new[] { "1Z3000000000000002", "1Z3000000000000003" }, numbers);
        }

        [Fact]
        public async Task ClearEmptiesTheStore()
        {
            var store = await NewStoreAsync();
            await store.SaveItemAsync(Item("1Z4000000000000001", daysAgo: 0));

            await store.ClearAsync();

            Assert.Empty(await store.GetItemsAsync());
            // A new TrackingDbService sees zero rows, because it reads through the same registered
            // connection.
            Assert.Equal(0, await new TrackingDbService().CountAsync());
        }
    }
}
