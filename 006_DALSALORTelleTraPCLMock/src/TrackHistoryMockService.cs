/*
 * Stands in for the track-history and track-list services with one list built at construction. The
 * constructor reads a bundled history file and turns each entry into a TrackingItem, newest first.
 * It keeps the result both as _serviceResponse.Items and as TrackingItems, which are the same list
 * object. Later deletes, updates and Clear change that list in place, so GetTrackList reflects
 * them, since it hands back the stored response and broadcasts the update message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.TrackHistory;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public class TrackHistoryMockService : ITrackHistoryService, ITrackListService
    {
        /// <summary>
        /// Built once in the constructor; its Items is the list that TrackingItems exposes.
        /// </summary>
        private TrackServiceResponse _serviceResponse;

        /// <summary>
        /// File loading happens here, once per instance, so the response content is fixed for the
        /// instance's lifetime apart from later in-place edits.
        /// </summary>
        public TrackHistoryMockService()
        {
            var mockFileReader = new MockFileReader();
            TrackHistoryResponseExt trackHistory = mockFileReader.ReadJsonFile<TrackHistoryResponseExt>(GetTrackHistoryResponseFileName());
            _serviceResponse = GetTrackHistoryList(trackHistory);
        }
        private string GetTrackHistoryResponseFileName()
        {
            MockDataEnums.TrackHistoryResponseEnum response = MockValues.TrackHistoryResponse;
            return "MyChoiceTrackHistoryResponseExt_TrackListItem.json";
        }

        public Task<TrackServiceResponse> GetTrackList(Services.Models.Common.Locale locale)
        {
            // Returns the same response object every time, so edits made through AddOrUpdateItem
            // or DeleteItem show up in later results. Signals the list as TrackHistoryService's
            // SaveToCache does after a retrieve, so the home page builds its cards.
            DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter.Send<ITrackListService>(this, "TRACK_LIST_UPDATED");
            return Task.FromResult(_serviceResponse);
        }



        /// <summary>
        /// Entries are sorted by LastTrackedTimeStamp, newest first, before conversion. A null
        /// entry gets a null key, which the default comparer puts last in descending order, and is
        /// then skipped. A null response or missing history data gives an empty list rather than
        /// null.
        /// </summary>
        private TrackServiceResponse GetTrackHistoryList(TrackHistoryResponseExt trackHistory)
        {
            TrackingItems = new TrackingItemList();

            List<TrackHistoryDataType> ListTrackHistory = trackHistory?.TrackHistoryResponse?.TrackHistoryData;

            if (ListTrackHistory != null)
            {
                foreach (TrackHistoryDataType i in ListTrackHistory.OrderByDescending(item => item?.LastTrackedTimeStamp))
                {
                    if (i != null)
                    {
                        // An entry without a status code gets a placeholder item with status "N"
                        // and the not-yet-available text.
                        if (i.StatusCode != null)
                        {
                            TrackingItems.Add(GetTrackingItemForHistoryData(i));
                        }
                        else
                        {
                            TrackingItems.Add(GetTrackingItemForHistoryWithNoStatus(i));
                        }
                    }
                }
            }

            return new TrackServiceResponse { Items = TrackingItems };
        }

        /// <summary>
        /// The timestamp is the conversion time, not the history entry's LastTrackedTimeStamp.
        /// </summary>
        private TrackingItem GetTrackingItemForHistoryData(TrackHistoryDataType historyItem)
        {
            return new TrackingItem
            {
                CurrentStatus = historyItem.StatusCode,
                DeliveryStatusCode = historyItem.StatusCode,
                TrackingNumber = historyItem.InquiryNumber,
                NickName = historyItem.InquiryNickname,
                StatusDescription = historyItem.StatusDescription,
                TimeStamp = System.DateTime.Now
            };
        }

        private TrackingItem GetTrackingItemForHistoryWithNoStatus(TrackHistoryDataType historyItem)
        {
            return new TrackingItem
            {
                TrackingNumber = historyItem.InquiryNumber,
                NickName = historyItem.InquiryNickname,
                CurrentStatus = "N",
                StatusDescription = AppStringResources.details_not_yet_available,
                TimeStamp = System.DateTime.Now
            };
        }

        /// <summary>
        /// Matches by tracking number rather than by reference and removes only the first match;
        /// there is no await, so the task is already complete on return.
        /// </summary>
        public async Task<bool> DeleteItem(TrackingItem item)
        {
            TrackingItem itemToRemove = TrackingItems?.FirstOrDefault(x => x?.TrackingNumber == item?.TrackingNumber);

            if (itemToRemove != null)
            {
                _ = TrackingItems.Remove(itemToRemove);
                return true;
            }

            return false;
        }

        public async Task<bool> DeleteItem(string trackingNumber)
        {
            TrackingItem itemToRemove = TrackingItems?.FirstOrDefault(x => x?.TrackingNumber == trackingNumber);

            if (itemToRemove != null)
            {
                _ = TrackingItems.Remove(itemToRemove);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Replaces any item with the same tracking number and puts the new one first: with [A, B,
        /// C], updating B gives [B', A, C]. A new list is created only if TrackingItems has been
        /// set to null, and such a list is not the one held in _serviceResponse.
        /// </summary>
        public Task<bool> AddOrUpdateItem(TrackingItem item)
        {
            if (_trackintItemList == null)
            {
                _trackintItemList = new TrackingItemList();
            }

            var itemToRemove = _trackintItemList.FirstOrDefault(trackItem => trackItem.TrackingNumber == item.TrackingNumber);

            if(null != itemToRemove)
            {
                _ = _trackintItemList.Remove(itemToRemove);
            }

            _trackintItemList.Insert(0,item);


            return Task.FromResult(true);
        }

        private TrackingItemList _trackintItemList;

        public TrackingItemList TrackingItems
        {
            get => _trackintItemList;
            protected set => _trackintItemList = value;
        }

        /// <summary>
        /// Empties the shared list, so the next GetTrackList returns a response with no items.
        /// </summary>
        public void Clear()
        {
            _trackintItemList.Clear();
        }
    }
}
