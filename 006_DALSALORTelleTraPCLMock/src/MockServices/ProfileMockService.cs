/*
 * Answers every profile post with the contents of one JSON file, deserialized into whatever
 * TResult the caller asks for; the request data and cookie are ignored.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Attributes.Testing.Mock;
// PCL Services
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
// PCL Utilities
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
// Xamarin Forms App Root
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    [MockReplacement(typeof(IProfileService), typeof(ProfileService))]
    public class ProfileMockService : IProfileService
	{
		/// <summary>
		/// The same file serves every TResult, so callers that expect different result types all
		/// parse the same content.
		/// </summary>
		public Task<TResult> PostAsync<TResult>(JsonRequest data, string cookie = null)
		{
			var mockFileReader = new MockFileReader();
			var mockResponseFileName = "PaymentListResponseExt.json";
            return Task.FromResult(mockFileReader.ReadJsonFile<TResult>(mockResponseFileName));
        }
	}
}
