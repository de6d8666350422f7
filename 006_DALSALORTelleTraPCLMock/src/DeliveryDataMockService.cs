/*
 * Stands in for the delivery planner HTTP client by returning a response deserialized from an
 * embedded JSON file. The static MockValues.DeliveryPlannerDataResponse setting chooses between
 * the success file and the failure file on each call.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public class DeliveryDataMockService : IDeliveryPlannerHTTPClientService
    {
        /// <summary>
        /// Holds the response from the latest PostAsync call and is replaced on every call. It
        /// stays null until the first call.
        /// </summary>
        public DeliveryPlannerDataResponseExt DeliveryPlannerDataMockResponseExt { get; set; }

        /// <summary>
        /// The request body is ignored. The file is read synchronously on the caller's thread, and
        /// the result is handed back in a completed Task.
        /// </summary>
        public Task<DeliveryPlannerDataResponseExt> PostAsync(JsonRequest data)
        {
            var fileNameGetHoldCard = DeliveryPlannerDataMockResponseFileName();

            var mockReader = new MockFileReader();
            DeliveryPlannerDataMockResponseExt = mockReader.ReadJsonFile<DeliveryPlannerDataResponseExt>(fileNameGetHoldCard);
                       
            return Task.FromResult(DeliveryPlannerDataMockResponseExt);
        }

        /// <summary>
        /// Any value other than the failed one, including unlisted values, falls back to the
        /// success file.
        /// </summary>
        private string DeliveryPlannerDataMockResponseFileName()
        {
            switch (MockValues.DeliveryPlannerDataResponse)
            {
                case MockDataEnums.DeliveryPlannerDataResponseEnum.DELIVERY_PLANNER_RESPONSE_SUCCESS:
                    return "DeliveryPlannerDataResponseExt.json";
                case MockDataEnums.DeliveryPlannerDataResponseEnum.DELIVERY_PLANNER_RESPONSE_FAILED:
                    return "DeliveryPlannerDataResponseExt_Failed.json";
                default:
                    return "DeliveryPlannerDataResponseExt.json";
            }
        }
    }
}
