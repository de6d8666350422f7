namespace DALSALOR.TelleTra.PCL.Mock
{
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
    using DALSALOR.TelleTra.PCL.Services.Models.Login;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

    /// <summary>
    /// Provide mock data for social SignIn.
    /// </summary>
    public class SocialSignInMockService : ISocialSignInService
    {
        /// <summary>
        /// Get the Social generated response for input json request.
        /// </summary>
        /// <param name="data">Json Request.</param>
        /// <returns>returns social SignIn response.</returns>
        public Task<LoginWithSocialIdentityResponseExt> PostAsync_SocialLogin(JsonRequest data)
        {
            // The request data is ignored; only the scenario decides which file is read.
            var reader = new MockFileReader();
            var file = this.GetMockFileName();
            // The last response read is also kept on the property, and each call overwrites it.
            this.LoginWithSocialIdentityResponse = reader.ReadJsonFile<LoginWithSocialIdentityResponseExt>(file);
            return Task.FromResult(this.LoginWithSocialIdentityResponse);
        }

        /// <summary>
        /// Linking a social identity answers from the same scenario file as the social login.
        /// </summary>
        public Task<LinkToSocialIdentityAndLoginResponseExt> PostAsync_LinkSocialIdentity(JsonRequest data)
        {
            var reader = new MockFileReader();
            return Task.FromResult(reader.ReadJsonFile<LinkToSocialIdentityAndLoginResponseExt>(this.GetMockFileName()));
        }

        /// <summary>
        /// Get The file name using mock values model.
        /// </summary>
        /// <returns>File Name.</returns>
        private string GetMockFileName()
        {
            // Same mapping as in LoginMockService for social sign-in; any unmatched value falls
            // back to the logged-in file.
            switch (MockValues.LoginWithSocialIdentityResponse)
            {
                case LoginWithSocialIdentityResponseEnum.LOGGED_IN:
                    return "LoginWithSocialIdentityResponse_LOGGED_IN.json";
                case LoginWithSocialIdentityResponseEnum.LOGGED_IN_FAILED:
                    return "LoginWithSocialIdentityResponse_LOGGED_IN_Failed.json";
                default:
                    return "LoginWithSocialIdentityResponse_LOGGED_IN.json";
            }
        }

        #region Properties
        /// <summary>
        /// Gets or sets the login with social identity response.
        /// </summary>
        /// <value>
        /// The login with social identity response.
        /// </value>
        public LoginWithSocialIdentityResponseExt LoginWithSocialIdentityResponse
        {
            // Holds the most recent response, or null before the first call.
            get; set;
        }
        #endregion Properties
    }
}
