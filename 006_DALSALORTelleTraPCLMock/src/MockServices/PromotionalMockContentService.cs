/*
 * Mock promotional content service whose two PostAsync overloads ignore the request and return
 * PromotionContentResponse.json, deserialized, as an already completed task. The file is read
 * again on every call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Mock;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class PromotionalMockContentService : IPromotionalContentService
    {
        public Task<PromotionContentResponse> PostAsync(WebServiceRequest data)
        {
            var mockFileReader = new MockFileReader();
            var promotionalContentResponse = mockFileReader.ReadJsonFile<PromotionContentResponse>(GetPromotionContentResponseFileName());
            // Task.FromResult hands back a finished task, so an awaiting caller resumes at once
            // after the file read.
            return Task.FromResult(promotionalContentResponse);
        }

        /// <summary>
        /// Headers are not read, so this overload returns the same result as the one above.
        /// </summary>
        public Task<PromotionContentResponse> PostAsync(WebServiceRequest data, Dictionary<string, string> headers)
        {
            var mockFileReader = new MockFileReader();
            var promotionalContentResponse = mockFileReader.ReadJsonFile<PromotionContentResponse>(GetPromotionContentResponseFileName());
            return Task.FromResult(promotionalContentResponse);
        }

        private string GetPromotionContentResponseFileName()
        {
            var response = MockValues.PromotionContentResponse;

            return "PromotionContentResponse.json";
        }
    }
}
