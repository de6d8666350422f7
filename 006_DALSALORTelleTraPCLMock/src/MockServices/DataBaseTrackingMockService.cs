/*
 * Stands in for the tracking database and track-list services, using an in-memory list and bundled
 * JSON files. GetTrackingItem loads the four fixed rows from a fresh MockDatabase into _list on
 * each call, and the delete and clear methods then work on that list. GetTrackList and
 * GetTrackingListWithUpdatedData both read the file chosen by MockValues.DatabaseTrackingResponse.
 * Only GetTrackingListWithUpdatedData keeps the items in TrackingItems and sends the update
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.TrackHistory;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class DataBaseTrackingMockService : IDatabaseTrackingService, ITrackListService
    {
        /// <summary>
        /// Assigned only in GetTrackingItem, which the other list operations rely on having run
        /// first.
        /// </summary>
        List<TrackingItem> _list;
        /// <summary>
        /// Stores nothing: the item is dropped and success is reported.
        /// </summary>
        public Task<bool> AddOrUpdateItem(TrackingItem item)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Being async void, it returns to the caller before the 200 ms delay ends, so the list is
        /// emptied later and the caller cannot await that.
        /// </summary>
        public async void Clear()
        {
            await Task.Delay(200);
            _list.Clear();
        }

        public async Task<bool> DeleteItem(TrackingItem item)
        {
            return _list.Remove(item);
        }

        /// <summary>
        /// The ?. makes this return false rather than fail when no list has been loaded yet.
        /// </summary>
        public async Task<bool> DeleteItem(string trackingNumber)
        {
            var item = _list?.FirstOrDefault(listItem => listItem.TrackingNumber == trackingNumber);
            if (item != null)
            {
                await DeleteItem(item);
                return true;
            }

            return false;
        }


        /// <summary>
        /// Every call holds for 200 ms and then replaces _list with a new table, so deletions made
        /// after earlier calls are undone.
        /// </summary>
        public async Task<TrackingItem> GetTrackingItem(string trackingNumber)
        {
            await Task.Delay(200);
            var dataItemsMissing = false;
            if (dataItemsMissing)
                _list = new List<TrackingItem>();
            else
                _list = new MockDatabase().Table;

            return _list.FirstOrDefault(item => item.TrackingNumber == trackingNumber);
        }

        private const string RegexPatternGetTrackingNumberFromString = @"trackingNumber=\s*(?'value'.*)\s*(?=\r?$)";

        public Task<TrackServiceResponse> GetTrackingListWithUpdatedData(Services.Models.Common.Locale locale)
        {
            MockFileReader mockFileReader = new MockFileReader();
            TrackServiceResponse response = mockFileReader.ReadJsonFile<TrackServiceResponse>(GetDatabaseTrackingResponseFileName());
            // Keeps the list and signals it as DatabaseTrackingService's refresh does, so the home
            // page builds its cards.
            TrackingItems = response?.Items ?? new TrackingItemList();
            DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter.Send<ITrackListService>(this, "TRACK_LIST_UPDATED");
            return Task.FromResult(response);
        }

        public string GetTrackingNumberFromString(string text)
        {
            //###Use the REGEX Pattern to extract the value
            string url = text.Substring(Math.Max(0, text.IndexOf('?'))).Split('#')[0];
            string output = System.Text.RegularExpressions.Regex.Match(url, RegexPatternGetTrackingNumberFromString, System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
            var newValue = output.Substring(output.IndexOf('=') + 1);
            return newValue.Split('&')[0];
        }

        public Task<TrackServiceResponse> GetTrackList(Services.Models.Common.Locale locale)
        {
            MockFileReader mockFileReader = new MockFileReader();
            TrackServiceResponse response = mockFileReader.ReadJsonFile<TrackServiceResponse>(GetDatabaseTrackingResponseFileName());
            return Task.FromResult(response);
        }

        /// <summary>
        /// Null until GetTrackingListWithUpdatedData runs; then the list it read.
        /// </summary>
        public TrackingItemList TrackingItems { get; private set; }

        private string GetDatabaseTrackingResponseFileName()
        {
            DatabaseTrackingResponseEnum response = MockValues.DatabaseTrackingResponse;
            switch (response)
            {
                case DatabaseTrackingResponseEnum.DATABASE_TRACKING_SUCCES:
                    return "TrackHistoryResponseExt_TrackListItem.json";
                case DatabaseTrackingResponseEnum.DATABASE_TRACKING_FAILED:
                    return "TrackHistoryResponseExt_TrackListItem_Failed.json";
                default:
                    return "TrackHistoryResponseExt_TrackListItem.json";
            }
        }
    }
}
