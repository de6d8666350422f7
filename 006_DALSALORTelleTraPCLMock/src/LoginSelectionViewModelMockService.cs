/*
 * Serves the login-selection screen's delivery-alert update from a canned JSON file chosen by
 * MockValues, and routes push-notification handling to that same update.
 */
namespace DALSALOR.TelleTra.PCL.Mock
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Services.Definitions;
    using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

    /// <summary>
    /// Provide mock data for login selection.
    /// </summary>
    public class LoginSelectionViewModelMockService : ILoginSelectionViewModelService
    {
        /// <summary>
        /// The dialog callback is never invoked, and the update is sent with null arguments. Its
        /// response is awaited and then discarded.
        /// </summary>
        public async Task HandlePushNotification(System.Func<Task<bool>> dialogCallback)
        {
            await this.UpdateDeliveryAlertsRequest(null, null, null);
        }

        /// <inheritdoc/>
        public Task<MCEnrollmentResponseExt> UpdateDeliveryAlertsRequest(string enrollmentNumber, List<DeliveryAlertsType> deliveryAlerts, List<string> requestOptions = null)
        {
            // The enrollment number, alerts and options are ignored, and only the scenario value
            // picks the file.
            var readFile = new MockFileReader();
            var file = this.GetUpdateDeliveryAlertsRequestMockFileName();
            return Task.FromResult(readFile.ReadJsonFile<MCEnrollmentResponseExt>(file));
        }

        private string GetUpdateDeliveryAlertsRequestMockFileName()
        {
            // FAILED selects the failure file, while Successful and any other value select the
            // success file.
            switch (MockValues.MCEnrollment_UpdateDeliveryAlertsResponse)
            {
                case MockDataEnums.MCEnrollment_UpdateDeliveryAlertsResponseEnum.Successful:
                    return "UpdateDeliveryAlertsResponse_Success.json";
                case MockDataEnums.MCEnrollment_UpdateDeliveryAlertsResponseEnum.FAILED:
                    return "UpdateDeliveryAlertsResponse_Failed.json";
                default:
                    return "UpdateDeliveryAlertsResponse_Success.json";
            }
        }
    }
}
