/*
 * Serves canned delivery-alert responses from bundled JSON files in already completed tasks and
 * ignores the request arguments. The phone-list call always reads the success file. The enrollment
 * save picks its file from the static MockValues.MCEnrollmentResponse setting, so tests switch
 * between upgrade-eligible, renewal-eligible and failed outcomes by setting that value before the
 * call.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class DeliveryAlertMockService : IDeliveryAlertService
    {
        public Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumberListRequest(JsonRequest jsonRequest, string enrollmentNumber)
        {
            MockFileReader mockFileReader = new MockFileReader();
            GetSMSPhoneListResponseExt response = mockFileReader.ReadJsonFile<GetSMSPhoneListResponseExt>("GetSMSPhoneListResponseExt.json");
            return Task.FromResult(response);
        }

        public Task<MCEnrollmentResponseExt> SaveDeliveryAlertsToDALSALORBackend(JsonRequest jsonRequest)
        {
            MockFileReader mockFileReader = new MockFileReader();
            MCEnrollmentResponseExt mcEnrollmentResponseExt = mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName());
            return Task.FromResult(mcEnrollmentResponseExt);
        }

        /// <summary>
        /// Maps the enrollment setting to a file name; the setting is read at each call, so a
        /// change takes effect on the next save.
        /// </summary>
        private string GetMCEnrollmentResponseFileName()
        {
            switch (MockValues.MCEnrollmentResponse)
            {
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_UPGRADE_ELIGIBLE:
                    return "MCEnrollmentResponseExt_UpgradeEligible.json";
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_RENEWAL_ELIGIBLE:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_FAILED:
                    return "MCEnrollmentResponseExt_Failed.json";
                // Settings outside the three named cases get the renewal-eligible file.
                default:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
            }
        }
    }
}
