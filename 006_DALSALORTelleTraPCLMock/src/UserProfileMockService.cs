/*
 * Serves canned SMS-registration and profile responses from bundled JSON files in already
 * completed tasks. Both public methods ignore their arguments. They leave the choice of file to a
 * private picker that reads the matching static MockValues setting at call time, so switching that
 * setting changes the very next response.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MNM;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.UserAccountControl;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public class UserProfileMockService : IUserProfileService
    {
        /// <summary>
        /// Phone number, opt-in indicator and locale have no effect on the result.
        /// </summary>
        public Task<MNMResponseExt> ExecuteSMSPhoneRegistrationAsync(string phoneNumber, string pendingForceOptInIndicator, Locale locale)
        {
            MockFileReader mockFileReader = new MockFileReader();
            MNMResponseExt mNMResponse = mockFileReader.ReadJsonFile<MNMResponseExt>(GetMNMResponseFileName());
            return Task.FromResult(mNMResponse);
        }

        /// <summary>
        /// The user ID is not used; every caller gets the same profile file for the current
        /// setting.
        /// </summary>
        public Task<ProfileRetrieveUserInfoResponseExt> GetProfileUserInfoAsync(string userID)
        {
            MockFileReader mockFileReader = new MockFileReader();
            ProfileRetrieveUserInfoResponseExt response = mockFileReader.ReadJsonFile<ProfileRetrieveUserInfoResponseExt>(GetProfileRetrieveUserInfoResponseFileName());
            return Task.FromResult(response);
        }

        private string GetMNMResponseFileName()
        {
            MockDataEnums.MNMResponseEnum response = MockValues.MNMResponse;

            switch (response)
            {
                case MockDataEnums.MNMResponseEnum.EXECUTE_SMS_PHONE_REGISTRATION_SUCCESS:
                    return "MNMResponseExt.json";
                case MockDataEnums.MNMResponseEnum.EXECUTE_SMS_PHONE_REGISTRATION_FAILED:
                    return "MNMResponseExt_Failed.json";
                // Unlisted settings fall back to the success file.
                default:
                    return "MNMResponseExt.json";
            }
        }

        private string GetProfileRetrieveUserInfoResponseFileName()
        {
            MockDataEnums.ProfileRetrieveUserInfoResponseEnum response = MockValues.ProfileRetrieveUserInfoResponse;
            switch (response)
            {
                case MockDataEnums.ProfileRetrieveUserInfoResponseEnum.GET_USER_PROFILE_INFO_SUCCESSS:
                    return "ProfileRetrieveUserInfoResponseExt.json";
                case MockDataEnums.ProfileRetrieveUserInfoResponseEnum.GET_USER_PROFILE_INFO_FAILED:
                    return "ProfileRetrieveUserInfoResponseExt_Failed.json";
                // Likewise, anything but the two named cases yields the success profile.
                default:
                    return "ProfileRetrieveUserInfoResponseExt.json";
            }
        }


    }
}
