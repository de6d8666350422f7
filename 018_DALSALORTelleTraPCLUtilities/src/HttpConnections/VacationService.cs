/*
 * Submits vacation option changes through IMyChoiceService and caches the enrollment part of each
 * reply that carries an enrollment number. Both methods post the request unchanged. When the
 * number is non-empty, they store MCEnrollmentResponse for one hour under
 * CacheKeyConstants.EnrollmentInfoKey of that number.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class VacationService : IVacationService
    {
        private readonly ICacheService _cacheService;
        private readonly IMyChoiceService _myChoiceService;

        public VacationService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }

        public async Task<MCEnrollmentResponseExt> SubmitVacationOptionsToDALSALORBackend(JsonRequest jsonRequest)
        {
            var result = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);
            // A null reply, missing enrollment information or an empty number skips caching, and
            // the reply is still returned as is.
            if (!String.IsNullOrEmpty(result?.MCEnrollmentResponse?.EnrollmentInformation?.EnrollmentNumber))
            {
                _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(result.MCEnrollmentResponse
                    .EnrollmentInformation.EnrollmentNumber), result?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }

            return result;
        }

        public async Task<MCEnrollmentResponseExt> SubmitRemoveVacationOptionsRequest(JsonRequest jsonRequest)
        {
            var result = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);
            // Same caching as the submit call: the removal reply's MCEnrollmentResponse is cached
            // for one hour under the key built from its enrollment number.
            if (!String.IsNullOrEmpty(result?.MCEnrollmentResponse?.EnrollmentInformation?.EnrollmentNumber))
            {
                _cacheService.Set(
                    CacheKeyConstants.EnrollmentInfoKey(result.MCEnrollmentResponse.EnrollmentInformation
                        .EnrollmentNumber), result.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }
            return result;
        }
    }
}
