/*
 * Returns the same GeoAvailabilityResponse, parsed from one JSON file, for every call; the access
 * token is not used and no mock setting is consulted.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Attributes.Testing.Mock;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Models.GeoAvailability;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{

	[MockReplacement(typeof(IGeoAvailabilityService), typeof(GeoAvailabilityService))]
	public class GeoAvailabilityMockService : IGeoAvailabilityService
    {
		public Task<GeoAvailabilityResponse> GetGeoAvailabilityResponse(string accessToken)
		{
			MockFileReader mockFileReader = new MockFileReader();

			// Task.FromResult wraps a value that is already built, so the file read happens on the
			// caller's thread before the task is returned.
			return Task.FromResult(mockFileReader.ReadJsonFile<GeoAvailabilityResponse>("GeoAvailabilityResponse.json"));
		}
	}
}
