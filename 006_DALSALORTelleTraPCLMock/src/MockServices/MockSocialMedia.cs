/*
 * Returns a social media blacklist parsed from one JSON file, whatever country code is asked for.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Models.Social;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.Attributes.Testing.Mock;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    [MockReplacement(typeof(ISocialMedia), typeof(SocialMedia))]
    public class MockSocialMedia : ISocialMedia
    {
        public Task<MediaBlackList> GetSocialMediaBlackListedCountriesAsync(string countryCode)
        {
            var mockFileReader = new MockFileReader();
            var mockResponseFileName = GetMockFileName(countryCode);
            return Task.FromResult(mockFileReader.ReadJsonFile<MediaBlackList>(mockResponseFileName));
        }
        /// <summary>
        /// countryCode is taken but not used, so every country, including a null or empty code,
        /// gets the same file.
        /// </summary>
        private string GetMockFileName(string countryCode)
        {
            return "SocialMediaBlackList.json";
        }
    }
}
