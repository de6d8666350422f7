/*
 * Serves access-point location lookups from JSON files embedded in the mock assembly, not from a
 * live service. Each method builds a MockFileReader, deserializes a file and wraps the object in
 * an already completed Task, so callers can await it but nothing runs in the background. The
 * request arguments are ignored. The static MockValues.GetLocationDetailsResponse setting, read on
 * each call, is the only input that changes which details file comes back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public class AccessPointLocationsMockService : IAccessPointLocationsService
    {
        /// <summary>
        /// The location ids and locale filter nothing: every call returns the whole file picked by
        /// GetLocationDetailsResponseFileName. The method is not async, so a missing resource or
        /// bad JSON throws here rather than coming back as a faulted task.
        /// </summary>
        public Task<GetLocationDetailsResponseExt> RetrieveAccessPointLocationDetailsAsync(List<string> locationIds, Locale locale)
        {
            var fileNameGetHoldCard = GetLocationDetailsResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetLocationDetailsResponseExt>(fileNameGetHoldCard);
            return Task.FromResult(result);
        }

        /// <summary>
        /// Reads the same file whatever request type, selection type or locale is passed.
        /// </summary>
        public Task<GetLocationsResponseExt> RetrieveAccessPointLocationsAsync(DALSALORLocationRequestType requestType, AccessPointSelectionType type, Locale locale)
        {
            MockFileReader mockReader = new MockFileReader();
            return Task.FromResult(mockReader.ReadJsonFile<GetLocationsResponseExt>("GetLocationsResponseExt.json"));
        }

        /// <summary>
        /// FAILED picks the failure file. Any other value, including enum values added later, falls
        /// back to the success file.
        /// </summary>
        private string GetLocationDetailsResponseFileName()
        {
            switch (MockValues.GetLocationDetailsResponse)
            {
                case MockDataEnums.GetLocationDetailsResponseEnum.SUCCESS:
                    return "GetLocationDetailsResponseExt.json";
                case MockDataEnums.GetLocationDetailsResponseEnum.FAILED:
                    return "GetLocationDetailsResponseext_Failed.json";
                default:
                    return "GetLocationDetailsResponseExt.json";
            }
        }
    }
}
