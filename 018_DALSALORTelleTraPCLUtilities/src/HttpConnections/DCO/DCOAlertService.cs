/*
 * Fetches a list of SMS phone numbers through the injected MyChoice service and caches the whole
 * response for one hour, keyed by enrollment number. Only responses holding at least one number
 * are cached. This class only writes that cache entry and never reads it.
 */
namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DCO
{
    using System;
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.PCL.Resources.Constants;
    using DALSALOR.TelleTra.PCL.Services.Definitions;
    using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;

    /// <summary>
    /// DCOAlertService
    /// </summary>
    public class DCOAlertService : IDCOAlertService
    {
        #region Private Members

        /// <summary>
        /// _myChoiceService
        /// </summary>
        private readonly IMyChoiceService _myChoiceService;

        /// <summary>
        /// _cacheService
        /// </summary>
        private readonly ICacheService _cacheService;

        #endregion Private Members

        /// <summary>
        /// DCOAlertService
        /// </summary>
        /// <param name="myChoiceService"></param>
        /// <param name="cacheService"></param>
        public DCOAlertService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            this._myChoiceService = myChoiceService;
            this._cacheService = cacheService;
        }

        /// <summary>
        /// GetSMSPhoneNumberList
        /// </summary>
        /// <param name="jsonRequest"></param>
        /// <returns></returns>
        public async Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumberList(JsonRequest jsonRequest, string enrollmentNumber)
        {
            // The request is posted as given, and enrollmentNumber is used only to build the cache
            // key.
            var response = await this._myChoiceService.PostAsync<GetSMSPhoneListResponseExt>(jsonRequest);

            // Any null link in the chain makes the comparison false, so a null response, a missing
            // list or an empty list is not cached. For example, Count 0 leaves the cache
            // untouched, while Count 2 stores the response.
            if (response?.GetSMSPhoneListResponse?.SMSPhoneList?.SMSPhoneNumber?.Count > 0)
                this._cacheService.Set(CacheKeyConstants.SMSListKey(enrollmentNumber), response, TimeSpan.FromHours(1));

            // Returned whether or not it was cached, so it can be null.
            return response;
        }
    }
}
