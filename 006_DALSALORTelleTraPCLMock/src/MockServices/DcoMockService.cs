/*
 * Answers every DCO post with the bundled locations response file, parsed into whatever result
 * type the caller names; the request data is not read.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class DcoMockService : IDCOService
    {
        public DcoMockService()
        {
        }

        public Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            MockFileReader mockFileReader = new MockFileReader();
            string responseFileName = createResponse();
            return Task.FromResult(mockFileReader.ReadJsonFile<TResult>(responseFileName));
        }

        private string createResponse()
        {
            MockDataEnums.DCOGetLocationsResponseEnum response = MockValues.DCOGetLocationsResponse;
            // The file name does not depend on the setting read above.
            return "GetLocationsResponse.json";
        }
    }
}
