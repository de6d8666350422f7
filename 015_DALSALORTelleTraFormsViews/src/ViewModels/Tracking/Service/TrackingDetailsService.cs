/*
 * Fetches tracking details for one tracking number from a REST track endpoint, checking a
 * per-number cache entry first and posting a request only when nothing is cached. The four public
 * fetch methods differ only in which request builder they call, and each builder fills the same
 * request type with a different set of options. The fetch methods never write to the cache
 * themselves: callers store a response with CacheTrackingDetails and drop it with
 * RemoveCachedTrackingDetails. The same cache service also holds the shared tracking list, which
 * UpdateCachedTrackingList and GetTrackingItemFromList read under the list key.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Service;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

#endregion using

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking.Service
{

    /// <summary>
    /// Holds no state of its own beyond the two injected services; everything that persists between
    /// calls lives in the cache service.
    /// </summary>
    public class TrackingDetailsService : ITrackingDetailsService
    {
        private ICacheService _cacheService;

        private readonly IJsonConnectionManager _connectionManager;

        /// <summary>
        /// Both dependencies are stored as given and not checked, so a null argument only shows up
        /// when a method first uses it.
        /// </summary>
        public TrackingDetailsService(IJsonConnectionManager request, ICacheService cacheService)
        {
            _connectionManager = request;
            _cacheService = cacheService;
        }

        /// <summary>
        /// A cached entry for the number is returned before any request is built, so the locale and
        /// the choice sub-request have no effect when a cached response exists.
        /// </summary>
        public async System.Threading.Tasks.Task<TrackResponseExt> GetFullTrackingDetailsWithMyChoiceAsync(string trackingNumber, PCL.Services.Models.Common.Locale locale)
        {
            // retrieving cached data
            var cachedResponse = GetCachedTrackDetails(trackingNumber);
            if (cachedResponse != null)
            {
                return cachedResponse;
            }

            var request =
                 GetLoggedInTrackDetailsRequestWithMyChoice(trackingNumber, locale);
            // The request goes inside JsonRequest as WebServiceRequest, and the result is returned
            // without being cached.
            return await PostAsync<TrackResponseExt>(new JsonRequest { WebServiceRequest = request });
        }

        public async System.Threading.Tasks.Task<TrackResponseExt> GetFullTrackingDetailsAsync(string trackingNumber,PCL.Services.Models.Common.Locale locale)
        {
            // retrieving cached data
            var cachedResponse = GetCachedTrackDetails(trackingNumber);
            if (cachedResponse != null)
            {
                return cachedResponse;
            }

            var request =
                GetTrackDetailsRequest(trackingNumber,locale);
            return await PostAsync<TrackResponseExt>(new JsonRequest { WebServiceRequest = request });
        }

        public async System.Threading.Tasks.Task<TrackResponseExt> GetFullTrackingDetailsWithSessionAsync(string trackingNumber, PCL.Services.Models.Common.Locale locale)
        {
            // retrieving cached data
            var cachedResponse = GetCachedTrackDetails(trackingNumber);
            if (cachedResponse != null)
            {
                return cachedResponse;
            }

            // Sends the logged-in option set without the choice sub-request.
            var request = GetLoggedInTrackDetailsRequest(trackingNumber, locale);
       return await PostAsync<TrackResponseExt>(new JsonRequest { WebServiceRequest = request });
    }

        public async System.Threading.Tasks.Task<TrackResponseExt> GetSummaryTrackingDetailsAsync(string trackingNumber, PCL.Services.Models.Common.Locale locale)
        {
            var cachedResponse = GetCachedTrackDetails(trackingNumber);
            if (cachedResponse != null)
            {
                return cachedResponse;
            }

            // The summary builder leaves out the two indicator fields that the detail builders set
            // to empty strings.
            var request = GetTrackRequest(trackingNumber, locale);
            return await PostAsync<TrackResponseExt>(new JsonRequest { WebServiceRequest = request });
        }

        // storing track details
        public void CacheTrackingDetails(string trackingNumber, TrackResponseExt response)
        {
            // Overwrites any entry already stored for this number, including one stored after a
            // summary fetch.
            _cacheService.Set<TrackResponseExt>(CacheKeyConstants.TrackingDetailsKey(trackingNumber), response);
        }

        // removing stored track details
        public void RemoveCachedTrackingDetails(string trackingNumber)
        {
            _cacheService.Remove(CacheKeyConstants.TrackingDetailsKey(trackingNumber));
        }

        // post request
        private async System.Threading.Tasks.Task<TrackResponseExt> PostAsync<TrackResponseExt>(JsonRequest data)
        {
            // The URL is rebuilt on every call by appending the fixed path to the app domain and
            // passing the result through UriBuilder, which parses and normalizes it into a full
            // URI string.
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Track").ToString();
            // The type parameter has the same name as the response class, so the result is
            // deserialized into whatever type the caller supplies; every caller here supplies
            // TrackResponseExt.
            return await _connectionManager.PostAsync<TrackResponseExt>(url, data, "");
        }

        // retrieving stored track details
        private TrackResponseExt GetCachedTrackDetails(string trackingNumber)
        {
            // The key depends only on the tracking number, so the summary fetch and all three
            // full-detail fetches read the same entry and return whichever response was last
            // stored for that number.
            return _cacheService.Get<TrackResponseExt>(CacheKeyConstants.TrackingDetailsKey(trackingNumber));
        }

        public void UpdateCachedTrackingList(TrackingItem trackingItem)
        {
            var itemList = _cacheService.Get<List<TrackingItem>>(CacheKeyConstants.CACHE_KEY_TRACK_LIST);

            // A missing list starts out empty, so the first update creates the cached list.
            if (itemList == null)
            {
                itemList = new List<TrackingItem>();
            }

            // If the item already exists, remove it before adding the new one
            var existingItem = itemList.FirstOrDefault(item => item.TrackingNumber == trackingItem.TrackingNumber);
            // Items are matched by tracking number only, so an update replaces the stored item
            // instead of adding a second one.
            if (existingItem != null)
            {
                itemList.Remove(existingItem);
            }

            // Add the new item at the end of the list
            itemList.Add(trackingItem);

            // The updated item moves to the end: for a cached list [A, B, C], an update for B
            // gives [A, C, B], and the whole list is written back under the same key.
            _cacheService.Set<List<TrackingItem>>(CacheKeyConstants.CACHE_KEY_TRACK_LIST, itemList);
        }

        [Obsolete]
        private TrackingDetailsResponse GetTrackServiceResponse(TrackRequestInfo trackRequest, TrackingDetailsForm trackingDetails)
        {
            // A null form gives a null response rather than an empty one.
            if (trackingDetails != null)
            {
                var response = new TrackingDetailsResponse();

                // When the form carries an error message, only the error is returned and no
                // nickname is applied.
                if (!string.IsNullOrEmpty(trackingDetails.ErrorMessage))
                {
                    response.Error = new PCL.Services.Models.Common.ErrorCode { Description = trackingDetails.ErrorMessage };
                }
                else
                {
                    // set internal nickName
                    if (!string.IsNullOrWhiteSpace(trackRequest?.NickName))
                    {
                        trackingDetails.NickNameText = trackRequest.NickName;
                    }
                    else
                    {
                        var item = GetTrackingItemFromList(trackingDetails.TrackingNumber);
                        if (item != null)
                        {
                            trackingDetails.NickNameText = item.NickName;
                        }
                    }

                    response.Value = trackingDetails;
                }

                return response;
            }

            return null;
        }

        public TrackingItem GetTrackingItemFromList(string trackingNumber)
        {
            var trackingItemList = _cacheService.Get<List<TrackingItem>>(CacheKeyConstants.CACHE_KEY_TRACK_LIST);
            // Never returns null. When the list is missing or has no match, a new item with the
            // number and the current local time is returned, and that item is not added to the
            // cached list.
            return trackingItemList?.FirstOrDefault(obj => obj.TrackingNumber == trackingNumber) ?? new TrackingItem
            {
                TrackingNumber = trackingNumber,
                TimeStamp = DateTime.Now
            };
        }

        /// <summary>
        /// All four builders share the sub-version, tracking option, preauthorized-return flag and
        /// an inquiry list holding only this number. This one sends request option "1" and leaves
        /// out the two indicator fields.
        /// </summary>
        private Track30Request GetTrackRequest(string trackingNumber, PCL.Services.Models.Common.Locale locale)
        {
            return new Track30Request
            {
                DalsalorLocale = locale.ToString(),
                Request = new PCL.Services.Models.Common.RequestType
                {
                    SubVersion = "2005",
                    RequestOption = new List<string>{"1"}
                },
                TrackingOption = "02",
                PreauthorizedReturnIndicator = "Y",
                IncludeMailInnovationIndicator = string.Empty,
                InquiryNumber = new List<string> { trackingNumber }
            };
        }

        /// <summary>
        /// Same options as the summary request, plus the two indicator fields set to empty strings.
        /// </summary>
        private Track30Request GetTrackDetailsRequest(string trackingNumber, PCL.Services.Models.Common.Locale locale)
        {

            var trackRequest = new Track30Request
            {
                DalsalorLocale = locale.ToString(),
                Request = new PCL.Services.Models.Common.RequestType
                {
                    SubVersion = "2005",
                    RequestOption = new List<string>{ "1"}
                },
                TrackingOption = "02",
                PreauthorizedReturnIndicator = "Y",
                IncludeMailInnovationIndicator = string.Empty,
                InquiryNumber = new List<string> { trackingNumber },
                DCRDataRequestIndicator = string.Empty,
                LockerBarCodeIndicator = string.Empty
            };
            return trackRequest;
        }

        /// <summary>
        /// Differs from the detail request only in using request option "7".
        /// </summary>
        private Track30Request GetLoggedInTrackDetailsRequest(string trackingNumber, PCL.Services.Models.Common.Locale locale)
        {
            return new Track30Request
            {
                DalsalorLocale = locale.ToString(),
                Request = new PCL.Services.Models.Common.RequestType
                {
                    SubVersion = "2005",
                    RequestOption = new List<string>{"7"}
                },
                TrackingOption = "02",
                PreauthorizedReturnIndicator = "Y",
                IncludeMailInnovationIndicator = string.Empty,
                InquiryNumber = new List<string> { trackingNumber },
                DCRDataRequestIndicator = string.Empty,
                LockerBarCodeIndicator = string.Empty
            };
        }

        /// <summary>
        /// Identical to the logged-in request, plus a choice sub-request with return type "2".
        /// </summary>
        private Track30Request GetLoggedInTrackDetailsRequestWithMyChoice(string trackingNumber, PCL.Services.Models.Common.Locale locale)
        {
            return new Track30Request
            {
                DalsalorLocale = locale.ToString(),
                Request = new PCL.Services.Models.Common.RequestType
                {
                    SubVersion = "2005",
                    RequestOption = new List<string> { "7" }
                },
                TrackingOption = "02",
                PreauthorizedReturnIndicator = "Y",
                IncludeMailInnovationIndicator = string.Empty,
                InquiryNumber = new List<string> { trackingNumber },
                DCRDataRequestIndicator = string.Empty,
                LockerBarCodeIndicator = string.Empty,
                MychoiceRequest = new MyChoiceRequest { ReturnMyChoiceType = "2" }
            };
        }
    }
}
