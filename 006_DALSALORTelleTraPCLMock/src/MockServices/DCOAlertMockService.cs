/*
 * Hands back a canned SMS phone-list response read from a bundled JSON file instead of calling a
 * service. GetSMSPhoneNumberList ignores both of its arguments and asks the private picker which
 * file to read, based on the static MockValues.GetSMSPhoneListResponse setting. It wraps the
 * parsed object in an already completed task, so callers that await it never actually wait.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DCO;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class DCOAlertMockService : IDCOAlertService
    {
        #region Public Methods

        public Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumberList(JsonRequest jsonRequest, string enrollmentNumber)
        {
            MockFileReader mockFileReader = new MockFileReader();
            GetSMSPhoneListResponseExt response = mockFileReader.ReadJsonFile<GetSMSPhoneListResponseExt>(GetSMSPhoneListResponseFileName());
            return Task.FromResult(response);
        }

        #endregion Public Methods

        #region Private Methods

        private string GetSMSPhoneListResponseFileName()
        {
            MockDataEnums.GetSMSPhoneListResponseEnum response = MockValues.GetSMSPhoneListResponse;
            switch (response)
            {
                case MockDataEnums.GetSMSPhoneListResponseEnum.GET_SMS_PHONE_NUMBERS_SUCCESS:
                    return "GetSMSPhoneListResponseExt.json";
                case MockDataEnums.GetSMSPhoneListResponseEnum.GET_SMS_PHONE_NUMBERS_FAILED:
                    return "GetSMSPhoneListResponseExt_Failed.json";
                // Any setting other than the two named cases gets the success file.
                default:
                    return "GetSMSPhoneListResponseExt.json";
            }
        }

        #endregion Private Methods
    }
}
