using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The signed-in user's profile is read through the cache, which keeps only answers without error.
    /// </summary>
    public class ProfileUtilsTests
    {
        private sealed class CountingProfileService : IProfileService
        {
            public int Calls;
            public bool AnswerWithError;

            public Task<TResult> PostAsync<TResult>(JsonRequest data, string cookie = null)
            {
                Calls++;
                Assert.IsType<ProfileRetrieveUserInfoRequest>(data.WebServiceRequest);
                var response = new ProfileRetrieveUserInfoResponseExt();
                if (AnswerWithError)
                    response.Fault = new Fault { detail = new FaultDetail { Errors = new Errors { ErrorDetail = new List<ErrorDetail> { new ErrorDetail() } } } };
                return Task.FromResult((TResult)(object)response);
            }
        }

        [Fact]
        public async Task ProfileIsCachedPerUserOnlyWhenAnsweredWithoutError()
        {
            var service = new CountingProfileService { AnswerWithError = true };
            var cache = new MemoryCache();

            Assert.True((await ProfileUtils.GetProfileUserInfo(service, cache, "user1")).HasError);
            service.AnswerWithError = false;
            var first = await ProfileUtils.GetProfileUserInfo(service, cache, "user1");
            var second = await ProfileUtils.GetProfileUserInfo(service, cache, "user1");
            // Without a user ID the cache is not used.
            await ProfileUtils.GetProfileUserInfo(service, cache, null);

            Assert.Same(first, second);
            Assert.Equal(3, service.Calls);
        }
    }
}
