/*
 * Keeps the tracked-number list on a remote track history service, sending retrieve, update and
 * delete requests wrapped in JsonRequest through _trackService.PostAsync. GetTrackList fetches the
 * history. A missing or faulted reply becomes a TrackServiceResponse that carries only an Error;
 * otherwise the inherited TrackingItems list is rebuilt from the reply and saved to the cache.
 * Deletes and updates change the local list only after the server reports success, so a failed
 * call leaves TrackingItems as it was. Retrieval uses the locale passed in, while update and
 * delete requests use AppValues.SelectedLocale.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using PCL.Resources.Resx;
    using PCL.Services;
    using PCL.Services.Definitions;
    using PCL.Services.Definitions.Tracking;
    using PCL.Services.Models.Common;
    using PCL.Services.Models.Common.LocalStore;
    using PCL.Services.Models.Database;
    using PCL.Services.Models.Request;
    using PCL.Services.Models.Response;
    using PCL.Services.Models.TrackHistory;
    using PCL.Services.Models.Tracking;
    using PCL.Services.Utilities;
    using PCL.Utilities.HttpConnections;
    using Constants = DALSALOR.TelleTra.PCL.Services.Constants;

    public class TrackHistoryService : TrackListService, ITrackHistoryService
    {
        private ITrackService _trackService;

        #region Constructor

        public TrackHistoryService(ITrackService service, ICacheService cacheService)
        {
            _trackService = service;
            _cacheService = cacheService;
        }

        #endregion

        #region ITrackListService implementation

        public override async Task<bool> DeleteItem(TrackingItem item)
        {
            // The local list is checked first; if the number is not in it, no request is sent and
            // false is returned.
            TrackingItem itemToRemove = TrackingItems?.FirstOrDefault(x => x?.TrackingNumber == item?.TrackingNumber);

            if (itemToRemove != null)
            {
                // The request uses the argument's number, which equals the matched item's number.
                string response = await ExecuteTrackHistoryDeleteRequest(GetTrackHistoryDeleteRequest(item.TrackingNumber));

                if (response == "success")
                {
                    TrackingItems.Remove(itemToRemove);
                    SaveToCache();
                }

                // Returns true only when the server confirmed the delete; otherwise the item
                // stays in the list and false comes back.
                return response == "success";
            }

            return false; 
        }

        /// <summary>
        /// Unlike the overload above, the request is sent even when the number is not in the local
        /// list, and true is returned on server success whether or not a local item was removed.
        /// </summary>
        public override async Task<bool> DeleteItem(string trackingNumber)
        {
            string response = await ExecuteTrackHistoryDeleteRequest(GetTrackHistoryDeleteRequest(trackingNumber));

            if (response == "success")
            {
                TrackingItem itemToRemove = TrackingItems?.FirstOrDefault(x => x?.TrackingNumber == trackingNumber);
                if (itemToRemove != null)
                {
                    TrackingItems.Remove(itemToRemove);
                    SaveToCache();
                }

                return true;
            }

            return false;
        }

        public override async Task<TrackServiceResponse> GetTrackList(Locale locale)
        {
            TrackServiceResponse response;
            // PostAsync may return null; GetErrorResponse turns that case into an error response.
            TrackHistoryResponseExt trackHistory = await _trackService.PostAsync(GetHistoryRetrieveRequest(locale));

            response = GetErrorResponse(trackHistory);

            if (response == null)
            {
                // Reached only when the reply is non-null and HasError is false.
                response = GetTrackHistoryList(trackHistory);
            }

            return response;
        }

        public override async Task<bool> AddOrUpdateItem(TrackingItem item)
        {
            try
            {
                JsonRequest jRequest = new JsonRequest
                {
                    WebServiceRequest = GetTrackHistoryUpdateRequest(item)
                };
                TrackHistoryResponseExt response = await _trackService.PostAsync(jRequest);

                // Success means a non-null reply with HasError false; otherwise the local list is
                // left unchanged.
                if (response != null && response?.HasError == false)
                {
                    AddOrUpdateItemToList(item);

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or posting the request is logged under the
                // AddTrackingNumber component and reported as false instead of being thrown.
                ExceptionHandler.Handle(ex, "AddOrUpdateItem", (int)Constants.Enumerations.ExceptionLogConstants.ComponentType.AddTrackingNumber);
            }


            return false;
        }

        #endregion

        #region Private methods

        private JsonRequest GetHistoryRetrieveRequest(PCL.Services.Models.Common.Locale locale)
        {
            // The retrieve request carries only the locale; no tracking number is sent.
            return new JsonRequest
            {
                WebServiceRequest = new TrackHistoryRetrieveRequest
                {
                    UserData = new UserDataType
                    {
                        Locale = locale.ToString()
                    }
                }
            };
        }

        private TrackServiceResponse GetErrorResponse(TrackHistoryResponseExt trackHistory)
        {
            ErrorCode error = null;
            if (trackHistory == null)
            {
                error = new ErrorCode
                {
                    Code = PCL.Services.Constants.Tracking.HTTP_RESULT_ERROR_DALSALOR,
                    Description = AppStringResources.details_unavailable
                };
            }
            else if (trackHistory.HasError)
            {
                // Only the first error detail is used. If the fault has no details, the error is
                // still created, but its Code and Description are null.
                ErrorDetail err = trackHistory?.Fault?.detail?.Errors?.ErrorDetail?.FirstOrDefault();
                error = new ErrorCode
                {
                    Code = err?.PrimaryErrorCode?.Code,
                    Description = err?.PrimaryErrorCode?.Description
                };
            }

            // A null result means no error, and GetTrackList uses that to choose the list-building
            // path.
            if (error != null)
            {
                return new TrackServiceResponse
                {
                    Error = error
                };
            }

            return null;
        }

        private TrackServiceResponse GetTrackHistoryList(TrackHistoryResponseExt trackHistory)
        {
            // The list is replaced before parsing, so a reply with no history data yields an empty
            // list and the cache is not written.
            this.TrackingItems = new TrackingItemList();

            List<TrackHistoryDataType> trackHistoryData = trackHistory?.TrackHistoryResponse?.TrackHistoryData;
            if (trackHistoryData != null)
            {
                // Entries are sorted newest first by LastTrackedTimeStamp. The update request
                // writes this value as fixed-width yyyyMMddHHmmss digits, for which string order
                // matches time order. Null entries are skipped.
                foreach (TrackHistoryDataType historyItem in trackHistoryData.OrderByDescending(item => item?.LastTrackedTimeStamp))
                {
                    if (historyItem != null)
                    {
                        // Entries without a status code are still listed, with a placeholder
                        // status.
                        if (historyItem?.StatusCode != null)
                        {
                            this.TrackingItems.Add(GetTrackingItemForHistoryData(historyItem));
                        }
                        else
                        {
                            this.TrackingItems.Add(GetTrackingItemForHistoryWithNoStatus(historyItem));
                        }
                    }
                }

                SaveToCache();
            }

            return new TrackServiceResponse
            {
                Items = this.TrackingItems
            };
        }

        private JsonRequest GetTrackHistoryDeleteRequest(string trackingNumber)
        {
            TrackHistoryDeleteRequest deleteRequest = new TrackHistoryDeleteRequest
            {
                InquiryNumber = trackingNumber,
                UserData = new UserDataType
                {
                    Locale = AppValues.SelectedLocale.ToString()
                }
            };

            return new JsonRequest
            {
                WebServiceRequest = deleteRequest
            };
        }

        private TrackingItem GetTrackingItemForHistoryData(TrackHistoryDataType historyItem)
        {
            // CurrentStatus and DeliveryStatusCode both take the server status code. TimeStamp
            // records when the item was built locally, not when the server last tracked it.
            return new TrackingItem
            {
                CurrentStatus = historyItem.StatusCode,
                DeliveryStatusCode = historyItem.StatusCode,
                TrackingNumber = historyItem.InquiryNumber,
                NickName = historyItem.InquiryNickname,
                StatusDescription = historyItem.StatusDescription,
                TimeStamp = DateTime.Now
            };
        }

        private TrackingItem GetTrackingItemForHistoryWithNoStatus(TrackHistoryDataType historyItem)
        {
            // "N" is the status this service assigns to entries with no status code, shown with
            // the not-yet-available text.
            return new TrackingItem
            {
                TrackingNumber = historyItem.InquiryNumber,
                NickName = historyItem.InquiryNickname,
                CurrentStatus = "N",
                StatusDescription = AppStringResources.details_not_yet_available,
                TimeStamp = DateTime.Now
            };
        }

        private TrackHistoryUpdateRequest GetTrackHistoryUpdateRequest(TrackingItem trackingItem)
        {
            // The whole item is sent as a one-element history list, stamped with the current local
            // time.
            TrackHistoryDataType trackItem = new TrackHistoryDataType
            {
                InquiryNumber = trackingItem.TrackingNumber,
                InquiryNickname = trackingItem.NickName,
                StatusCode = trackingItem.CurrentStatus,
                StatusDescription = trackingItem.StatusDescription,
                LastTrackedTimeStamp = DateTime.Now.ToString("yyyyMMddHHmmss")
            };

            UserDataType user = new UserDataType
            {
                Locale = AppValues.SelectedLocale.ToString()
            };

            TrackHistoryUpdateRequest trackRequest = new TrackHistoryUpdateRequest()
            {
                 TrackHistoryData = new List<TrackHistoryDataType>(),
                 UserData = user
            };

            trackRequest.TrackHistoryData.Add(trackItem);
            return trackRequest;
           
        }

        /// <summary>
        /// Builds the same request as GetTrackHistoryUpdateRequest, except that it also assigns
        /// UpdateNicknameOnlyIndicator, so that field is set on the request.
        /// </summary>
        private TrackHistoryUpdateRequest SetupTrackHistoryUpdateRequestForNickNameOnlyUpdate(TrackingItem trackingItem)
        {
            TrackHistoryDataType trackItem = new TrackHistoryDataType
            {
                InquiryNumber = trackingItem.TrackingNumber,
                InquiryNickname = trackingItem.NickName,
                StatusCode = trackingItem.CurrentStatus,
                StatusDescription = trackingItem.StatusDescription,
                LastTrackedTimeStamp = DateTime.Now.ToString("yyyyMMddHHmmss")
            };

            UserDataType user = new UserDataType
            {
                Locale = AppValues.SelectedLocale.ToString()
            };

            TrackHistoryUpdateRequest trackRequest = new TrackHistoryUpdateRequest()
            {
                TrackHistoryData = new List<TrackHistoryDataType>(),
                UserData = user,
                //Nickname for a number is an example of a scenario where this indicator should be present
                UpdateNicknameOnlyIndicator = string.Empty
            };

            trackRequest.TrackHistoryData.Add(trackItem);
            return trackRequest;
        }

        /// <summary>
        /// Returns "success" when the reply has a TrackHistoryResponse. Otherwise it returns the
        /// first fault's primary error code, or an empty string when the reply is null or carries
        /// no error details.
        /// </summary>
        private async Task<string> ExecuteTrackHistoryUpdateRequest(JsonRequest jRequestObj)
        {
            string updateIndicator = string.Empty;
            TrackHistoryResponseExt response = await _trackService.PostAsync(jRequestObj);

            if (response?.TrackHistoryResponse != null)
            {
                updateIndicator = "success";
            }
            else if (response?.Fault?.detail?.Errors?.ErrorDetail?.Count > 0)
            {
                updateIndicator = response.Fault.detail.Errors.ErrorDetail[0].PrimaryErrorCode?.Code;
            }

            return updateIndicator;
        }

        /// <summary>
        /// Uses the same checks as the update helper, but any fault maps to "failed"; the
        /// DeleteItem methods treat only "success" as a completed delete.
        /// </summary>
        private async Task<string> ExecuteTrackHistoryDeleteRequest(JsonRequest jRequestObj)
        {
            string updateIndicator = string.Empty;
            TrackHistoryResponseExt response = await _trackService.PostAsync(jRequestObj);

            if (response?.TrackHistoryResponse != null)
            {
                updateIndicator = "success";
            }
            else if (response?.Fault?.detail?.Errors?.ErrorDetail?.Count > 0)
            {
                updateIndicator = "failed";
            }

            return updateIndicator;
        }
        #endregion
    }
}
