/*
 * Wraps the profile and SMS-phone web service calls that view models use. GetProfileUserInfoAsync
 * first looks for a cached profile response keyed by user ID. On a miss it posts a
 * retrieve-user-info request through the profile service and caches a successful reply for one
 * hour. ExecuteSMSPhoneRegistrationAsync builds an opt-in phone registration request from the
 * caller's number, indicator and locale, then posts it through the SMS phone service and returns
 * the reply as is. The two methods share only the injected services and need no call order.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MNM;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Profile
{
    public class UserProfileService : IUserProfileService
    {
        readonly IProfileService _profileService;
        readonly ICacheService _cacheService;
        readonly ISMSPhoneService _phoneService;

        public UserProfileService(IProfileService profileService, ICacheService cacheService, ISMSPhoneService phoneService)
        {
            _profileService = profileService;
            _cacheService = cacheService;
            _phoneService = phoneService;
        }

        /// <summary>
        /// With a null or empty userID the cache is skipped both ways, so every call reaches the
        /// service and nothing is stored. The user ID only selects the cache key; the request
        /// itself is built without it.
        /// </summary>
        public async Task<ProfileRetrieveUserInfoResponseExt> GetProfileUserInfoAsync(string userID)
        {
            ProfileRetrieveUserInfoResponseExt profileResponse = null;

            if (!string.IsNullOrEmpty(userID))
                profileResponse = _cacheService.Get<ProfileRetrieveUserInfoResponseExt>(CacheKeyConstants.ProfileInfoKey(userID));

           if (profileResponse == null)
            {

                JsonRequest profileRequest = new JsonRequest
                {
                    WebServiceRequest = new ProfileRetrieveUserInfoRequest()
                };

                profileResponse = await _profileService.PostAsync<ProfileRetrieveUserInfoResponseExt>(profileRequest);

                // Only a non-null reply without HasError is cached. A failed reply still goes back
                // to the caller, but the next call asks the service again instead of reusing the
                // failure for an hour.
                if (profileResponse != null && !profileResponse.HasError)
                {
                    if (!string.IsNullOrEmpty(userID))
                        _cacheService.Set(CacheKeyConstants.ProfileInfoKey(userID), profileResponse, TimeSpan.FromHours(1));
                }
            }
            // Can be null when the service returned null, so callers should check both null and
            // HasError.
            return profileResponse;
        }

        public async Task<MNMResponseExt> ExecuteSMSPhoneRegistrationAsync(string phoneNumber, string pendingForceOptInIndicator, Locale locale)
        {
            JsonRequest request = new JsonRequest();

            // The transaction identifier is sent empty, and the terms-and-conditions and
            // add-phone-to-profile flags are always the string "true". locale must be non-null
            // because its Language and Country are read here.
            MNMRequest mnmRequest = new MNMRequest
            {
                Request = new RequestType
                {
                    TransactionReference = new TransactionReferenceType
                    {
                        TransactionIdentifier = string.Empty
                    }
                },
                PhoneNumber = phoneNumber,
                ServiceType = PreferencesConstants.SERVICE_TYPE_OPT_IN,
                PreferredLanguage = locale.Language,
                PreferredCountryCode = locale.Country,
                PendingForceOptInIndicator = pendingForceOptInIndicator,
                TermsAndConditionsAgreementIndicator = "true",
                AddPhoneToProfileIndicator = "true"
            };

            request.WebServiceRequest = mnmRequest;
            // The reply is returned without any HasError or null check; that is left to the
            // caller.
            MNMResponseExt response = await _phoneService.PostAsync<MNMResponseExt>(request);

            return response;
        }


    }
}
