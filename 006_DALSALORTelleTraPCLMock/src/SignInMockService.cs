namespace DALSALOR.TelleTra.PCL.Mock
{
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
    using DALSALOR.TelleTra.PCL.Services.Models.Login;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

    /// <summary>
    /// Provide mock data for SignIn.
    /// </summary>
    public class SignInMockService : ILogin_DALSALOR_ID
    {
        /// <summary>
        /// Get the Login_DALSALOR_ID response for input json request.
        /// </summary>
        /// <param name="data">Json Request.</param>
        /// <returns>Login_DALSALOR_ID response.</returns>
        public Task<LoginSubmitUserIdResponseExt> PostAsync_Login_DALSALOR_ID(JsonRequest data)
        {
            // The request data is ignored; only the LoginSubmitUserIdResponse scenario decides the
            // file.
            var fileRep = new MockFileReader();
            var file = this.GetMockFileName();
            return Task.FromResult(fileRep.ReadJsonFile<LoginSubmitUserIdResponseExt>(file));
        }

        /// <summary>
        /// Get The file name using mock values model.
        /// </summary>
        /// <returns>File Name.</returns>
        private string GetMockFileName()
        {
            // Same mapping as in LoginMockService; keep the two in step so both paths see the same
            // data.
            switch (MockValues.LoginSubmitUserIdResponse)
            {
                case LoginSubmitUserIdResponseEnum.LOGGED_IN:
                    return "LoginSubmitUserIdResponseExt_LOGGED_IN.json";
                case LoginSubmitUserIdResponseEnum.LOGGED_IN_FAILED:
                    return "LoginSubmitUserIdResponseExt_LOGGED_IN_Failed.json";
                default:
                    return "LoginSubmitUserIdResponseExt_LOGGED_IN.json";
            }
        }
    }
}
